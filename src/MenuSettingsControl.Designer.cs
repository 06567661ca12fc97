public sealed partial class MenuSettingsControl : System.Windows.Forms.UserControl
{
    #region Region1
    private void InitializeComponent()
    {
        mainLayout = new System.Windows.Forms.TableLayoutPanel();
        optionJ = new System.Windows.Forms.CheckBox();
        captionI = new System.Windows.Forms.Label();
        headerLabel = new System.Windows.Forms.Label();
        enableCheck = new System.Windows.Forms.CheckBox();
        valueLabel = new System.Windows.Forms.Label();
        valueUpDown = new BFDX.Windows.Forms.ExNumericUpDown();
        rowPanelA = new System.Windows.Forms.TableLayoutPanel();
        optionAlpha = new System.Windows.Forms.CheckBox();
        optionMike = new System.Windows.Forms.CheckBox();
        optionLima = new System.Windows.Forms.CheckBox();
        optionKilo = new System.Windows.Forms.CheckBox();
        optionJuliet = new System.Windows.Forms.CheckBox();
        optionHotel = new System.Windows.Forms.CheckBox();
        optionGolf = new System.Windows.Forms.CheckBox();
        optionFoxtrot = new System.Windows.Forms.CheckBox();
        optionEcho = new System.Windows.Forms.CheckBox();
        optionDelta = new System.Windows.Forms.CheckBox();
        optionCharlie = new System.Windows.Forms.CheckBox();
        optionBravo = new System.Windows.Forms.CheckBox();
        captionA = new System.Windows.Forms.Label();
        optionUmber = new System.Windows.Forms.CheckBox();
        optionIndigo = new System.Windows.Forms.CheckBox();
        optionSpruce = new System.Windows.Forms.CheckBox();
        optionIndia = new System.Windows.Forms.CheckBox();
        optionBf = new System.Windows.Forms.CheckBox();
        optionBl = new System.Windows.Forms.CheckBox();
        rowPanelB = new System.Windows.Forms.TableLayoutPanel();
        optionXray = new System.Windows.Forms.CheckBox();
        optionWhiskey = new System.Windows.Forms.CheckBox();
        optionVictor = new System.Windows.Forms.CheckBox();
        optionUniform = new System.Windows.Forms.CheckBox();
        optionTango = new System.Windows.Forms.CheckBox();
        optionSierra = new System.Windows.Forms.CheckBox();
        optionRomeo = new System.Windows.Forms.CheckBox();
        optionQuebec = new System.Windows.Forms.CheckBox();
        optionPapa = new System.Windows.Forms.CheckBox();
        optionOscar = new System.Windows.Forms.CheckBox();
        optionNovember = new System.Windows.Forms.CheckBox();
        captionB = new System.Windows.Forms.Label();
        optionTeal = new System.Windows.Forms.CheckBox();
        optionViolet = new System.Windows.Forms.CheckBox();
        optionWalnut = new System.Windows.Forms.CheckBox();
        rowPanelC = new System.Windows.Forms.TableLayoutPanel();
        captionC = new System.Windows.Forms.Label();
        optionAmber = new System.Windows.Forms.CheckBox();
        optionZulu = new System.Windows.Forms.CheckBox();
        optionYankee = new System.Windows.Forms.CheckBox();
        optionBasil = new System.Windows.Forms.CheckBox();
        rowPanelD = new System.Windows.Forms.TableLayoutPanel();
        optionIvory = new System.Windows.Forms.CheckBox();
        optionHaze = new System.Windows.Forms.CheckBox();
        optionGlade = new System.Windows.Forms.CheckBox();
        optionFern = new System.Windows.Forms.CheckBox();
        optionEbony = new System.Windows.Forms.CheckBox();
        optionDune = new System.Windows.Forms.CheckBox();
        optionCedar = new System.Windows.Forms.CheckBox();
        captionD = new System.Windows.Forms.Label();
        optionAy = new System.Windows.Forms.CheckBox();
        optionBg = new System.Windows.Forms.CheckBox();
        rowPanelE = new System.Windows.Forms.TableLayoutPanel();
        optionE = new System.Windows.Forms.CheckBox();
        captionE = new System.Windows.Forms.Label();
        captionJ = new System.Windows.Forms.Label();
        optionAk = new System.Windows.Forms.CheckBox();
        rowPanelI = new System.Windows.Forms.TableLayoutPanel();
        captionK = new System.Windows.Forms.Label();
        optionI = new System.Windows.Forms.CheckBox();
        optionH = new System.Windows.Forms.CheckBox();
        optionG = new System.Windows.Forms.CheckBox();
        optionF = new System.Windows.Forms.CheckBox();
        rowPanelJ = new System.Windows.Forms.TableLayoutPanel();
        optionL = new System.Windows.Forms.CheckBox();
        optionK = new System.Windows.Forms.CheckBox();
        captionL = new System.Windows.Forms.Label();
        rowPanelK = new System.Windows.Forms.TableLayoutPanel();
        optionAc = new System.Windows.Forms.CheckBox();
        optionAh = new System.Windows.Forms.CheckBox();
        optionAg = new System.Windows.Forms.CheckBox();
        optionAf = new System.Windows.Forms.CheckBox();
        optionAd = new System.Windows.Forms.CheckBox();
        captionM = new System.Windows.Forms.Label();
        optionAe = new System.Windows.Forms.CheckBox();
        optionAq = new System.Windows.Forms.CheckBox();
        rowPanelG = new System.Windows.Forms.TableLayoutPanel();
        optionOlive = new System.Windows.Forms.CheckBox();
        optionNutmeg = new System.Windows.Forms.CheckBox();
        optionMaple = new System.Windows.Forms.CheckBox();
        captionG = new System.Windows.Forms.Label();
        rowPanelF = new System.Windows.Forms.TableLayoutPanel();
        optionLilac = new System.Windows.Forms.CheckBox();
        optionKelp = new System.Windows.Forms.CheckBox();
        optionJade = new System.Windows.Forms.CheckBox();
        captionF = new System.Windows.Forms.Label();
        rowPanelH = new System.Windows.Forms.TableLayoutPanel();
        optionSage = new System.Windows.Forms.CheckBox();
        optionRust = new System.Windows.Forms.CheckBox();
        optionQuartz = new System.Windows.Forms.CheckBox();
        optionPine = new System.Windows.Forms.CheckBox();
        captionH = new System.Windows.Forms.Label();
        rowPanelL = new System.Windows.Forms.TableLayoutPanel();
        captionN = new System.Windows.Forms.Label();
        optionAl = new System.Windows.Forms.CheckBox();
        optionAm = new System.Windows.Forms.CheckBox();
        optionAn = new System.Windows.Forms.CheckBox();
        optionAo = new System.Windows.Forms.CheckBox();
        rowPanelM = new System.Windows.Forms.TableLayoutPanel();
        captionO = new System.Windows.Forms.Label();
        optionAr = new System.Windows.Forms.CheckBox();
        optionAs = new System.Windows.Forms.CheckBox();
        optionAt = new System.Windows.Forms.CheckBox();
        rowPanelQ = new System.Windows.Forms.TableLayoutPanel();
        optionAb = new System.Windows.Forms.CheckBox();
        captionS = new System.Windows.Forms.Label();
        optionAa = new System.Windows.Forms.CheckBox();
        optionW = new System.Windows.Forms.CheckBox();
        optionZ = new System.Windows.Forms.CheckBox();
        optionX = new System.Windows.Forms.CheckBox();
        optionY = new System.Windows.Forms.CheckBox();
        optionAp = new System.Windows.Forms.CheckBox();
        optionBc = new System.Windows.Forms.CheckBox();
        optionBd = new System.Windows.Forms.CheckBox();
        optionBe = new System.Windows.Forms.CheckBox();
        rowPanelO = new System.Windows.Forms.TableLayoutPanel();
        captionQ = new System.Windows.Forms.Label();
        optionT = new System.Windows.Forms.CheckBox();
        optionU = new System.Windows.Forms.CheckBox();
        optionV = new System.Windows.Forms.CheckBox();
        rowPanelN = new System.Windows.Forms.TableLayoutPanel();
        captionP = new System.Windows.Forms.Label();
        optionAi = new System.Windows.Forms.CheckBox();
        optionAj = new System.Windows.Forms.CheckBox();
        optionBh = new System.Windows.Forms.CheckBox();
        rowPanelP = new System.Windows.Forms.TableLayoutPanel();
        optionS = new System.Windows.Forms.CheckBox();
        captionR = new System.Windows.Forms.Label();
        optionR = new System.Windows.Forms.CheckBox();
        optionM = new System.Windows.Forms.CheckBox();
        optionQ = new System.Windows.Forms.CheckBox();
        optionN = new System.Windows.Forms.CheckBox();
        optionP = new System.Windows.Forms.CheckBox();
        optionO = new System.Windows.Forms.CheckBox();
        rowPanelR = new System.Windows.Forms.TableLayoutPanel();
        captionT = new System.Windows.Forms.Label();
        optionAu = new System.Windows.Forms.CheckBox();
        optionAv = new System.Windows.Forms.CheckBox();
        optionAw = new System.Windows.Forms.CheckBox();
        optionAx = new System.Windows.Forms.CheckBox();
        captionU = new System.Windows.Forms.Label();
        rowPanelS = new System.Windows.Forms.TableLayoutPanel();
        captionV = new System.Windows.Forms.Label();
        optionAz = new System.Windows.Forms.CheckBox();
        optionBa = new System.Windows.Forms.CheckBox();
        optionBb = new System.Windows.Forms.CheckBox();
        rowPanelT = new System.Windows.Forms.TableLayoutPanel();
        captionW = new System.Windows.Forms.Label();
        optionBi = new System.Windows.Forms.CheckBox();
        optionBj = new System.Windows.Forms.CheckBox();
        optionBk = new System.Windows.Forms.CheckBox();
        mainLayout.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.valueUpDown)).BeginInit();
        rowPanelA.SuspendLayout();
        rowPanelB.SuspendLayout();
        rowPanelC.SuspendLayout();
        rowPanelD.SuspendLayout();
        rowPanelE.SuspendLayout();
        rowPanelI.SuspendLayout();
        rowPanelJ.SuspendLayout();
        rowPanelK.SuspendLayout();
        rowPanelG.SuspendLayout();
        rowPanelF.SuspendLayout();
        rowPanelH.SuspendLayout();
        rowPanelL.SuspendLayout();
        rowPanelM.SuspendLayout();
        rowPanelQ.SuspendLayout();
        rowPanelO.SuspendLayout();
        rowPanelN.SuspendLayout();
        rowPanelP.SuspendLayout();
        rowPanelR.SuspendLayout();
        rowPanelS.SuspendLayout();
        rowPanelT.SuspendLayout();
        this.SuspendLayout();
        // 
        // _tableLayoutPanel1
        // 
        mainLayout.AutoScroll = true;
        mainLayout.AutoSize = true;
        mainLayout.ColumnCount = 4;
        mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        mainLayout.Controls.Add(optionJ, 1, 17);
        mainLayout.Controls.Add(captionI, 1, 16);
        mainLayout.Controls.Add(headerLabel, 0, 0);
        mainLayout.Controls.Add(enableCheck, 1, 2);
        mainLayout.Controls.Add(valueLabel, 0, 1);
        mainLayout.Controls.Add(valueUpDown, 2, 1);
        mainLayout.Controls.Add(rowPanelA, 1, 4);
        mainLayout.Controls.Add(rowPanelB, 2, 4);
        mainLayout.Controls.Add(rowPanelC, 2, 6);
        mainLayout.Controls.Add(rowPanelD, 1, 7);
        mainLayout.Controls.Add(rowPanelE, 2, 7);
        mainLayout.Controls.Add(captionJ, 1, 11);
        mainLayout.Controls.Add(optionAk, 1, 12);
        mainLayout.Controls.Add(rowPanelI, 1, 13);
        mainLayout.Controls.Add(rowPanelJ, 1, 19);
        mainLayout.Controls.Add(rowPanelK, 1, 23);
        mainLayout.Controls.Add(rowPanelG, 1, 9);
        mainLayout.Controls.Add(rowPanelF, 2, 9);
        mainLayout.Controls.Add(rowPanelH, 2, 8);
        mainLayout.Controls.Add(rowPanelL, 2, 13);
        mainLayout.Controls.Add(rowPanelM, 2, 23);
        mainLayout.Controls.Add(rowPanelQ, 2, 21);
        mainLayout.Controls.Add(rowPanelO, 2, 20);
        mainLayout.Controls.Add(rowPanelN, 2, 19);
        mainLayout.Controls.Add(rowPanelP, 1, 20);
        mainLayout.Controls.Add(rowPanelR, 2, 24);
        mainLayout.Controls.Add(captionU, 2, 2);
        mainLayout.Controls.Add(rowPanelS, 1, 14);
        mainLayout.Controls.Add(rowPanelT, 2, 14);
        mainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        mainLayout.Location = new System.Drawing.Point(0, 0);
        mainLayout.Name = "_tableLayoutPanel1";
        mainLayout.RowCount = 26;
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        mainLayout.Size = new System.Drawing.Size(750, 623);
        mainLayout.TabIndex = 2;
        mainLayout.Click += new System.EventHandler(this.FocusFirstTab);
        // 
        // pcCallMuteLE
        // 
        optionJ.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionJ.AutoSize = true;
        optionJ.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionJ.Location = new System.Drawing.Point(312, 1212);
        optionJ.Name = "pcCallMuteLE";
        optionJ.Size = new System.Drawing.Size(60, 16);
        optionJ.TabIndex = 118;
        optionJ.Text = "monitored";
        optionJ.UseVisualStyleBackColor = true;
        optionJ.CheckedChanged += new System.EventHandler(this.OnContactToggled);
        // 
        // label1
        // 
        captionI.AutoSize = true;
        captionI.BackColor = System.Drawing.Color.Silver;
        mainLayout.SetColumnSpan(captionI, 2);
        captionI.Dock = System.Windows.Forms.DockStyle.Fill;
        captionI.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold);
        captionI.Location = new System.Drawing.Point(136, 1189);
        captionI.Name = "label1";
        captionI.Size = new System.Drawing.Size(478, 20);
        captionI.TabIndex = 116;
        captionI.Text = "monitored";
        captionI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // glRequest
        // 
        headerLabel.AutoSize = true;
        headerLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
        mainLayout.SetColumnSpan(headerLabel, 4);
        headerLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        headerLabel.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold);
        headerLabel.Location = new System.Drawing.Point(0, 0);
        headerLabel.Margin = new System.Windows.Forms.Padding(0);
        headerLabel.Name = "glRequest";
        headerLabel.Size = new System.Drawing.Size(750, 21);
        headerLabel.TabIndex = 58;
        headerLabel.Text = "Request";
        headerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cbReaderLinefeedBeep
        // 
        enableCheck.Anchor = System.Windows.Forms.AnchorStyles.Right;
        enableCheck.AutoSize = true;
        enableCheck.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        enableCheck.Location = new System.Drawing.Point(324, 51);
        enableCheck.Name = "cbReaderLinefeedBeep";
        enableCheck.Size = new System.Drawing.Size(48, 16);
        enableCheck.TabIndex = 61;
        enableCheck.Text = "ON";
        enableCheck.UseVisualStyleBackColor = true;
        enableCheck.CheckedChanged += new System.EventHandler(this.OnSettingToggled);
        // 
        // glBeep
        // 
        valueLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        valueLabel.AutoSize = true;
        mainLayout.SetColumnSpan(valueLabel, 2);
        valueLabel.Location = new System.Drawing.Point(259, 28);
        valueLabel.Name = "glBeep";
        valueLabel.Size = new System.Drawing.Size(113, 12);
        valueLabel.TabIndex = 59;
        valueLabel.Text = "End of the read beep";
        // 
        // numReaderBeepVolume
        // 
        valueUpDown.Arithmetic = true;
        this.valueUpDown.Location = new System.Drawing.Point(380, 24);
        this.valueUpDown.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
        this.valueUpDown.Maximum = new decimal(new int[] {
        30,
        0,
        0,
        0});
        this.valueUpDown.MaximumText = null;
        this.valueUpDown.MinimumText = null;
        this.valueUpDown.Name = "numReaderBeepVolume";
        this.valueUpDown.Size = new System.Drawing.Size(100, 21);
        this.valueUpDown.TabIndex = 60;
        this.valueUpDown.Value = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.valueUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterNumericKey);
        // 
        // tlGrpDataOutput
        // 
        rowPanelA.ColumnCount = 2;
        rowPanelA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        rowPanelA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelA.Controls.Add(optionAlpha, 0, 1);
        rowPanelA.Controls.Add(optionMike, 0, 16);
        rowPanelA.Controls.Add(optionLima, 0, 15);
        rowPanelA.Controls.Add(optionKilo, 0, 14);
        rowPanelA.Controls.Add(optionJuliet, 0, 13);
        rowPanelA.Controls.Add(optionHotel, 0, 11);
        rowPanelA.Controls.Add(optionGolf, 0, 9);
        rowPanelA.Controls.Add(optionFoxtrot, 0, 7);
        rowPanelA.Controls.Add(optionEcho, 0, 6);
        rowPanelA.Controls.Add(optionDelta, 0, 5);
        rowPanelA.Controls.Add(optionCharlie, 0, 4);
        rowPanelA.Controls.Add(optionBravo, 0, 2);
        rowPanelA.Controls.Add(captionA, 0, 0);
        rowPanelA.Controls.Add(optionUmber, 0, 3);
        rowPanelA.Controls.Add(optionIndigo, 0, 8);
        rowPanelA.Controls.Add(optionSpruce, 0, 10);
        rowPanelA.Controls.Add(optionIndia, 0, 12);
        rowPanelA.Controls.Add(optionBf, 0, 17);
        rowPanelA.Controls.Add(optionBl, 0, 18);
        rowPanelA.Dock = System.Windows.Forms.DockStyle.Fill;
        rowPanelA.Location = new System.Drawing.Point(136, 93);
        rowPanelA.Name = "tlGrpDataOutput";
        rowPanelA.RowCount = 20;
        mainLayout.SetRowSpan(rowPanelA, 3);
        rowPanelA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelA.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelA.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelA.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelA.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelA.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelA.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelA.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelA.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelA.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelA.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelA.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelA.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelA.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelA.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelA.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelA.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelA.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelA.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelA.Size = new System.Drawing.Size(236, 457);
        rowPanelA.TabIndex = 190;
        // 
        // cbDecodeNumber
        // 
        optionAlpha.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAlpha.AutoSize = true;
        optionAlpha.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAlpha.Location = new System.Drawing.Point(141, 23);
        optionAlpha.Name = "cbDecodeNumber";
        optionAlpha.Size = new System.Drawing.Size(72, 16);
        optionAlpha.TabIndex = 77;
        optionAlpha.Tag = "VOIGluAnE";
        optionAlpha.Text = "Code No.";
        optionAlpha.UseVisualStyleBackColor = true;
        optionAlpha.CheckedChanged += new System.EventHandler(this.OnDeviceSetToggled);
        // 
        // cbImagingDocumentCode
        // 
        optionMike.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionMike.AutoSize = true;
        optionMike.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionMike.Location = new System.Drawing.Point(141, 353);
        optionMike.Name = "cbImagingDocumentCode";
        optionMike.Size = new System.Drawing.Size(72, 16);
        optionMike.TabIndex = 158;
        optionMike.Text = "Document";
        optionMike.UseVisualStyleBackColor = true;
        optionMike.CheckedChanged += new System.EventHandler(this.SyncDeviceSetCheck);
        // 
        // cbImagingCode39
        // 
        optionLima.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionLima.AutoSize = true;
        optionLima.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionLima.Location = new System.Drawing.Point(165, 331);
        optionLima.Name = "cbImagingCode39";
        optionLima.Size = new System.Drawing.Size(48, 16);
        optionLima.TabIndex = 157;
        optionLima.Text = "CODE";
        optionLima.UseVisualStyleBackColor = true;
        optionLima.CheckedChanged += new System.EventHandler(this.SyncDeviceSetCheck);
        // 
        // cbImagingPDF417
        // 
        optionKilo.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionKilo.AutoSize = true;
        optionKilo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionKilo.Location = new System.Drawing.Point(141, 309);
        optionKilo.Name = "cbImagingPDF417";
        optionKilo.Size = new System.Drawing.Size(72, 16);
        optionKilo.TabIndex = 87;
        optionKilo.Text = "PDF417";
        optionKilo.UseVisualStyleBackColor = true;
        optionKilo.CheckedChanged += new System.EventHandler(this.SyncDeviceSetCheck);
        // 
        // cbImagingUPC
        // 
        optionJuliet.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionJuliet.AutoSize = true;
        optionJuliet.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionJuliet.Location = new System.Drawing.Point(141, 287);
        optionJuliet.Name = "cbImagingUPC";
        optionJuliet.Size = new System.Drawing.Size(72, 16);
        optionJuliet.TabIndex = 86;
        optionJuliet.Text = "UPC";
        optionJuliet.UseVisualStyleBackColor = true;
        optionJuliet.CheckedChanged += new System.EventHandler(this.SyncDeviceSetCheck);
        // 
        // cbImagingNW7
        // 
        optionHotel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionHotel.AutoSize = true;
        optionHotel.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionHotel.Location = new System.Drawing.Point(141, 243);
        optionHotel.Name = "cbImagingNW7";
        optionHotel.Size = new System.Drawing.Size(72, 16);
        optionHotel.TabIndex = 84;
        optionHotel.Text = "NW7";
        optionHotel.UseVisualStyleBackColor = true;
        optionHotel.CheckedChanged += new System.EventHandler(this.SyncDeviceSetCheck);
        // 
        // cbImagingGS1
        // 
        optionGolf.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionGolf.AutoSize = true;
        optionGolf.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionGolf.Location = new System.Drawing.Point(165, 199);
        optionGolf.Name = "cbImagingGS1";
        optionGolf.Size = new System.Drawing.Size(48, 16);
        optionGolf.TabIndex = 83;
        optionGolf.Text = "GS1";
        optionGolf.UseVisualStyleBackColor = true;
        optionGolf.CheckedChanged += new System.EventHandler(this.SyncDeviceSetCheck);
        // 
        // cbImagingEAN
        // 
        optionFoxtrot.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionFoxtrot.AutoSize = true;
        optionFoxtrot.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionFoxtrot.Location = new System.Drawing.Point(153, 155);
        optionFoxtrot.Name = "cbImagingEAN";
        optionFoxtrot.Size = new System.Drawing.Size(60, 16);
        optionFoxtrot.TabIndex = 82;
        optionFoxtrot.Text = "EAN";
        optionFoxtrot.UseVisualStyleBackColor = true;
        optionFoxtrot.CheckedChanged += new System.EventHandler(this.SyncDeviceSetCheck);
        // 
        // cbImangingQRcode
        // 
        optionEcho.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionEcho.AutoSize = true;
        optionEcho.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionEcho.Location = new System.Drawing.Point(153, 133);
        optionEcho.Name = "cbImangingQRcode";
        optionEcho.Size = new System.Drawing.Size(60, 16);
        optionEcho.TabIndex = 81;
        optionEcho.Text = "QR Code";
        optionEcho.UseVisualStyleBackColor = true;
        optionEcho.CheckedChanged += new System.EventHandler(this.SyncDeviceSetCheck);
        // 
        // cbImagingMaxicode
        // 
        optionDelta.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionDelta.AutoSize = true;
        optionDelta.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionDelta.Location = new System.Drawing.Point(153, 111);
        optionDelta.Name = "cbImagingMaxicode";
        optionDelta.Size = new System.Drawing.Size(60, 16);
        optionDelta.TabIndex = 80;
        optionDelta.Text = "Maxicode";
        optionDelta.UseVisualStyleBackColor = true;
        optionDelta.CheckedChanged += new System.EventHandler(this.SyncDeviceSetCheck);
        // 
        // plNumSkip
        // 
        optionCharlie.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionCharlie.AutoSize = true;
        optionCharlie.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionCharlie.Location = new System.Drawing.Point(135, 89);
        optionCharlie.Name = "plNumSkip";
        optionCharlie.Size = new System.Drawing.Size(78, 16);
        optionCharlie.TabIndex = 79;
        optionCharlie.Text = "Size, 2-of-5";
        optionCharlie.UseVisualStyleBackColor = true;
        optionCharlie.CheckedChanged += new System.EventHandler(this.SyncDeviceSetCheck);
        // 
        // cbImagingCode128
        // 
        optionBravo.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionBravo.AutoSize = true;
        optionBravo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionBravo.Location = new System.Drawing.Point(165, 45);
        optionBravo.Name = "cbImagingCode128";
        optionBravo.Size = new System.Drawing.Size(48, 16);
        optionBravo.TabIndex = 78;
        optionBravo.Text = "128";
        optionBravo.UseVisualStyleBackColor = true;
        optionBravo.CheckedChanged += new System.EventHandler(this.SyncDeviceSetCheck);
        // 
        // label_decodeTog_Gr
        // 
        captionA.BackColor = System.Drawing.Color.Silver;
        rowPanelA.SetColumnSpan(captionA, 2);
        captionA.Dock = System.Windows.Forms.DockStyle.Fill;
        captionA.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold);
        captionA.Location = new System.Drawing.Point(3, 0);
        captionA.Name = "label_decodeTog_Gr";
        captionA.Size = new System.Drawing.Size(230, 20);
        captionA.TabIndex = 75;
        captionA.Text = "Code No.";
        captionA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cbImaging_Code93
        // 
        optionUmber.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionUmber.AutoSize = true;
        optionUmber.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionUmber.Location = new System.Drawing.Point(141, 67);
        optionUmber.Name = "cbImaging-Code93";
        optionUmber.Size = new System.Drawing.Size(72, 16);
        optionUmber.TabIndex = 166;
        optionUmber.Text = "Code 93";
        optionUmber.UseVisualStyleBackColor = true;
        optionUmber.CheckedChanged += new System.EventHandler(this.SyncDeviceSetCheck);
        // 
        // cbImagingMSI
        // 
        optionIndigo.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionIndigo.AutoSize = true;
        optionIndigo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionIndigo.Location = new System.Drawing.Point(165, 177);
        optionIndigo.Name = "cbImagingMSI";
        optionIndigo.Size = new System.Drawing.Size(48, 16);
        optionIndigo.TabIndex = 154;
        optionIndigo.Text = "MSI";
        optionIndigo.UseVisualStyleBackColor = true;
        optionIndigo.CheckedChanged += new System.EventHandler(this.SyncDeviceSetCheck);
        // 
        // cbImagingCSci
        // 
        optionSpruce.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionSpruce.AutoSize = true;
        optionSpruce.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionSpruce.Location = new System.Drawing.Point(165, 221);
        optionSpruce.Name = "cbImagingCSci";
        optionSpruce.Size = new System.Drawing.Size(48, 16);
        optionSpruce.TabIndex = 155;
        optionSpruce.Text = "Code";
        optionSpruce.UseVisualStyleBackColor = true;
        optionSpruce.CheckedChanged += new System.EventHandler(this.SyncDeviceSetCheck);
        // 
        // cbImagingCodebar
        // 
        optionIndia.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionIndia.AutoSize = true;
        optionIndia.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionIndia.Location = new System.Drawing.Point(141, 265);
        optionIndia.Name = "cbImagingCodebar";
        optionIndia.Size = new System.Drawing.Size(72, 16);
        optionIndia.TabIndex = 85;
        optionIndia.Text = "Codebar";
        optionIndia.UseVisualStyleBackColor = true;
        optionIndia.CheckedChanged += new System.EventHandler(this.SyncDeviceSetCheck);
        // 
        // cbImaging_PXA_E
        // 
        optionBf.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionBf.AutoSize = true;
        optionBf.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionBf.Location = new System.Drawing.Point(153, 375);
        optionBf.Name = "cbImaging-PXA-E";
        optionBf.Size = new System.Drawing.Size(60, 16);
        optionBf.TabIndex = 158;
        optionBf.Text = "Tatooed";
        optionBf.UseVisualStyleBackColor = true;
        optionBf.CheckedChanged += new System.EventHandler(this.SyncDeviceSetCheck);
        // 
        // cbImagingTLCblock
        // 
        optionBl.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionBl.AutoSize = true;
        optionBl.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionBl.Location = new System.Drawing.Point(105, 397);
        optionBl.Name = "cbImagingTLCblock";
        optionBl.Size = new System.Drawing.Size(108, 16);
        optionBl.TabIndex = 158;
        optionBl.Text = "Korean Postnet";
        optionBl.UseVisualStyleBackColor = true;
        optionBl.CheckedChanged += new System.EventHandler(this.SyncDeviceSetCheck);
        // 
        // tlGrpDecodeTog
        // 
        rowPanelB.ColumnCount = 2;
        rowPanelB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        rowPanelB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelB.Controls.Add(optionXray, 0, 12);
        rowPanelB.Controls.Add(optionWhiskey, 0, 11);
        rowPanelB.Controls.Add(optionVictor, 0, 10);
        rowPanelB.Controls.Add(optionUniform, 0, 9);
        rowPanelB.Controls.Add(optionTango, 0, 8);
        rowPanelB.Controls.Add(optionSierra, 0, 7);
        rowPanelB.Controls.Add(optionRomeo, 0, 6);
        rowPanelB.Controls.Add(optionQuebec, 0, 5);
        rowPanelB.Controls.Add(optionPapa, 0, 4);
        rowPanelB.Controls.Add(optionOscar, 0, 2);
        rowPanelB.Controls.Add(optionNovember, 0, 1);
        rowPanelB.Controls.Add(captionB, 0, 0);
        rowPanelB.Controls.Add(optionTeal, 0, 3);
        rowPanelB.Controls.Add(optionViolet, 0, 13);
        rowPanelB.Controls.Add(optionWalnut, 0, 14);
        rowPanelB.Dock = System.Windows.Forms.DockStyle.Fill;
        rowPanelB.Location = new System.Drawing.Point(378, 93);
        rowPanelB.Name = "tlGrpDecodeTog";
        rowPanelB.RowCount = 16;
        mainLayout.SetRowSpan(rowPanelB, 2);
        rowPanelB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelB.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelB.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelB.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelB.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelB.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelB.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelB.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelB.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelB.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelB.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelB.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelB.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelB.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelB.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelB.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelB.Size = new System.Drawing.Size(236, 335);
        rowPanelB.TabIndex = 191;
        // 
        // cbImagingStrage1
        // 
        optionXray.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        optionXray.AutoSize = true;
        optionXray.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionXray.Location = new System.Drawing.Point(165, 265);
        optionXray.Name = "cbImagingStrage1";
        optionXray.Size = new System.Drawing.Size(48, 16);
        optionXray.TabIndex = 166;
        optionXray.Text = "Plessey";
        optionXray.UseVisualStyleBackColor = true;
        optionXray.Visible = false;
        optionXray.CheckedChanged += new System.EventHandler(this.SyncChannelSetCheck);
        // 
        // cbImagingStrage2
        // 
        optionWhiskey.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionWhiskey.AutoSize = true;
        optionWhiskey.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionWhiskey.Location = new System.Drawing.Point(129, 243);
        optionWhiskey.Name = "cbImagingStrage2";
        optionWhiskey.Size = new System.Drawing.Size(84, 16);
        optionWhiskey.TabIndex = 171;
        optionWhiskey.Text = "MBI Matrize";
        optionWhiskey.UseVisualStyleBackColor = true;
        optionWhiskey.CheckedChanged += new System.EventHandler(this.SyncChannelSetCheck);
        // 
        // cbImagingStrage3
        // 
        optionVictor.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionVictor.AutoSize = true;
        optionVictor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionVictor.Location = new System.Drawing.Point(129, 221);
        optionVictor.Name = "cbImagingStrage3";
        optionVictor.Size = new System.Drawing.Size(84, 16);
        optionVictor.TabIndex = 170;
        optionVictor.Text = "Matrix 2 of 5";
        optionVictor.UseVisualStyleBackColor = true;
        optionVictor.CheckedChanged += new System.EventHandler(this.SyncChannelSetCheck);
        // 
        // cbImagingStrage4
        // 
        optionUniform.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionUniform.AutoSize = true;
        optionUniform.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionUniform.Location = new System.Drawing.Point(141, 199);
        optionUniform.Name = "cbImagingStrage4";
        optionUniform.Size = new System.Drawing.Size(72, 16);
        optionUniform.TabIndex = 169;
        optionUniform.Text = "UK plessey";
        optionUniform.UseVisualStyleBackColor = true;
        optionUniform.CheckedChanged += new System.EventHandler(this.SyncChannelSetCheck);
        // 
        // cbImagingStrage5
        // 
        optionTango.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionTango.AutoSize = true;
        optionTango.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionTango.Location = new System.Drawing.Point(153, 177);
        optionTango.Name = "cbImagingStrage5";
        optionTango.Size = new System.Drawing.Size(60, 16);
        optionTango.TabIndex = 168;
        optionTango.Text = "Tripoptic";
        optionTango.UseVisualStyleBackColor = true;
        optionTango.CheckedChanged += new System.EventHandler(this.SyncChannelSetCheck);
        // 
        // cbImagingStrage6
        // 
        optionSierra.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionSierra.AutoSize = true;
        optionSierra.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionSierra.Location = new System.Drawing.Point(153, 155);
        optionSierra.Name = "cbImagingStrage6";
        optionSierra.Size = new System.Drawing.Size(60, 16);
        optionSierra.TabIndex = 167;
        optionSierra.Text = "Telepen";
        optionSierra.UseVisualStyleBackColor = true;
        optionSierra.CheckedChanged += new System.EventHandler(this.SyncChannelSetCheck);
        // 
        // cbImagingStrage7
        // 
        optionRomeo.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionRomeo.AutoSize = true;
        optionRomeo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionRomeo.Location = new System.Drawing.Point(141, 133);
        optionRomeo.Name = "cbImagingStrage7";
        optionRomeo.Size = new System.Drawing.Size(72, 16);
        optionRomeo.TabIndex = 165;
        optionRomeo.Text = "Korean 3 of";
        optionRomeo.UseVisualStyleBackColor = true;
        optionRomeo.CheckedChanged += new System.EventHandler(this.SyncChannelSetCheck);
        // 
        // cbImagingStrage8
        // 
        optionQuebec.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionQuebec.AutoSize = true;
        optionQuebec.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionQuebec.Location = new System.Drawing.Point(141, 111);
        optionQuebec.Name = "cbImagingStrage8";
        optionQuebec.Size = new System.Drawing.Size(72, 16);
        optionQuebec.TabIndex = 164;
        optionQuebec.Text = "Japan Post";
        optionQuebec.UseVisualStyleBackColor = true;
        optionQuebec.CheckedChanged += new System.EventHandler(this.SyncChannelSetCheck);
        // 
        // cbImagingStrage9
        // 
        optionPapa.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionPapa.AutoSize = true;
        optionPapa.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionPapa.Location = new System.Drawing.Point(141, 89);
        optionPapa.Name = "cbImagingStrage9";
        optionPapa.Size = new System.Drawing.Size(72, 16);
        optionPapa.TabIndex = 163;
        optionPapa.Text = "Aztec Code";
        optionPapa.UseVisualStyleBackColor = true;
        optionPapa.CheckedChanged += new System.EventHandler(this.SyncChannelSetCheck);
        // 
        // cbImaging_Trioptic
        // 
        optionOscar.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionOscar.AutoSize = true;
        optionOscar.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionOscar.Location = new System.Drawing.Point(141, 45);
        optionOscar.Name = "cbImaging-Trioptic";
        optionOscar.Size = new System.Drawing.Size(72, 16);
        optionOscar.TabIndex = 162;
        optionOscar.Text = "Trioptic";
        optionOscar.UseVisualStyleBackColor = true;
        optionOscar.CheckedChanged += new System.EventHandler(this.SyncChannelSetCheck);
        // 
        // cbImagingStrage
        // 
        optionNovember.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionNovember.AutoSize = true;
        optionNovember.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionNovember.Location = new System.Drawing.Point(141, 23);
        optionNovember.Name = "cbImagingStrage";
        optionNovember.Size = new System.Drawing.Size(72, 16);
        optionNovember.TabIndex = 161;
        optionNovember.Tag = "VOIGluAnE";
        optionNovember.Text = "Korean 2 of";
        optionNovember.UseVisualStyleBackColor = true;
        optionNovember.CheckedChanged += new System.EventHandler(this.OnChannelSetToggled);
        // 
        // label_imagingTog_DC
        // 
        captionB.AutoSize = true;
        captionB.BackColor = System.Drawing.Color.Silver;
        rowPanelB.SetColumnSpan(captionB, 2);
        captionB.Dock = System.Windows.Forms.DockStyle.Fill;
        captionB.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold);
        captionB.Location = new System.Drawing.Point(3, 0);
        captionB.Name = "label_imagingTog_DC";
        captionB.Size = new System.Drawing.Size(230, 20);
        captionB.TabIndex = 76;
        captionB.Text = "Code No.?";
        captionB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cbImagingGroup5
        // 
        optionTeal.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionTeal.AutoSize = true;
        optionTeal.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionTeal.Location = new System.Drawing.Point(141, 67);
        optionTeal.Name = "cbImagingGroup5";
        optionTeal.Size = new System.Drawing.Size(72, 16);
        optionTeal.TabIndex = 156;
        optionTeal.Text = "Australian";
        optionTeal.UseVisualStyleBackColor = true;
        optionTeal.CheckedChanged += new System.EventHandler(this.SyncChannelSetCheck);
        // 
        // cbImagingGM
        // 
        optionViolet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        optionViolet.AutoSize = true;
        optionViolet.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionViolet.Location = new System.Drawing.Point(141, 287);
        optionViolet.Name = "cbImagingGM";
        optionViolet.Size = new System.Drawing.Size(72, 16);
        optionViolet.TabIndex = 175;
        optionViolet.Text = "MicroPDF";
        optionViolet.UseVisualStyleBackColor = true;
        optionViolet.CheckedChanged += new System.EventHandler(this.SyncChannelSetCheck);
        // 
        // cbImagingCC
        // 
        optionWalnut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        optionWalnut.AutoSize = true;
        optionWalnut.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionWalnut.Location = new System.Drawing.Point(153, 309);
        optionWalnut.Name = "cbImagingCC";
        optionWalnut.Size = new System.Drawing.Size(60, 16);
        optionWalnut.TabIndex = 176;
        optionWalnut.Text = "Micro C";
        optionWalnut.UseVisualStyleBackColor = true;
        optionWalnut.CheckedChanged += new System.EventHandler(this.SyncChannelSetCheck);
        // 
        // tlGrpDataProcessSetting
        // 
        rowPanelC.ColumnCount = 2;
        rowPanelC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        rowPanelC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelC.Controls.Add(captionC, 0, 0);
        rowPanelC.Controls.Add(optionAmber, 0, 3);
        rowPanelC.Controls.Add(optionZulu, 0, 2);
        rowPanelC.Controls.Add(optionYankee, 0, 1);
        rowPanelC.Controls.Add(optionBasil, 0, 4);
        rowPanelC.Dock = System.Windows.Forms.DockStyle.Fill;
        rowPanelC.Location = new System.Drawing.Point(378, 434);
        rowPanelC.Name = "tlGrpDataProcessSetting";
        rowPanelC.RowCount = 6;
        rowPanelC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelC.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelC.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelC.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelC.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelC.Size = new System.Drawing.Size(236, 116);
        rowPanelC.TabIndex = 205;
        // 
        // label_dataProcessTog_GT
        // 
        captionC.AutoSize = true;
        captionC.BackColor = System.Drawing.Color.Silver;
        rowPanelC.SetColumnSpan(captionC, 2);
        captionC.Dock = System.Windows.Forms.DockStyle.Fill;
        captionC.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold);
        captionC.Location = new System.Drawing.Point(3, 0);
        captionC.Name = "label_dataProcessTog_GT";
        captionC.Size = new System.Drawing.Size(230, 20);
        captionC.TabIndex = 185;
        captionC.Text = "Add Enter";
        captionC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cbEnterUpperCase
        // 
        optionAmber.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAmber.AutoSize = true;
        optionAmber.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAmber.Location = new System.Drawing.Point(141, 67);
        optionAmber.Name = "cbEnterUpperCase";
        optionAmber.Size = new System.Drawing.Size(72, 16);
        optionAmber.TabIndex = 175;
        optionAmber.Text = "Uppercase";
        optionAmber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAmber.UseVisualStyleBackColor = true;
        optionAmber.CheckedChanged += new System.EventHandler(this.SyncEncryptCheck);
        // 
        // cbEnterLowerCase
        // 
        optionZulu.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionZulu.AutoSize = true;
        optionZulu.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionZulu.Location = new System.Drawing.Point(141, 45);
        optionZulu.Name = "cbEnterLowerCase";
        optionZulu.Size = new System.Drawing.Size(72, 16);
        optionZulu.TabIndex = 174;
        optionZulu.Text = "Lowercase";
        optionZulu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionZulu.UseVisualStyleBackColor = true;
        optionZulu.CheckedChanged += new System.EventHandler(this.SyncEncryptCheck);
        // 
        // cbEnterTog
        // 
        optionYankee.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionYankee.AutoSize = true;
        optionYankee.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionYankee.Location = new System.Drawing.Point(165, 23);
        optionYankee.Name = "cbEnterTog";
        optionYankee.Size = new System.Drawing.Size(48, 16);
        optionYankee.TabIndex = 173;
        optionYankee.Tag = "VOIGluAnE";
        optionYankee.Text = "Add Enter";
        optionYankee.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionYankee.UseVisualStyleBackColor = true;
        optionYankee.CheckedChanged += new System.EventHandler(this.OnEncryptToggled);
        // 
        // cbEnterWithBlankField
        // 
        optionBasil.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionBasil.AutoSize = true;
        optionBasil.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionBasil.Location = new System.Drawing.Point(141, 89);
        optionBasil.Name = "cbEnterWithBlankField";
        optionBasil.Size = new System.Drawing.Size(72, 16);
        optionBasil.TabIndex = 176;
        optionBasil.Text = "Empty space";
        optionBasil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionBasil.UseVisualStyleBackColor = true;
        optionBasil.CheckedChanged += new System.EventHandler(this.SyncEncryptCheck);
        // 
        // tlGrpDateProcessTCMart
        // 
        rowPanelD.ColumnCount = 2;
        rowPanelD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        rowPanelD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelD.Controls.Add(optionIvory, 0, 7);
        rowPanelD.Controls.Add(optionHaze, 0, 6);
        rowPanelD.Controls.Add(optionGlade, 0, 5);
        rowPanelD.Controls.Add(optionFern, 0, 4);
        rowPanelD.Controls.Add(optionEbony, 0, 3);
        rowPanelD.Controls.Add(optionDune, 0, 2);
        rowPanelD.Controls.Add(optionCedar, 0, 1);
        rowPanelD.Controls.Add(captionD, 0, 0);
        rowPanelD.Controls.Add(optionAy, 0, 8);
        rowPanelD.Controls.Add(optionBg, 0, 9);
        rowPanelD.Dock = System.Windows.Forms.DockStyle.Fill;
        rowPanelD.Location = new System.Drawing.Point(136, 556);
        rowPanelD.Name = "tlGrpDateProcessTCMart";
        rowPanelD.RowCount = 11;
        mainLayout.SetRowSpan(rowPanelD, 2);
        rowPanelD.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelD.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelD.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelD.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelD.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelD.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelD.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelD.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelD.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelD.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelD.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelD.Size = new System.Drawing.Size(236, 225);
        rowPanelD.TabIndex = 206;
        // 
        // cbDataEdit_Permit
        // 
        optionIvory.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionIvory.AutoSize = true;
        optionIvory.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionIvory.Location = new System.Drawing.Point(153, 155);
        optionIvory.Name = "cbDataEdit_Permit";
        optionIvory.Size = new System.Drawing.Size(60, 16);
        optionIvory.TabIndex = 184;
        optionIvory.Text = "Permit";
        optionIvory.UseVisualStyleBackColor = true;
        optionIvory.CheckedChanged += new System.EventHandler(this.SyncDeviceInfoCheck);
        // 
        // cbDataEdits2_P
        // 
        optionHaze.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionHaze.AutoSize = true;
        optionHaze.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionHaze.Location = new System.Drawing.Point(141, 133);
        optionHaze.Name = "cbDataEdits2-P";
        optionHaze.Size = new System.Drawing.Size(72, 16);
        optionHaze.TabIndex = 179;
        optionHaze.Text = "Testament";
        optionHaze.UseVisualStyleBackColor = true;
        optionHaze.CheckedChanged += new System.EventHandler(this.SyncDeviceInfoCheck);
        // 
        // cbDataEdit_Flag
        // 
        optionGlade.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionGlade.AutoSize = true;
        optionGlade.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionGlade.Location = new System.Drawing.Point(153, 111);
        optionGlade.Name = "cbDataEdit_Flag";
        optionGlade.Size = new System.Drawing.Size(60, 16);
        optionGlade.TabIndex = 183;
        optionGlade.Text = "Sentence";
        optionGlade.UseVisualStyleBackColor = true;
        optionGlade.CheckedChanged += new System.EventHandler(this.SyncDeviceInfoCheck);
        // 
        // cbDataEdit_Line
        // 
        optionFern.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionFern.AutoSize = true;
        optionFern.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionFern.Location = new System.Drawing.Point(141, 89);
        optionFern.Name = "cbDataEdit_Line";
        optionFern.Size = new System.Drawing.Size(72, 16);
        optionFern.TabIndex = 182;
        optionFern.Text = "line feed";
        optionFern.UseVisualStyleBackColor = true;
        optionFern.CheckedChanged += new System.EventHandler(this.SyncDeviceInfoCheck);
        // 
        // cbDataEdit_OffsetCommand
        // 
        optionEbony.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionEbony.AutoSize = true;
        optionEbony.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionEbony.Location = new System.Drawing.Point(141, 67);
        optionEbony.Name = "cbDataEdit_OffsetCommand";
        optionEbony.Size = new System.Drawing.Size(72, 16);
        optionEbony.TabIndex = 181;
        optionEbony.Text = "Remove";
        optionEbony.UseVisualStyleBackColor = true;
        optionEbony.CheckedChanged += new System.EventHandler(this.SyncDeviceInfoCheck);
        // 
        // cbDataEdit_Fp
        // 
        optionDune.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionDune.AutoSize = true;
        optionDune.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionDune.Location = new System.Drawing.Point(141, 45);
        optionDune.Name = "cbDataEdit_Fp";
        optionDune.Size = new System.Drawing.Size(72, 16);
        optionDune.TabIndex = 180;
        optionDune.Text = "Any";
        optionDune.UseVisualStyleBackColor = true;
        optionDune.CheckedChanged += new System.EventHandler(this.SyncDeviceInfoCheck);
        // 
        // cbDataEdit_AddCommond
        // 
        optionCedar.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionCedar.AutoSize = true;
        optionCedar.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionCedar.Location = new System.Drawing.Point(141, 23);
        optionCedar.Name = "cbDataEdit_AddCommond";
        optionCedar.Size = new System.Drawing.Size(72, 16);
        optionCedar.TabIndex = 178;
        optionCedar.Tag = "VOIGluAnE";
        optionCedar.Text = "Additional";
        optionCedar.UseVisualStyleBackColor = true;
        optionCedar.CheckedChanged += new System.EventHandler(this.OnDeviceInfoToggled);
        // 
        // label_dataEditTog_GE
        // 
        captionD.AutoSize = true;
        captionD.BackColor = System.Drawing.Color.Silver;
        rowPanelD.SetColumnSpan(captionD, 2);
        captionD.Dock = System.Windows.Forms.DockStyle.Fill;
        captionD.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold);
        captionD.Location = new System.Drawing.Point(3, 0);
        captionD.Name = "label_dataEditTog_GE";
        captionD.Size = new System.Drawing.Size(230, 20);
        captionD.TabIndex = 89;
        captionD.Text = "Additional";
        captionD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cbDataEdit_Process_Shift
        // 
        optionAy.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAy.AutoSize = true;
        optionAy.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAy.Location = new System.Drawing.Point(141, 177);
        optionAy.Name = "cbDataEdit_Process_Shift";
        optionAy.Size = new System.Drawing.Size(72, 16);
        optionAy.TabIndex = 184;
        optionAy.Text = "Iteration";
        optionAy.UseVisualStyleBackColor = true;
        optionAy.CheckedChanged += new System.EventHandler(this.SyncDeviceInfoCheck);
        // 
        // cbDataEdit_ProcessSet
        // 
        optionBg.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionBg.AutoSize = true;
        optionBg.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionBg.Location = new System.Drawing.Point(141, 199);
        optionBg.Name = "cbDataEdit_ProcessSet";
        optionBg.Size = new System.Drawing.Size(72, 16);
        optionBg.TabIndex = 184;
        optionBg.Text = "Setting";
        optionBg.UseVisualStyleBackColor = true;
        optionBg.CheckedChanged += new System.EventHandler(this.SyncDeviceInfoCheck);
        // 
        // tlGrpDataEditSet
        // 
        rowPanelE.ColumnCount = 2;
        rowPanelE.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        rowPanelE.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelE.Controls.Add(optionE, 0, 1);
        rowPanelE.Controls.Add(captionE, 0, 0);
        rowPanelE.Dock = System.Windows.Forms.DockStyle.Fill;
        rowPanelE.Location = new System.Drawing.Point(378, 556);
        rowPanelE.Name = "tlGrpDataEditSet";
        rowPanelE.RowCount = 4;
        rowPanelE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelE.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelE.Size = new System.Drawing.Size(236, 82);
        rowPanelE.TabIndex = 207;
        // 
        // cbEnterTog4
        // 
        optionE.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionE.AutoSize = true;
        optionE.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionE.Location = new System.Drawing.Point(165, 23);
        optionE.Name = "cbEnterTog4";
        optionE.Size = new System.Drawing.Size(48, 16);
        optionE.TabIndex = 96;
        optionE.Tag = "VOIGluAnE";
        optionE.Text = "tablet";
        optionE.UseVisualStyleBackColor = true;
        // 
        // label_dataEditTog_GEtabletSet
        // 
        captionE.AutoSize = true;
        captionE.BackColor = System.Drawing.Color.Silver;
        rowPanelE.SetColumnSpan(captionE, 2);
        captionE.Dock = System.Windows.Forms.DockStyle.Fill;
        captionE.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold);
        captionE.Location = new System.Drawing.Point(3, 0);
        captionE.Name = "label_dataEditTog_GEtabletSet";
        captionE.Size = new System.Drawing.Size(230, 20);
        captionE.TabIndex = 135;
        captionE.Text = "tablet";
        captionE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label1
        // 
        captionJ.BackColor = System.Drawing.Color.Silver;
        mainLayout.SetColumnSpan(captionJ, 2);
        captionJ.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        captionJ.Location = new System.Drawing.Point(136, 905);
        captionJ.Name = "label1";
        captionJ.Size = new System.Drawing.Size(478, 20);
        captionJ.TabIndex = 208;
        captionJ.Text = "Log usage";
        captionJ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cbLogUse
        // 
        optionAk.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAk.AutoSize = true;
        optionAk.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAk.Location = new System.Drawing.Point(324, 928);
        optionAk.Name = "cbLogUse";
        optionAk.Size = new System.Drawing.Size(48, 16);
        optionAk.TabIndex = 107;
        optionAk.Text = "Log usage";
        optionAk.UseVisualStyleBackColor = true;
        optionAk.CheckedChanged += new System.EventHandler(this.OnAccessoryToggled);
        // 
        // tlGrpLog
        // 
        rowPanelI.ColumnCount = 2;
        rowPanelI.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        rowPanelI.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelI.Controls.Add(captionK, 0, 0);
        rowPanelI.Controls.Add(optionI, 0, 4);
        rowPanelI.Controls.Add(optionH, 0, 3);
        rowPanelI.Controls.Add(optionG, 0, 2);
        rowPanelI.Controls.Add(optionF, 0, 1);
        rowPanelI.Dock = System.Windows.Forms.DockStyle.Fill;
        rowPanelI.Location = new System.Drawing.Point(136, 950);
        rowPanelI.Name = "tlGrpLog";
        rowPanelI.RowCount = 6;
        rowPanelI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelI.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelI.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelI.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelI.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelI.Size = new System.Drawing.Size(236, 115);
        rowPanelI.TabIndex = 207;
        // 
        // label_logTog_GL
        // 
        captionK.AutoSize = true;
        captionK.BackColor = System.Drawing.Color.Gainsboro;
        rowPanelI.SetColumnSpan(captionK, 2);
        captionK.Dock = System.Windows.Forms.DockStyle.Fill;
        captionK.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold);
        captionK.Location = new System.Drawing.Point(3, 0);
        captionK.Name = "label_logTog_GL";
        captionK.Size = new System.Drawing.Size(230, 20);
        captionK.TabIndex = 198;
        captionK.Text = "Use log ??action";
        captionK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cbLogLogAll
        // 
        optionI.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionI.AutoSize = true;
        optionI.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionI.Location = new System.Drawing.Point(147, 89);
        optionI.Name = "cbLogLogAll";
        optionI.Size = new System.Drawing.Size(66, 16);
        optionI.TabIndex = 112;
        optionI.Text = "full save";
        optionI.UseVisualStyleBackColor = true;
        optionI.CheckedChanged += new System.EventHandler(this.SyncGpsCheck);
        // 
        // cbLogLog_Unmatch
        // 
        optionH.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionH.AutoSize = true;
        optionH.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionH.Location = new System.Drawing.Point(123, 67);
        optionH.Name = "cbLogLog_Unmatch";
        optionH.Size = new System.Drawing.Size(90, 16);
        optionH.TabIndex = 111;
        optionH.Text = "unmatched";
        optionH.UseVisualStyleBackColor = true;
        optionH.CheckedChanged += new System.EventHandler(this.SyncGpsCheck);
        // 
        // cbLogLog_Ok
        // 
        optionG.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionG.AutoSize = true;
        optionG.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionG.Location = new System.Drawing.Point(147, 45);
        optionG.Name = "cbLogLog_Ok";
        optionG.Size = new System.Drawing.Size(66, 16);
        optionG.TabIndex = 110;
        optionG.Text = "successful";
        optionG.UseVisualStyleBackColor = true;
        optionG.CheckedChanged += new System.EventHandler(this.SyncGpsCheck);
        // 
        // cbLogLog_Error
        // 
        optionF.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionF.AutoSize = true;
        optionF.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionF.Location = new System.Drawing.Point(171, 23);
        optionF.Name = "cbLogLog_Error";
        optionF.Size = new System.Drawing.Size(42, 16);
        optionF.TabIndex = 109;
        optionF.Tag = "VOIGluAnE";
        optionF.Text = "error";
        optionF.UseVisualStyleBackColor = true;
        optionF.CheckedChanged += new System.EventHandler(this.OnGpsToggled);
        // 
        // tlGrpNetwork
        // 
        rowPanelJ.ColumnCount = 2;
        rowPanelJ.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        rowPanelJ.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelJ.Controls.Add(optionL, 0, 2);
        rowPanelJ.Controls.Add(optionK, 0, 1);
        rowPanelJ.Controls.Add(captionL, 0, 0);
        rowPanelJ.Dock = System.Windows.Forms.DockStyle.Fill;
        rowPanelJ.Location = new System.Drawing.Point(136, 1254);
        rowPanelJ.Name = "tlGrpNetwork";
        rowPanelJ.RowCount = 13;
        rowPanelJ.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelJ.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelJ.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelJ.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelJ.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelJ.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelJ.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelJ.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelJ.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelJ.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelJ.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelJ.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelJ.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelJ.Size = new System.Drawing.Size(236, 90);
        rowPanelJ.TabIndex = 207;
        // 
        // cbNetwork_SmallScreenOffsetCommond
        // 
        optionL.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
        optionL.AutoSize = true;
        optionL.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionL.Location = new System.Drawing.Point(3, 45);
        optionL.Name = "cbNetwork_SmallScreenOffsetCommond";
        optionL.Size = new System.Drawing.Size(210, 16);
        optionL.TabIndex = 119;
        optionL.Text = "Fill the small screen when decoding";
        optionL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionL.UseVisualStyleBackColor = true;
        optionL.CheckedChanged += new System.EventHandler(this.SyncContactCheck);
        // 
        // cbNetStatsTog
        // 
        optionK.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionK.AutoSize = true;
        optionK.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionK.Location = new System.Drawing.Point(129, 23);
        optionK.Name = "cbNetStatsTog";
        optionK.Size = new System.Drawing.Size(84, 16);
        optionK.TabIndex = 117;
        optionK.Text = "Network settings";
        optionK.UseVisualStyleBackColor = true;
        optionK.CheckedChanged += new System.EventHandler(this.SyncContactCheck);
        // 
        // label_networkTog_GN
        // 
        captionL.AutoSize = true;
        captionL.BackColor = System.Drawing.Color.Gainsboro;
        rowPanelJ.SetColumnSpan(captionL, 2);
        captionL.Dock = System.Windows.Forms.DockStyle.Fill;
        captionL.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold);
        captionL.Location = new System.Drawing.Point(3, 0);
        captionL.Name = "label_networkTog_GN";
        captionL.Size = new System.Drawing.Size(230, 20);
        captionL.TabIndex = 210;
        captionL.Text = "Network setting??action";
        captionL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // tlGrp50ChangeSetting
        // 
        rowPanelK.ColumnCount = 2;
        rowPanelK.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        rowPanelK.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelK.Controls.Add(optionAc, 0, 1);
        rowPanelK.Controls.Add(optionAh, 0, 6);
        rowPanelK.Controls.Add(optionAg, 0, 5);
        rowPanelK.Controls.Add(optionAf, 0, 4);
        rowPanelK.Controls.Add(optionAd, 0, 3);
        rowPanelK.Controls.Add(captionM, 0, 0);
        rowPanelK.Controls.Add(optionAe, 0, 2);
        rowPanelK.Controls.Add(optionAq, 0, 7);
        rowPanelK.Dock = System.Windows.Forms.DockStyle.Fill;
        rowPanelK.Location = new System.Drawing.Point(136, 1717);
        rowPanelK.Name = "tlGrp50ChangeSetting";
        rowPanelK.RowCount = 9;
        mainLayout.SetRowSpan(rowPanelK, 2);
        rowPanelK.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelK.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelK.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelK.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelK.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelK.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelK.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelK.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelK.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelK.Size = new System.Drawing.Size(236, 238);
        rowPanelK.TabIndex = 209;
        // 
        // cbStatus4_7_Asymbol
        // 
        optionAc.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAc.AutoSize = true;
        optionAc.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAc.Location = new System.Drawing.Point(165, 23);
        optionAc.Name = "cbStatus4_7_Asymbol";
        optionAc.Size = new System.Drawing.Size(48, 16);
        optionAc.TabIndex = 140;
        optionAc.Tag = "VOIGluAnE";
        optionAc.Text = "in a ring";
        optionAc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAc.UseVisualStyleBackColor = true;
        optionAc.CheckedChanged += new System.EventHandler(this.OnSmsToggled);
        // 
        // cbStatus4_13_HaltTransMode
        // 
        optionAh.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAh.AutoSize = true;
        optionAh.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAh.Location = new System.Drawing.Point(153, 133);
        optionAh.Name = "cbStatus4_13_HaltTransMode";
        optionAh.Size = new System.Drawing.Size(60, 16);
        optionAh.TabIndex = 151;
        optionAh.Text = "Stop/Start";
        optionAh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAh.UseVisualStyleBackColor = true;
        optionAh.CheckedChanged += new System.EventHandler(this.SyncSmsCheck);
        // 
        // cbStatus4_13_telefone_box
        // 
        optionAg.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAg.AutoSize = true;
        optionAg.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAg.Location = new System.Drawing.Point(153, 111);
        optionAg.Name = "cbStatus4_13_telefone_box";
        optionAg.Size = new System.Drawing.Size(60, 16);
        optionAg.TabIndex = 148;
        optionAg.Text = "Telephone";
        optionAg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAg.UseVisualStyleBackColor = true;
        optionAg.CheckedChanged += new System.EventHandler(this.SyncSmsCheck);
        // 
        // cbStatus4_7_OfflineTestMode
        // 
        optionAf.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAf.AutoSize = true;
        optionAf.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAf.Location = new System.Drawing.Point(147, 89);
        optionAf.Name = "cbStatus4_7_OfflineTestMode";
        optionAf.Size = new System.Drawing.Size(66, 16);
        optionAf.TabIndex = 147;
        optionAf.Text = "Offline test";
        optionAf.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAf.UseVisualStyleBackColor = true;
        optionAf.CheckedChanged += new System.EventHandler(this.SyncSmsCheck);
        // 
        // cbStatus4_7_ManualTestMode
        // 
        optionAd.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAd.AutoSize = true;
        optionAd.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAd.Location = new System.Drawing.Point(141, 67);
        optionAd.Name = "cbStatus4_7_ManualTestMode";
        optionAd.Size = new System.Drawing.Size(72, 16);
        optionAd.TabIndex = 142;
        optionAd.Text = "Manual test";
        optionAd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAd.UseVisualStyleBackColor = true;
        optionAd.CheckedChanged += new System.EventHandler(this.SyncSmsCheck);
        // 
        // label_50Tog_G4
        // 
        captionM.AutoSize = true;
        captionM.BackColor = System.Drawing.Color.DarkGray;
        rowPanelK.SetColumnSpan(captionM, 2);
        captionM.Dock = System.Windows.Forms.DockStyle.Fill;
        captionM.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold);
        captionM.Location = new System.Drawing.Point(3, 0);
        captionM.Name = "label_50Tog_G4";
        captionM.Size = new System.Drawing.Size(230, 20);
        captionM.TabIndex = 164;
        captionM.Text = "Read setting change 05";
        captionM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cbStatus4_7_GapTestMode
        // 
        optionAe.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAe.AutoSize = true;
        optionAe.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAe.Location = new System.Drawing.Point(159, 45);
        optionAe.Name = "cbStatus4_7_GapTestMode";
        optionAe.Size = new System.Drawing.Size(54, 16);
        optionAe.TabIndex = 146;
        optionAe.Text = "gap mode";
        optionAe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAe.UseVisualStyleBackColor = true;
        optionAe.CheckedChanged += new System.EventHandler(this.SyncSmsCheck);
        // 
        // cbStatus4_7_fontAndCtrlScan
        // 
        optionAq.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAq.AutoSize = true;
        optionAq.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAq.Location = new System.Drawing.Point(141, 155);
        optionAq.Name = "cbStatus4_7_fontAndCtrlScan";
        optionAq.Size = new System.Drawing.Size(72, 16);
        optionAq.TabIndex = 165;
        optionAq.Text = "Cell/Scan";
        optionAq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        optionAq.UseVisualStyleBackColor = true;
        optionAq.CheckedChanged += new System.EventHandler(this.SyncSmsCheck);
        // 
        // tlGrpTCMartTog
        // 
        rowPanelG.ColumnCount = 2;
        rowPanelG.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        rowPanelG.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelG.Controls.Add(optionOlive, 0, 3);
        rowPanelG.Controls.Add(optionNutmeg, 0, 2);
        rowPanelG.Controls.Add(optionMaple, 0, 1);
        rowPanelG.Controls.Add(captionG, 0, 0);
        rowPanelG.Dock = System.Windows.Forms.DockStyle.Fill;
        rowPanelG.Location = new System.Drawing.Point(136, 787);
        rowPanelG.Name = "tlGrpTCMartTog";
        rowPanelG.RowCount = 5;
        rowPanelG.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelG.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelG.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelG.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelG.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelG.Size = new System.Drawing.Size(236, 95);
        rowPanelG.TabIndex = 207;
        // 
        // cbTCMart
        // 
        optionOlive.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionOlive.AutoSize = true;
        optionOlive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionOlive.Location = new System.Drawing.Point(117, 67);
        optionOlive.Name = "cbTCMart";
        optionOlive.Size = new System.Drawing.Size(96, 16);
        optionOlive.TabIndex = 195;
        optionOlive.Text = "Always send";
        optionOlive.UseVisualStyleBackColor = true;
        optionOlive.CheckedChanged += new System.EventHandler(this.SyncRoamCheck);
        // 
        // cbTCMart_TimeOutTransErr
        // 
        optionNutmeg.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionNutmeg.AutoSize = true;
        optionNutmeg.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionNutmeg.Location = new System.Drawing.Point(141, 45);
        optionNutmeg.Name = "cbTCMart_TimeOutTransErr";
        optionNutmeg.Size = new System.Drawing.Size(72, 16);
        optionNutmeg.TabIndex = 194;
        optionNutmeg.Text = "No error";
        optionNutmeg.UseVisualStyleBackColor = true;
        optionNutmeg.CheckedChanged += new System.EventHandler(this.SyncRoamCheck);
        // 
        // cbTCMartTog
        // 
        optionMaple.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionMaple.AutoSize = true;
        optionMaple.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionMaple.Location = new System.Drawing.Point(165, 23);
        optionMaple.Name = "cbTCMartTog";
        optionMaple.Size = new System.Drawing.Size(48, 16);
        optionMaple.TabIndex = 196;
        optionMaple.Tag = "VOIGluAnE";
        optionMaple.Text = "TCMart specifications";
        optionMaple.UseVisualStyleBackColor = true;
        optionMaple.CheckedChanged += new System.EventHandler(this.OnRoamToggled);
        // 
        // lbTCMart
        // 
        captionG.AutoSize = true;
        captionG.BackColor = System.Drawing.Color.Silver;
        rowPanelG.SetColumnSpan(captionG, 2);
        captionG.Dock = System.Windows.Forms.DockStyle.Fill;
        captionG.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold);
        captionG.Location = new System.Drawing.Point(3, 0);
        captionG.Name = "lbTCMart";
        captionG.Size = new System.Drawing.Size(230, 20);
        captionG.TabIndex = 194;
        captionG.Text = "TCMart specifications";
        captionG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // tlGrpPickTog
        // 
        rowPanelF.ColumnCount = 2;
        rowPanelF.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        rowPanelF.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelF.Controls.Add(optionLilac, 0, 3);
        rowPanelF.Controls.Add(optionKelp, 0, 2);
        rowPanelF.Controls.Add(optionJade, 0, 1);
        rowPanelF.Controls.Add(captionF, 0, 0);
        rowPanelF.Dock = System.Windows.Forms.DockStyle.Fill;
        rowPanelF.Location = new System.Drawing.Point(378, 787);
        rowPanelF.Name = "tlGrpPickTog";
        rowPanelF.RowCount = 5;
        rowPanelF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelF.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelF.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelF.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelF.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelF.Size = new System.Drawing.Size(236, 95);
        rowPanelF.TabIndex = 207;
        // 
        // cbMacorine_Togcss
        // 
        optionLilac.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionLilac.AutoSize = true;
        optionLilac.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionLilac.Location = new System.Drawing.Point(141, 67);
        optionLilac.Name = "cbMacorine_Togcss";
        optionLilac.Size = new System.Drawing.Size(72, 16);
        optionLilac.TabIndex = 192;
        optionLilac.Text = "Use tablet";
        optionLilac.UseVisualStyleBackColor = true;
        optionLilac.CheckedChanged += new System.EventHandler(this.SyncScanCheck);
        // 
        // cbMacorine_Togps
        // 
        optionKelp.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionKelp.AutoSize = true;
        optionKelp.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionKelp.Location = new System.Drawing.Point(141, 45);
        optionKelp.Name = "cbMacorine_Togps";
        optionKelp.Size = new System.Drawing.Size(72, 16);
        optionKelp.TabIndex = 189;
        optionKelp.Text = "Use Police";
        optionKelp.UseVisualStyleBackColor = true;
        optionKelp.CheckedChanged += new System.EventHandler(this.SyncScanCheck);
        // 
        // cbMacorineTog
        // 
        optionJade.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionJade.AutoSize = true;
        optionJade.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionJade.Location = new System.Drawing.Point(165, 23);
        optionJade.Name = "cbMacorineTog";
        optionJade.Size = new System.Drawing.Size(48, 16);
        optionJade.TabIndex = 190;
        optionJade.Tag = "VOIGluAnE";
        optionJade.Text = "Macorine Selection";
        optionJade.UseVisualStyleBackColor = true;
        optionJade.CheckedChanged += new System.EventHandler(this.OnScanToggled);
        // 
        // lbMacorine
        // 
        captionF.AutoSize = true;
        captionF.BackColor = System.Drawing.Color.Silver;
        rowPanelF.SetColumnSpan(captionF, 2);
        captionF.Dock = System.Windows.Forms.DockStyle.Fill;
        captionF.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold);
        captionF.Location = new System.Drawing.Point(3, 0);
        captionF.Name = "lbMacorine";
        captionF.Size = new System.Drawing.Size(230, 20);
        captionF.TabIndex = 192;
        captionF.Text = "Macorine Selection";
        captionF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // tlGrpTCMart
        // 
        rowPanelH.ColumnCount = 2;
        rowPanelH.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        rowPanelH.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelH.Controls.Add(optionSage, 0, 4);
        rowPanelH.Controls.Add(optionRust, 0, 3);
        rowPanelH.Controls.Add(optionQuartz, 0, 2);
        rowPanelH.Controls.Add(optionPine, 0, 1);
        rowPanelH.Controls.Add(captionH, 0, 0);
        rowPanelH.Dock = System.Windows.Forms.DockStyle.Fill;
        rowPanelH.Location = new System.Drawing.Point(378, 644);
        rowPanelH.Name = "tlGrpTCMart";
        rowPanelH.RowCount = 6;
        rowPanelH.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelH.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelH.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelH.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelH.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelH.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelH.Size = new System.Drawing.Size(236, 137);
        rowPanelH.TabIndex = 207;
        // 
        // cbTCMART_Tog
        // 
        optionSage.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionSage.AutoSize = true;
        optionSage.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionSage.Location = new System.Drawing.Point(141, 89);
        optionSage.Name = "cbTCMART_Tog";
        optionSage.Size = new System.Drawing.Size(72, 16);
        optionSage.TabIndex = 201;
        optionSage.Text = "Tabpower";
        optionSage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionSage.UseVisualStyleBackColor = true;
        optionSage.CheckedChanged += new System.EventHandler(this.SyncCallLogCheck);
        // 
        // cbTCMARTD_Tog
        // 
        optionRust.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionRust.AutoSize = true;
        optionRust.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionRust.Location = new System.Drawing.Point(141, 67);
        optionRust.Name = "cbTCMARTD_Tog";
        optionRust.Size = new System.Drawing.Size(72, 16);
        optionRust.TabIndex = 200;
        optionRust.Text = "Tabpower";
        optionRust.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionRust.UseVisualStyleBackColor = true;
        optionRust.CheckedChanged += new System.EventHandler(this.SyncCallLogCheck);
        // 
        // cbXrayTog
        // 
        optionQuartz.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionQuartz.AutoSize = true;
        optionQuartz.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionQuartz.Location = new System.Drawing.Point(165, 45);
        optionQuartz.Name = "cbXrayTog";
        optionQuartz.Size = new System.Drawing.Size(48, 16);
        optionQuartz.TabIndex = 199;
        optionQuartz.Text = "Use";
        optionQuartz.UseVisualStyleBackColor = true;
        optionQuartz.CheckedChanged += new System.EventHandler(this.SyncCallLogCheck);
        // 
        // cbTCMART5_Tog
        // 
        optionPine.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionPine.AutoSize = true;
        optionPine.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionPine.Location = new System.Drawing.Point(141, 23);
        optionPine.Name = "cbTCMART5_Tog";
        optionPine.Size = new System.Drawing.Size(72, 16);
        optionPine.TabIndex = 198;
        optionPine.Tag = "VOIGluAnE";
        optionPine.Text = "Pharmacy";
        optionPine.UseVisualStyleBackColor = true;
        optionPine.CheckedChanged += new System.EventHandler(this.OnCallLogToggled);
        // 
        // lbTCMART5
        // 
        captionH.AutoSize = true;
        captionH.BackColor = System.Drawing.Color.Silver;
        rowPanelH.SetColumnSpan(captionH, 2);
        captionH.Dock = System.Windows.Forms.DockStyle.Fill;
        captionH.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold);
        captionH.Location = new System.Drawing.Point(3, 0);
        captionH.Name = "lbTCMART5";
        captionH.Size = new System.Drawing.Size(230, 20);
        captionH.TabIndex = 198;
        captionH.Text = "Pharmacy";
        captionH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // tlGrpTogLabel
        // 
        rowPanelL.ColumnCount = 2;
        rowPanelL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        rowPanelL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelL.Controls.Add(captionN, 0, 0);
        rowPanelL.Controls.Add(optionAl, 0, 1);
        rowPanelL.Controls.Add(optionAm, 0, 2);
        rowPanelL.Controls.Add(optionAn, 0, 3);
        rowPanelL.Controls.Add(optionAo, 0, 4);
        rowPanelL.Location = new System.Drawing.Point(378, 950);
        rowPanelL.Name = "tlGrpTogLabel";
        rowPanelL.RowCount = 7;
        rowPanelL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelL.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelL.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelL.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelL.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelL.Size = new System.Drawing.Size(236, 115);
        rowPanelL.TabIndex = 207;
        rowPanelL.Tag = "20";
        // 
        // label_togLabel_G8
        // 
        captionN.AutoSize = true;
        captionN.BackColor = System.Drawing.Color.Gainsboro;
        rowPanelL.SetColumnSpan(captionN, 2);
        captionN.Dock = System.Windows.Forms.DockStyle.Fill;
        captionN.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold);
        captionN.Location = new System.Drawing.Point(3, 0);
        captionN.Name = "label_togLabel_G8";
        captionN.Size = new System.Drawing.Size(230, 20);
        captionN.TabIndex = 198;
        captionN.Text = "Label Toggle";
        captionN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cbUse
        // 
        optionAl.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAl.AutoSize = true;
        optionAl.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAl.Location = new System.Drawing.Point(165, 23);
        optionAl.Name = "cbUse";
        optionAl.Size = new System.Drawing.Size(48, 16);
        optionAl.TabIndex = 201;
        optionAl.Tag = "VOIGluAnE";
        optionAl.Text = "Label Toggle";
        optionAl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAl.UseVisualStyleBackColor = true;
        optionAl.CheckedChanged += new System.EventHandler(this.OnPatrolToggled);
        // 
        // cbStatus1
        // 
        optionAm.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAm.AutoSize = true;
        optionAm.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAm.Location = new System.Drawing.Point(141, 45);
        optionAm.Name = "cbStatus1";
        optionAm.Size = new System.Drawing.Size(72, 16);
        optionAm.TabIndex = 199;
        optionAm.Text = "Status";
        optionAm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAm.UseVisualStyleBackColor = true;
        optionAm.CheckedChanged += new System.EventHandler(this.SyncPatrolCheck);
        // 
        // cbData
        // 
        optionAn.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAn.AutoSize = true;
        optionAn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAn.Location = new System.Drawing.Point(141, 67);
        optionAn.Name = "cbData";
        optionAn.Size = new System.Drawing.Size(72, 16);
        optionAn.TabIndex = 200;
        optionAn.Text = "Data";
        optionAn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAn.UseVisualStyleBackColor = true;
        optionAn.CheckedChanged += new System.EventHandler(this.SyncPatrolCheck);
        // 
        // cbDataCom
        // 
        optionAo.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAo.AutoSize = true;
        optionAo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAo.Location = new System.Drawing.Point(141, 89);
        optionAo.Name = "cbDataCom";
        optionAo.Size = new System.Drawing.Size(72, 16);
        optionAo.TabIndex = 202;
        optionAo.Text = "DataCOM";
        optionAo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAo.UseVisualStyleBackColor = true;
        optionAo.Visible = false;
        optionAo.CheckedChanged += new System.EventHandler(this.SyncPatrolCheck);
        // 
        // tlGrpButton
        // 
        rowPanelM.ColumnCount = 2;
        rowPanelM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        rowPanelM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelM.Controls.Add(captionO, 0, 0);
        rowPanelM.Controls.Add(optionAr, 0, 1);
        rowPanelM.Controls.Add(optionAs, 0, 2);
        rowPanelM.Controls.Add(optionAt, 0, 3);
        rowPanelM.Dock = System.Windows.Forms.DockStyle.Fill;
        rowPanelM.Location = new System.Drawing.Point(378, 1717);
        rowPanelM.Name = "tlGrpButton";
        rowPanelM.RowCount = 5;
        rowPanelM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelM.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelM.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelM.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelM.Size = new System.Drawing.Size(236, 105);
        rowPanelM.TabIndex = 209;
        rowPanelM.Tag = "20";
        // 
        // label_BottonTog_GB
        // 
        captionO.AutoSize = true;
        captionO.BackColor = System.Drawing.Color.DarkGray;
        rowPanelM.SetColumnSpan(captionO, 2);
        captionO.Dock = System.Windows.Forms.DockStyle.Fill;
        captionO.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold);
        captionO.Location = new System.Drawing.Point(3, 0);
        captionO.Name = "label_BottonTog_GB";
        captionO.Size = new System.Drawing.Size(230, 20);
        captionO.TabIndex = 164;
        captionO.Text = "Button toggle";
        captionO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cbUse2
        // 
        optionAr.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAr.AutoSize = true;
        optionAr.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAr.Location = new System.Drawing.Point(153, 23);
        optionAr.Name = "cbUse2";
        optionAr.Size = new System.Drawing.Size(60, 16);
        optionAr.TabIndex = 165;
        optionAr.Tag = "VOIGluAnE";
        optionAr.Text = "Button toggle";
        optionAr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAr.UseVisualStyleBackColor = true;
        optionAr.CheckedChanged += new System.EventHandler(this.OnPhoneBookToggled);
        // 
        // cbFullKey
        // 
        optionAs.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAs.AutoSize = true;
        optionAs.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAs.Location = new System.Drawing.Point(141, 45);
        optionAs.Name = "cbFullKey";
        optionAs.Size = new System.Drawing.Size(72, 16);
        optionAs.TabIndex = 166;
        optionAs.Text = "full keypad";
        optionAs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAs.UseVisualStyleBackColor = true;
        optionAs.CheckedChanged += new System.EventHandler(this.SyncPhoneBookCheck);
        // 
        // cbOnePush
        // 
        optionAt.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAt.AutoSize = true;
        optionAt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAt.Location = new System.Drawing.Point(129, 67);
        optionAt.Name = "cbOnePush";
        optionAt.Size = new System.Drawing.Size(84, 16);
        optionAt.TabIndex = 167;
        optionAt.Text = "Network settings";
        optionAt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAt.UseVisualStyleBackColor = true;
        optionAt.CheckedChanged += new System.EventHandler(this.SyncPhoneBookCheck);
        // 
        // tlGrpFunctionKeySetting
        // 
        rowPanelQ.ColumnCount = 2;
        rowPanelQ.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        rowPanelQ.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelQ.Controls.Add(optionAb, 0, 6);
        rowPanelQ.Controls.Add(captionS, 0, 0);
        rowPanelQ.Controls.Add(optionAa, 0, 5);
        rowPanelQ.Controls.Add(optionW, 0, 1);
        rowPanelQ.Controls.Add(optionZ, 0, 4);
        rowPanelQ.Controls.Add(optionX, 0, 2);
        rowPanelQ.Controls.Add(optionY, 0, 3);
        rowPanelQ.Controls.Add(optionAp, 0, 7);
        rowPanelQ.Controls.Add(optionBc, 0, 8);
        rowPanelQ.Controls.Add(optionBd, 0, 9);
        rowPanelQ.Controls.Add(optionBe, 0, 10);
        rowPanelQ.Dock = System.Windows.Forms.DockStyle.Fill;
        rowPanelQ.Location = new System.Drawing.Point(378, 1446);
        rowPanelQ.Name = "tlGrpFunctionKeySetting";
        rowPanelQ.RowCount = 13;
        rowPanelQ.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelQ.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelQ.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelQ.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelQ.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelQ.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelQ.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelQ.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelQ.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelQ.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelQ.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelQ.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelQ.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelQ.Size = new System.Drawing.Size(236, 245);
        rowPanelQ.TabIndex = 209;
        rowPanelQ.Tag = "20";
        // 
        // cbK6_setYTone
        // 
        optionAb.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAb.AutoSize = true;
        optionAb.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAb.Location = new System.Drawing.Point(165, 133);
        optionAb.Name = "cbK6_setYTone";
        optionAb.Size = new System.Drawing.Size(48, 16);
        optionAb.TabIndex = 138;
        optionAb.Text = "Tone";
        optionAb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAb.UseVisualStyleBackColor = true;
        optionAb.CheckedChanged += new System.EventHandler(this.SyncControlCheck);
        // 
        // lbK5_5
        // 
        captionS.AutoSize = true;
        captionS.BackColor = System.Drawing.Color.Gainsboro;
        rowPanelQ.SetColumnSpan(captionS, 2);
        captionS.Dock = System.Windows.Forms.DockStyle.Fill;
        captionS.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold);
        captionS.Location = new System.Drawing.Point(3, 0);
        captionS.Name = "lbK5_5";
        captionS.Size = new System.Drawing.Size(230, 20);
        captionS.TabIndex = 135;
        captionS.Text = "5.5 key setting";
        captionS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cbK6_setXTone
        // 
        optionAa.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAa.AutoSize = true;
        optionAa.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAa.Location = new System.Drawing.Point(165, 111);
        optionAa.Name = "cbK6_setXTone";
        optionAa.Size = new System.Drawing.Size(48, 16);
        optionAa.TabIndex = 137;
        optionAa.Text = "Tone";
        optionAa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAa.UseVisualStyleBackColor = true;
        optionAa.CheckedChanged += new System.EventHandler(this.SyncControlCheck);
        // 
        // cbK5_setYTone
        // 
        optionW.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionW.AutoSize = true;
        optionW.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionW.Location = new System.Drawing.Point(141, 23);
        optionW.Name = "cbK5_setYTone";
        optionW.Size = new System.Drawing.Size(72, 16);
        optionW.TabIndex = 132;
        optionW.Tag = "VOIGluAnE";
        optionW.Text = "5.5 key setting";
        optionW.UseVisualStyleBackColor = true;
        optionW.CheckedChanged += new System.EventHandler(this.OnControlToggled);
        // 
        // cbK6_Num
        // 
        optionZ.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionZ.AutoSize = true;
        optionZ.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionZ.Location = new System.Drawing.Point(141, 89);
        optionZ.Name = "cbK6_Num";
        optionZ.Size = new System.Drawing.Size(72, 16);
        optionZ.TabIndex = 135;
        optionZ.Text = "Number";
        optionZ.UseVisualStyleBackColor = true;
        optionZ.CheckedChanged += new System.EventHandler(this.SyncControlCheck);
        // 
        // cbK5_xNum
        // 
        optionX.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionX.AutoSize = true;
        optionX.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionX.Location = new System.Drawing.Point(129, 45);
        optionX.Name = "cbK5_xNum";
        optionX.Size = new System.Drawing.Size(84, 16);
        optionX.TabIndex = 133;
        optionX.Text = "5-digit number";
        optionX.UseVisualStyleBackColor = true;
        optionX.CheckedChanged += new System.EventHandler(this.SyncControlCheck);
        // 
        // cbK5_yNum
        // 
        optionY.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionY.AutoSize = true;
        optionY.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionY.Location = new System.Drawing.Point(141, 67);
        optionY.Name = "cbK5_yNum";
        optionY.Size = new System.Drawing.Size(72, 16);
        optionY.TabIndex = 136;
        optionY.Text = "5 keystroke";
        optionY.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        optionY.UseVisualStyleBackColor = true;
        optionY.CheckedChanged += new System.EventHandler(this.SyncControlCheck);
        // 
        // lbK6_setNGetT
        // 
        optionAp.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAp.AutoSize = true;
        optionAp.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAp.Location = new System.Drawing.Point(105, 155);
        optionAp.Name = "lbK6_setNGetT";
        optionAp.Size = new System.Drawing.Size(108, 16);
        optionAp.TabIndex = 211;
        optionAp.Text = "6 keystroke original text";
        optionAp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAp.UseVisualStyleBackColor = true;
        optionAp.CheckedChanged += new System.EventHandler(this.SyncControlCheck);
        // 
        // lbK6_5keyOpposite
        // 
        optionBc.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionBc.AutoSize = true;
        optionBc.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionBc.Location = new System.Drawing.Point(93, 177);
        optionBc.Name = "lbK6_5keyOpposite";
        optionBc.Size = new System.Drawing.Size(120, 16);
        optionBc.TabIndex = 211;
        optionBc.Text = "Enter the read text from";
        optionBc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionBc.UseVisualStyleBackColor = true;
        optionBc.CheckedChanged += new System.EventHandler(this.SyncControlCheck);
        // 
        // lbK6_setNGet
        // 
        optionBd.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionBd.AutoSize = true;
        optionBd.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionBd.Location = new System.Drawing.Point(93, 199);
        optionBd.Name = "lbK6_setNGet";
        optionBd.Size = new System.Drawing.Size(120, 16);
        optionBd.TabIndex = 211;
        optionBd.Text = "6 keystroke display text";
        optionBd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionBd.UseVisualStyleBackColor = true;
        optionBd.CheckedChanged += new System.EventHandler(this.SyncControlCheck);
        // 
        // lbK6_5keyGet
        // 
        optionBe.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionBe.AutoSize = true;
        optionBe.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionBe.Location = new System.Drawing.Point(93, 221);
        optionBe.Name = "lbK6_5keyGet";
        optionBe.Size = new System.Drawing.Size(120, 16);
        optionBe.TabIndex = 211;
        optionBe.Text = "Remove the read text";
        optionBe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionBe.UseVisualStyleBackColor = true;
        optionBe.CheckedChanged += new System.EventHandler(this.SyncControlCheck);
        // 
        // tlGrpSpecialKey
        // 
        rowPanelO.ColumnCount = 2;
        rowPanelO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        rowPanelO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelO.Controls.Add(captionQ, 0, 0);
        rowPanelO.Controls.Add(optionT, 0, 1);
        rowPanelO.Controls.Add(optionU, 0, 2);
        rowPanelO.Controls.Add(optionV, 0, 3);
        rowPanelO.Location = new System.Drawing.Point(378, 1350);
        rowPanelO.Name = "tlGrpSpecialKey";
        rowPanelO.RowCount = 6;
        rowPanelO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelO.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelO.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelO.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelO.Size = new System.Drawing.Size(236, 90);
        rowPanelO.TabIndex = 209;
        rowPanelO.Tag = "20";
        // 
        // lbKbspecialKey
        // 
        captionQ.AutoSize = true;
        captionQ.BackColor = System.Drawing.Color.Gainsboro;
        rowPanelO.SetColumnSpan(captionQ, 2);
        captionQ.Dock = System.Windows.Forms.DockStyle.Fill;
        captionQ.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
        captionQ.Location = new System.Drawing.Point(3, 0);
        captionQ.Name = "lbKbspecialKey";
        captionQ.Size = new System.Drawing.Size(230, 20);
        captionQ.TabIndex = 132;
        captionQ.Text = "KB special key";
        captionQ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cbKb_specialKey
        // 
        optionT.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionT.AutoSize = true;
        optionT.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionT.Location = new System.Drawing.Point(141, 23);
        optionT.Name = "cbKb_specialKey";
        optionT.Size = new System.Drawing.Size(72, 16);
        optionT.TabIndex = 128;
        optionT.Tag = "VOIGluAnE";
        optionT.Text = "KB special key";
        optionT.UseVisualStyleBackColor = true;
        optionT.CheckedChanged += new System.EventHandler(this.OnDialToggled);
        // 
        // cbKb_CTRL_ALT
        // 
        optionU.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionU.AutoSize = true;
        optionU.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionU.Location = new System.Drawing.Point(141, 45);
        optionU.Name = "cbKb_CTRL_ALT";
        optionU.Size = new System.Drawing.Size(72, 16);
        optionU.TabIndex = 129;
        optionU.Text = "CTRL/ALT";
        optionU.UseVisualStyleBackColor = true;
        optionU.CheckedChanged += new System.EventHandler(this.SyncDialCheck);
        // 
        // cbKb_Shift
        // 
        optionV.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionV.AutoSize = true;
        optionV.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionV.Location = new System.Drawing.Point(141, 67);
        optionV.Name = "cbKb_Shift";
        optionV.Size = new System.Drawing.Size(72, 16);
        optionV.TabIndex = 130;
        optionV.Text = "SHIFT";
        optionV.UseVisualStyleBackColor = true;
        optionV.CheckedChanged += new System.EventHandler(this.SyncDialCheck);
        // 
        // tlGrpKbBaudrateSetting
        // 
        rowPanelN.ColumnCount = 2;
        rowPanelN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        rowPanelN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelN.Controls.Add(captionP, 0, 0);
        rowPanelN.Controls.Add(optionAi, 0, 1);
        rowPanelN.Controls.Add(optionAj, 0, 2);
        rowPanelN.Controls.Add(optionBh, 0, 3);
        rowPanelN.Dock = System.Windows.Forms.DockStyle.Fill;
        rowPanelN.Location = new System.Drawing.Point(378, 1254);
        rowPanelN.Name = "tlGrpKbBaudrateSetting";
        rowPanelN.RowCount = 5;
        rowPanelN.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelN.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelN.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelN.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelN.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelN.Size = new System.Drawing.Size(236, 90);
        rowPanelN.TabIndex = 209;
        rowPanelN.Tag = "20";
        // 
        // lbTCBAND
        // 
        captionP.BackColor = System.Drawing.Color.Gainsboro;
        rowPanelN.SetColumnSpan(captionP, 2);
        captionP.Dock = System.Windows.Forms.DockStyle.Fill;
        captionP.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
        captionP.Location = new System.Drawing.Point(3, 0);
        captionP.Name = "lbTCBAND";
        captionP.Size = new System.Drawing.Size(230, 20);
        captionP.TabIndex = 114;
        captionP.Text = "Baudrate selection";
        captionP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cbKb_BaudrateSetting
        // 
        optionAi.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAi.AutoSize = true;
        optionAi.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAi.Location = new System.Drawing.Point(129, 23);
        optionAi.Name = "cbKb_BaudrateSetting";
        optionAi.Size = new System.Drawing.Size(84, 16);
        optionAi.TabIndex = 114;
        optionAi.Tag = "VOIGluAnE";
        optionAi.Text = "Baudrate selection";
        optionAi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAi.UseVisualStyleBackColor = true;
        optionAi.CheckedChanged += new System.EventHandler(this.OnGroupContactToggled);
        // 
        // cbBaudrate
        // 
        optionAj.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAj.AutoSize = true;
        optionAj.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAj.Location = new System.Drawing.Point(141, 45);
        optionAj.Name = "cbBaudrate";
        optionAj.Size = new System.Drawing.Size(72, 16);
        optionAj.TabIndex = 115;
        optionAj.Text = "Baud rate";
        optionAj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAj.UseVisualStyleBackColor = true;
        optionAj.CheckedChanged += new System.EventHandler(this.SyncGroupContactCheck);
        // 
        // cbKb_baudrateSetting_testKey
        // 
        optionBh.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionBh.AutoSize = true;
        optionBh.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionBh.Location = new System.Drawing.Point(105, 67);
        optionBh.Name = "cbKb_baudrateSetting_testKey";
        optionBh.Size = new System.Drawing.Size(108, 16);
        optionBh.TabIndex = 115;
        optionBh.Text = "KB baud rate check";
        optionBh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionBh.UseVisualStyleBackColor = true;
        optionBh.CheckedChanged += new System.EventHandler(this.SyncGroupContactCheck);
        // 
        // tlGrpAfterKeyDepend
        // 
        rowPanelP.ColumnCount = 2;
        rowPanelP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        rowPanelP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelP.Controls.Add(optionS, 0, 7);
        rowPanelP.Controls.Add(captionR, 0, 0);
        rowPanelP.Controls.Add(optionR, 0, 6);
        rowPanelP.Controls.Add(optionM, 0, 1);
        rowPanelP.Controls.Add(optionQ, 0, 5);
        rowPanelP.Controls.Add(optionN, 0, 2);
        rowPanelP.Controls.Add(optionP, 0, 4);
        rowPanelP.Controls.Add(optionO, 0, 3);
        rowPanelP.Dock = System.Windows.Forms.DockStyle.Fill;
        rowPanelP.Location = new System.Drawing.Point(136, 1350);
        rowPanelP.Name = "tlGrpAfterKeyDepend";
        rowPanelP.RowCount = 10;
        mainLayout.SetRowSpan(rowPanelP, 2);
        rowPanelP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelP.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelP.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelP.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelP.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelP.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelP.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelP.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelP.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelP.Size = new System.Drawing.Size(236, 341);
        rowPanelP.TabIndex = 209;
        rowPanelP.Tag = "20";
        // 
        // opca
        // 
        optionS.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionS.AutoSize = true;
        optionS.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionS.Location = new System.Drawing.Point(165, 155);
        optionS.Name = "opca";
        optionS.Size = new System.Drawing.Size(48, 16);
        optionS.TabIndex = 127;
        optionS.Text = "tablet";
        optionS.UseVisualStyleBackColor = true;
        optionS.CheckedChanged += new System.EventHandler(this.SyncContactListCheck);
        // 
        // lbKB_1
        // 
        captionR.AutoSize = true;
        captionR.BackColor = System.Drawing.Color.Gainsboro;
        rowPanelP.SetColumnSpan(captionR, 2);
        captionR.Dock = System.Windows.Forms.DockStyle.Fill;
        captionR.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
        captionR.Location = new System.Drawing.Point(3, 0);
        captionR.Name = "lbKB_1";
        captionR.Size = new System.Drawing.Size(230, 20);
        captionR.TabIndex = 121;
        captionR.Text = "Read all keys down to action";
        captionR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // op2_ce
        // 
        optionR.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionR.AutoSize = true;
        optionR.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionR.Location = new System.Drawing.Point(165, 133);
        optionR.Name = "op2_ce";
        optionR.Size = new System.Drawing.Size(48, 16);
        optionR.TabIndex = 126;
        optionR.Text = "Mobile";
        optionR.UseVisualStyleBackColor = true;
        optionR.CheckedChanged += new System.EventHandler(this.SyncContactListCheck);
        // 
        // opkb_9x_dos
        // 
        optionM.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionM.AutoSize = true;
        optionM.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionM.Location = new System.Drawing.Point(129, 23);
        optionM.Name = "opkb_9x_dos";
        optionM.Size = new System.Drawing.Size(84, 16);
        optionM.TabIndex = 121;
        optionM.Tag = "VOIGluAnE";
        optionM.Text = "Read all keys down to action";
        optionM.UseVisualStyleBackColor = true;
        optionM.CheckedChanged += new System.EventHandler(this.OnContactListToggled);
        // 
        // opdoc
        // 
        optionQ.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionQ.AutoSize = true;
        optionQ.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionQ.Location = new System.Drawing.Point(165, 111);
        optionQ.Name = "opdoc";
        optionQ.Size = new System.Drawing.Size(48, 16);
        optionQ.TabIndex = 125;
        optionQ.Text = "PC Off";
        optionQ.UseVisualStyleBackColor = true;
        optionQ.CheckedChanged += new System.EventHandler(this.SyncContactListCheck);
        // 
        // opconv_l_u
        // 
        optionN.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionN.AutoSize = true;
        optionN.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionN.Location = new System.Drawing.Point(165, 45);
        optionN.Name = "opconv_l_u";
        optionN.Size = new System.Drawing.Size(48, 16);
        optionN.TabIndex = 122;
        optionN.Text = "small";
        optionN.UseVisualStyleBackColor = true;
        optionN.CheckedChanged += new System.EventHandler(this.SyncContactListCheck);
        // 
        // oppined
        // 
        optionP.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionP.AutoSize = true;
        optionP.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionP.Location = new System.Drawing.Point(165, 89);
        optionP.Name = "oppined";
        optionP.Size = new System.Drawing.Size(48, 16);
        optionP.TabIndex = 124;
        optionP.Text = "None";
        optionP.UseVisualStyleBackColor = true;
        optionP.CheckedChanged += new System.EventHandler(this.SyncContactListCheck);
        // 
        // oparba
        // 
        optionO.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionO.AutoSize = true;
        optionO.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionO.Location = new System.Drawing.Point(165, 67);
        optionO.Name = "oparba";
        optionO.Size = new System.Drawing.Size(48, 16);
        optionO.TabIndex = 123;
        optionO.Text = "PC On";
        optionO.UseVisualStyleBackColor = true;
        optionO.CheckedChanged += new System.EventHandler(this.SyncContactListCheck);
        // 
        // tlGrsSpecialSetting
        // 
        rowPanelR.ColumnCount = 2;
        rowPanelR.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        rowPanelR.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelR.Controls.Add(captionT, 0, 0);
        rowPanelR.Controls.Add(optionAu, 0, 1);
        rowPanelR.Controls.Add(optionAv, 0, 2);
        rowPanelR.Controls.Add(optionAw, 0, 3);
        rowPanelR.Controls.Add(optionAx, 0, 4);
        rowPanelR.Dock = System.Windows.Forms.DockStyle.Fill;
        rowPanelR.Location = new System.Drawing.Point(378, 1828);
        rowPanelR.Name = "tlGrsSpecialSetting";
        rowPanelR.RowCount = 6;
        rowPanelR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
        rowPanelR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
        rowPanelR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
        rowPanelR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
        rowPanelR.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelR.Size = new System.Drawing.Size(236, 127);
        rowPanelR.TabIndex = 209;
        rowPanelR.Tag = "20";
        // 
        // lbKbOther
        // 
        captionT.AutoSize = true;
        captionT.BackColor = System.Drawing.Color.Gainsboro;
        rowPanelR.SetColumnSpan(captionT, 2);
        captionT.Dock = System.Windows.Forms.DockStyle.Fill;
        captionT.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold);
        captionT.Location = new System.Drawing.Point(3, 0);
        captionT.Name = "lbKbOther";
        captionT.Size = new System.Drawing.Size(230, 20);
        captionT.TabIndex = 172;
        captionT.Text = "KB other";
        captionT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cbCaps1
        // 
        optionAu.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAu.AutoSize = true;
        optionAu.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAu.Location = new System.Drawing.Point(129, 23);
        optionAu.Name = "cbCaps1";
        optionAu.Size = new System.Drawing.Size(84, 16);
        optionAu.TabIndex = 168;
        optionAu.Tag = "VOIGluAnE";
        optionAu.Text = "Caps1 malfunction";
        optionAu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAu.UseVisualStyleBackColor = true;
        optionAu.CheckedChanged += new System.EventHandler(this.OnPhoneContactToggled);
        // 
        // cbCaps2
        // 
        optionAv.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAv.AutoSize = true;
        optionAv.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAv.Location = new System.Drawing.Point(129, 45);
        optionAv.Name = "cbCaps2";
        optionAv.Size = new System.Drawing.Size(84, 16);
        optionAv.TabIndex = 169;
        optionAv.Text = "Caps2 malfunction";
        optionAv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAv.UseVisualStyleBackColor = true;
        optionAv.CheckedChanged += new System.EventHandler(this.SyncPhoneContactCheck);
        // 
        // cbWideCharacter
        // 
        optionAw.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAw.AutoSize = true;
        optionAw.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAw.Location = new System.Drawing.Point(129, 67);
        optionAw.Name = "cbWideCharacter";
        optionAw.Size = new System.Drawing.Size(84, 16);
        optionAw.TabIndex = 170;
        optionAw.Text = "Full-width text";
        optionAw.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAw.UseVisualStyleBackColor = true;
        optionAw.CheckedChanged += new System.EventHandler(this.SyncPhoneContactCheck);
        // 
        // cbJIS
        // 
        optionAx.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAx.AutoSize = true;
        optionAx.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAx.Location = new System.Drawing.Point(129, 89);
        optionAx.Name = "cbJIS";
        optionAx.Size = new System.Drawing.Size(84, 16);
        optionAx.TabIndex = 171;
        optionAx.Text = "English Keyboard";
        optionAx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAx.UseVisualStyleBackColor = true;
        optionAx.CheckedChanged += new System.EventHandler(this.SyncPhoneContactCheck);
        // 
        // lbParameterResetExecute
        // 
        captionU.Anchor = System.Windows.Forms.AnchorStyles.Right;
        captionU.AutoSize = true;
        captionU.Location = new System.Drawing.Point(585, 53);
        captionU.Name = "lbParameterResetExecute";
        captionU.Size = new System.Drawing.Size(29, 12);
        captionU.TabIndex = 210;
        captionU.Text = "label1";
        captionU.Visible = false;
        captionU.Click += new System.EventHandler(this.OnOpenDetailClicked);
        // 
        // tlGrpCompubusAidcInterface
        // 
        rowPanelS.ColumnCount = 2;
        rowPanelS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        rowPanelS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelS.Controls.Add(captionV, 0, 0);
        rowPanelS.Controls.Add(optionAz, 0, 3);
        rowPanelS.Controls.Add(optionBa, 0, 2);
        rowPanelS.Controls.Add(optionBb, 0, 1);
        rowPanelS.Dock = System.Windows.Forms.DockStyle.Fill;
        rowPanelS.Location = new System.Drawing.Point(136, 1071);
        rowPanelS.Name = "tlGrpCompubusAidcInterface";
        rowPanelS.RowCount = 5;
        rowPanelS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelS.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelS.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelS.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelS.Size = new System.Drawing.Size(236, 95);
        rowPanelS.TabIndex = 207;
        // 
        // opidc
        // 
        captionV.AutoSize = true;
        captionV.BackColor = System.Drawing.Color.Gainsboro;
        rowPanelS.SetColumnSpan(captionV, 2);
        captionV.Dock = System.Windows.Forms.DockStyle.Fill;
        captionV.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold);
        captionV.Location = new System.Drawing.Point(3, 0);
        captionV.Name = "opidc";
        captionV.Size = new System.Drawing.Size(230, 20);
        captionV.TabIndex = 198;
        captionV.Text = "IDC135 output control";
        captionV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // opidc_485
        // 
        optionAz.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionAz.AutoSize = true;
        optionAz.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionAz.Location = new System.Drawing.Point(117, 67);
        optionAz.Name = "opidc_485";
        optionAz.Size = new System.Drawing.Size(96, 16);
        optionAz.TabIndex = 111;
        optionAz.Text = "IDC135 RS485";
        optionAz.UseVisualStyleBackColor = true;
        optionAz.CheckedChanged += new System.EventHandler(this.SyncBluetoothCheck);
        // 
        // opidc8
        // 
        optionBa.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionBa.AutoSize = true;
        optionBa.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionBa.Location = new System.Drawing.Point(141, 45);
        optionBa.Name = "opidc8";
        optionBa.Size = new System.Drawing.Size(72, 16);
        optionBa.TabIndex = 110;
        optionBa.Text = "IDC135";
        optionBa.UseVisualStyleBackColor = true;
        optionBa.CheckedChanged += new System.EventHandler(this.SyncBluetoothCheck);
        // 
        // opidc9
        // 
        optionBb.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionBb.AutoSize = true;
        optionBb.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionBb.Location = new System.Drawing.Point(165, 23);
        optionBb.Name = "opidc9";
        optionBb.Size = new System.Drawing.Size(48, 16);
        optionBb.TabIndex = 109;
        optionBb.Tag = "VOIGluAnE";
        optionBb.Text = "IDC135 output control";
        optionBb.UseVisualStyleBackColor = true;
        optionBb.CheckedChanged += new System.EventHandler(this.OnBluetoothToggled);
        // 
        // tlGrpScannerDriver
        // 
        rowPanelT.ColumnCount = 2;
        rowPanelT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        rowPanelT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelT.Controls.Add(captionW, 0, 0);
        rowPanelT.Controls.Add(optionBi, 0, 1);
        rowPanelT.Controls.Add(optionBj, 0, 2);
        rowPanelT.Controls.Add(optionBk, 0, 3);
        rowPanelT.Location = new System.Drawing.Point(378, 1071);
        rowPanelT.Name = "tlGrpScannerDriver";
        rowPanelT.RowCount = 6;
        rowPanelT.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelT.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelT.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelT.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelT.RowStyles.Add(new System.Windows.Forms.RowStyle());
        rowPanelT.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        rowPanelT.Size = new System.Drawing.Size(236, 95);
        rowPanelT.TabIndex = 207;
        rowPanelT.Tag = "20";
        // 
        // lbScannerDriver
        // 
        captionW.AutoSize = true;
        captionW.BackColor = System.Drawing.Color.Gainsboro;
        rowPanelT.SetColumnSpan(captionW, 2);
        captionW.Dock = System.Windows.Forms.DockStyle.Fill;
        captionW.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold);
        captionW.Location = new System.Drawing.Point(3, 0);
        captionW.Name = "lbScannerDriver";
        captionW.Size = new System.Drawing.Size(230, 20);
        captionW.TabIndex = 198;
        captionW.Text = "Scanner driver control";
        captionW.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cbSdDevEnabled5
        // 
        optionBi.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionBi.AutoSize = true;
        optionBi.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionBi.Location = new System.Drawing.Point(165, 23);
        optionBi.Name = "cbSdDevEnabled5";
        optionBi.Size = new System.Drawing.Size(48, 16);
        optionBi.TabIndex = 201;
        optionBi.Tag = "VOIGluAnE";
        optionBi.Text = "Scanner driver control";
        optionBi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionBi.UseVisualStyleBackColor = true;
        optionBi.CheckedChanged += new System.EventHandler(this.OnVoiceRecToggled);
        // 
        // cbSdDevEnabled1
        // 
        optionBj.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionBj.AutoSize = true;
        optionBj.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionBj.Location = new System.Drawing.Point(141, 45);
        optionBj.Name = "cbSdDevEnabled1";
        optionBj.Size = new System.Drawing.Size(72, 16);
        optionBj.TabIndex = 199;
        optionBj.Text = "SD500Berry";
        optionBj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionBj.UseVisualStyleBackColor = true;
        optionBj.CheckedChanged += new System.EventHandler(this.SyncVoiceRecCheck);
        // 
        // cbDevEnabled4
        // 
        optionBk.Anchor = System.Windows.Forms.AnchorStyles.Right;
        optionBk.AutoSize = true;
        optionBk.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionBk.Location = new System.Drawing.Point(141, 67);
        optionBk.Name = "cbDevEnabled4";
        optionBk.Size = new System.Drawing.Size(72, 16);
        optionBk.TabIndex = 200;
        optionBk.Text = "SD_DEV_JP";
        optionBk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        optionBk.UseVisualStyleBackColor = true;
        optionBk.CheckedChanged += new System.EventHandler(this.SyncVoiceRecCheck);
        // 
        // MenuSettingsControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.Controls.Add(mainLayout);
        this.Name = StringResolver.GetString(1686921441);
        this.Size = new System.Drawing.Size(750, 623);
        this.Load += new System.EventHandler(this.HandleRefreshRequest);
        this.Validated += new System.EventHandler(this.OnMenuEdited);
        mainLayout.ResumeLayout(false);
        mainLayout.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.valueUpDown)).EndInit();
        rowPanelA.ResumeLayout(false);
        rowPanelA.PerformLayout();
        rowPanelB.ResumeLayout(false);
        rowPanelB.PerformLayout();
        rowPanelC.ResumeLayout(false);
        rowPanelC.PerformLayout();
        rowPanelD.ResumeLayout(false);
        rowPanelD.PerformLayout();
        rowPanelE.ResumeLayout(false);
        rowPanelE.PerformLayout();
        rowPanelI.ResumeLayout(false);
        rowPanelI.PerformLayout();
        rowPanelJ.ResumeLayout(false);
        rowPanelJ.PerformLayout();
        rowPanelK.ResumeLayout(false);
        rowPanelK.PerformLayout();
        rowPanelG.ResumeLayout(false);
        rowPanelG.PerformLayout();
        rowPanelF.ResumeLayout(false);
        rowPanelF.PerformLayout();
        rowPanelH.ResumeLayout(false);
        rowPanelH.PerformLayout();
        rowPanelL.ResumeLayout(false);
        rowPanelL.PerformLayout();
        rowPanelM.ResumeLayout(false);
        rowPanelM.PerformLayout();
        rowPanelQ.ResumeLayout(false);
        rowPanelQ.PerformLayout();
        rowPanelO.ResumeLayout(false);
        rowPanelO.PerformLayout();
        rowPanelN.ResumeLayout(false);
        rowPanelN.PerformLayout();
        rowPanelP.ResumeLayout(false);
        rowPanelP.PerformLayout();
        rowPanelR.ResumeLayout(false);
        rowPanelR.PerformLayout();
        rowPanelS.ResumeLayout(false);
        rowPanelS.PerformLayout();
        rowPanelT.ResumeLayout(false);
        rowPanelT.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
}
