/*
 * Hosts the editor window for one codeplug: a tree of settings folders and records on the left,
 * and on the right the settings panel for whichever node is selected. BuildTree turns the
 * connected model's features and the Document's record lists into nodes. Each record node is named
 * with a resolved key, NameSeparator and the record id, and the id is also boxed in Tag. Context
 * menus, double-click and label edits dispatch on that key through GetBaseName, change Document
 * and the tree together, and reselect nodes so the panels reload. Panels are created once and
 * reused by Name, and a hash snapshot taken at load decides whether closing asks to save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Protocol_Model;
using TD930_Model;

/// <summary>
/// Keeps Document, the tree and the Panel2 controls in step. Every handler reads a node's Name and
/// Tag, so the naming rule used by the Add*Node methods is what the menu, selection and rename code
/// all depend on.
/// </summary>
public sealed class MainForm2 : Form
{
    /// <summary>
    /// 編程資料
    /// </summary>
    public Codeplug Document;

    /// <summary>
    /// 檔案名稱
    /// </summary>
    private string m_sFileName = string.Empty;

    /// <summary>
    /// 資料快照（用於判斷是否有修改）
    /// </summary>
    private string m_sSnapshot;

    /// <summary>
    /// Creates each new alarm, scan, roam, DCG, RX group, zone or channel for Document. Every
    /// folder Add command calls it first, then adds both a tree node and the record.
    /// </summary>
    private RadioModelFactory m_factory = new RadioModelFactory();
    /// <summary>
    /// Computes the hash strings that CaptureSnapshot stores and IsModified compares.
    /// </summary>
    private CodeplugBuilder m_builder = new CodeplugBuilder();
    /// <summary>
    /// Used by ActivateTree to mark the contacts in use in Document.
    /// </summary>
    private ContactManager m_contactManager = new ContactManager();
    /// <summary>
    /// Removes DCG records on delete. Renaming a DCG creates its own DcgHelper instead of using
    /// this one.
    /// </summary>
    private DcgHelper m_dcgHelper = new DcgHelper();

    /// <summary>
    /// Owns m_imageList and is disposed in Dispose, so components added to it live as long as the
    /// form.
    /// </summary>
    private IContainer components;
    /// <summary>
    /// Panel1 holds the tree. Panel2 holds every settings panel created so far; ShowPanelFor hides
    /// panels rather than removing them, so they can be reused.
    /// </summary>
    private SplitContainer m_splitContainer;
    /// <summary>
    /// Every node's Name doubles as its routing key: folder nodes carry a bare key, and record
    /// nodes carry key, NameSeparator and id.
    /// </summary>
    private TreeView m_trvDataProgram;
    /// <summary>
    /// ImageIndex values from MenuEntry, the fixed channel index 22 and the root index 31 all index
    /// into this list, which InitializeComponent fills with 56 slots numbered 0 to 55.
    /// </summary>
    private ImageList m_imageList;

    #region 右鍵選單旗標
    /// <summary>
    /// Single-bit flags that AddContextMenu tests one by one, so they combine with |. For example
    /// 28 = MENU_DELETE (4) | MENU_COPY (8) | MENU_RENAME (16), and 99 = 1 + 2 + 32 + 64 gives Add,
    /// Import, Sort and Paste.
    /// </summary>
    private const byte MENU_ADD = 1;
    private const byte MENU_IMPORT = 2;
    private const byte MENU_DELETE = 4;
    private const byte MENU_COPY = 8;
    private const byte MENU_RENAME = 16;
    private const byte MENU_SORT = 32;
    private const byte MENU_PASTE = 64;
    #endregion

    #region 目錄內容資料
    /// <summary>
    /// 基本參數目錄內容資料
    /// </summary>
    private static readonly MenuEntry[] m_cntBasicParameter =
    {
        new MenuEntry(0, 37, 0, Str(1686899980), ItemText(1686899999), string.Empty),
        new MenuEntry(0, 30, 0, Str(1686935034), ItemText(1686899986), string.Empty),
        new MenuEntry(0, 41, 0, Str(1686921441), ItemText(1686900197), string.Empty),
        new MenuEntry(0, 29, 0, Str(1686914860), ItemText(1686900216), string.Empty),
        new MenuEntry(0, 21, 0, Str(1686899511), ItemText(1686900211), string.Empty),
        new MenuEntry(0, 38, 0, Str(1686899187), ItemText(1686900166), string.Empty),
        new MenuEntry(0, 17, 0, Str(1686900185), ItemText(1686900138), string.Empty),
        new MenuEntry(0, 36, 0, Str(1686900157), ItemText(1686900109), string.Empty),
        new MenuEntry(0, 35, 0, Str(1686900096), ItemText(1686900112), string.Empty),
        new MenuEntry(0, 14, 0, Str(1686899819), ItemText(1686899834), string.Empty),
        new MenuEntry(33, 18, 0, Str(1686915021), ItemText(1686914849), string.Empty),
        new MenuEntry(0, 22, 0, Str(1686899789), ItemText(1686899800), string.Empty)
    };

    /// <summary>
    /// 基本設定子目錄內容資料
    /// </summary>
    private static readonly MenuEntry[] m_cntArmDefence =
    {
        new MenuEntry(0, 30, 0, Str(1686916296), ItemText(1686941336), string.Empty),
        new MenuEntry(0, 24, 0, Str(1686927150), ItemText(1686899795), string.Empty)
    };

    /// <summary>
    /// 警報目錄內容資料
    /// </summary>
    private static readonly MenuEntry[] m_cntZoneInfo =
    {
        new MenuEntry(1, 16, 0, Str(1686899750), ItemText(1686899761), string.Empty),
        new MenuEntry(1, 16, 0, Str(1686899716), ItemText(1686899734), string.Empty)
    };

    /// <summary>
    /// 掃描目錄內容資料
    /// </summary>
    private static readonly MenuEntry[] m_cntScaninfo =
    {
        new MenuEntry(0, 37, 0, Str(1686927732), ItemText(1686899945), string.Empty),
        new MenuEntry(1, 36, 0, Str(1686899964), ItemText(1686899912), string.Empty)
    };

    /// <summary>
    /// 漫遊目錄內容資料
    /// </summary>
    private static readonly MenuEntry[] m_cntRoaminfo =
    {
        new MenuEntry(0, 37, 0, Str(1686922624), ItemText(1686899907), string.Empty),
        new MenuEntry(1, 35, 0, Str(1686899926), ItemText(1686899874), string.Empty)
    };

    /// <summary>
    /// 聯絡人目錄內容資料
    /// </summary>
    private static readonly MenuEntry[] m_cntPdtInfoContent =
    {
        new MenuEntry(0, 37, 0, Str(1686939505), ItemText(1686941331), string.Empty),
        new MenuEntry(0, 6, 0, Str(1686942499), ItemText(1686942504), string.Empty),
        new MenuEntry(0, 14, 0, Str(1686943865), ItemText(1686899893), string.Empty),
        new MenuEntry(1, 19, 0, Str(1686899848), ItemText(1686899860), string.Empty),
        new MenuEntry(3, 20, 0, Str(1686900591), ItemText(1686900596), string.Empty),
        new MenuEntry(0, 39, 0, Str(1686921403), ItemText(1686900559), string.Empty)
    };

    /// <summary>
    /// 金鑰目錄內容資料
    /// </summary>
    private static readonly MenuEntry[] m_cntPdtRfZone =
    {
        new MenuEntry(0, 6, 0, Str(1686942531), ItemText(1686934546), string.Empty),
        new MenuEntry(0, 6, 0, Str(1686941892), ItemText(1686935331), string.Empty),
        new MenuEntry(0, 6, 0, Str(1686942582), ItemText(1686935350), string.Empty)
    };

    /// <summary>
    /// 頻道目錄內容資料
    /// </summary>
    private static readonly MenuEntry[] m_cntChannel =
    {
        new MenuEntry(99, 22, 0, Str(1686900546), ItemText(1686933293), string.Empty),
        new MenuEntry(99, 22, 0, Str(1686900526), ItemText(1686933280), string.Empty),
        new MenuEntry(99, 22, 0, Str(1686900538), ItemText(1686900487), string.Empty)
    };
    #endregion

    #region 字串
    /// <summary>
    /// Resolves a numeric id through StringResolver. The result serves as node names, panel names
    /// and menu keys, so every comparison in this class is against resolved strings.
    /// </summary>
    private static string Str(int id)
    {
        return StringResolver.GetString(id);
    }

    /// <summary>
    /// Resolves the id, then uses the resulting string as the key into
    /// CodeplugBuilder.ListItemNames to get display text. The static MenuEntry arrays call this
    /// during type initialization, so ListItemNames must already hold these keys when MainForm2 is
    /// first used.
    /// </summary>
    private static string ItemText(int id)
    {
        return CodeplugBuilder.ListItemNames[StringResolver.GetString(id)];
    }

    /// <summary>
    /// Resolves each id in turn and returns true at the first one equal to key. An empty id list
    /// returns false.
    /// </summary>
    private static bool MatchesAny(string key, params int[] ids)
    {
        foreach (int id in ids)
        {
            if (key == Str(id))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// These properties resolve their text on every read. Menu items are created with this text and
    /// the click handlers compare mnu.Text against it, so the visible label is also the command's
    /// identity.
    /// </summary>
    private static string CmdAdd { get { return ItemText(1686900299); } }
    private static string CmdImport { get { return ItemText(1686939309); } }
    private static string CmdDelete { get { return ItemText(1686900318); } }
    private static string CmdCopy { get { return ItemText(1686900305); } }
    private static string CmdRename { get { return ItemText(1686900260); } }
    private static string CmdSort { get { return ItemText(1686900287); } }
    private static string CmdPaste { get { return ItemText(1686900274); } }
    private static string CmdSortByName { get { return ItemText(1686900229); } }
    private static string CmdSortByNumber { get { return ItemText(1686900248); } }
    /// <summary>
    /// Stored in the Sort menu item's Tag so that UpdateSortMenuCheck can find that item among the
    /// others.
    /// </summary>
    private static string SortMenuTag { get { return Str(1686900243); } }
    private static string CaptionPanelName { get { return Str(1686900401); } }
    /// <summary>
    /// Joins a key to an id in record node names, for example key + NameSeparator + "5";
    /// GetBaseName splits on it again.
    /// </summary>
    private static string NameSeparator { get { return Str(1686948076); } }
    #endregion

    #region 初始化函式
    /// <summary>
    /// 初始化函式
    /// </summary>
    /// <param name="document">編程資料</param>
    /// <param name="filename">檔案名稱</param>
    public MainForm2(Codeplug document, string filename)
    {
        // Document must be set before BuildTree, which reads ConnectionState and all record lists
        // from it.
        Document = document;
        // Creates the tree and split container that BuildTree fills. It also sets this.Text, which
        // SetFilePath then replaces.
        InitializeComponent();
        SetFilePath(filename);
        // BuildTree leaves the tree empty when Document has no ConnectionState.
        BuildTree();
        // Selecting the root raises AfterSelect, which attaches and shows the root panel.
        m_trvDataProgram.SelectedNode = m_trvDataProgram.Nodes[0];
    }
    #endregion

    #region 檔案名稱
    /// <summary>
    /// 取得檔案名稱
    /// </summary>
    public string GetFilePath()
    {
        // Returns the path exactly as last passed to SetFilePath, which can be null; the save in
        // MainForm2_FormClosing writes to this path.
        return m_sFileName;
    }

    /// <summary>
    /// 設定檔案名稱
    /// </summary>
    /// <param name="filename">檔案名稱</param>
    public void SetFilePath(string filename)
    {
        m_sFileName = filename;
        // A null path shows a resolved default caption; otherwise the caption is the file name
        // without folder or extension, for example "a/b/radio.dat" gives "radio".
        if (m_sFileName != null)
        {
            this.Text = Path.GetFileNameWithoutExtension(m_sFileName);
        }
        else
        {
            this.Text = Str(1686900506);
        }
    }
    #endregion

    #region 表單事件
    /// <summary>
    /// 表單載入時記錄資料快照
    /// </summary>
    private void MainForm2_Load(object sender, EventArgs e)
    {
        // The snapshot is taken on Load, after the tree and root panel exist. Later edits are
        // detected by comparing against this hash.
        CaptureSnapshot();
    }
    #endregion

    #region 建立目錄
    /// <summary>
    /// 依機型功能產生根目錄內容
    /// </summary>
    private MenuEntry[] GetRootEntries(bool isPdt, bool showManDown, bool showBluetooth, bool showExtra, bool showDeviceIds)
    {
        // Entries are added in display order, and the optional ones go in at fixed positions. For
        // example, showExtra places its entry after the fourth one, and showBluetooth places its
        // entry after that.
        List<MenuEntry> lsContent = new List<MenuEntry>();
        lsContent.Add(new MenuEntry(0, 37, 0, Str(1686899980), ItemText(1686899999), string.Empty));
        lsContent.Add(new MenuEntry(0, 30, 0, Str(1686935034), ItemText(1686899986), string.Empty));
        lsContent.Add(new MenuEntry(0, 41, 0, Str(1686921441), ItemText(1686900197), string.Empty));
        lsContent.Add(new MenuEntry(0, 29, 0, Str(1686914860), ItemText(1686900216), string.Empty));
        // showExtra comes from OptionalFunction.SecondFlag() in BuildTree.
        if (showExtra)
        {
            lsContent.Add(new MenuEntry(0, 55, 0, Str(1686900716), ItemText(1686919199), string.Empty));
        }
        if (showBluetooth)
        {
            lsContent.Add(new MenuEntry(0, 51, 0, Str(1686932979), ItemText(1686932801), string.Empty));
        }
        lsContent.Add(new MenuEntry(0, 21, 0, Str(1686899511), ItemText(1686900211), string.Empty));
        if (showManDown)
        {
            lsContent.Add(new MenuEntry(0, 38, 0, Str(1686899187), ItemText(1686900166), string.Empty));
        }
        lsContent.Add(new MenuEntry(0, 17, 0, Str(1686900185), ItemText(1686900138), string.Empty));
        lsContent.Add(new MenuEntry(0, 36, 0, Str(1686900157), ItemText(1686900109), string.Empty));
        lsContent.Add(new MenuEntry(0, 35, 0, Str(1686900096), ItemText(1686900112), string.Empty));
        // The contacts folder's caption is one of two resolved prefixes, chosen by isPdt, followed
        // by a common item text.
        string strText = Str(1686919385);
        if (isPdt)
        {
            strText = Str(1686919868);
        }
        strText += ItemText(1686900724);
        lsContent.Add(new MenuEntry(0, 14, 0, Str(1686899819), strText, string.Empty));
        // Flags 33 = MENU_ADD | MENU_SORT, so this folder's menu offers Add and Sort.
        lsContent.Add(new MenuEntry(33, 18, 0, Str(1686915021), ItemText(1686914849), string.Empty));
        lsContent.Add(new MenuEntry(0, 22, 0, Str(1686899789), ItemText(1686899800), string.Empty));
        // When shown, this entry goes last under the root.
        if (showDeviceIds)
        {
            lsContent.Add(new MenuEntry(0, 37, 0, Str(1686945227), ItemText(1686944437), string.Empty));
        }
        return lsContent.ToArray();
    }

    /// <summary>
    /// 加入目錄
    /// </summary>
    /// <param name="trn">父目錄</param>
    /// <param name="cnt">目錄內容</param>
    private void AddNode(TreeNode trn, MenuEntry cnt)
    {
        // An entry whose ModelCode equals the connected model's code is skipped, along with
        // everything that would have been built under it. Because callers look folders up with
        // FindNode and test for null, a skipped folder is simply left unfilled.
        if (cnt.ModelCode == Document.ConnectionState().ModelCode)
        {
            return;
        }

        // The node takes its caption, Name, image and Tag from the entry. The same ImageIndex is
        // used when selected, so selection does not change the icon.
        TreeNode tn = new TreeNode(cnt.Text);
        // 名稱
        tn.Name = cnt.NodeName;
        // 圖片索引值
        tn.ImageIndex = cnt.ImageIndex;
        // 選取後的圖片索引值
        tn.SelectedImageIndex = cnt.ImageIndex;
        // 項目反查標籤
        tn.Tag = cnt.Tag;
        // 父目錄加入子目錄
        trn.Nodes.Add(tn);
        // 加入右鍵選單
        AddContextMenu(tn, cnt.MenuFlags);
    }

    /// <summary>
    /// 建立基本設定目錄
    /// </summary>
    private void CreateBasicNodes(TreeNode trn)
    {
        // Adds the two fixed entries of m_cntArmDefence under the given node; neither has menu
        // flags.
        for (int i = 0; i < m_cntArmDefence.Length; i++)
        {
            AddNode(trn, m_cntArmDefence[i]);
        }
    }

    /// <summary>
    /// 加入數位警報項目
    /// </summary>
    private TreeNode AddDigitalAlarmNode(TreeNode trn, DBT_DALARM alarm)
    {
        // The node Name is the digital alarm key, NameSeparator and the id, and the id is boxed as
        // Tag. ContextMenu_Popup, mnu_Click and the rename handler all unbox Tag as a byte.
        TreeNode tn = new TreeNode(alarm.strName);
        tn.Name = Str(1686942015) + NameSeparator + alarm.ucDAlarmId.ToString();
        // Record nodes take their parent folder's image.
        tn.ImageIndex = trn.ImageIndex;
        tn.SelectedImageIndex = trn.ImageIndex;
        tn.Tag = alarm.ucDAlarmId;
        trn.Nodes.Add(tn);
        // 20 = MENU_DELETE | MENU_RENAME.
        AddContextMenu(tn, MENU_DELETE | MENU_RENAME);
        return tn;
    }

    /// <summary>
    /// 加入所有數位警報項目
    /// </summary>
    private void AddDigitalAlarmNodes(TreeNode trn)
    {
        // Nodes follow the order of Document.DigitalAlarms(); an empty list leaves the folder
        // empty.
        foreach (DBT_DALARM alarm in Document.DigitalAlarms())
        {
            AddDigitalAlarmNode(trn, alarm);
        }
    }

    /// <summary>
    /// 加入類比警報項目
    /// </summary>
    private TreeNode AddAnalogAlarmNode(TreeNode trn, DBT_AALARM alarm)
    {
        TreeNode tn = new TreeNode(alarm.strName);
        tn.Name = Str(1686936220) + NameSeparator + alarm.ucAAlarmId.ToString();
        tn.ImageIndex = trn.ImageIndex;
        tn.SelectedImageIndex = trn.ImageIndex;
        tn.Tag = alarm.ucAAlarmId;
        trn.Nodes.Add(tn);
        AddContextMenu(tn, MENU_DELETE | MENU_RENAME);
        return tn;
    }

    /// <summary>
    /// 加入所有類比警報項目
    /// </summary>
    private void AddAnalogAlarmNodes(TreeNode trn)
    {
        foreach (DBT_AALARM alarm in Document.AnalogAlarms())
        {
            AddAnalogAlarmNode(trn, alarm);
        }
    }

    /// <summary>
    /// 建立警報目錄
    /// </summary>
    private void CreateAlarmNodes(TreeNode trn)
    {
        // Adds the digital and analog alarm folders, then finds each one by Name anywhere in the
        // tree. This relies on folder names being unique, because FindNode returns the first match
        // in a depth-first search.
        for (int i = 0; i < m_cntZoneInfo.Length; i++)
        {
            AddNode(trn, m_cntZoneInfo[i]);
        }

        TreeNode tn = FindNode(Str(1686899750));
        if (tn != null)
        {
            AddDigitalAlarmNodes(tn);
        }
        tn = FindNode(Str(1686899716));
        if (tn != null)
        {
            AddAnalogAlarmNodes(tn);
        }
    }

    /// <summary>
    /// 加入掃描項目
    /// </summary>
    private TreeNode AddScanNode(TreeNode trn, DBT_SCAN scan)
    {
        // Same naming and Tag rule as the alarm nodes, with ucScanId boxed as a byte.
        TreeNode tn = new TreeNode(scan.strName);
        tn.Name = Str(1686922955) + NameSeparator + scan.ucScanId.ToString();
        tn.ImageIndex = trn.ImageIndex;
        tn.SelectedImageIndex = trn.ImageIndex;
        tn.Tag = scan.ucScanId;
        trn.Nodes.Add(tn);
        AddContextMenu(tn, MENU_DELETE | MENU_RENAME);
        return tn;
    }

    /// <summary>
    /// 建立掃描目錄
    /// </summary>
    private void CreateScanNodes(TreeNode trn)
    {
        for (int i = 0; i < m_cntScaninfo.Length; i++)
        {
            AddNode(trn, m_cntScaninfo[i]);
        }

        // The scan list folder is looked up after it is added. If AddNode skipped it, FindNode
        // returns null and no scan nodes are built.
        TreeNode tnList = FindNode(Str(1686899964));
        if (tnList != null)
        {
            foreach (DBT_SCAN scan in Document.ScanLists())
            {
                AddScanNode(tnList, scan);
            }
        }
    }

    /// <summary>
    /// 加入漫遊項目
    /// </summary>
    private TreeNode AddRoamNode(TreeNode trn, DBT_ROAM roam)
    {
        // Same naming and Tag rule, with ucRoamId boxed as a byte.
        TreeNode tn = new TreeNode(roam.strName);
        tn.Name = Str(1686921848) + NameSeparator + roam.ucRoamId.ToString();
        tn.ImageIndex = trn.ImageIndex;
        tn.SelectedImageIndex = trn.ImageIndex;
        tn.Tag = roam.ucRoamId;
        trn.Nodes.Add(tn);
        AddContextMenu(tn, MENU_DELETE | MENU_RENAME);
        return tn;
    }

    /// <summary>
    /// 建立漫遊目錄
    /// </summary>
    private void CreateRoamNodes(TreeNode trn)
    {
        for (int i = 0; i < m_cntRoaminfo.Length; i++)
        {
            AddNode(trn, m_cntRoaminfo[i]);
        }

        // The roam list folder must exist before its records are added; a null lookup leaves roams
        // out of the tree.
        TreeNode tnList = FindNode(Str(1686899926));
        if (tnList != null)
        {
            foreach (DBT_ROAM roam in Document.RoamLists())
            {
                AddRoamNode(tnList, roam);
            }
        }
    }

    /// <summary>
    /// 產生聯絡人目錄內容
    /// </summary>
    /// <param name="isPdt">是否為PDT機種</param>
    private MenuEntry[] GetContactEntries(bool isPdt)
    {
        // The non-PDT prefix goes in front of two of the captions; for PDT models those captions
        // have no prefix.
        List<MenuEntry> lsContent = new List<MenuEntry>();
        string strPrefix = Str(1686942917);
        if (isPdt)
        {
            strPrefix = string.Empty;
        }
        lsContent.Add(new MenuEntry(0, 37, 0, Str(1686939505), strPrefix + ItemText(1686941336), string.Empty));
        lsContent.Add(new MenuEntry(0, 6, 0, Str(1686942499), ItemText(1686942504), string.Empty));
        lsContent.Add(new MenuEntry(0, 14, 0, Str(1686943865), strPrefix + ItemText(1686919925), string.Empty));
        // Flags 1 = MENU_ADD only. DCGs cannot be imported, and CanAddDcg likewise tests only Add.
        lsContent.Add(new MenuEntry(1, 19, 0, Str(1686899848), ItemText(1686899860), string.Empty));
        // Flags 3 = MENU_ADD | MENU_IMPORT for the RX group folder.
        lsContent.Add(new MenuEntry(3, 20, 0, Str(1686900591), ItemText(1686900596), string.Empty));
        lsContent.Add(new MenuEntry(0, 39, 0, Str(1686921403), ItemText(1686900559), string.Empty));
        return lsContent.ToArray();
    }

    /// <summary>
    /// 建立聯絡人目錄
    /// </summary>
    private void CreateContactNodes(TreeNode trn)
    {
        // Rebuilds the contact entries for the current model rather than using a fixed array, so
        // the captions follow IsPDT.
        foreach (MenuEntry cnt in GetContactEntries(Document.ConnectionState().IsPDT))
        {
            AddNode(trn, cnt);
        }

        TreeNode tn = FindNode(Str(1686942499));
        if (tn != null)
        {
            // The key folder's children depend on ConnectionState().Version.
            AddKeyNodes(tn, Document.ConnectionState().Version);
        }
        tn = FindNode(Str(1686899848));
        if (tn != null)
        {
            AddDcgNodes(tn);
        }
        tn = FindNode(Str(1686900591));
        if (tn != null)
        {
            AddRxGroupNodes(tn);
        }
    }

    /// <summary>
    /// 建立金鑰目錄，版本為0時只建立第一項
    /// </summary>
    private void AddKeyNodes(TreeNode trn, byte ucVersion)
    {
        for (int i = 0; i < m_cntPdtRfZone.Length; i++)
        {
            MenuEntry cnt = m_cntPdtRfZone[i];
            // The two excluded entries are recognised by NodeName, not by position. With version 0
            // only the entry with the other name is added; with any other version all three are
            // added.
            if ((cnt.NodeName != Str(1686941892) && cnt.NodeName != Str(1686942582)) || ucVersion != 0)
            {
                AddNode(trn, cnt);
            }
        }
    }

    /// <summary>
    /// 加入所有分組項目
    /// </summary>
    private void AddDcgNodes(TreeNode trn)
    {
        // Adds one node per DCG in Document order, including the DCG with id 0.
        foreach (DcgRecord dcg in Document.Dcgs())
        {
            AddDcgNode(trn, dcg);
        }
    }

    /// <summary>
    /// 加入分組項目
    /// </summary>
    private TreeNode AddDcgNode(TreeNode trn, DcgRecord dcg)
    {
        // DCG id 0 is shown with a fixed caption instead of its stored name.
        string strTitle = dcg.strName;
        if (dcg.ucDcgId == 0)
        {
            strTitle = ItemText(1686919366);
        }

        TreeNode tnDcg = new TreeNode(strTitle);
        tnDcg.Name = Str(1686944514) + NameSeparator + dcg.ucDcgId.ToString();
        tnDcg.ImageIndex = trn.ImageIndex;
        tnDcg.SelectedImageIndex = trn.ImageIndex;
        tnDcg.Tag = dcg.ucDcgId;
        trn.Nodes.Add(tnDcg);

        // Flags 0 gives DCG 0 an empty context menu. The double-click handler also refuses to
        // rename it, so its name cannot be changed from the tree.
        if (dcg.ucDcgId == 0)
        {
            AddContextMenu(tnDcg, (byte)0);
        }
        else
        {
            AddContextMenu(tnDcg, MENU_DELETE | MENU_RENAME);
        }
        return tnDcg;
    }

    /// <summary>
    /// 加入所有接收組項目
    /// </summary>
    private void AddRxGroupNodes(TreeNode trn)
    {
        // Adds one node per RX group in Document order.
        foreach (DBT_RX_GROUP_LIST group in Document.RxGroupLists())
        {
            AddRxGroupNode(trn, group);
        }
    }

    /// <summary>
    /// 加入接收組項目
    /// </summary>
    private TreeNode AddRxGroupNode(TreeNode trn, DBT_RX_GROUP_LIST group)
    {
        // Same naming and Tag rule, with ucRglId boxed as a byte.
        TreeNode tn = new TreeNode(group.strName);
        tn.Name = Str(1686944316) + NameSeparator + group.ucRglId.ToString();
        tn.ImageIndex = trn.ImageIndex;
        tn.SelectedImageIndex = trn.ImageIndex;
        tn.Tag = group.ucRglId;
        trn.Nodes.Add(tn);
        AddContextMenu(tn, MENU_DELETE | MENU_RENAME);
        return tn;
    }

    /// <summary>
    /// 加入區域項目
    /// </summary>
    private TreeNode AddZoneNode(TreeNode trn, DBT_ZONE zone)
    {
        // ucZoneId is concatenated directly, which gives the same key + NameSeparator + id form as
        // the other nodes. ZoneSelector_ZoneSelected rebuilds this exact name to find the node.
        TreeNode tn = new TreeNode(zone.strName);
        tn.Name = Str(1686899591) + NameSeparator + zone.ucZoneId;
        tn.ImageIndex = trn.ImageIndex;
        tn.SelectedImageIndex = trn.ImageIndex;
        tn.Tag = zone.ucZoneId;
        trn.Nodes.Add(tn);
        AddContextMenu(tn, MENU_DELETE | MENU_RENAME);
        return tn;
    }

    /// <summary>
    /// 加入所有區域項目
    /// </summary>
    private void AddZoneNodes(TreeNode trn)
    {
        // Called when the tree is built and again after each zone sort, once the folder has been
        // cleared.
        foreach (DBT_ZONE zone in Document.Zones())
        {
            AddZoneNode(trn, zone);
        }
    }

    /// <summary>
    /// 依頻道類型將頻道加入對應目錄
    /// </summary>
    private void FillChannelFolders()
    {
        // The three channel folders are looked up once. Each channel goes to a folder chosen by
        // its ucChType, so the folders must already have been added by CreateChannelNodes.
        TreeNode tnType0 = FindNode(Str(1686900546));
        TreeNode tnType1 = FindNode(Str(1686900526));
        TreeNode tnType2 = FindNode(Str(1686900538));
        foreach (DBT_CHANNEL channel in Document.Channels())
        {
            // Channels with a ucChType other than 0, 1 or 2 get no node.
            switch (channel.ucChType)
            {
                case 0:
                    AddChannelNode(tnType0, channel);
                    break;
                case 1:
                    AddChannelNode(tnType1, channel);
                    break;
                case 2:
                    AddChannelNode(tnType2, channel);
                    break;
            }
        }
    }

    /// <summary>
    /// 建立頻道目錄
    /// </summary>
    private void CreateChannelNodes(TreeNode trn)
    {
        for (int i = 0; i < m_cntChannel.Length; i++)
        {
            AddNode(trn, m_cntChannel[i]);
        }
        FillChannelFolders();
    }

    /// <summary>
    /// 加入頻道項目
    /// </summary>
    private void AddChannelNode(TreeNode trn, DBT_CHANNEL channel)
    {
        // The Name prefix follows ucChType, and ContextMenu_Popup and AfterSelect choose the
        // channel editor from that prefix. For a type outside 0 to 2 the prefix stays empty.
        string strPrefix = string.Empty;
        if (channel.ucChType == 0)
        {
            strPrefix = Str(1686941694);
        }
        else if (channel.ucChType == 1)
        {
            strPrefix = Str(1686931345);
        }
        else if (channel.ucChType == 2)
        {
            strPrefix = Str(1686941061);
        }

        TreeNode tn = new TreeNode(channel.strName);
        tn.Name = strPrefix + NameSeparator + channel.usChId;
        // Channel nodes always use image 22 rather than the parent folder's image.
        tn.ImageIndex = 22;
        tn.SelectedImageIndex = 22;
        // Channel ids are boxed as ushort, unlike the byte ids of other records. Handlers unbox
        // channel Tags as ushort.
        tn.Tag = channel.usChId;
        trn.Nodes.Add(tn);
        // 28 = MENU_DELETE | MENU_COPY | MENU_RENAME.
        AddContextMenu(tn, MENU_DELETE | MENU_COPY | MENU_RENAME);
    }

    /// <summary>
    /// 加入多個頻道項目
    /// </summary>
    private void AddChannelNodes(TreeNode trn, IList<DBT_CHANNEL> lsChannel)
    {
        // Adds the imported channels in list order under one folder, then expands it so they are
        // visible.
        for (int i = 0; i < lsChannel.Count; i++)
        {
            AddChannelNode(trn, lsChannel[i]);
        }
        trn.ExpandAll();
    }

    /// <summary>
    /// 加入多個接收組項目
    /// </summary>
    private void AddRxGroupNodes(TreeNode trn, IList<DBT_RX_GROUP_LIST> lsGroup)
    {
        // Same as the channel overload, for imported RX groups.
        for (int i = 0; i < lsGroup.Count; i++)
        {
            AddRxGroupNode(trn, lsGroup[i]);
        }
        trn.ExpandAll();
    }

    /// <summary>
    /// 依頻道目錄取得頻道類型
    /// </summary>
    private ProgrammingIds.AddMode GetChannelAddMode(TreeNode tn)
    {
        // Maps the three channel folder names to an AddMode; any other node gives AddMode.None.
        // Callers compare the mode's numeric value with ucChType and pass it to CreateChannel as
        // the new channel's type.
        ProgrammingIds.AddMode mode = ProgrammingIds.AddMode.None;
        if (tn.Name == Str(1686900546))
        {
            mode = ProgrammingIds.AddMode.Digital;
        }
        else if (tn.Name == Str(1686900526))
        {
            mode = ProgrammingIds.AddMode.Analog;
        }
        else if (tn.Name == Str(1686900538))
        {
            mode = ProgrammingIds.AddMode.Mixed;
        }
        return mode;
    }

    /// <summary>
    /// 建立整個目錄樹
    /// </summary>
    private void BuildTree()
    {
        // Clearing first makes this safe to call again from ReloadPanels.
        m_trvDataProgram.Nodes.Clear();
        // With no connection state the tree stays empty, and callers that index Nodes[0] then have
        // no root.
        if (Document.ConnectionState() == null)
        {
            return;
        }

        TreeNode tnRoot = new TreeNode(Document.ConnectionState().ProductName);
        tnRoot.ImageIndex = 31;
        tnRoot.SelectedImageIndex = 31;
        // The root node's Name is the key that AfterSelect maps to DeviceInfoPanel.
        tnRoot.Name = Str(1686945550);
        m_trvDataProgram.Nodes.Add(tnRoot);

        // Bluetooth settings appear only on compact models whose first optional flag is set.
        bool showBluetooth = Document.ConnectionState().IsCompact() && Document.ConnectionState().OptionalFunction.FirstFlag();
        // The device ID folder is shown for model codes that RadioModelCatalog reports as low-end.
        bool showDeviceIds = RadioModelCatalog.IsLowEndModelCode(Document.ConnectionState().ModelCode);
        foreach (MenuEntry cnt in GetRootEntries(
            Document.ConnectionState().IsPDT,
            Document.ConnectionState().ModelFunction.HeaderOptions().Upend().dqa(),
            showBluetooth,
            Document.ConnectionState().OptionalFunction.SecondFlag(),
            showDeviceIds))
        {
            // Each root entry still passes through AddNode's ModelCode check.
            AddNode(tnRoot, cnt);
        }

        // Each folder is filled only if FindNode finds it, so an entry left out by GetRootEntries
        // or skipped by AddNode leaves that whole branch empty.
        TreeNode tn = FindNode(Str(1686899980));
        if (tn != null)
        {
            CreateBasicNodes(tn);
        }
        tn = FindNode(Str(1686900185));
        if (tn != null)
        {
            CreateAlarmNodes(tn);
        }
        tn = FindNode(Str(1686900157));
        if (tn != null)
        {
            CreateScanNodes(tn);
        }
        tn = FindNode(Str(1686900096));
        if (tn != null)
        {
            CreateRoamNodes(tn);
        }
        tn = FindNode(Str(1686899819));
        if (tn != null)
        {
            CreateContactNodes(tn);
        }
        tn = FindNode(Str(1686915021));
        if (tn != null)
        {
            // Zones are added directly under the zone folder, which has no fixed sub-folders.
            AddZoneNodes(tn);
        }
        tn = FindNode(Str(1686899789));
        if (tn != null)
        {
            CreateChannelNodes(tn);
        }
        // Only the root is expanded, so its folders show while their contents stay collapsed.
        tnRoot.Expand();
    }
    #endregion

    #region 目錄加入右鍵選單
    /// <summary>
    /// 目錄加入右鍵選單
    /// </summary>
    /// <param name="trn">目錄</param>
    /// <param name="ucMenuFlags">選單旗標</param>
    private void AddContextMenu(TreeNode trn, byte ucMenuFlags)
    {
        // Items are listed in a fixed order: Add, Import, Delete, Copy, Rename, Sort, Paste. The
        // order of the flag bits does not affect this.
        IList<string> lsItem = new List<string>();
        if ((ucMenuFlags & MENU_ADD) != 0)
        {
            lsItem.Add(CmdAdd);
        }
        if ((ucMenuFlags & MENU_IMPORT) != 0)
        {
            lsItem.Add(CmdImport);
        }
        if ((ucMenuFlags & MENU_DELETE) != 0)
        {
            lsItem.Add(CmdDelete);
        }
        if ((ucMenuFlags & MENU_COPY) != 0)
        {
            lsItem.Add(CmdCopy);
        }
        if ((ucMenuFlags & MENU_RENAME) != 0)
        {
            lsItem.Add(CmdRename);
        }
        if ((ucMenuFlags & MENU_SORT) != 0)
        {
            lsItem.Add(CmdSort);
        }
        if ((ucMenuFlags & MENU_PASTE) != 0)
        {
            lsItem.Add(CmdPaste);
        }

        // A new ContextMenu replaces any earlier one, and every node, even one with flags 0, gets
        // a menu whose Popup runs ContextMenu_Popup.
        trn.ContextMenu = new ContextMenu();
        trn.ContextMenu.Popup += new EventHandler(this.ContextMenu_Popup);
        for (int i = 0; i < lsItem.Count; i++)
        {
            MenuItem mnu = new MenuItem(lsItem[i]);
            // The Sort item carries two sub-items. By-number starts checked, and
            // UpdateSortMenuCheck moves the check after each sort.
            if (mnu.Text == CmdSort)
            {
                mnu.MenuItems.Add(CmdSortByName);
                mnu.MenuItems.Add(CmdSortByNumber);
                mnu.MenuItems[0].Click += new EventHandler(this.mnu_Click);
                mnu.MenuItems[1].Click += new EventHandler(this.mnu_Click);
                mnu.MenuItems[1].Checked = true;
                // The Tag marks this item so that UpdateSortMenuCheck can find it among the node's
                // menu items.
                mnu.Tag = SortMenuTag;
            }
            trn.ContextMenu.MenuItems.Add(mnu);
            // The parent Sort item is wired to mnu_Click as well, but its text matches no command
            // branch in the folder handlers, so only the sub-items do anything.
            mnu.Click += new EventHandler(this.mnu_Click);
        }
    }
    #endregion

    #region 右鍵選單可用性檢查
    /// <summary>
    /// 警報是否可新增或匯入
    /// </summary>
    private bool CanAddAlarm(string menucmd, bool bDigital)
    {
        // Only Add and Import are limited. They are disabled once the digital list reaches
        // SizeLimits.ZoneIdWidth or the analog list reaches SizeLimits.ZoneNameWidth; every other
        // command stays enabled.
        bool bRes = true;
        if (menucmd == CmdAdd || menucmd == CmdImport)
        {
            if (bDigital)
            {
                if (Document.DigitalAlarms().Count >= SizeLimits.ZoneIdWidth)
                {
                    bRes = false;
                }
            }
            else if (Document.AnalogAlarms().Count >= SizeLimits.ZoneNameWidth)
            {
                bRes = false;
            }
        }
        return bRes;
    }

    /// <summary>
    /// 警報是否可刪除
    /// </summary>
    private bool CanDeleteAlarm(string menucmd, bool bDigital)
    {
        // Delete is disabled while one alarm or fewer remains of that kind, so the list never
        // drops below one through the tree.
        bool bRes = true;
        if (menucmd == CmdDelete)
        {
            if (bDigital)
            {
                if (Document.DigitalAlarms().Count <= 1)
                {
                    bRes = false;
                }
            }
            else if (Document.AnalogAlarms().Count <= 1)
            {
                bRes = false;
            }
        }
        return bRes;
    }

    /// <summary>
    /// 掃描是否可新增或匯入
    /// </summary>
    private bool CanAddScan(string menucmd)
    {
        // Add and Import are disabled once ScanLists().Count reaches SizeLimits.ChannelIdWidth.
        bool bRes = true;
        if (menucmd == CmdAdd || menucmd == CmdImport)
        {
            if (Document.ScanLists().Count >= SizeLimits.ChannelIdWidth)
            {
                bRes = false;
            }
        }
        return bRes;
    }

    /// <summary>
    /// 掃描是否可刪除
    /// </summary>
    private bool CanDeleteScan(string menucmd)
    {
        // Keeps at least one scan list: Delete is disabled at a count of one or less.
        bool bRes = true;
        if (menucmd == CmdDelete)
        {
            if (Document.ScanLists().Count <= 1)
            {
                bRes = false;
            }
        }
        return bRes;
    }

    /// <summary>
    /// 漫遊是否可新增或匯入
    /// </summary>
    private bool CanAddRoam(string menucmd)
    {
        // Add and Import are disabled once RoamLists().Count reaches SizeLimits.ChannelNameWidth.
        bool bRes = true;
        if (menucmd == CmdAdd || menucmd == CmdImport)
        {
            if (Document.RoamLists().Count >= SizeLimits.ChannelNameWidth)
            {
                bRes = false;
            }
        }
        return bRes;
    }

    /// <summary>
    /// 漫遊是否可刪除
    /// </summary>
    private bool CanDeleteRoam(string menucmd)
    {
        // Keeps at least one roam list by disabling Delete at a count of one or less.
        bool bRes = true;
        if (menucmd == CmdDelete)
        {
            if (Document.RoamLists().Count <= 1)
            {
                bRes = false;
            }
        }
        return bRes;
    }

    /// <summary>
    /// 分組是否可新增
    /// </summary>
    private bool CanAddDcg(string menucmd)
    {
        // Add is disabled once Dcgs().Count reaches SizeLimits.SmallSiteLimit.
        bool bRes = true;
        if (menucmd == CmdAdd)
        {
            if (Document.Dcgs().Count >= SizeLimits.SmallSiteLimit)
            {
                bRes = false;
            }
        }
        return bRes;
    }

    /// <summary>
    /// 分組是否可編輯（ID為0的分組不可編輯）
    /// </summary>
    private bool CanEditDcg(string menucmd, byte ucDcgId)
    {
        // For DCG 0 every menu item is disabled, whatever the command; any other id leaves every
        // item enabled.
        bool bRes = true;
        if (ucDcgId == 0)
        {
            bRes = false;
        }
        return bRes;
    }

    /// <summary>
    /// 接收組是否可新增或匯入
    /// </summary>
    private bool CanAddRxGroup(string strCmdStr)
    {
        // Add and Import are disabled once RxGroupLists().Count reaches
        // SizeLimits.MaxSiteFrequencies.
        bool bRes = true;
        if (strCmdStr == CmdAdd || strCmdStr == CmdImport)
        {
            if (Document.RxGroupLists().Count >= SizeLimits.MaxSiteFrequencies)
            {
                bRes = false;
            }
        }
        return bRes;
    }

    /// <summary>
    /// 接收組是否可刪除
    /// </summary>
    private bool CanDeleteRxGroup(string strCmdStr)
    {
        // Keeps at least one RX group by disabling Delete at a count of one or less.
        bool bRes = true;
        if (strCmdStr == CmdDelete)
        {
            if (Document.RxGroupLists().Count <= 1)
            {
                bRes = false;
            }
        }
        return bRes;
    }

    /// <summary>
    /// 區域是否可新增或貼上
    /// </summary>
    private bool CanAddZone(string strCmdStr)
    {
        // Add needs room below SizeLimits.MaxNameLength. Paste also needs the shared clipboard to
        // hold a zone.
        bool bRes = true;
        if (strCmdStr == CmdAdd)
        {
            if (Document.Zones().Count >= SizeLimits.MaxNameLength)
            {
                bRes = false;
            }
        }
        else if (strCmdStr == CmdPaste)
        {
            if (CodeplugBuilder.GetSharedContext().GetClipboardMode() != ChannelMode.Zone
                || Document.Zones().Count >= SizeLimits.MaxNameLength)
            {
                bRes = false;
            }
        }
        return bRes;
    }

    /// <summary>
    /// 區域是否可刪除（預設區域或只剩一個時不可刪除）
    /// </summary>
    private bool CanDeleteZone(string strCmdStr, TreeNode tn)
    {
        bool bRes = true;
        // Tag is unboxed before the command is checked, so any zone node with a non-byte Tag
        // throws here for every menu item.
        byte ucZoneId = (byte)tn.Tag;
        if (strCmdStr == CmdDelete)
        {
            // A zone named in any of the four preset zone slots, or the last remaining zone,
            // cannot be deleted.
            if (IsZonePreset(ucZoneId) || Document.Zones().Count <= 1)
            {
                bRes = false;
            }
        }
        return bRes;
    }

    /// <summary>
    /// 頻道是否可新增、匯入或貼上
    /// </summary>
    private bool CanAddChannel(string strCmdStr, TreeNode tn)
    {
        // Add and Import need Channels().Count below SizeLimits.MaxBufferSize.
        bool bRes = true;
        if (strCmdStr == CmdAdd || strCmdStr == CmdImport)
        {
            int iChCnt = Document.Channels().Count;
            if (iChCnt >= SizeLimits.MaxBufferSize)
            {
                bRes = false;
            }
        }
        else if (strCmdStr == CmdPaste)
        {
            // Paste needs a channel on the shared clipboard and room in the channel list.
            if (CodeplugBuilder.GetSharedContext().GetClipboardMode() != ChannelMode.Channel
                || Document.Channels().Count >= SizeLimits.MaxBufferSize)
            {
                bRes = false;
            }
            else
            {
                // 複製的頻道類型須與目錄相同
                DBT_CHANNEL channel = (DBT_CHANNEL)CodeplugBuilder.GetSharedContext().GetClipboardData();
                // The clipboard channel's ucChType must equal this folder's AddMode value. For
                // example, a type 1 channel cannot be pasted into the folder that maps to mode 0.
                if ((int)GetChannelAddMode(tn) != channel.ucChType)
                {
                    bRes = false;
                }
            }
        }
        return bRes;
    }

    /// <summary>
    /// 頻道是否可刪除或複製
    /// </summary>
    private bool CanEditChannel(string strCmdStr, TreeNode tn)
    {
        bool bRes = true;
        // A channel node's Tag must be a ushort id, which SetNodeData also stores.
        ushort usChId = (ushort)tn.Tag;

        // iCnt counts channels of the same type as this node, found from the prefix in its Name. A
        // referenced channel has iCnt forced to 1.
        int iCnt = 0;
        if (tn.Name.IndexOf(Str(1686941694)) >= 0)
        {
            iCnt = Document.Channels().Where(x => x.ucChType == 0).ToList().Count;
            if (IsChannelReferenced(usChId))
            {
                iCnt = 1;
            }
        }
        else if (tn.Name.IndexOf(Str(1686931345)) >= 0)
        {
            iCnt = Document.Channels().Where(x => x.ucChType == 1).ToList().Count;
            if (IsChannelReferenced(usChId))
            {
                iCnt = 1;
            }
        }
        else if (tn.Name.IndexOf(Str(1686941061)) >= 0)
        {
            iCnt = Document.Channels().Where(x => x.ucChType == 2).ToList().Count;
            if (IsChannelReferenced(usChId))
            {
                iCnt = 1;
            }
        }

        // Delete is disabled when the channel is referenced anywhere IsChannelReferenced looks, or
        // when it is the last channel of its type.
        if (strCmdStr == CmdDelete)
        {
            if (IsChannelReferenced(usChId) || iCnt <= 1)
            {
                bRes = false;
            }
        }
        else if (strCmdStr == CmdCopy)
        {
            // 名稱過長時無法再附加複本編號
            string strName = tn.Text;
            // Copy is offered only for names shorter than 15 characters. Pasting appends a suffix
            // and refuses results longer than 16.
            if (strName.Length >= 15)
            {
                bRes = false;
            }
        }
        return bRes;
    }
    #endregion

    #region 選單開啟的事件
    /// <summary>
    /// 選單開啟的事件，依目錄設定各選項是否可用
    /// </summary>
    private void ContextMenu_Popup(object sender, EventArgs e)
    {
        // Reads the tree's SelectedNode rather than the menu's owner;
        // m_trvDataProgram_NodeMouseClick selects the right-clicked node so that the two agree.
        ContextMenu cmu = (ContextMenu)sender;
        TreeNode tn = m_trvDataProgram.SelectedNode;
        // The key is the node name cut at NameSeparator, so every item node of one kind shares a
        // key with its siblings. Item nodes are named "<key><NameSeparator><id>".
        string key = GetBaseName(tn.Name);

        for (int i = 0; i < cmu.MenuItems.Count; i++)
        {
            MenuItem curMnu = cmu.MenuItems[i];
            // Folder keys get the Can-Add checks, and record keys get the Can-Delete or Can-Edit
            // checks. A key matching no branch leaves its items enabled.
            if (key == Str(1686899750))
            {
                curMnu.Enabled = CanAddAlarm(curMnu.Text, true);
            }
            else if (key == Str(1686942015))
            {
                curMnu.Enabled = CanDeleteAlarm(curMnu.Text, true);
            }
            else if (key == Str(1686899716))
            {
                curMnu.Enabled = CanAddAlarm(curMnu.Text, false);
            }
            else if (key == Str(1686936220))
            {
                curMnu.Enabled = CanDeleteAlarm(curMnu.Text, false);
            }
            else if (key == Str(1686899964))
            {
                curMnu.Enabled = CanAddScan(curMnu.Text);
            }
            else if (key == Str(1686922955))
            {
                curMnu.Enabled = CanDeleteScan(curMnu.Text);
            }
            else if (key == Str(1686899926))
            {
                curMnu.Enabled = CanAddRoam(curMnu.Text);
            }
            else if (key == Str(1686921848))
            {
                curMnu.Enabled = CanDeleteRoam(curMnu.Text);
            }
            else if (key == Str(1686900591))
            {
                curMnu.Enabled = CanAddRxGroup(curMnu.Text);
            }
            else if (key == Str(1686899848))
            {
                curMnu.Enabled = CanAddDcg(curMnu.Text);
            }
            else if (key == Str(1686944514))
            {
                curMnu.Enabled = CanEditDcg(curMnu.Text, (byte)tn.Tag);
            }
            else if (key == Str(1686944316))
            {
                curMnu.Enabled = CanDeleteRxGroup(curMnu.Text);
            }
            else if (key == Str(1686915021))
            {
                curMnu.Enabled = CanAddZone(curMnu.Text);
            }
            else if (key == Str(1686899591))
            {
                curMnu.Enabled = CanDeleteZone(curMnu.Text, tn);
            }
            else if (MatchesAny(key, 1686900454, 1686931345, 1686941694, 1686941061))
            {
                curMnu.Enabled = CanEditChannel(curMnu.Text, tn);
            }
            else if (MatchesAny(key, 1686900546, 1686900526, 1686900538))
            {
                curMnu.Enabled = CanAddChannel(curMnu.Text, tn);
            }
        }
    }
    #endregion

    #region 右鍵選單命令
    /// <summary>
    /// 開始編輯目前選取目錄的名稱
    /// </summary>
    private void BeginRename()
    {
        // LabelEdit stays off except during a rename. AfterLabelEdit turns it off again when it
        // finishes the rename or when the edit is cancelled.
        m_trvDataProgram.LabelEdit = true;
        if (!m_trvDataProgram.SelectedNode.IsEditing)
        {
            m_trvDataProgram.SelectedNode.BeginEdit();
        }
    }

    /// <summary>
    /// 項目的刪除與改名
    /// </summary>
    /// <param name="tn">項目目錄</param>
    /// <param name="strCmd">選單命令</param>
    /// <param name="removeItem">從資料中移除項目</param>
    private void ItemCommand(TreeNode tn, string strCmd, Action removeItem)
    {
        // The neighbour is chosen before removal: next sibling first, then previous. Removing the
        // only child leaves the selection null.
        TreeNode tnNext = tn.NextNode;
        if (tnNext == null)
        {
            tnNext = tn.PrevNode;
        }
        if (strCmd == CmdDelete)
        {
            // The record is removed from Document before the node, and the new selection then
            // raises AfterSelect for a neighbour whose record still exists.
            removeItem();
            tn.Remove();
            m_trvDataProgram.SelectedNode = tnNext;
            return;
        }
        if (strCmd == CmdRename)
        {
            // Rename only starts label editing; AfterLabelEdit checks the name and writes it into
            // Document.
            BeginRename();
        }
    }

    private void DigitalAlarmFolderCommand(TreeNode tn, string strCmd)
    {
        if (strCmd == CmdAdd)
        {
            // The record is added to Document before LastNode is selected, because AfterSelect
            // loads the panel by id and needs the record to be present.
            DBT_DALARM alarm = m_factory.CreateDAlarm(Document);
            AddDigitalAlarmNode(tn, alarm);
            Document.DigitalAlarms().Add(alarm);
            m_trvDataProgram.SelectedNode = tn.LastNode;
        }
    }

    private void DigitalAlarmCommand(TreeNode tn, string strCmd, byte ucAlarmId)
    {
        // Digital alarms are removed through AlarmManager2, and analog alarms through
        // AlarmManager.
        AlarmManager2 manager = new AlarmManager2();
        ItemCommand(tn, strCmd, () => manager.RemoveAlarm(ucAlarmId, Document));
    }

    private void AnalogAlarmFolderCommand(TreeNode tn, string strCmd)
    {
        if (strCmd == CmdAdd)
        {
            DBT_AALARM alarm = m_factory.CreateAAlarm(Document);
            AddAnalogAlarmNode(tn, alarm);
            Document.AnalogAlarms().Add(alarm);
            m_trvDataProgram.SelectedNode = tn.LastNode;
        }
    }

    private void AnalogAlarmCommand(TreeNode tn, string strCmd, byte ucAlarmId)
    {
        AlarmManager manager = new AlarmManager();
        ItemCommand(tn, strCmd, () => manager.RemoveAlarm(ucAlarmId, Document));
    }

    private void ScanFolderCommand(TreeNode tn, string strCmd)
    {
        if (strCmd == CmdAdd)
        {
            // Same order as the alarm add: create, add the node, add to Document, then select so
            // the panel loads the new scan.
            DBT_SCAN scan = m_factory.CreateScan(Document);
            AddScanNode(tn, scan);
            Document.ScanLists().Add(scan);
            m_trvDataProgram.SelectedNode = tn.LastNode;
        }
    }

    private void ScanCommand(TreeNode tn, string strCmd, byte ucScanId)
    {
        ChannelListBuilder builder = new ChannelListBuilder();
        // Delete removes the scan through ChannelListBuilder.RemoveScan; Rename goes through
        // BeginRename.
        ItemCommand(tn, strCmd, () => builder.RemoveScan(ucScanId, Document));
    }

    private void RoamFolderCommand(TreeNode tn, string strCmd)
    {
        if (strCmd == CmdAdd)
        {
            // Creates the roam, shows it, stores it, then selects it.
            DBT_ROAM roam = m_factory.CreateRoam(Document);
            AddRoamNode(tn, roam);
            Document.RoamLists().Add(roam);
            m_trvDataProgram.SelectedNode = tn.LastNode;
        }
    }

    private void RoamCommand(TreeNode tn, string strCmd, byte ucRoamId)
    {
        RoamEditor editor = new RoamEditor();
        ItemCommand(tn, strCmd, () => editor.RemoveRoam(ucRoamId, Document));
    }

    private void DcgFolderCommand(TreeNode tn, string strCmd)
    {
        if (strCmd == CmdAdd)
        {
            // New DCGs come from m_factory; if one had id 0 it would get the fixed caption and an
            // empty menu.
            DcgRecord dcg = m_factory.CreateDcg(Document);
            AddDcgNode(tn, dcg);
            Document.Dcgs().Add(dcg);
            m_trvDataProgram.SelectedNode = tn.LastNode;
        }
    }

    private void DcgCommand(TreeNode tn, string strCmd, byte ucDcgId)
    {
        // Uses the shared m_dcgHelper for removal.
        ItemCommand(tn, strCmd, () => m_dcgHelper.RemoveDcgById(ucDcgId, Document));
    }

    private void RxGroupFolderCommand(TreeNode tn, string strCmd)
    {
        if (strCmd == CmdAdd)
        {
            // Add returns right away so that it never falls through to the Import branch.
            DBT_RX_GROUP_LIST group = m_factory.CreateRxGroupList(Document);
            AddRxGroupNode(tn, group);
            Document.RxGroupLists().Add(group);
            m_trvDataProgram.SelectedNode = tn.LastNode;
            return;
        }
        if (strCmd == CmdImport)
        {
            // The import dialog receives the remaining capacity, for example a limit of 32 minus
            // 30 existing groups leaves room for 2.
            int iRemain = SizeLimits.MaxSiteFrequencies - Document.RxGroupLists().Count;
            ChannelScanForm frm = new ChannelScanForm(iRemain, Document, ProgrammingIds.AddMode.Digital, ProgrammingIds.ImportSource.RxGroupList);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Imported groups come back through the static CodeplugBuilder.AllRxGroups. The
                // list is cleared after the nodes are added, so a later import does not add them a
                // second time.
                if (CodeplugBuilder.AllRxGroups.Count > 0)
                {
                    AddRxGroupNodes(tn, CodeplugBuilder.AllRxGroups);
                    CodeplugBuilder.AllRxGroups.Clear();
                    // Selecting the parent and then the folder again forces AfterSelect to fire,
                    // because setting SelectedNode to the node already selected raises no event.
                    m_trvDataProgram.SelectedNode = tn.Parent;
                    m_trvDataProgram.SelectedNode = tn;
                }
            }
        }
    }

    private void RxGroupCommand(TreeNode tn, string strCmd, byte ucRgId)
    {
        RxGroupHelper helper = new RxGroupHelper();
        // Delete removes the group through RxGroupHelper and then the node.
        ItemCommand(tn, strCmd, () => helper.RemoveGroup(ucRgId, Document));
    }

    private void ZoneFolderCommand(TreeNode tn, string strCmd)
    {
        if (strCmd == CmdAdd)
        {
            DBT_ZONE zone = m_factory.CreateZone(Document);
            // A new zone starts with the first channel in Document, so at least one channel must
            // exist.
            zone.LstZoneChannel.Add(Document.Channels()[0]);
            AddZoneNode(tn, zone);
            Document.Zones().Add(zone);
            m_trvDataProgram.SelectedNode = tn.LastNode;
        }
        // Sort by name reorders the zone data itself through SetZones, unlike the channel sort by
        // name, which reorders only tree nodes.
        if (strCmd == CmdSortByName)
        {
            // The sorted zone list is passed to SetZones, and then the tree is rebuilt from
            // Zones().
            Document.SetZones(Document.Zones().OrderBy(z => z.strName).ToList());
            tn.Nodes.Clear();
            AddZoneNodes(tn);
            UpdateSortMenuCheck(tn, true);
        }
        if (strCmd == CmdSortByNumber)
        {
            // Sort by number orders zones by Position, writes that order back, and rebuilds the
            // nodes.
            Document.SetZones(Document.Zones().OrderBy(z => z.Position).ToList());
            tn.Nodes.Clear();
            AddZoneNodes(tn);
            UpdateSortMenuCheck(tn, false);
        }
    }

    /// <summary>
    /// 更新排序子選單的勾選狀態
    /// </summary>
    /// <param name="tn">目錄</param>
    /// <param name="bByName">是否依名稱排序</param>
    private void UpdateSortMenuCheck(TreeNode tn, bool bByName)
    {
        // Finds the item tagged with SortMenuTag. If none is found nothing changes; otherwise
        // exactly one of the two sub-items ends up checked.
        MenuItem mnuSort = null;
        for (int i = 0; i < tn.ContextMenu.MenuItems.Count; i++)
        {
            MenuItem mnu = tn.ContextMenu.MenuItems[i];
            if ((string)mnu.Tag == SortMenuTag)
            {
                mnuSort = mnu;
            }
        }
        if (mnuSort != null)
        {
            mnuSort.MenuItems[0].Checked = bByName;
            mnuSort.MenuItems[1].Checked = !bByName;
        }
    }

    private void ZoneCommand(TreeNode tn, string strCmd, byte ucZoneId)
    {
        ZoneManager manager = new ZoneManager();
        // Delete goes through ZoneManager.DeleteZone with the true argument.
        ItemCommand(tn, strCmd, () => manager.DeleteZone(ucZoneId, Document, true));
    }

    private void ChannelFolderCommand(TreeNode tn, string strCmd)
    {
        // The folder's mode decides the type of new channels and which channels a sort by number
        // keeps.
        ProgrammingIds.AddMode mode = GetChannelAddMode(tn);
        if (strCmd == CmdAdd)
        {
            // The mode's numeric value becomes the new channel's type byte.
            DBT_CHANNEL channel = m_factory.CreateChannel(Document, (byte)mode);
            AddChannelNode(tn, channel);
            Document.Channels().Add(channel);
            m_trvDataProgram.SelectedNode = tn.LastNode;
        }
        else if (strCmd == CmdImport)
        {
            // Import is limited to the remaining room below SizeLimits.MaxBufferSize.
            int iRemain = SizeLimits.MaxBufferSize - Document.Channels().Count;
            ChannelScanForm frm = new ChannelScanForm(iRemain, Document, mode, ProgrammingIds.ImportSource.Channel);
            // Imported channels come back through the static CodeplugBuilder.AllChannels, which is
            // cleared once they are added.
            if (frm.ShowDialog() == DialogResult.OK && CodeplugBuilder.AllChannels.Count > 0)
            {
                AddChannelNodes(tn, CodeplugBuilder.AllChannels);
                CodeplugBuilder.AllChannels.Clear();
                m_trvDataProgram.SelectedNode = tn.Parent;
                m_trvDataProgram.SelectedNode = tn;
            }
        }
        else if (strCmd == CmdPaste)
        {
            // Paste does nothing unless the shared clipboard holds a channel.
            if (CodeplugBuilder.GetSharedContext().GetClipboardMode() != ChannelMode.Channel)
            {
                return;
            }
            ChannelConfigurator configurator = new ChannelConfigurator();
            DBT_CHANNEL channel = configurator.CloneChannel((DBT_CHANNEL)CodeplugBuilder.GetSharedContext().GetClipboardData());
            // The clone takes the first unused channel id before its name is chosen, so the name
            // check excludes that id.
            channel.usChId = configurator.FirstUnusedChannelIndex(Document);
            // 為複本找出尚未使用的名稱
            for (int i = 1; i < SizeLimits.MaxBufferSize; i++)
            {
                // Tries suffix numbers from 1 upward and keeps the first free name. For example,
                // for "CH" with "CH" + separator + "1" taken, it tries the same with "2". If none
                // is free, the clone keeps its original name.
                string strNewName = channel.strName + Str(1686952516) + i;
                if (!configurator.IsChannelNameTaken(strNewName, channel.usChId, Document))
                {
                    channel.strName = strNewName;
                    break;
                }
            }
            // A suffixed name longer than 16 characters is reported and nothing is added.
            if (channel.strName.Length > 16)
            {
                DeviceSession.ShowErrorMessage(this, ItemText(1686900438));
                return;
            }
            AddChannelNode(tn, channel);
            Document.Channels().Add(channel);
            // Reselecting the parent and then the folder makes AfterSelect reload the folder view.
            m_trvDataProgram.SelectedNode = tn.Parent;
            m_trvDataProgram.SelectedNode = tn;
        }

        // Sort by name reorders only the tree nodes, using CompareNodes; the order of
        // Document.Channels() is unchanged.
        if (strCmd == CmdSortByName)
        {
            List<TreeNode> lsNode = new List<TreeNode>();
            foreach (TreeNode tnChild in tn.Nodes)
            {
                lsNode.Add(tnChild);
            }
            lsNode.Sort(new Comparison<TreeNode>(this.CompareNodes));
            tn.Nodes.Clear();
            foreach (TreeNode tnChild in lsNode)
            {
                tn.Nodes.Add(tnChild);
            }
            UpdateSortMenuCheck(tn, true);
        }
        // Sort by number rebuilds the folder from Document.Channels() in stored order, keeping
        // only channels whose type equals the folder mode.
        if (strCmd == CmdSortByNumber)
        {
            tn.Nodes.Clear();
            foreach (DBT_CHANNEL channel in Document.Channels())
            {
                if (channel.ucChType == (int)mode)
                {
                    AddChannelNode(tn, channel);
                }
            }
            UpdateSortMenuCheck(tn, false);
        }
    }

    private void ChannelCommand(TreeNode tn, string strCmd, ushort usChId)
    {
        ChannelConfigurator configurator = new ChannelConfigurator();
        // The neighbour is taken before deletion so that the selection can move to the next or
        // previous sibling.
        TreeNode tnNext = tn.NextNode;
        if (tnNext == null)
        {
            tnNext = tn.PrevNode;
        }
        if (strCmd == CmdDelete)
        {
            // The channel is removed from Document before its node, then the neighbour is
            // selected.
            configurator.RemoveChannel(usChId, Document);
            tn.Remove();
            m_trvDataProgram.SelectedNode = tnNext;
            return;
        }
        if (strCmd == CmdRename)
        {
            // The same rename start as BeginRename, repeated inline for channels.
            m_trvDataProgram.LabelEdit = true;
            if (!m_trvDataProgram.SelectedNode.IsEditing)
            {
                m_trvDataProgram.SelectedNode.BeginEdit();
                return;
            }
        }
        else if (strCmd == CmdCopy)
        {
            // Copy puts a clone on the shared clipboard with ChannelMode.Channel, and a later
            // Paste in a folder of the same type picks it up.
            DBT_CHANNEL channel = configurator.FindChannelById(usChId, Document);
            DBT_CHANNEL copy = configurator.CloneChannel(channel);
            CodeplugBuilder.GetSharedContext().SetClipboard(ChannelMode.Channel, copy);
        }
    }

    /// <summary>
    /// 右鍵選單項目點擊事件
    /// </summary>
    private void mnu_Click(object sender, EventArgs e)
    {
        // Dispatches on the selected node's base name with the same key set as ContextMenu_Popup.
        // Record handlers get the id unboxed from Tag: a byte for most records and a ushort for
        // channels.
        MenuItem mnu = (MenuItem)sender;
        TreeNode tn = m_trvDataProgram.SelectedNode;
        string key = GetBaseName(tn.Name);

        if (key == Str(1686899750))
        {
            DigitalAlarmFolderCommand(tn, mnu.Text);
        }
        else if (key == Str(1686942015))
        {
            DigitalAlarmCommand(tn, mnu.Text, (byte)tn.Tag);
        }
        else if (key == Str(1686899716))
        {
            AnalogAlarmFolderCommand(tn, mnu.Text);
        }
        else if (key == Str(1686936220))
        {
            AnalogAlarmCommand(tn, mnu.Text, (byte)tn.Tag);
        }
        else if (key == Str(1686899964))
        {
            ScanFolderCommand(tn, mnu.Text);
        }
        else if (key == Str(1686922955))
        {
            ScanCommand(tn, mnu.Text, (byte)tn.Tag);
        }
        else if (key == Str(1686899926))
        {
            RoamFolderCommand(tn, mnu.Text);
        }
        else if (key == Str(1686921848))
        {
            RoamCommand(tn, mnu.Text, (byte)tn.Tag);
        }
        else if (key == Str(1686900591))
        {
            RxGroupFolderCommand(tn, mnu.Text);
        }
        else if (key == Str(1686899848))
        {
            DcgFolderCommand(tn, mnu.Text);
        }
        else if (key == Str(1686944514))
        {
            DcgCommand(tn, mnu.Text, (byte)tn.Tag);
        }
        else if (key == Str(1686944316))
        {
            RxGroupCommand(tn, mnu.Text, (byte)tn.Tag);
        }
        else if (key == Str(1686915021))
        {
            ZoneFolderCommand(tn, mnu.Text);
        }
        else if (key == Str(1686899591))
        {
            ZoneCommand(tn, mnu.Text, (byte)tn.Tag);
        }
        else if (MatchesAny(key, 1686900454, 1686931345, 1686941694, 1686941061))
        {
            ChannelCommand(tn, mnu.Text, (ushort)tn.Tag);
        }
        else if (MatchesAny(key, 1686900546, 1686900526, 1686900538))
        {
            ChannelFolderCommand(tn, mnu.Text);
        }
    }
    #endregion

    #region 名稱排序比較
    /// <summary>
    /// 依名稱比較兩個目錄，名稱中的數字依數值大小比較
    /// </summary>
    public int CompareNodes(TreeNode x, TreeNode y)
    {
        // Natural-order compare. For example, "Zone 2" against "Zone 10" matches up to the digits,
        // then 2 < 10 gives -1, where a plain text compare would put "Zone 10" first. A null Text
        // on either node throws ArgumentException.
        if (x.Text == null || y.Text == null)
        {
            throw new ArgumentException(Str(1686900471));
        }

        char[] acLeft = x.Text.ToCharArray();
        char[] acRight = y.Text.ToCharArray();
        int i = 0;
        int j = 0;
        while (i < acLeft.Length && j < acRight.Length)
        {
            // When both sides are on a digit, each side's whole run of digits is read and the two
            // runs are compared as numbers.
            if (char.IsDigit(acLeft[i]) && char.IsDigit(acRight[j]))
            {
                string strLeftNum = string.Empty;
                string strRightNum = string.Empty;
                while (i < acLeft.Length && char.IsDigit(acLeft[i]))
                {
                    strLeftNum += acLeft[i];
                    i++;
                }
                while (j < acRight.Length && char.IsDigit(acRight[j]))
                {
                    strRightNum += acRight[j];
                    j++;
                }
                // int.Parse throws OverflowException for a run of digits beyond the int range.
                // Equal numbers such as "01" and "1" fall through and comparing continues after
                // the runs.
                if (int.Parse(strLeftNum) > int.Parse(strRightNum))
                {
                    return 1;
                }
                if (int.Parse(strLeftNum) < int.Parse(strRightNum))
                {
                    return -1;
                }
            }
            else
            {
                // Other characters are compared by their char code one at a time, so the compare
                // is case-sensitive, and "B" (66) sorts before "a" (97).
                if (acLeft[i] > acRight[j])
                {
                    return 1;
                }
                if (acLeft[i] < acRight[j])
                {
                    return -1;
                }
                i++;
                j++;
            }
        }

        // When one side runs out, the total lengths decide. "ab" against "abc" gives -1, and "A01"
        // against "A1" gives 1 because 3 > 2, even though their numbers are equal.
        if (acLeft.Length == acRight.Length)
        {
            return 0;
        }
        if (acLeft.Length <= acRight.Length)
        {
            return -1;
        }
        return 1;
    }
    #endregion

    #region 目錄樹事件
    /// <summary>
    /// 右鍵點擊時選取該目錄
    /// </summary>
    private void m_trvDataProgram_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
    {
        // Right-click selects the clicked node so that ContextMenu_Popup and mnu_Click, which both
        // read SelectedNode, act on it.
        if (e.Button == MouseButtons.Right)
        {
            TreeView trv = sender as TreeView;
            if (trv != null)
            {
                trv.SelectedNode = e.Node;
            }
        }
    }

    /// <summary>
    /// 將設定頁面加入右側區域
    /// </summary>
    private T AttachPanel<T>(T panel) where T : Control
    {
        // The panel is docked to fill Panel2 and returned with its own type so that the caller can
        // load data into it in the same expression.
        m_splitContainer.Panel2.Controls.Add(panel);
        panel.Dock = DockStyle.Fill;
        return panel;
    }

    /// <summary>
    /// 選取目錄後顯示對應的設定頁面
    /// </summary>
    private void m_trvDataProgram_AfterSelect(object sender, TreeViewEventArgs e)
    {
        // The flow is to look up an existing panel for the node, show it, and then either load
        // into that panel or create, attach and load a new one. Each new-panel path calls
        // ShowPanelFor and returns.
        if (e.Node == null)
        {
            return;
        }

        TreeNode tn = e.Node;
        // Panels are found by Name, so a panel type whose Name does not match the node key is
        // never found and gets attached again on every selection.
        Control panel = FindPanel(tn);
        if (panel != null)
        {
            panel.Show();
            ShowPanelFor(tn.Name);
        }

        // The empty key and these folder keys share one TitleLabelControl, which is created on
        // first use and then only has its title changed.
        string key = GetBaseName(tn.Name);
        // These keys are folder nodes that only show their title in the shared TitleLabelControl.
        if (key == string.Empty || MatchesAny(key,
            1686899980, 1686900185, 1686899750, 1686899716, 1686900157, 1686899964,
            1686900096, 1686899926, 1686899819, 1686900591, 1686900546, 1686900526,
            1686900538, 1686899789, 1686900393, 1686899848, 1686900387))
        {
            if (panel == null)
            {
                TitleLabelControl caption = new TitleLabelControl();
                caption.Name = CaptionPanelName;
                AttachPanel(caption);
                caption.Title(tn.Text);
                ShowPanelFor(tn.Name);
                return;
            }
            ((TitleLabelControl)panel).Title(tn.Text);
        }
        else if (key == Str(1686945550))
        {
            if (panel == null)
            {
                AttachPanel(new DeviceInfoPanel()).ShowDeviceStatus(Document);
                ShowPanelFor(tn.Name);
                return;
            }
            ((DeviceInfoPanel)panel).ShowDeviceStatus(Document);
        }
        else if (key == Str(1686916296))
        {
            if (panel == null)
            {
                AttachPanel(new DeviceSettingsControl()).LoadDevice(Document);
                ShowPanelFor(tn.Name);
                return;
            }
            ((DeviceSettingsControl)panel).LoadDevice(Document);
        }
        else if (key == Str(1686927150))
        {
            if (panel == null)
            {
                // The model code is passed so the panel can follow the connected model.
                AttachPanel(new ChannelSetPanel()).LoadSettings(Document, Document.ConnectionState().ModelCode);
                ShowPanelFor(tn.Name);
                return;
            }
            ((ChannelSetPanel)panel).LoadSettings(Document, Document.ConnectionState().ModelCode);
        }
        else if (key == Str(1686935034))
        {
            if (panel == null)
            {
                AttachPanel(new KeyMappingPanel(Document.ConnectionState().ModelCode, Document)).LoadSettings(Document);
                ShowPanelFor(tn.Name);
                return;
            }
            ((KeyMappingPanel)panel).LoadSettings(Document);
        }
        else if (key == Str(1686921441))
        {
            if (panel == null)
            {
                AttachPanel(new MenuSettingsControl()).LoadDevice(Document);
                ShowPanelFor(tn.Name);
                return;
            }
            ((MenuSettingsControl)panel).LoadDevice(Document);
        }
        else if (key == Str(1686914860))
        {
            if (panel == null)
            {
                AttachPanel(new DeviceInfoPanel2()).LoadSettings(Document.GpsConfig(), Document.ConnectionState());
                ShowPanelFor(tn.Name);
                return;
            }
            ((DeviceInfoPanel2)panel).LoadSettings(Document.GpsConfig(), Document.ConnectionState());
        }
        else if (key == Str(1686899187))
        {
            if (panel == null)
            {
                AttachPanel(new ManDownSettingsPanel()).LoadSettings(Document.Upend());
                ShowPanelFor(tn.Name);
                return;
            }
            ((ManDownSettingsPanel)panel).LoadSettings(Document.Upend());
        }
        else if (key == Str(1686932979))
        {
            if (panel == null)
            {
                // The Bluetooth panel takes its data in the constructor the first time, and later
                // selections reload it through LoadSettings.
                AttachPanel(new BluetoothSettingsControl(Document.Bluetooth()));
                ShowPanelFor(tn.Name);
                return;
            }
            ((BluetoothSettingsControl)panel).LoadSettings(Document.Bluetooth());
        }
        else if (key == Str(1686899511))
        {
            if (panel == null)
            {
                AttachPanel(new ScanListPanel()).LoadSettings(Document.WorkAlone());
                ShowPanelFor(tn.Name);
                return;
            }
            ((ScanListPanel)panel).LoadSettings(Document.WorkAlone());
        }
        else if (key == Str(1686936220))
        {
            // Record panels are loaded by the id unboxed from the node's Tag, so the record must
            // still exist in Document when the node is selected.
            byte ucAlarmId = (byte)tn.Tag;
            if (panel == null)
            {
                AttachPanel(new AlarmSettingsPanel2()).LoadAlarm(Document, ucAlarmId);
                ShowPanelFor(tn.Name);
                return;
            }
            ((AlarmSettingsPanel2)panel).LoadAlarm(Document, ucAlarmId);
        }
        else if (key == Str(1686942015))
        {
            byte ucAlarmId = (byte)tn.Tag;
            if (panel == null)
            {
                AttachPanel(new AlarmSettingsPanel()).LoadAlarm(Document, ucAlarmId);
                ShowPanelFor(tn.Name);
                return;
            }
            ((AlarmSettingsPanel)panel).LoadAlarm(Document, ucAlarmId);
        }
        else if (key == Str(1686927732))
        {
            if (panel == null)
            {
                AttachPanel(new OptionPanel()).LoadSettings(Document);
                ShowPanelFor(tn.Name);
                return;
            }
            ((OptionPanel)panel).LoadSettings(Document);
        }
        else if (key == Str(1686922955))
        {
            byte ucScanId = (byte)tn.Tag;
            if (panel == null)
            {
                AttachPanel(new ScanSettingsPanel()).LoadScan(Document, ucScanId);
                ShowPanelFor(tn.Name);
                return;
            }
            ((ScanSettingsPanel)panel).LoadScan(Document, ucScanId);
        }
        else if (key == Str(1686922624))
        {
            if (panel == null)
            {
                AttachPanel(new VersionPanel()).LoadSettings(Document.RoamBasic());
                ShowPanelFor(tn.Name);
                return;
            }
            ((VersionPanel)panel).LoadSettings(Document.RoamBasic());
        }
        else if (key == Str(1686921848))
        {
            byte ucRoamId = (byte)tn.Tag;
            if (panel == null)
            {
                AttachPanel(new RoamSettingsPanel()).LoadRoam(Document, ucRoamId);
                ShowPanelFor(tn.Name);
                return;
            }
            ((RoamSettingsPanel)panel).LoadRoam(Document, ucRoamId);
        }
        else if (key == Str(1686939505))
        {
            if (panel == null)
            {
                AttachPanel(new RadioSettingsControl(this)).LoadRadio(Document);
                ShowPanelFor(tn.Name);
                return;
            }
            ((RadioSettingsControl)panel).LoadRadio(Document);
        }
        else if (key == Str(1686944514))
        {
            byte ucDcgId = (byte)tn.Tag;
            if (panel == null)
            {
                AttachPanel(new ContactSlotEditor()).LoadDcg(Document, ucDcgId);
                ShowPanelFor(tn.Name);
                return;
            }
            ((ContactSlotEditor)panel).LoadDcg(Document, ucDcgId);
        }
        else if (key == Str(1686942499))
        {
            if (panel == null)
            {
                AttachPanel(new EncryptionSettingsPanel2()).LoadDevice(Document);
                ShowPanelFor(tn.Name);
                return;
            }
            ((EncryptionSettingsPanel2)panel).LoadDevice(Document);
        }
        else if (key == Str(1686942531))
        {
            if (panel == null)
            {
                AttachPanel(new EncryptKeyPanel5()).LoadSettings(Document);
                ShowPanelFor(tn.Name);
                return;
            }
            ((EncryptKeyPanel5)panel).LoadSettings(Document);
        }
        else if (key == Str(1686941892))
        {
            if (panel == null)
            {
                AttachPanel(new EncryptKeyPanel4()).LoadKeys(Document);
                ShowPanelFor(tn.Name);
                return;
            }
            ((EncryptKeyPanel4)panel).LoadKeys(Document);
        }
        else if (key == Str(1686942582))
        {
            if (panel == null)
            {
                AttachPanel(new EncryptKeyPanel3()).BindKeyStore(Document);
                ShowPanelFor(tn.Name);
                return;
            }
            ((EncryptKeyPanel3)panel).BindKeyStore(Document);
        }
        else if (key == Str(1686943865))
        {
            if (panel == null)
            {
                AttachPanel(new ContactEditorControl()).BindSession(Document);
                ShowPanelFor(tn.Name);
                return;
            }
            ((ContactEditorControl)panel).BindSession(Document);
        }
        else if (key == Str(1686944316))
        {
            byte ucRgId = (byte)tn.Tag;
            if (panel == null)
            {
                AttachPanel(new RxGroupEditor()).LoadGroup(Document, ucRgId);
                ShowPanelFor(tn.Name);
                return;
            }
            ((RxGroupEditor)panel).LoadGroup(Document, ucRgId);
        }
        else if (key == Str(1686921403))
        {
            if (panel == null)
            {
                AttachPanel(new PresetSmsEditor()).BindPresets(Document);
                ShowPanelFor(tn.Name);
                return;
            }
            ((PresetSmsEditor)panel).BindPresets(Document);
        }
        else if (key == Str(1686915021))
        {
            if (panel == null)
            {
                ZoneSelector selector = new ZoneSelector();
                // The zone selector raises ZoneSelected, which moves the tree selection to the
                // matching zone node.
                selector.AddZoneSelected(new EventHandler<ZoneTreeArgs>(this.ZoneSelector_ZoneSelected));
                AttachPanel(selector);
                // The folder node is passed so that the selector can report it back in
                // ZoneTreeArgs.
                selector.LoadZones(tn, Document);
                ShowPanelFor(tn.Name);
                return;
            }
            ((ZoneSelector)panel).LoadZones(tn, Document);
        }
        else if (key == Str(1686899591))
        {
            byte ucZoneId = (byte)tn.Tag;
            if (panel == null)
            {
                AttachPanel(new ZoneChannelEditor(this)).LoadZone(Document, ucZoneId);
                ShowPanelFor(tn.Name);
                return;
            }
            ((ZoneChannelEditor)panel).LoadZone(Document, ucZoneId);
        }
        else if (key == Str(1686931345))
        {
            if (panel == null)
            {
                AnalogChannelPanel editor = AttachPanel(new AnalogChannelPanel());
                // The three channel editors get their Name set to the key here; this is what lets
                // FindPanel reuse them on later selections.
                editor.Name = Str(1686931345);
                editor.LoadChannel(tn, Document);
                ShowPanelFor(tn.Name);
                return;
            }
            ((AnalogChannelPanel)panel).LoadChannel(tn, Document);
        }
        else if (key == Str(1686941694))
        {
            if (panel == null)
            {
                ChannelEditorPanel editor = AttachPanel(new ChannelEditorPanel());
                editor.Name = Str(1686941694);
                editor.LoadChannel(tn, Document);
                ShowPanelFor(tn.Name);
                return;
            }
            ((ChannelEditorPanel)panel).LoadChannel(tn, Document);
        }
        else if (key == Str(1686941061))
        {
            if (panel == null)
            {
                ContactEditorPanel editor = AttachPanel(new ContactEditorPanel());
                editor.Name = Str(1686941061);
                editor.LoadChannel(tn, Document);
                ShowPanelFor(tn.Name);
                return;
            }
            ((ContactEditorPanel)panel).LoadChannel(tn, Document);
        }
        else if (key == Str(1686945227))
        {
            if (panel == null)
            {
                AttachPanel(new DeviceIdListControl()).BindRadio(Document);
                ShowPanelFor(tn.Name);
                return;
            }
            ((DeviceIdListControl)panel).BindRadio(Document);
        }
    }

    /// <summary>
    /// 雙擊項目時開始改名
    /// </summary>
    private void m_trvDataProgram_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
    {
        // Double-click starts a rename only for record nodes; folders and the root ignore it.
        if (e.Node == null)
        {
            return;
        }

        string key = GetBaseName(e.Node.Name);
        if (key == Str(1686944514))
        {
            // ID為0的分組不可改名
            byte ucDcgId = (byte)e.Node.Tag;
            // DCG 0 cannot be renamed, which matches its fixed caption and empty menu.
            if (ucDcgId == 0)
            {
                return;
            }
            BeginRename();
        }
        else if (MatchesAny(key, 1686936220, 1686942015, 1686922955, 1686921848, 1686944316,
            1686899591, 1686931345, 1686941694, 1686941061))
        {
            BeginRename();
        }
    }

    /// <summary>
    /// 名稱重複時提示並取消編輯
    /// </summary>
    private void WarnNameTaken(NodeLabelEditEventArgs e)
    {
        // Cancelling the edit keeps the node's old text when the name is already used.
        DeviceSession.ShowWarningMessage(this, ItemText(1686897004));
        e.CancelEdit = true;
    }

    /// <summary>
    /// 改名完成後更新資料
    /// </summary>
    private void m_trvDataProgram_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
    {
        // A null Label means the edit ended without a new label, so label editing is just switched
        // off.
        if (e.Label == null)
        {
            m_trvDataProgram.LabelEdit = false;
            return;
        }
        // An empty label is rejected and editing starts again on the same node.
        if (e.Label.Length <= 0)
        {
            e.CancelEdit = true;
            e.Node.BeginEdit();
            return;
        }

        // 名稱最多16字
        string strName = e.Label;
        // Names are cut to 16 characters. For example, a 17-character label keeps its first 16,
        // and if that equals the current text the edit is cancelled as a no-op.
        if (strName.Length > 16)
        {
            strName = strName.Substring(0, 16);
            if (strName == e.Node.Text)
            {
                e.CancelEdit = true;
                return;
            }
        }

        string key = GetBaseName(e.Node.Name);
        // For each record kind, the record is found by the id in Tag and the name is checked
        // against the others of that kind, then written to both the record and the node.
        if (MatchesAny(key, 1686900454, 1686931345, 1686941694, 1686941061))
        {
            ChannelConfigurator configurator = new ChannelConfigurator();
            ushort usChId = (ushort)e.Node.Tag;
            DBT_CHANNEL channel = configurator.FindChannelById(usChId, Document);
            if (channel == null)
            {
                // A record missing from Document is reported with its id, and the rename stops.
                DeviceSession.ShowErrorMessage(this, Str(1686900357) + usChId);
                return;
            }
            if (configurator.IsChannelNameTaken(strName, channel.usChId, Document))
            {
                WarnNameTaken(e);
                return;
            }
            channel.strName = strName;
            e.Node.Text = strName;

            // An open channel editor shows the name too, so it is updated directly; the editor
            // class is chosen by the node's prefix.
            Control panel = FindPanel(e.Node);
            if (panel != null)
            {
                if (key == Str(1686941694))
                {
                    ((ChannelEditorPanel)panel).SetChannelName(strName);
                }
                else if (key == Str(1686931345))
                {
                    ((AnalogChannelPanel)panel).SetChannelName(strName);
                }
                else
                {
                    ((ContactEditorPanel)panel).SetChannelName(strName);
                }
            }
        }
        else if (key == Str(1686899591))
        {
            // Zones follow the same find, check and write steps, through ZoneManager.
            ZoneManager manager = new ZoneManager();
            byte ucZoneId = (byte)e.Node.Tag;
            DBT_ZONE zone = manager.FindZone(ucZoneId, Document);
            if (zone == null)
            {
                DeviceSession.ShowErrorMessage(this, Str(1686896999) + ucZoneId);
                return;
            }
            if (manager.IsZoneNameTaken(strName, zone.ucZoneId, Document))
            {
                WarnNameTaken(e);
                return;
            }
            zone.strName = strName;
            e.Node.Text = strName;
        }
        else if (key == Str(1686936220))
        {
            // Analog alarms are renamed through AlarmManager and digital alarms through
            // AlarmManager2, the same split used for deletion.
            AlarmManager manager = new AlarmManager();
            byte ucAlarmId = (byte)e.Node.Tag;
            DBT_AALARM alarm = manager.FindAlarm(ucAlarmId, Document);
            if (alarm == null)
            {
                DeviceSession.ShowErrorMessage(this, Str(1686896968) + ucAlarmId);
                return;
            }
            if (manager.IsNameTaken(strName, alarm.ucAAlarmId, Document))
            {
                WarnNameTaken(e);
                return;
            }
            alarm.strName = strName;
            e.Node.Text = strName;
        }
        else if (key == Str(1686942015))
        {
            AlarmManager2 manager = new AlarmManager2();
            byte ucAlarmId = (byte)e.Node.Tag;
            DBT_DALARM alarm = manager.FindAlarm(ucAlarmId, Document);
            if (alarm == null)
            {
                DeviceSession.ShowErrorMessage(this, Str(1686896940) + ucAlarmId);
                return;
            }
            if (manager.IsAlarmNameTaken(strName, alarm.ucDAlarmId, Document))
            {
                WarnNameTaken(e);
                return;
            }
            alarm.strName = strName;
            e.Node.Text = strName;
        }
        else if (key == Str(1686922955))
        {
            ChannelListBuilder builder = new ChannelListBuilder();
            byte ucScanId = (byte)e.Node.Tag;
            DBT_SCAN scan = builder.FindScan(ucScanId, Document);
            if (scan == null)
            {
                DeviceSession.ShowErrorMessage(this, Str(1686896944) + ucScanId);
                return;
            }
            if (builder.IsScanNameTaken(strName, scan.ucScanId, Document))
            {
                WarnNameTaken(e);
                return;
            }
            scan.strName = strName;
            e.Node.Text = strName;
        }
        else if (key == Str(1686921848))
        {
            RoamEditor editor = new RoamEditor();
            byte ucRoamId = (byte)e.Node.Tag;
            DBT_ROAM roam = editor.FindRoam(ucRoamId, Document);
            if (roam == null)
            {
                DeviceSession.ShowErrorMessage(this, Str(1686896921) + ucRoamId);
                return;
            }
            if (editor.IsRoamNameTaken(strName, roam.ucRoamId, Document))
            {
                WarnNameTaken(e);
                return;
            }
            roam.strName = strName;
            e.Node.Text = strName;
        }
        else if (key == Str(1686944514))
        {
            DcgHelper helper = new DcgHelper();
            byte ucDcgId = (byte)e.Node.Tag;
            DcgRecord dcg = helper.FindDcgById(ucDcgId, Document);
            if (dcg == null)
            {
                DeviceSession.ShowErrorMessage(this, Str(1686897122) + ucDcgId);
                return;
            }
            if (helper.IsNameTaken(strName, dcg.ucDcgId, Document))
            {
                WarnNameTaken(e);
                return;
            }
            dcg.strName = strName;
            e.Node.Text = strName;
        }
        else if (key == Str(1686944316))
        {
            RxGroupHelper helper = new RxGroupHelper();
            byte ucRgId = (byte)e.Node.Tag;
            DBT_RX_GROUP_LIST group = helper.FindGroupById(ucRgId, Document);
            if (group == null)
            {
                DeviceSession.ShowErrorMessage(this, Str(1686897098) + ucRgId);
                return;
            }
            if (helper.IsGroupNameTaken(strName, group.ucRglId, Document))
            {
                WarnNameTaken(e);
                return;
            }
            group.strName = strName;
            e.Node.Text = strName;
        }

        // Rerunning the selection handler reloads the panel so that it shows the new name.
        m_trvDataProgram_AfterSelect(m_trvDataProgram, new TreeViewEventArgs(e.Node));
        // The node's Text has already been set to the checked and possibly shortened name.
        // Cancelling stops the tree from applying the raw label over it.
        e.CancelEdit = true;
        m_trvDataProgram.LabelEdit = false;
    }

    /// <summary>
    /// 區域頁面選取區域時，選取對應的目錄
    /// </summary>
    private void ZoneSelector_ZoneSelected(object sender, ZoneTreeArgs e)
    {
        // Rebuilds the zone node's Name from the zone id and searches only under the folder node
        // the selector reported. No match leaves the selection unchanged.
        DBT_ZONE zone = e.GetZone();
        TreeNode tnParent = e.GetTreeNode();
        string strName = Str(1686899591) + NameSeparator + zone.ucZoneId;
        TreeNode tn = FindChildNode(tnParent, strName);
        if (tn != null)
        {
            m_trvDataProgram.SelectedNode = tn;
        }
    }
    #endregion

    #region 引用檢查
    /// <summary>
    /// 頻道是否被預設區域、掃描、漫遊、警報或區域引用
    /// </summary>
    private bool IsChannelReferenced(ushort usChId)
    {
        // Checks the four preset channel slots, then the scan, roam and zone channel arrays, then
        // each digital alarm's revert channel.
        bool bRes = false;
        // A preset zone value of 255 turns off the preset channel check for that slot.
        if (Document.GlobalSettings().ucPresetZone1 != 255 && Document.GlobalSettings().ucPresetChannel1 == usChId)
        {
            bRes = true;
        }
        else if (Document.GlobalSettings().ucPresetZone2 != 255 && Document.GlobalSettings().ucPresetChannel2 == usChId)
        {
            bRes = true;
        }
        else if (Document.GlobalSettings().ucPresetZone3 != 255 && Document.GlobalSettings().ucPresetChannel3 == usChId)
        {
            bRes = true;
        }
        else if (Document.GlobalSettings().ucPresetZone4 != 255 && Document.GlobalSettings().ucPresetChannel4 == usChId)
        {
            bRes = true;
        }

        // A preset match still runs the list searches, but they can only return true, so the final
        // result stays true.
        foreach (DBT_SCAN scan in Document.ScanLists())
        {
            foreach (ushort usId in scan.usnChArray)
            {
                // Each channel array is read up to the first 65535 entry; ids after it are not
                // checked.
                if (usId == 65535)
                {
                    break;
                }
                if (usId == usChId)
                {
                    return true;
                }
            }
        }
        foreach (DBT_ROAM roam in Document.RoamLists())
        {
            foreach (ushort usId in roam.usnChArray)
            {
                if (usId == 65535)
                {
                    break;
                }
                if (usId == usChId)
                {
                    return true;
                }
            }
        }
        foreach (DBT_DALARM alarm in Document.DigitalAlarms())
        {
            if (alarm.usRevertChId == usChId)
            {
                return true;
            }
        }
        foreach (DBT_ZONE zone in Document.Zones())
        {
            foreach (ushort usId in zone.usnChArray)
            {
                if (usId == 65535)
                {
                    break;
                }
                if (usId == usChId)
                {
                    return true;
                }
            }
        }
        // Reached only when no list matched, so the result is whatever the preset checks found.
        return bRes;
    }

    /// <summary>
    /// 區域是否為預設區域
    /// </summary>
    private bool IsZonePreset(byte ucZoneId)
    {
        // True when any of the four preset zone slots holds this id; CanDeleteZone uses it to
        // block deletion.
        bool bRes = false;
        if (Document.GlobalSettings().ucPresetZone1 == ucZoneId)
        {
            bRes = true;
        }
        else if (Document.GlobalSettings().ucPresetZone2 == ucZoneId)
        {
            bRes = true;
        }
        else if (Document.GlobalSettings().ucPresetZone3 == ucZoneId)
        {
            bRes = true;
        }
        else if (Document.GlobalSettings().ucPresetZone4 == ucZoneId)
        {
            bRes = true;
        }
        return bRes;
    }
    #endregion

    #region 設定頁面管理
    /// <summary>
    /// 取得目錄對應的設定頁面
    /// </summary>
    public Control FindPanel(TreeNode tn)
    {
        // Returns the first Panel2 control that is either the shared caption panel, when the node
        // is a caption node, or a panel whose Name equals the node's base name. Otherwise it
        // returns null.
        Control found = null;
        string strBaseName = GetBaseName(tn.Name);
        foreach (Control panel in m_splitContainer.Panel2.Controls)
        {
            // The caption check uses the full node name, while the Name check uses the base name.
            if (panel.Name == CaptionPanelName && IsCaptionNode(tn.Name))
            {
                found = panel;
                break;
            }
            if (strBaseName == panel.Name)
            {
                found = panel;
                break;
            }
        }
        return found;
    }

    /// <summary>
    /// 是否為只顯示標題的目錄
    /// </summary>
    private bool IsCaptionNode(string strName)
    {
        // Tests the full name against a fixed key list. Record names that include NameSeparator
        // never match, so only folders and the empty name count as caption nodes.
        return strName == string.Empty || MatchesAny(strName,
            1686899980, 1686900185, 1686899750, 1686899716, 1686900157, 1686899964,
            1686900096, 1686899926, 1686899819, 1686900591, 1686899848, 1686900546,
            1686900526, 1686900538, 1686899789, 1686900393);
    }

    /// <summary>
    /// 只顯示目錄對應的設定頁面，其他隱藏
    /// </summary>
    public void ShowPanelFor(string strName)
    {
        // Hides every other panel but never shows one; callers show the matching panel themselves.
        string strBaseName = GetBaseName(strName);
        foreach (Control panel in m_splitContainer.Panel2.Controls)
        {
            // For a caption node, every panel except the caption panel is hidden.
            if (IsCaptionNode(strName))
            {
                if (panel.Name != CaptionPanelName)
                {
                    panel.Hide();
                }
                continue;
            }
            // For any other node, a panel is hidden when its Name differs from the base name,
            // unless the base name contains both NameSeparator and that panel's Name.
            if (strBaseName.IndexOf(NameSeparator, StringComparison.Ordinal) < 0
                || strBaseName.IndexOf(panel.Name, StringComparison.Ordinal) < 0)
            {
                if (strBaseName != panel.Name)
                {
                    panel.Hide();
                }
            }
        }
    }

    /// <summary>
    /// 設定目錄的文字與資料
    /// </summary>
    public void SetNodeData(string strText, string strNodeName, object data)
    {
        // Lets panels update a node by its full name; nothing happens if the name is not in the
        // tree. A null or empty strText leaves the caption unchanged.
        TreeNode tn = FindNode(strNodeName);
        if (tn == null)
        {
            return;
        }
        if (!string.IsNullOrEmpty(strText))
        {
            tn.Text = strText;
        }

        // Folder keys and unknown keys leave Tag unchanged. Each record kind unboxes data to its
        // own record type, so a mismatched type throws InvalidCastException.
        string key = GetBaseName(strNodeName);
        if (key == Str(1686936220))
        {
            // The Tag keeps the record's id, because the menu handlers cast Tag back to an id.
            tn.Tag = ((DBT_AALARM)data).ucAAlarmId;
        }
        else if (key == Str(1686942015))
        {
            tn.Tag = ((DBT_DALARM)data).ucDAlarmId;
        }
        else if (key == Str(1686922955))
        {
            tn.Tag = ((DBT_SCAN)data).ucScanId;
        }
        else if (key == Str(1686921848))
        {
            tn.Tag = ((DBT_ROAM)data).ucRoamId;
        }
        else if (key == Str(1686944316))
        {
            tn.Tag = ((DBT_RX_GROUP_LIST)data).ucRglId;
        }
        else if (key == Str(1686899591))
        {
            tn.Tag = ((DBT_ZONE)data).ucZoneId;
        }
        else if (MatchesAny(key, 1686900454, 1686931345, 1686941694, 1686941061))
        {
            tn.Tag = ((DBT_CHANNEL)data).usChId;
        }
    }

    /// <summary>
    /// 設定根目錄文字
    /// </summary>
    public void SetRootText(string strText)
    {
        // Assumes the root node exists; BuildTree creates it only when Document has a connection
        // state.
        m_trvDataProgram.Nodes[0].Text = strText;
    }

    /// <summary>
    /// 依名稱尋找目錄
    /// </summary>
    private TreeNode FindNode(string strName)
    {
        // Depth-first search across all top-level nodes; the first node whose Name matches wins,
        // and null means no match.
        TreeNode found = null;
        foreach (TreeNode tn in m_trvDataProgram.Nodes)
        {
            if (tn.Name == strName)
            {
                found = tn;
                break;
            }
            found = FindChildNode(tn, strName);
            if (found != null)
            {
                break;
            }
        }
        return found;
    }

    /// <summary>
    /// 在子目錄中依名稱尋找目錄
    /// </summary>
    private TreeNode FindChildNode(TreeNode trn, string strName)
    {
        // Recursive preorder search under trn only, so duplicate names in other branches are not
        // seen.
        TreeNode found = null;
        foreach (TreeNode tn in trn.Nodes)
        {
            if (tn.Name == strName)
            {
                found = tn;
                break;
            }
            found = FindChildNode(tn, strName);
            if (found != null)
            {
                break;
            }
        }
        return found;
    }

    /// <summary>
    /// 取得目錄名稱中分隔字元前的部分
    /// </summary>
    private string GetBaseName(string strName)
    {
        // Ordinal search for the first separator. For example, key + NameSeparator + "7" gives
        // key, and a name without the separator comes back whole.
        int idx = strName.IndexOf(NameSeparator, StringComparison.Ordinal);
        if (idx >= 0)
        {
            return strName.Substring(0, idx);
        }
        return strName;
    }

    /// <summary>
    /// 啟用目錄樹並標記使用中的聯絡人
    /// </summary>
    public void ActivateTree()
    {
        // Moves focus to the tree, then has ContactManager mark the contacts Document uses.
        this.ActiveControl = m_trvDataProgram;
        m_contactManager.MarkInUseContacts(Document);
    }

    /// <summary>
    /// 取得設定頁面
    /// </summary>
    public Control FindPanelByName(string strName)
    {
        // Returns the first Panel2 control whose Name equals the resolved key for id 1686916296,
        // or null if there is none.
        Control found = null;
        foreach (Control panel in m_splitContainer.Panel2.Controls)
        {
            if (Str(1686916296) == panel.Name)
            {
                found = panel;
                break;
            }
        }
        return found;
    }

    /// <summary>
    /// 清除設定頁面並重建目錄
    /// </summary>
    public void ReloadPanels()
    {
        // Dropping every panel means the next selections create fresh ones. Selecting the root
        // afterwards raises AfterSelect for the new tree.
        m_splitContainer.Panel2.Controls.Clear();
        BuildTree();
        m_trvDataProgram.SelectedNode = m_trvDataProgram.Nodes[0];
    }
    #endregion

    #region 修改檢查
    /// <summary>
    /// 記錄目前資料快照
    /// </summary>
    public void CaptureSnapshot()
    {
        // Stores the hash string of the whole Document; with no Document the old snapshot is kept.
        if (Document != null)
        {
            m_sSnapshot = m_builder.ComputeCodeplugMd5Hex(Document);
        }
    }

    /// <summary>
    /// 資料是否已修改
    /// </summary>
    private bool IsModified()
    {
        // With no snapshot, or after a save or discard has cleared it, the form counts as
        // unmodified.
        if (string.IsNullOrEmpty(m_sSnapshot))
        {
            return false;
        }
        if (Document == null)
        {
            return false;
        }
        // Any difference between the current hash and the snapshot counts as a change, even if the
        // edit was later undone by hand.
        return !m_sSnapshot.Equals(m_builder.ComputeCodeplugMd5Hex(Document));
    }

    /// <summary>
    /// 關閉表單前詢問是否儲存
    /// </summary>
    private void MainForm2_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Moves focus to the tree before the hash is compared.
        m_trvDataProgram.Select();
        if (IsModified())
        {
            Activate();
            // Yes saves to GetFilePath(), No discards, and Cancel falls through to the check
            // below.
            DialogResult result = MessageBox.Show(this, ItemText(1686897071) + this.Text + Str(1686897058), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result != DialogResult.Cancel)
            {
                if (result == DialogResult.Yes)
                {
                    // Clearing the snapshot makes IsModified return false afterwards, so the save
                    // question is not asked a second time for this form.
                    RfDataFileIO.SaveToFile(GetFilePath(), Document, null);
                    m_sSnapshot = string.Empty;
                }
                else if (result == DialogResult.No)
                {
                    m_sSnapshot = string.Empty;
                }
                return;
            }
            // After Cancel, the close is stopped only while RadioModelCatalog.IsLoaded is false;
            // otherwise closing goes ahead.
            if (!RadioModelCatalog.IsLoaded)
            {
                e.Cancel = true;
            }
        }
    }
    #endregion

    #region 表單設計
    protected override void Dispose(bool disposing)
    {
        // Disposes the components container, which holds the image list, before the base form
        // cleans up its controls.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out the fixed-width tree panel beside a scrolling Panel2, fills 56 keyed image slots,
    /// and wires the tree and form events. The form's Text set here is replaced by SetFilePath in
    /// the constructor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        this.m_splitContainer = new SplitContainer();
        this.m_trvDataProgram = new TreeView();
        this.m_imageList = new ImageList(this.components);
        ((ISupportInitialize)(this.m_splitContainer)).BeginInit();
        this.m_splitContainer.Panel1.SuspendLayout();
        this.m_splitContainer.SuspendLayout();
        this.SuspendLayout();
        // 
        // m_splitContainer
        // 
        this.m_splitContainer.BorderStyle = BorderStyle.Fixed3D;
        this.m_splitContainer.Dock = DockStyle.Fill;
        this.m_splitContainer.FixedPanel = FixedPanel.Panel1;
        this.m_splitContainer.Location = new Point(0, 0);
        this.m_splitContainer.Name = Str(1686897083);
        this.m_splitContainer.Panel1.Controls.Add(this.m_trvDataProgram);
        this.m_splitContainer.Panel2.AutoScroll = true;
        this.m_splitContainer.Size = new Size(1266, 722);
        this.m_splitContainer.SplitterDistance = 300;
        this.m_splitContainer.TabIndex = 3;
        // 
        // m_trvDataProgram
        // 
        this.m_trvDataProgram.AllowDrop = true;
        this.m_trvDataProgram.Dock = DockStyle.Fill;
        this.m_trvDataProgram.Font = new Font(Str(1686951953), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
        this.m_trvDataProgram.HideSelection = false;
        this.m_trvDataProgram.ImageIndex = 0;
        this.m_trvDataProgram.ImageList = this.m_imageList;
        this.m_trvDataProgram.ItemHeight = 32;
        this.m_trvDataProgram.Location = new Point(0, 0);
        this.m_trvDataProgram.Name = Str(1686897025);
        this.m_trvDataProgram.SelectedImageIndex = 0;
        this.m_trvDataProgram.ShowNodeToolTips = true;
        this.m_trvDataProgram.Size = new Size(296, 718);
        this.m_trvDataProgram.TabIndex = 0;
        this.m_trvDataProgram.AfterLabelEdit += new NodeLabelEditEventHandler(this.m_trvDataProgram_AfterLabelEdit);
        this.m_trvDataProgram.AfterSelect += new TreeViewEventHandler(this.m_trvDataProgram_AfterSelect);
        this.m_trvDataProgram.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.m_trvDataProgram_NodeMouseClick);
        this.m_trvDataProgram.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.m_trvDataProgram_NodeMouseDoubleClick);
        // 
        // m_imageList
        // 
        // The node images are blank placeholders, one for each keyed slot below.
        for (int i = 0; i < 56; i++)
        {
            this.m_imageList.Images.Add(new Bitmap(16, 16));
        }
        this.m_imageList.TransparentColor = Color.Transparent;
        this.m_imageList.Images.SetKeyName(0, Str(1686956032));
        this.m_imageList.Images.SetKeyName(1, Str(1686956055));
        this.m_imageList.Images.SetKeyName(2, Str(1686956261));
        this.m_imageList.Images.SetKeyName(3, Str(1686956276));
        this.m_imageList.Images.SetKeyName(4, Str(1686956229));
        this.m_imageList.Images.SetKeyName(5, Str(1686956247));
        this.m_imageList.Images.SetKeyName(6, Str(1686956195));
        this.m_imageList.Images.SetKeyName(7, Str(1686956210));
        this.m_imageList.Images.SetKeyName(8, Str(1686956160));
        this.m_imageList.Images.SetKeyName(9, Str(1686956909));
        this.m_imageList.Images.SetKeyName(10, Str(1686956924));
        this.m_imageList.Images.SetKeyName(11, Str(1686956914));
        this.m_imageList.Images.SetKeyName(12, Str(1686956865));
        this.m_imageList.Images.SetKeyName(13, Str(1686956880));
        this.m_imageList.Images.SetKeyName(14, Str(1686956833));
        this.m_imageList.Images.SetKeyName(15, Str(1686956851));
        this.m_imageList.Images.SetKeyName(16, Str(1686956821));
        this.m_imageList.Images.SetKeyName(17, Str(1686957053));
        this.m_imageList.Images.SetKeyName(18, Str(1686957001));
        this.m_imageList.Images.SetKeyName(19, Str(1686957016));
        this.m_imageList.Images.SetKeyName(20, Str(1686956971));
        this.m_imageList.Images.SetKeyName(21, Str(1686956976));
        this.m_imageList.Images.SetKeyName(22, Str(1686956958));
        this.m_imageList.Images.SetKeyName(23, Str(1686956648));
        this.m_imageList.Images.SetKeyName(24, Str(1686956662));
        this.m_imageList.Images.SetKeyName(25, Str(1686956614));
        this.m_imageList.Images.SetKeyName(26, Str(1686956624));
        this.m_imageList.Images.SetKeyName(27, Str(1686956605));
        this.m_imageList.Images.SetKeyName(28, Str(1686956552));
        this.m_imageList.Images.SetKeyName(29, Str(1686956566));
        this.m_imageList.Images.SetKeyName(30, Str(1686956772));
        this.m_imageList.Images.SetKeyName(31, Str(1686956791));
        this.m_imageList.Images.SetKeyName(32, Str(1686956743));
        this.m_imageList.Images.SetKeyName(33, Str(1686956752));
        this.m_imageList.Images.SetKeyName(34, Str(1686956729));
        this.m_imageList.Images.SetKeyName(35, Str(1686956673));
        this.m_imageList.Images.SetKeyName(36, Str(1686956688));
        this.m_imageList.Images.SetKeyName(37, Str(1686957415));
        this.m_imageList.Images.SetKeyName(38, Str(1686957429));
        this.m_imageList.Images.SetKeyName(39, Str(1686957382));
        this.m_imageList.Images.SetKeyName(40, Str(1686957396));
        this.m_imageList.Images.SetKeyName(41, Str(1686957375));
        this.m_imageList.Images.SetKeyName(42, Str(1686957317));
        this.m_imageList.Images.SetKeyName(43, Str(1686957548));
        this.m_imageList.Images.SetKeyName(44, Str(1686957558));
        this.m_imageList.Images.SetKeyName(45, Str(1686957504));
        this.m_imageList.Images.SetKeyName(46, Str(1686957486));
        this.m_imageList.Images.SetKeyName(47, Str(1686957501));
        this.m_imageList.Images.SetKeyName(48, Str(1686957453));
        this.m_imageList.Images.SetKeyName(49, Str(1686957471));
        this.m_imageList.Images.SetKeyName(50, Str(1686957167));
        this.m_imageList.Images.SetKeyName(51, Str(1686897040));
        this.m_imageList.Images.SetKeyName(52, Str(1686896764));
        this.m_imageList.Images.SetKeyName(53, Str(1686896719));
        this.m_imageList.Images.SetKeyName(54, Str(1686896724));
        this.m_imageList.Images.SetKeyName(55, Str(1686896696));
        // 
        // MainForm2
        // 
        this.AutoScaleDimensions = new SizeF(6F, 12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(1266, 722);
        this.Controls.Add(this.m_splitContainer);
        this.Name = Str(1686896651);
        this.Text = Str(1686896651);
        this.FormClosing += new FormClosingEventHandler(this.MainForm2_FormClosing);
        this.Load += new EventHandler(this.MainForm2_Load);
        this.m_splitContainer.Panel1.ResumeLayout(false);
        ((ISupportInitialize)(this.m_splitContainer)).EndInit();
        this.m_splitContainer.ResumeLayout(false);
        this.ResumeLayout(false);
    }
    #endregion

    /// <summary>
    /// 目錄內容資料
    /// </summary>
    private struct MenuEntry
    {
        /// <summary>
        /// A combination of the MENU_* bits that AddNode passes to AddContextMenu.
        /// </summary>
        public byte MenuFlags;
        /// <summary>
        /// An index into m_imageList, used for both the normal and the selected image.
        /// </summary>
        public int ImageIndex;
        /// <summary>
        /// Copied into the node's Tag. Every entry shown passes 0, so folder Tags hold a boxed int
        /// and are never unboxed as ids.
        /// </summary>
        public object Tag;
        /// <summary>
        /// Becomes the node's Name and so its routing key for FindNode, the menus and AfterSelect.
        /// </summary>
        public string NodeName;
        public string Text;
        /// <summary>
        /// AddNode skips the entry when this equals the connected model's ModelCode.
        /// </summary>
        public string ModelCode;

        /// <summary>
        /// Plain field-by-field constructor; entries are built in the static arrays and in
        /// GetRootEntries and GetContactEntries.
        /// </summary>
        public MenuEntry(byte menuFlags, int imageIndex, object tag, string nodeName, string text, string modelCode)
        {
            MenuFlags = menuFlags;
            ImageIndex = imageIndex;
            Tag = tag;
            NodeName = nodeName;
            Text = text;
            ModelCode = modelCode;
        }
    }
}
