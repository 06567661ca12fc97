/*
 * Groups small static readers that each pass a fixed key string to ResourceCache's store through
 * its lbg call and cast the result. It also holds an empty panel control that has only designer
 * setup and disposal.
 */
using System.Windows.Forms;

internal static class KeyAccess
{
    internal static bool IsEnabled()
    {
        return (bool)ResourceCache.CreateStore().lbg(ResourceCache.GetManifestStream(), "mE)B/Y-5\"3", null);
    }

    internal static byte[] GetKeyBytes()
    {
        return (byte[])ResourceCache.CreateStore().lbg(ResourceCache.GetManifestStream(), "BZ[9TY-5\"3", null);
    }

    internal static byte[] GetSecondaryKeyBytes()
    {
        return (byte[])ResourceCache.CreateStore().lbg(ResourceCache.GetManifestStream(), "8'.d3Y-5\"3", null);
    }

    /// <summary>
    /// Wraps the key in a one-element argument array for the lookup and returns the lookup's result
    /// cast to bool.
    /// </summary>
    internal static bool VerifyKey(byte[] key)
    {
        object[] args = new object[1];
        args[0] = key;
        return (bool)ResourceCache.CreateStore().lbg(ResourceCache.GetManifestStream(), "", args);
    }
}

public sealed class EmptyPanel : UserControl
{
    private System.ComponentModel.IContainer components;

    public EmptyPanel()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        AutoScaleMode = AutoScaleMode.Font;
    }
}
