/*
 * An empty Windows Forms window with a fixed client size. It sets its name and title from resolved
 * strings, and its load handler does nothing.
 */
using System;
using System.Windows.Forms;

public sealed class BlankForm : Form
{
    private System.ComponentModel.IContainer components;

    public BlankForm()
    {
        InitializeComponent();
    }

    private void BlankForm_Load(object sender, EventArgs e)
    {
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        SuspendLayout();
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(284, 262);
        Name = StringResolver.GetString(1686899383);
        Text = StringResolver.GetString(1686899383);
        Load += BlankForm_Load;
        ResumeLayout(false);
    }
}
