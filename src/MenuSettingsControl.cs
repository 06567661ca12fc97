/*
 * A Windows Forms user control that shows many checkboxes grouped into table-layout rows. It fills
 * their captions from a table of localized names and shows or hides rows and options according to
 * what the connected radio model reports. RefreshFromModel first sets visibility from feature
 * flags read through modelContext's connection state, then runs one of four hiding routines picked
 * by currentModelCode, so those routines can override what the flags showed. The row helpers
 * check, uncheck, enable or disable either every checkbox in a row or only those whose Tag is
 * null, and they hold suppressEvents true while doing so. Two query helpers report whether a row
 * holds a visible, checked box among its tagged or its untagged checkboxes.
 */
using System;
using System.Text;
using System.Windows.Forms;
using BFDX.Common;
using BFDX.IO;
using BFDX.Windows.Forms;
using Protocol_Model;
using BFDX.PO.UIText;
using TD930_Model;

public sealed partial class MenuSettingsControl : UserControl
{
    /// <summary>
    /// Created with the control and kept for its lifetime; the captions set in ApplyLocalizedText
    /// come from the static CodeplugBuilder.ListItemNames table, not from this instance.
    /// </summary>
    private readonly CodeplugBuilder stringTable = new CodeplugBuilder();
    private DBT_MENU menu;
    /// <summary>
    /// Source of the connection state that RefreshFromModel reads; it has to be assigned before
    /// that method runs, because every flag line there dereferences it.
    /// </summary>
    private Codeplug modelContext;
    /// <summary>
    /// Set by RefreshFromModel to true only when the connection state reports a compact model and
    /// its optional function's first flag; it decides the visibility of optionAy and rowPanelS and
    /// whether layout row 14 is collapsed.
    /// </summary>
    private bool hasOptions;
    /// <summary>
    /// Model code tested against RadioModelCatalog at the end of RefreshFromModel; the second test
    /// calls Equals on it directly, so it must be non-null whenever the first test is false.
    /// </summary>
    private string currentModelCode;
    private string pendingText = string.Empty;
    /// <summary>
    /// True only while a row helper is changing Checked or Enabled in bulk; each helper sets it
    /// before its loop and clears it after, so any change event raised during the loop sees it as
    /// true.
    /// </summary>
    private bool suppressEvents;
    /// <summary>
    /// Copy of the optional function's second flag, taken in RefreshFromModel; it alone decides
    /// whether rowPanelT is shown.
    /// </summary>
    private bool hasOptionalFeature;

