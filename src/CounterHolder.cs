/*
 * Holds one integer count that callers read and overwrite through a getter and a setter, with no
 * checks.
 */
using System.Windows.Forms;
using TD930DT_Model;
using DP_3800.Common;
using BFDX.Common;
using BFDX.Cryptography;
using BFDX.IO;
using BFDX.Windows.Forms;

internal sealed class CounterHolder
{
    public int GetCount()
    {
        return this.count;
    }

    public void SetCount(int value)
    {
        this.count = value;
    }

    private int count;
}
