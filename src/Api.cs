/*
 * Converts between marshalable structs and raw bytes through a temporary unmanaged buffer, and
 * builds the value/text item lists that fill drop-down boxes from fixed entries and from a
 * Codeplug's contacts and preset messages. Also defines an id-keyed slot key that carries a
 * Handler, and reads and writes two-level elements in an XML file. The list builders look up
 * display text in CodeplugBuilder.ListItemNames by keys from StringResolver. XmlConfig loads its
 * file once per constructor or Reload call and writes the whole root back on every SaveElement.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections;
using BFDX_Common;
using System.Text;
using System.Xml.Linq;


#region 内存交换
public sealed class BinaryStructConverter
{
    /// <summary>
    /// 结构转换为byte[]
    /// </summary>
    /// <param name="structObj"></param>
    /// <returns></returns>
    public static byte[] ToBytes(object structObj)
    {
        // Marshal.SizeOf gives the unmanaged (marshalled) size, which is the byte count returned,
        // not the managed layout size.
        int size = Marshal.SizeOf(structObj);
        IntPtr buffer = Marshal.AllocHGlobal(size);
        try
        {
            // false is passed because the buffer was just allocated, so it holds no earlier
            // structure whose owned memory would need releasing first.
            Marshal.StructureToPtr(structObj, buffer, false);
            byte[] bytes = new byte[size];
            Marshal.Copy(buffer, bytes, 0, size);
            return bytes;
        }
        finally
        {
            // Freed in finally so the unmanaged block is released even when marshalling or copying
            // throws.
            Marshal.FreeHGlobal(buffer);
        }
    }

    /// <summary>
    /// Returns the same marshalled size that ToBytes produces for this object.
    /// </summary>
    public static int GetSize(object Ptr)
    {
        int datalen = Marshal.SizeOf(Ptr);
        return datalen;
    }

    /// <summary>
    /// byte[]转换为结构
    /// </summary>
    /// <param name="bytes"></param>
    /// <param name="strcutType"></param>
    /// <returns></returns>
    public static object FromBytes(byte[] bytes, Type strcutType)
    {
        int size = Marshal.SizeOf(strcutType);
        IntPtr buffer = Marshal.AllocHGlobal(size);
        try
        {
            // Only the first SizeOf(strcutType) bytes are read; a shorter array makes Marshal.Copy
            // throw, and extra trailing bytes are ignored.
            Marshal.Copy(bytes, 0, buffer, size);
            return Marshal.PtrToStructure(buffer, strcutType);
        }
        finally
        {
            Marshal.FreeHGlobal(buffer);
        }
    }
    /// <summary>
    /// Reads the marshalled bytes of one structure as another type, like a union: a 16-byte source
    /// read as an 8-byte type keeps only its first 8 bytes.
    /// </summary>
    public static object Reinterpret(object structObj, Type strcutType)
    {
        int size = Marshal.SizeOf(structObj);
        IntPtr buffer = Marshal.AllocHGlobal(size);
        try
        {
            Marshal.StructureToPtr(structObj, buffer, false);
            byte[] bytes = new byte[size];
            Marshal.Copy(buffer, bytes, 0, size);

            size = Marshal.SizeOf(strcutType);
            byte[] bytes2 = new byte[size];
            // The target type must not be larger than the source; otherwise Array.Copy reads past
            // the source array and throws.
            System.Array.Copy(bytes, 0, bytes2, 0, size);

            Marshal.FreeHGlobal(buffer);
            // Clearing the handle before the second allocation means that if AllocHGlobal throws,
            // the finally block frees IntPtr.Zero, which does nothing, rather than the block
            // already released.
            buffer = IntPtr.Zero;
            buffer = Marshal.AllocHGlobal(size);
            Marshal.Copy(bytes2, 0, buffer, size);
            return Marshal.PtrToStructure(buffer, strcutType);
        }
        finally
        {
            Marshal.FreeHGlobal(buffer);
        }
    }
}
#endregion

#region 下拉框项赋值
public sealed class ListBuilder
{
    private CodeplugBuilder codeplugBuilder = new CodeplugBuilder();

    /// <summary>
    /// Every menu starts with the value 255 item and four fixed entries; a ucCofnigType of 3 or
    /// more adds six more (11 items), and any lower value adds one other (6 items).
    /// </summary>
    public IList<ListItem> BuildMenu(byte ucCofnigType)
    {
        IList<ListItem> PhoneList = new List<ListItem>();
        int i = 255;
        PhoneList.Add(new ListItem(i.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933268)]));
        PhoneList.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686902920)]));
        PhoneList.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686902915)]));
        PhoneList.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686902934)]));
        PhoneList.Add(new ListItem(StringResolver.GetString(1686954261), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686903657)]));

        if (ucCofnigType >= 3)
        {
            PhoneList.Add(new ListItem(StringResolver.GetString(1686954483), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686903671)]));
            PhoneList.Add(new ListItem(StringResolver.GetString(1686936609), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686903626)]));
            PhoneList.Add(new ListItem(StringResolver.GetString(1686916679), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686903645)]));
            PhoneList.Add(new ListItem(StringResolver.GetString(1686916703), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686903632)]));
            PhoneList.Add(new ListItem(StringResolver.GetString(1686916695), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686903595)]));
            PhoneList.Add(new ListItem(StringResolver.GetString(1686916655), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686903614)]));
        }
        else
        {
            PhoneList.Add(new ListItem(StringResolver.GetString(1686954471), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686903676)]));
        }

        return PhoneList;
    }

    public IList<ListItem> BuildTimes()
    {
        IList<ListItem> OneNumList = new List<ListItem>();
        // Produces 250 items from 200 to 50000 in steps of 200, with the same string as both value
        // and text.
        for (int c = 1; c <= 250; c++)
            OneNumList.Add(new ListItem((200 * c).ToString(), (200 * c).ToString()));
        return OneNumList;
    }

    public IList<ListItem> BuildContacts(Codeplug m_Isccp)
    {
        IList<ListItem> OneDialList = new List<ListItem>();
        // 65535 is the first item's value and also the contact id skipped below, so the leading
        // item is the only one carrying it.
        int i = 65535;
        OneDialList.Add(new ListItem(i.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933268)]));

        for (int j = 0; j < m_Isccp.DigitalContacts().Count; j++)
        {
            if (m_Isccp.DigitalContacts()[j].usContactId != 65535)
            {
                OneDialList.Add(new ListItem(m_Isccp.DigitalContacts()[j].usContactId.ToString(), m_Isccp.DigitalContacts()[j].strName));
            }
        }
        return OneDialList;
    }

    public IList<ListItem> BuildStatusMenu()
    {
        IList<ListItem> MsgSetList = new List<ListItem>();
        int i = 255;
        // Same leading value 255 entry as BuildMenu, followed by six fixed status entries, seven
        // items in all.
        MsgSetList.Add(new ListItem(i.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933268)]));
        MsgSetList.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686903601)]));
        MsgSetList.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686903556)]));
        MsgSetList.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686903583)]));
        MsgSetList.Add(new ListItem(StringResolver.GetString(1686954261), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686903570)]));
        MsgSetList.Add(new ListItem(StringResolver.GetString(1686954471), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686903781)]));
        MsgSetList.Add(new ListItem(StringResolver.GetString(1686954483), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686903800)]));
        return MsgSetList;
    }

    //短信列表
    public IList<ListItem> BuildMessages(Codeplug m_ISMSdata)
    {
        StringFieldCodec m_Message = new StringFieldCodec();
        IList<ListItem> MsgSelList = new List<ListItem>();
        int k = 255;
        MsgSelList.Add(new ListItem(k.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933268)]));
        for (int l = 0; l < m_ISMSdata.PresetSms().Count; l++)
        {
            // Messages whose decoded content is empty are left out; the item value is the
            // message's ucSmsId and the text is the decoded content.
            if (m_Message.DecodeUnicodeString(m_ISMSdata.PresetSms()[l].strContent) != string.Empty)
            {
                MsgSelList.Add(new ListItem(m_ISMSdata.PresetSms()[l].ucSmsId.ToString(), m_Message.DecodeUnicodeString(m_ISMSdata.PresetSms()[l].strContent)));
            }
        }
        return MsgSelList;
    }
}
#endregion

#region 槽位键
/// <summary>
/// Equality, ==, != and the hash code depend on id alone; two keys with different handlers but the
/// same id compare equal.
/// </summary>
internal sealed class SlotKey
{
    private readonly Handler handler;
    private int id;

    public SlotKey(int id, Handler handler)
    {
        this.id = id;
        this.handler = handler;
    }

    public Handler GetHandler()
    {
        return handler;
    }

    public int GetId()
    {
        return id;
    }

    /// <summary>
    /// Changing the id changes the hash code, so a key already stored in a hash-based collection
    /// must be removed before SetId and added again afterwards to stay findable.
    /// </summary>
    public void SetId(int id)
    {
        this.id = id;
    }

    public override bool Equals(object obj)
    {
        if (!(obj is SlotKey))
        {
            return false;
        }
        return IsSameAs((SlotKey)obj);
    }

    public bool IsSameAs(SlotKey other)
    {
        return other.id == id;
    }

    public static bool operator ==(SlotKey left, SlotKey right)
    {
        return left.IsSameAs(right);
    }

    public static bool operator !=(SlotKey left, SlotKey right)
    {
        return !(left == right);
    }

    public override int GetHashCode()
    {
        return id.GetHashCode();
    }

    public override string ToString()
    {
        return id.ToString();
    }
}
#endregion

#region XML文件类
public sealed class XmlConfig
{
    #region 全局变量定义
    public string strxmlPath;           //XML文件路径{全局变量}
    /// <summary>
    /// Each XmlConfig holds its own document; the last constructor or Reload call on an instance
    /// decides which file that instance reads and changes.
    /// </summary>
    private XDocument docXML;    //XML文档对象
    /// <summary>
    /// Cached root of docXML; the constructor and Reload set it together with the document so reads
    /// and saves act on the same tree.
    /// </summary>
    private XElement elemRoot;   //XML跟
    #endregion

    public XmlConfig(string strPath)
    {
        strxmlPath = strPath;           //添值文件路径
        docXML = XDocument.Load(strxmlPath);    //获得XML文档对象
        elemRoot = docXML.Root;         //获得XML根
    }

    /// <summary>
    /// Loads a new file into this instance; later reads and SaveElement calls use this document and
    /// this path.
    /// </summary>
    public void Reload(string strPath)
    {
        strxmlPath = strPath;           //添值文件路径
        docXML = XDocument.Load(strxmlPath);    //获得XML文档对象
        elemRoot = docXML.Root;         //获得XML根
    }

    /// <summary>
    /// 修改XML某个节点下指定子节点的内容并保存
    /// </summary>
    /// <param name="strType">节点名称</param>
    /// <param name="strSName">子节点名称</param>
    /// <param name="strStext">子节点内容</param>
    public void SaveElement(string strType, string strSName, string strStext)
    {
        // If strType is not a direct child of the root, Element returns null and the next line
        // throws NullReferenceException.
        XElement docRoot1 = elemRoot.Element(strType);  //获得子目录
        // Creates the child if it is absent and replaces its value if it is present; a null
        // strStext removes the child element.
        docRoot1.SetElementValue(strSName, strStext);   //修改特定节点
        // The whole root element is written back to the current path on every call, so each change
        // is persisted immediately.
        elemRoot.Save(strxmlPath); //文件保存在指定的路径
    }

    /// <summary>
    /// 读取XML文件内容
    /// </summary>
    /// <param name="strStext1">节点名称1</param>
    /// <param name="strStext2">节点名称2</param>
    /// <returns></returns>
    public string GetElementValue(string strStext1, string strStext2)
    {
        XElement docRoot1 = elemRoot.Element(strStext1);    //获得子目录
        // Throws NullReferenceException when either element is missing; an existing empty element
        // yields an empty string.
        string str = docRoot1.Element(strStext2).Value;     //读取子目录中的数据
        return str;
    }
}
#endregion