    /// <summary>
    /// Container for the components created by InitializeComponent.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Controls built by InitializeComponent; each rowPanel field is a TableLayoutPanel row whose
    /// direct child checkboxes the helpers below walk, and each caption field is a label, some of
    /// which head those rows.
    /// </summary>
    private TableLayoutPanel mainLayout;
    private Label headerLabel;
    private ExNumericUpDown valueUpDown;
    private CheckBox enableCheck;
    private Label valueLabel;
    private CheckBox optionAlpha;
    private CheckBox optionBravo;
    private CheckBox optionCharlie;
    private CheckBox optionDelta;
    private CheckBox optionEcho;
    private CheckBox optionFoxtrot;
    private CheckBox optionGolf;
    private CheckBox optionHotel;
    private CheckBox optionIndia;
    private CheckBox optionJuliet;
    private CheckBox optionKilo;
    private CheckBox optionLima;
    private CheckBox optionMike;
    private CheckBox optionNovember;
    private CheckBox optionOscar;
    private CheckBox optionPapa;
    private CheckBox optionQuebec;
    private CheckBox optionRomeo;
    private CheckBox optionSierra;
    private CheckBox optionTango;
    private CheckBox optionUniform;
    private CheckBox optionVictor;
    private CheckBox optionWhiskey;
    private CheckBox optionXray;
    private CheckBox optionYankee;
    private CheckBox optionZulu;
    private CheckBox optionAmber;
    private CheckBox optionBasil;
    private CheckBox optionCedar;
    private CheckBox optionDune;
    private CheckBox optionEbony;
    private CheckBox optionFern;
    private CheckBox optionGlade;
    private CheckBox optionHaze;
    private CheckBox optionIvory;
    private CheckBox optionJade;
    private CheckBox optionKelp;
    private CheckBox optionLilac;
    private CheckBox optionMaple;
    private CheckBox optionNutmeg;
    private CheckBox optionOlive;
    private CheckBox optionPine;
    private CheckBox optionQuartz;
    private CheckBox optionRust;
    private CheckBox optionSage;
    private CheckBox optionTeal;
    private CheckBox optionUmber;
    private CheckBox optionViolet;
    private CheckBox optionWalnut;
    private CheckBox optionIndigo;
    private CheckBox optionSpruce;
    private TableLayoutPanel rowPanelA;
    private Label captionA;
    private TableLayoutPanel rowPanelB;
    private Label captionB;
    private TableLayoutPanel rowPanelC;
    private Label captionC;
    private TableLayoutPanel rowPanelD;
    private Label captionD;
    private TableLayoutPanel rowPanelE;
    private CheckBox optionE;
    private Label captionE;
    private TableLayoutPanel rowPanelF;
    private Label captionF;
    private TableLayoutPanel rowPanelG;
    private Label captionG;
    private TableLayoutPanel rowPanelH;
    private Label captionH;
    private CheckBox optionF;
    private CheckBox optionG;
    private CheckBox optionH;
    private CheckBox optionI;
    private Label captionI;
    private CheckBox optionJ;
    private CheckBox optionK;
    private CheckBox optionL;
    private CheckBox optionM;
    private CheckBox optionN;
    private CheckBox optionO;
    private CheckBox optionP;
    private CheckBox optionQ;
    private CheckBox optionR;
    private CheckBox optionS;
    private CheckBox optionT;
    private CheckBox optionU;
    private CheckBox optionV;
    private CheckBox optionW;
    private CheckBox optionX;
    private CheckBox optionY;
    private CheckBox optionZ;
    private CheckBox optionAa;
    private CheckBox optionAb;
    private CheckBox optionAc;
    private CheckBox optionAd;
    private CheckBox optionAe;
    private CheckBox optionAf;
    private CheckBox optionAg;
    private CheckBox optionAh;
    private CheckBox optionAi;
    private CheckBox optionAj;
    private Label captionJ;
    private CheckBox optionAk;
    private TableLayoutPanel rowPanelI;
    private Label captionK;
    private TableLayoutPanel rowPanelJ;
    private Label captionL;
    private TableLayoutPanel rowPanelK;
    private Label captionM;
    private TableLayoutPanel rowPanelL;
    private Label captionN;
    private CheckBox optionAl;
    private CheckBox optionAm;
    private CheckBox optionAn;
    private CheckBox optionAo;
    private CheckBox optionAp;
    private CheckBox optionAq;
    private TableLayoutPanel rowPanelM;
    private Label captionO;
    private CheckBox optionAr;
    private CheckBox optionAs;
    private CheckBox optionAt;
    private CheckBox optionAu;
    private CheckBox optionAv;
    private CheckBox optionAw;
    private CheckBox optionAx;
    private TableLayoutPanel rowPanelN;
    private Label captionP;
    private TableLayoutPanel rowPanelO;
    private Label captionQ;
    private TableLayoutPanel rowPanelP;
    private Label captionR;
    private TableLayoutPanel rowPanelQ;
    private Label captionS;
    private TableLayoutPanel rowPanelR;
    private Label captionT;
    private Label captionU;
    private CheckBox optionAy;
    private TableLayoutPanel rowPanelS;
    private Label captionV;
    private CheckBox optionAz;
    private CheckBox optionBa;
    private CheckBox optionBb;
    private CheckBox optionBc;
    private CheckBox optionBd;
    private CheckBox optionBe;
    private CheckBox optionBf;
    private CheckBox optionBg;
    private CheckBox optionBh;
    private TableLayoutPanel rowPanelT;
    private Label captionW;
    private CheckBox optionBi;
    private CheckBox optionBj;
    private CheckBox optionBk;
    private CheckBox optionBl;

