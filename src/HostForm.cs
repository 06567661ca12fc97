/*
 * Defines an empty form of 478 by 423 pixels, centred on the screen, whose name and title come
 * from the same resolved string.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TD930_Model;

public sealed class HostForm : Form
{
    private IContainer components = null;
    public HostForm()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.SuspendLayout();
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(478, 423);
        this.Name = StringResolver.GetString(1686958839);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringResolver.GetString(1686958839);
        this.ResumeLayout(false);
    }
}