    public MenuSettingsControl()
    {
        // The designer layout must exist before anything else touches the controls; Tag then
        // receives a resolved string, while captions are filled in later by ApplyLocalizedText.
        InitializeComponent();
        Tag = StringResolver.GetString(1686932814);
    }

    /// <summary>
    /// Handler that reapplies every caption; it ignores its sender and arguments, so raising it
    /// several times only rewrites the same text.
    /// </summary>
    private void HandleRefreshRequest(object sender, System.EventArgs e)
    {
        ApplyLocalizedText();
    }

    /// <summary>
    /// ?n t?t c? các menu lo?i tr? các menu ??u tiên
    /// </summary>
    private void HideUnusedSections()
    {
        // Used for primary model codes: hides optionWalnut plus the same three rows and two
        // options that HideSecondarySections hides, but unlike ApplyDefaultLayout it leaves
        // optionAy as hasOptions set it.
        optionWalnut.Visible = false;
        rowPanelL.Visible = false;
        rowPanelM.Visible = false;
        rowPanelR.Visible = false;
        optionAp.Visible = false;
        optionAq.Visible = false;
    }

    private void HideSecondarySections()
    {
        // Used for secondary model codes and reused by ApplyDefaultLayout; it only ever sets
        // Visible to false, so optionAp stays hidden here even when RefreshFromModel's flag showed
        // it a moment earlier.
        rowPanelL.Visible = false;
        rowPanelM.Visible = false;
        rowPanelR.Visible = false;
        optionAp.Visible = false;
        optionAq.Visible = false;
    }

    private void ApplyDefaultLayout()
    {
        // Used for the core model: the secondary set plus optionWalnut and optionAy, so optionAy
        // is hidden even when hasOptions is true, while rowPanelS keeps the visibility hasOptions
        // gave it.
        HideSecondarySections();
        optionWalnut.Visible = false;
        optionAy.Visible = false;
    }

    private void HideOptionalRows()
    {
        // Used for special model codes; unlike the other three routines it hides no row panel,
        // only captionP and single options, and it is the only routine that hides optionViolet and
        // optionL.
        optionViolet.Visible = false;
        optionWalnut.Visible = false;
        captionP.Visible = false;
        optionAi.Visible = false;
        optionAj.Visible = false;
        optionL.Visible = false;
    }

    /// <summary>
    /// Hi?n th? máy t??ng ?ng
    /// </summary>
    public void RefreshFromModel()
    {
        // Each line takes a bool from the same chain on the connection state and uses it directly
        // as Visible, so a later refresh can show again an option that an earlier one hid;
        // modelContext must be non-null here.
        optionIndigo.Visible = modelContext.ConnectionState().ModelFunction.BodyOptions().khr().dnh();
        optionGolf.Visible = modelContext.ConnectionState().ModelFunction.BodyOptions().khr().dni();
        optionSpruce.Visible = modelContext.ConnectionState().ModelFunction.BodyOptions().khr().dnj();
        optionAp.Visible = modelContext.ConnectionState().ModelFunction.BodyOptions().khr().dnl();
        optionUmber.Visible = modelContext.ConnectionState().ModelFunction.BodyOptions().khr().dnn();
        optionHaze.Visible = modelContext.ConnectionState().ModelFunction.BodyOptions().khr().dnk();
        // Chained assignment: optionBc and optionBd share one flag, so they appear or disappear
        // together; optionBe is then hidden whatever the model reports.
        optionBc.Visible = optionBd.Visible = modelContext.ConnectionState().ModelFunction.BodyOptions().khr().dno();
        optionBe.Visible = false;

        // Both conditions must hold. Example: a compact model whose first optional flag is false
        // gives hasOptions false, which hides optionAy and rowPanelS and sets layout row 14 to
        // zero height.
        hasOptions = modelContext.ConnectionState().IsCompact() && modelContext.ConnectionState().OptionalFunction.FirstFlag();
        optionAy.Visible = rowPanelS.Visible = hasOptions;
        if (!hasOptions)
            mainLayout.RowStyles[14].Height = 0f;

        // Unlike hasOptions, this flag does not depend on the compact-model check.
        hasOptionalFeature = modelContext.ConnectionState().OptionalFunction.SecondFlag();
        rowPanelT.Visible = hasOptionalFeature;
        // optionBg and optionBh follow their own flags. After these assignments the model-code
        // tests below run; only the first matching branch applies, and a code that matches none
        // keeps the flag-driven visibility set above.
        optionBg.Visible = modelContext.ConnectionState().ModelFunction.BodyOptions().khr().dnp();
        optionBh.Visible = modelContext.ConnectionState().ModelFunction.BodyOptions().khr().dnq();

        // ?i?u khi?u hi?n th? m?c ??nh
        if (RadioModelCatalog.IsPrimaryModelCode(currentModelCode))
            HideUnusedSections();
        else if (currentModelCode.Equals(RadioModelCatalog.CoreModel.ModelCode))
            ApplyDefaultLayout();
        else if (RadioModelCatalog.IsSecondaryModelCode(currentModelCode))
            HideSecondarySections();
        else if (RadioModelCatalog.IsSpecialModelCode(currentModelCode))
            HideOptionalRows();
    }

    private void ApplyLocalizedText()
    {
        // Each caption is found in two steps: StringResolver.GetString maps the numeric id to a
        // key, and that key indexes CodeplugBuilder.ListItemNames. Text is set whether or not the
        // control is visible, so an option that a later refresh shows already carries its caption.
        headerLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686915039)];
        valueLabel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686915026)];
        enableCheck.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914981)];
        captionA.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686915000)];
        optionAlpha.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914995)];
        optionBravo.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914950)];
        optionUmber.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914969)];
        optionCharlie.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914668)];
        optionDelta.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914663)];
        optionEcho.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914682)];
        optionFoxtrot.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914637)];
        optionIndigo.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914624)];
        optionGolf.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914651)];
        optionSpruce.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914606)];
        optionHotel.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914593)];
        optionIndia.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914612)];
        optionJuliet.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914575)];
        optionKilo.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914562)];
        captionB.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914581)];
        optionNovember.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914792)];
        optionOscar.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914787)];
        optionPapa.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914806)];
        optionTeal.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914761)];
        optionQuebec.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914780)];
        optionRomeo.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914775)];
        optionLima.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914730)];
        optionMike.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914749)];
        optionBf.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914736)];
        optionBl.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914699)];
        optionXray.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914718)];
        optionSierra.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933487)];
        optionTango.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914705)];
        optionUniform.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934996)];
        optionVictor.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919524)];
        optionWhiskey.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934608)];
        optionViolet.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686940798)];
        optionWalnut.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686940785)];
        captionD.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919551)];
        optionCedar.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919538)];
        optionHaze.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919493)];
        optionDune.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919512)];
        optionEbony.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919507)];
        optionFern.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919462)];
        optionGlade.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919481)];
        optionIvory.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686945161)];
        optionAy.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919436)];
        captionE.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919431)];
        optionE.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919450)];
        captionF.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919661)];
        optionJade.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919648)];
        optionKelp.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919675)];
        optionLilac.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919630)];
        captionG.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919617)];
        optionMaple.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919636)];
        optionNutmeg.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919599)];
        optionOlive.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919586)];
        captionJ.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919605)];
        optionAk.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919560)];
        captionK.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919555)];
        optionF.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919574)];
        optionG.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919273)];
        optionH.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919292)];
        optionI.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919287)];
        captionN.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919242)];
        optionAl.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919261)];
        optionAm.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919248)];
        optionAn.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919211)];
        optionAo.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919230)];
        // captionV and optionBb use the same id, so the row heading and one of its options show
        // the same text; captionW with optionBi, captionC with optionYankee and captionO with
        // optionAr are paired the same way.
        captionV.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919217)];
        optionBb.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919217)];
        optionBa.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686932820)];
        optionAz.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919172)];
        captionW.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919199)];
        optionBi.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919199)];
        optionBj.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919186)];
        optionBk.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919397)];
        captionI.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919416)];
        optionJ.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919411)];
        optionL.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919366)];
        // The only caption built by concatenation: here one resolved string is used as text in its
        // own right, as a prefix, while the second id goes through the usual ListItemNames lookup.
        captionL.Text = StringResolver.GetString(1686919385) + CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919340)];
        captionP.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919335)];
        optionAi.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919354)];
        optionAj.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919309)];
        captionR.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919296)];
        optionM.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919323)];
        optionN.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939412)];
        optionO.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939393)];
        optionP.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686939631)];
        optionQ.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686920046)];
        optionR.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686920033)];
        optionS.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686920052)];
        optionK.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686920015)];
        captionQ.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686920002)];
        optionT.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686920021)];
        optionU.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919976)];
        optionV.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919971)];
        captionS.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919990)];
        optionW.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919945)];
        optionX.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919964)];
        optionY.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919959)];
        optionZ.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686920170)];
        optionAa.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686920189)];
        optionAb.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686920176)];
        optionAp.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686920139)];
        optionBc.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686920158)];
        optionBd.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686920145)];
        optionBe.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686920100)];
        captionM.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686920127)];
        optionAc.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686920114)];
        optionAe.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686920069)];
        optionAd.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686920088)];
        optionAf.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686920083)];
        optionAg.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919782)];
        optionAh.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919801)];
        optionAq.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919756)];
        captionH.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919751)];
        optionPine.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919770)];
        optionQuartz.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919725)];
        optionRust.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919712)];
        optionSage.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919739)];
        captionC.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934546)];
        optionYankee.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686934546)];
        optionZulu.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919694)];
        optionAmber.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919681)];
        optionBasil.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919700)];
        captionO.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919919)];
        optionAr.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919919)];
        optionAs.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919906)];
        // optionAt reuses the id given to optionK, so both options receive the same caption.
        optionAt.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686920015)];
        captionT.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919925)];
        optionAu.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919880)];
        optionAv.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919875)];
        optionAw.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919894)];
        optionAx.Text = CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919849)];
    }

    /// <summary>
    /// Kích ho?t hay huy b? kích ho?t các CheckBox thu?c TableLayoutPanel
    /// </summary>
    private void SetPanelSelection(TableLayoutPanel tlp, bool uncheckd)
    {
        // A null panel returns with nothing changed. When uncheckd is true, every checkbox in the
        // row is checked and enabled and the panel is enabled; when false, every checkbox is
        // unchecked and the panel is disabled.
        if (tlp == null)
            return;

        if (uncheckd)
            CheckPanelItems(tlp);
        else
            ClearPanelChecks(tlp);
    }

    /// <summary>
    /// Kích ho?t hay huy b? kích ho?t các CheckBox thu?c TableLayoutPanel
    /// </summary>
    private void ClearPanelChecks(TableLayoutPanel tlp)
    {
        if (tlp == null)
            return;

        // suppressEvents is set before any Checked value changes and cleared only after the panel
        // is disabled. Only boxes that are currently checked are written, so boxes already clear
        // raise no CheckedChanged. Tag and visibility are ignored here, so tagged and hidden boxes
        // are cleared too, and children that are not checkboxes are skipped.
        suppressEvents = true;
        Control c = null;
        foreach (Control ctrl in tlp.Controls)
        {
            c = ctrl;
            if (c is CheckBox)
            {
                if (((CheckBox)c).Checked)
                {
                    ((CheckBox)c).Checked = false;
                }
            }
        }

        // The boxes keep their own Enabled values; disabling the panel disables the whole row,
        // because a Windows Forms child cannot be used while its parent is disabled.
        tlp.Enabled = false;
        suppressEvents = false;
    }

    /// <summary>
    /// Kích ho?t hay huy b? kích ho?t các CheckBox thu?c TableLayoutPanel
    /// </summary>
    private void CheckPanelItems(TableLayoutPanel tlp)
    {
        if (tlp == null)
            return;

        // Every checkbox in the row, tagged or not and visible or not, is checked and enabled
        // before the panel itself is enabled, which reverses ClearPanelChecks, including any box
        // that UncheckUntaggedItems disabled.
        suppressEvents = true;
        Control c = null;
        foreach (Control ctrl in tlp.Controls)
        {
            c = ctrl;
            if (c is CheckBox)
            {
                if (!((CheckBox)c).Checked)
                {
                    ((CheckBox)c).Checked = true;
                }

                if (!c.Enabled)
                {
                    c.Enabled = true;
                }
            }
        }

        tlp.Enabled = true;
        suppressEvents = false;
    }

    /// <summary>
    /// Kích ho?t hay huy b? kích ho?t các CheckBox thu?c TableLayoutPanel
    /// </summary>
    private void ApplyPanelSelection(TableLayoutPanel tlp, bool uncheckd)
    {
        // Same dispatch as SetPanelSelection, but the helpers it calls change only checkboxes
        // whose Tag is null and never change the panel's own Enabled state.
        if (tlp == null)
            return;

        if (uncheckd)
            CheckUntaggedItems(tlp);
        else
            UncheckUntaggedItems(tlp);
    }

    /// <summary>
    /// Kích ho?t hay huy b? kích ho?t các CheckBox thu?c TableLayoutPanel
    /// </summary>
    private void UncheckUntaggedItems(TableLayoutPanel tlp)
    {
        if (tlp == null)
            return;

        // Only boxes with a null Tag are changed; tagged boxes keep both their check mark and
        // their Enabled state.
        suppressEvents = true;
        Control c = null;
        foreach (Control ctrl in tlp.Controls)
        {
            c = ctrl;
            if (c is CheckBox)
            {
                if (((CheckBox)c).Tag == null)
                {
                    // The uncheck needs the box to be visible, but the disable below does not.
                    // Example: a hidden untagged box that is checked ends up disabled and still
                    // checked, and it can count again once it is shown.
                    if (((CheckBox)c).Checked && c.Visible)
                    {
                        ((CheckBox)c).Checked = false;
                    }

                    if (c.Enabled)
                    {
                        c.Enabled = false;
                    }
                }
            }
        }

        suppressEvents = false;
    }

    /// <summary>
    /// Kích ho?t hay huy b? kích ho?t các CheckBox thu?c TableLayoutPanel
    /// </summary>
    private void CheckUntaggedItems(TableLayoutPanel tlp)
    {
        if (tlp == null)
            return;

        // Mirror of UncheckUntaggedItems: every untagged box is checked and enabled whether or not
        // it is visible, and tagged boxes are left alone.
        suppressEvents = true;
        Control c = null;
        foreach (Control ctrl in tlp.Controls)
        {
            c = ctrl;
            if (c is CheckBox)
            {
                if (((CheckBox)c).Tag == null)
                {
                    if (!((CheckBox)c).Checked)
                    {
                        ((CheckBox)c).Checked = true;
                    }

                    if (!c.Enabled)
                    {
                        c.Enabled = true;
                    }
                }
            }
        }

        suppressEvents = false;
    }

    private bool HasCheckedUntaggedItem(TableLayoutPanel tlp)
    {
        // A null panel returns true rather than false. Otherwise the scan stops at the first box
        // that has a null Tag and is both visible and checked.
        if (tlp == null)
            return true;

        Control c = null;
        foreach (Control ctrl in tlp.Controls)
        {
            c = ctrl;
            if (c is CheckBox)
            {
                // Visible reads false when the box or any of its parents is hidden. Example: if
                // rowPanelS is hidden, none of its boxes counts, so the method returns false even
                // if some are checked.
                if (((CheckBox)c).Tag == null && c.Visible && ((CheckBox)c).Checked)
                {
                    return true;
                }
            }
        }

        return false;
    }

    private bool HasCheckedTaggedItem(TableLayoutPanel tlp)
    {
        // Same scan as HasCheckedUntaggedItem, including true for a null panel, but it counts only
        // boxes whose Tag is non-null; between them the two methods cover every checkbox in a row.
        if (tlp == null)
            return true;

        Control c = null;
        foreach (Control ctrl in tlp.Controls)
        {
            c = ctrl;
            if (c is CheckBox)
            {
                if (((CheckBox)c).Tag != null && c.Visible && ((CheckBox)c).Checked)
                {
                    return true;
                }
            }
        }

        return false;
    }
}
