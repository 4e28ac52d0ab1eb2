namespace ColorWarlock {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class frmColorPicker : System.Windows.Forms.Form
    {

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmColorPicker));
            this.lblColorCount = new System.Windows.Forms.Label();
            this.lblColorList = new System.Windows.Forms.Label();
            this.lblCurrentColor = new System.Windows.Forms.Label();
            this.picCurrentColor = new System.Windows.Forms.PictureBox();
            this.colorList = new System.Windows.Forms.ListBox();
            this.txtRGBValue = new System.Windows.Forms.TextBox();
            this.lblNamed = new System.Windows.Forms.Label();
            this.lblRGBColor = new System.Windows.Forms.Label();
            this.lblHTMLColor = new System.Windows.Forms.Label();
            this.txtHTMLValue = new System.Windows.Forms.TextBox();
            this.colorCombo = new System.Windows.Forms.ComboBox();
            this.LoadColorFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.ColorDeleteAll = new System.Windows.Forms.Button();
            this.txtColorName = new System.Windows.Forms.TextBox();
            this.ColorAdd = new System.Windows.Forms.Button();
            this.ColorDelete = new System.Windows.Forms.Button();
            this.ColorDown = new System.Windows.Forms.Button();
            this.ColorUp = new System.Windows.Forms.Button();
            this.lblChartAuthorWebsite = new System.Windows.Forms.Label();
            this.txtChartAuthorWebsite = new System.Windows.Forms.TextBox();
            this.lblChartAuthor = new System.Windows.Forms.Label();
            this.txtChartAuthor = new System.Windows.Forms.TextBox();
            this.lblChartName = new System.Windows.Forms.Label();
            this.txtChartName = new System.Windows.Forms.TextBox();
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.MenuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFileNew = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFileSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuFileImport = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFileImportV1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFileImportJascPal = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFileImportGIMPPal = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFileSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuFileCheckUpdates = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuFileClose = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.MoveColorUp = new System.Windows.Forms.ToolStripMenuItem();
            this.MoveColorDown = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEditSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.RemoveSelectedColors = new System.Windows.Forms.ToolStripMenuItem();
            this.RemoveAllColors = new System.Windows.Forms.ToolStripMenuItem();
            this.RemoveDuplicateColors = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuGenerate = new System.Windows.Forms.ToolStripMenuItem();
            this.CreateRandomColor = new System.Windows.Forms.ToolStripMenuItem();
            this.CreateRandomDarkColor = new System.Windows.Forms.ToolStripMenuItem();
            this.CreateRandomLightColor = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveColorFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.ColorPickerTools = new System.Windows.Forms.TabControl();
            this.ToolBasic = new System.Windows.Forms.TabPage();
            this.Seperator1 = new System.Windows.Forms.Label();
            this.lblRedColor = new System.Windows.Forms.Label();
            this.lblGreenColor = new System.Windows.Forms.Label();
            this.lblBlueColor = new System.Windows.Forms.Label();
            this.scBValue = new System.Windows.Forms.TrackBar();
            this.scGValue = new System.Windows.Forms.TrackBar();
            this.scRValue = new System.Windows.Forms.TrackBar();
            this.picRColor = new System.Windows.Forms.PictureBox();
            this.picGColor = new System.Windows.Forms.PictureBox();
            this.picBColor = new System.Windows.Forms.PictureBox();
            this.ToolScreenEyedropper = new System.Windows.Forms.TabPage();
            this.lblScreenGrabInfo = new System.Windows.Forms.Label();
            this.crosshairCombo = new System.Windows.Forms.ComboBox();
            this.lblYText = new System.Windows.Forms.Label();
            this.lblXText = new System.Windows.Forms.Label();
            this.lblY = new System.Windows.Forms.Label();
            this.lblX = new System.Windows.Forms.Label();
            this.ScreenEyeDropper = new System.Windows.Forms.PictureBox();
            this.ToolBlender = new System.Windows.Forms.TabPage();
            this.ColorBlendMini = new System.Windows.Forms.Button();
            this.colorBlendList = new System.Windows.Forms.ListBox();
            this.ColorBlend = new System.Windows.Forms.Button();
            this.lblSteps = new System.Windows.Forms.Label();
            this.txtColorSteps = new System.Windows.Forms.NumericUpDown();
            this.picEndColor = new System.Windows.Forms.PictureBox();
            this.picStartColor = new System.Windows.Forms.PictureBox();
            this.lblStartColor = new System.Windows.Forms.Label();
            this.txtStartColor = new System.Windows.Forms.TextBox();
            this.lblEndColor = new System.Windows.Forms.Label();
            this.txtEndColor = new System.Windows.Forms.TextBox();
            this.sToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Hints = new System.Windows.Forms.ToolTip(this.components);
            this.lblAddColorInfo = new System.Windows.Forms.Label();
            this.sbChartBuilder = new System.Windows.Forms.StatusStrip();
            this.ColorChart = new System.Windows.Forms.ToolStripStatusLabel();
            this.ColorChartColorFile = new System.Windows.Forms.ToolStripStatusLabel();
            this.ColorChartColorFileModified = new System.Windows.Forms.ToolStripStatusLabel();
            this.ImportColorFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.picCurrentColor)).BeginInit();
            this.MainMenu.SuspendLayout();
            this.ColorPickerTools.SuspendLayout();
            this.ToolBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scBValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scGValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scRValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBColor)).BeginInit();
            this.ToolScreenEyedropper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ScreenEyeDropper)).BeginInit();
            this.ToolBlender.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtColorSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEndColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStartColor)).BeginInit();
            this.sbChartBuilder.SuspendLayout();
            this.SuspendLayout();
            //
            //lblColorCount
            //
            this.lblColorCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblColorCount.Location = new System.Drawing.Point(435, 146);
            this.lblColorCount.Name = "lblColorCount";
            this.lblColorCount.Size = new System.Drawing.Size(139, 14);
            this.lblColorCount.TabIndex = 10;
            this.lblColorCount.Text = "0";
            this.lblColorCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //lblColorList
            //
            this.lblColorList.AutoSize = true;
            this.lblColorList.Location = new System.Drawing.Point(197, 146);
            this.lblColorList.Name = "lblColorList";
            this.lblColorList.Size = new System.Drawing.Size(76, 13);
            this.lblColorList.TabIndex = 9;
            this.lblColorList.Text = "Colors of Chart";
            this.lblColorList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblCurrentColor
            //
            this.lblCurrentColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCurrentColor.BackColor = System.Drawing.Color.Gainsboro;
            this.lblCurrentColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCurrentColor.Location = new System.Drawing.Point(12, 362);
            this.lblCurrentColor.Name = "lblCurrentColor";
            this.lblCurrentColor.Size = new System.Drawing.Size(182, 21);
            this.lblCurrentColor.TabIndex = 2;
            this.lblCurrentColor.Text = "Current Color";
            this.lblCurrentColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //picCurrentColor
            //
            this.picCurrentColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picCurrentColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCurrentColor.ErrorImage = null;
            this.picCurrentColor.InitialImage = null;
            this.picCurrentColor.Location = new System.Drawing.Point(12, 341);
            this.picCurrentColor.Name = "picCurrentColor";
            this.picCurrentColor.Size = new System.Drawing.Size(182, 42);
            this.picCurrentColor.TabIndex = 43;
            this.picCurrentColor.TabStop = false;
            this.picCurrentColor.BackColorChanged += new System.EventHandler(this.picCurrentColor_BackColorChanged);
            //
            //colorList
            //
            this.colorList.AllowDrop = true;
            this.colorList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.colorList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.colorList.IntegralHeight = false;
            this.colorList.ItemHeight = 24;
            this.colorList.Location = new System.Drawing.Point(200, 162);
            this.colorList.Name = "colorList";
            this.colorList.ScrollAlwaysVisible = true;
            this.colorList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.colorList.Size = new System.Drawing.Size(374, 160);
            this.colorList.TabIndex = 11;
            this.Hints.SetToolTip(this.colorList, "Doubleclick on a color, press F5, or press\r\nenter to edit the name of the select" +
                    "ed color.");
            this.colorList.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.colorList_DrawItem);
            this.colorList.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.colorList_MeasureItem);
            this.colorList.DragOver += new System.Windows.Forms.DragEventHandler(this.colorList_DragOver);
            this.colorList.SelectedIndexChanged += new System.EventHandler(this.colorList_SelectedIndexChanged);
            this.colorList.DragDrop += new System.Windows.Forms.DragEventHandler(this.colorList_DragDrop);
            this.colorList.DoubleClick += new System.EventHandler(this.colorList_DoubleClick);
            this.colorList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.colorList_KeyPress);
            this.colorList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.colorList_KeyDown);
            //
            //txtRGBValue
            //
            this.txtRGBValue.Location = new System.Drawing.Point(6, 254);
            this.txtRGBValue.Name = "txtRGBValue";
            this.txtRGBValue.Size = new System.Drawing.Size(162, 20);
            this.txtRGBValue.TabIndex = 11;
            this.txtRGBValue.Leave += new System.EventHandler(this.txtRGBValue_Leave);
            this.txtRGBValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRGBValue_KeyUp);
            //
            //lblNamed
            //
            this.lblNamed.AutoSize = true;
            this.lblNamed.Location = new System.Drawing.Point(3, 158);
            this.lblNamed.Name = "lblNamed";
            this.lblNamed.Size = new System.Drawing.Size(107, 13);
            this.lblNamed.TabIndex = 6;
            this.lblNamed.Text = "Choose Named Color";
            this.lblNamed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblRGBColor
            //
            this.lblRGBColor.AutoSize = true;
            this.lblRGBColor.Location = new System.Drawing.Point(3, 238);
            this.lblRGBColor.Name = "lblRGBColor";
            this.lblRGBColor.Size = new System.Drawing.Size(60, 13);
            this.lblRGBColor.TabIndex = 10;
            this.lblRGBColor.Text = "RGB Value";
            this.lblRGBColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblHTMLColor
            //
            this.lblHTMLColor.AutoSize = true;
            this.lblHTMLColor.Location = new System.Drawing.Point(3, 199);
            this.lblHTMLColor.Name = "lblHTMLColor";
            this.lblHTMLColor.Size = new System.Drawing.Size(59, 13);
            this.lblHTMLColor.TabIndex = 8;
            this.lblHTMLColor.Text = "HTML Hex";
            this.lblHTMLColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //txtHTMLValue
            //
            this.txtHTMLValue.Location = new System.Drawing.Point(6, 215);
            this.txtHTMLValue.MaxLength = 7;
            this.txtHTMLValue.Name = "txtHTMLValue";
            this.txtHTMLValue.Size = new System.Drawing.Size(162, 20);
            this.txtHTMLValue.TabIndex = 9;
            this.txtHTMLValue.Leave += new System.EventHandler(this.txtHTMLValue_Leave);
            this.txtHTMLValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtHTMLValue_KeyUp);
            //
            //colorCombo
            //
            this.colorCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.colorCombo.DropDownHeight = 144;
            this.colorCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.colorCombo.FormattingEnabled = true;
            this.colorCombo.IntegralHeight = false;
            this.colorCombo.ItemHeight = 16;
            this.colorCombo.Location = new System.Drawing.Point(6, 174);
            this.colorCombo.Name = "colorCombo";
            this.colorCombo.Size = new System.Drawing.Size(162, 22);
            this.colorCombo.TabIndex = 7;
            this.colorCombo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.colorCombo_DrawItem);
            this.colorCombo.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.colorCombo_MeasureItem);
            this.colorCombo.SelectedIndexChanged += new System.EventHandler(this.colorCombo_SelectedIndexChanged);
            //
            //LoadColorFileDialog
            //
            this.LoadColorFileDialog.DefaultExt = "ccf";
            this.LoadColorFileDialog.Filter = "XML Files (*.xml)|*.xml";
            this.LoadColorFileDialog.Title = "Open a Color Warlock Custom Color File";
            //
            //ColorDeleteAll
            //
            this.ColorDeleteAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ColorDeleteAll.Image = ((System.Drawing.Image)(resources.GetObject("ColorDeleteAll.Image")));
            this.ColorDeleteAll.Location = new System.Drawing.Point(580, 290);
            this.ColorDeleteAll.Name = "ColorDeleteAll";
            this.ColorDeleteAll.Size = new System.Drawing.Size(32, 32);
            this.ColorDeleteAll.TabIndex = 18;
            this.ColorDeleteAll.TabStop = false;
            this.Hints.SetToolTip(this.ColorDeleteAll, "Deletes all colors in current color chart.");
            this.ColorDeleteAll.UseVisualStyleBackColor = true;
            this.ColorDeleteAll.Click += new System.EventHandler(this.ColorDeleteAll_Click);
            //
            //txtColorName
            //
            this.txtColorName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtColorName.Location = new System.Drawing.Point(200, 363);
            this.txtColorName.MaxLength = 128;
            this.txtColorName.Name = "txtColorName";
            this.txtColorName.Size = new System.Drawing.Size(308, 20);
            this.txtColorName.TabIndex = 13;
            this.txtColorName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtColorName_KeyPress);
            //
            //ColorAdd
            //
            this.ColorAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ColorAdd.AutoEllipsis = true;
            this.ColorAdd.Image = ((System.Drawing.Image)(resources.GetObject("ColorAdd.Image")));
            this.ColorAdd.Location = new System.Drawing.Point(514, 351);
            this.ColorAdd.Name = "ColorAdd";
            this.ColorAdd.Size = new System.Drawing.Size(98, 32);
            this.ColorAdd.TabIndex = 14;
            this.ColorAdd.Text = "&Add to Chart";
            this.ColorAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ColorAdd.UseVisualStyleBackColor = true;
            this.ColorAdd.Click += new System.EventHandler(this.ColorAdd_Click);
            //
            //ColorDelete
            //
            this.ColorDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ColorDelete.Image = ((System.Drawing.Image)(resources.GetObject("ColorDelete.Image")));
            this.ColorDelete.Location = new System.Drawing.Point(580, 252);
            this.ColorDelete.Name = "ColorDelete";
            this.ColorDelete.Size = new System.Drawing.Size(32, 32);
            this.ColorDelete.TabIndex = 17;
            this.ColorDelete.TabStop = false;
            this.Hints.SetToolTip(this.ColorDelete, "Deletes selected colors in current color chart.");
            this.ColorDelete.UseVisualStyleBackColor = true;
            this.ColorDelete.Click += new System.EventHandler(this.ColorDelete_Click);
            //
            //ColorDown
            //
            this.ColorDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ColorDown.Image = ((System.Drawing.Image)(resources.GetObject("ColorDown.Image")));
            this.ColorDown.Location = new System.Drawing.Point(580, 200);
            this.ColorDown.Name = "ColorDown";
            this.ColorDown.Size = new System.Drawing.Size(32, 32);
            this.ColorDown.TabIndex = 16;
            this.ColorDown.TabStop = false;
            this.Hints.SetToolTip(this.ColorDown, "Move Color Down");
            this.ColorDown.UseVisualStyleBackColor = true;
            this.ColorDown.Click += new System.EventHandler(this.ColorDown_Click);
            //
            //ColorUp
            //
            this.ColorUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ColorUp.Image = ((System.Drawing.Image)(resources.GetObject("ColorUp.Image")));
            this.ColorUp.Location = new System.Drawing.Point(580, 162);
            this.ColorUp.Name = "ColorUp";
            this.ColorUp.Size = new System.Drawing.Size(32, 32);
            this.ColorUp.TabIndex = 15;
            this.ColorUp.TabStop = false;
            this.Hints.SetToolTip(this.ColorUp, "Move Color Up");
            this.ColorUp.UseVisualStyleBackColor = true;
            this.ColorUp.Click += new System.EventHandler(this.ColorUp_Click);
            //
            //lblChartAuthorWebsite
            //
            this.lblChartAuthorWebsite.AutoSize = true;
            this.lblChartAuthorWebsite.Location = new System.Drawing.Point(197, 107);
            this.lblChartAuthorWebsite.Name = "lblChartAuthorWebsite";
            this.lblChartAuthorWebsite.Size = new System.Drawing.Size(210, 13);
            this.lblChartAuthorWebsite.TabIndex = 7;
            this.lblChartAuthorWebsite.Text = "Website of Author of Colors or Chart Author";
            this.lblChartAuthorWebsite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //txtChartAuthorWebsite
            //
            this.txtChartAuthorWebsite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChartAuthorWebsite.Location = new System.Drawing.Point(200, 123);
            this.txtChartAuthorWebsite.MaxLength = 512;
            this.txtChartAuthorWebsite.Name = "txtChartAuthorWebsite";
            this.txtChartAuthorWebsite.Size = new System.Drawing.Size(412, 20);
            this.txtChartAuthorWebsite.TabIndex = 8;
            //
            //lblChartAuthor
            //
            this.lblChartAuthor.AutoSize = true;
            this.lblChartAuthor.Location = new System.Drawing.Point(197, 68);
            this.lblChartAuthor.Name = "lblChartAuthor";
            this.lblChartAuthor.Size = new System.Drawing.Size(66, 13);
            this.lblChartAuthor.TabIndex = 5;
            this.lblChartAuthor.Text = "Chart Author";
            this.lblChartAuthor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //txtChartAuthor
            //
            this.txtChartAuthor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChartAuthor.Location = new System.Drawing.Point(200, 84);
            this.txtChartAuthor.MaxLength = 128;
            this.txtChartAuthor.Name = "txtChartAuthor";
            this.txtChartAuthor.Size = new System.Drawing.Size(412, 20);
            this.txtChartAuthor.TabIndex = 6;
            //
            //lblChartName
            //
            this.lblChartName.AutoSize = true;
            this.lblChartName.Location = new System.Drawing.Point(197, 29);
            this.lblChartName.Name = "lblChartName";
            this.lblChartName.Size = new System.Drawing.Size(63, 13);
            this.lblChartName.TabIndex = 3;
            this.lblChartName.Text = "Chart Name";
            this.lblChartName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //txtChartName
            //
            this.txtChartName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChartName.Location = new System.Drawing.Point(200, 45);
            this.txtChartName.MaxLength = 128;
            this.txtChartName.Name = "txtChartName";
            this.txtChartName.Size = new System.Drawing.Size(412, 20);
            this.txtChartName.TabIndex = 4;
            //
            //MainMenu
            //
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuFile,
            this.MenuEdit,
            this.MenuGenerate});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Padding = new System.Windows.Forms.Padding(1, 2, 0, 2);
            this.MainMenu.Size = new System.Drawing.Size(624, 24);
            this.MainMenu.TabIndex = 0;
            this.MainMenu.Text = "menuStrip1";
            //
            //MenuFile
            //
            this.MenuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuFileNew,
            this.MenuFileOpen,
            this.MenuFileSave,
            this.MenuFileSep1,
            this.MenuFileImport,
            this.MenuFileSep2,
            this.MenuFileCheckUpdates,
            this.MenuFileClose});
            this.MenuFile.Name = "MenuFile";
            this.MenuFile.Padding = new System.Windows.Forms.Padding(0);
            this.MenuFile.Size = new System.Drawing.Size(29, 20);
            this.MenuFile.Text = "&File";
            //
            //MenuFileNew
            //
            this.MenuFileNew.Image = ((System.Drawing.Image)(resources.GetObject("MenuFileNew.Image")));
            this.MenuFileNew.Name = "MenuFileNew";
            this.MenuFileNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.MenuFileNew.Size = new System.Drawing.Size(216, 22);
            this.MenuFileNew.Text = "&New Color Chart";
            this.MenuFileNew.Click += new System.EventHandler(this.MenuFileNew_Click);
            //
            //MenuFileOpen
            //
            this.MenuFileOpen.Image = ((System.Drawing.Image)(resources.GetObject("MenuFileOpen.Image")));
            this.MenuFileOpen.Name = "MenuFileOpen";
            this.MenuFileOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.MenuFileOpen.Size = new System.Drawing.Size(216, 22);
            this.MenuFileOpen.Text = "&Open Color Chart";
            this.MenuFileOpen.Click += new System.EventHandler(this.MenuFileOpen_Click);
            //
            //MenuFileSave
            //
            this.MenuFileSave.Image = ((System.Drawing.Image)(resources.GetObject("MenuFileSave.Image")));
            this.MenuFileSave.Name = "MenuFileSave";
            this.MenuFileSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.MenuFileSave.Size = new System.Drawing.Size(216, 22);
            this.MenuFileSave.Text = "&Save Color Chart";
            this.MenuFileSave.Click += new System.EventHandler(this.MenuFileSave_Click);
            //
            //MenuFileSep1
            //
            this.MenuFileSep1.Name = "MenuFileSep1";
            this.MenuFileSep1.Size = new System.Drawing.Size(213, 6);
            //
            //MenuFileImport
            //
            this.MenuFileImport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuFileImportV1,
            this.MenuFileImportJascPal,
            this.MenuFileImportGIMPPal});
            this.MenuFileImport.Name = "MenuFileImport";
            this.MenuFileImport.Size = new System.Drawing.Size(216, 22);
            this.MenuFileImport.Text = "&Import";
            //
            //MenuFileImportV1
            //
            this.MenuFileImportV1.Name = "MenuFileImportV1";
            this.MenuFileImportV1.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control))));
            this.MenuFileImportV1.Size = new System.Drawing.Size(182, 22);
            this.MenuFileImportV1.Text = "&CCF (ver 1.x)";
            this.MenuFileImportV1.Click += new System.EventHandler(this.MenuFileImportV1_Click);
            //
            //MenuFileImportJascPal
            //
            this.MenuFileImportJascPal.Name = "MenuFileImportJascPal";
            this.MenuFileImportJascPal.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control))));
            this.MenuFileImportJascPal.Size = new System.Drawing.Size(182, 22);
            this.MenuFileImportJascPal.Text = "&JASC-PAL";
            this.MenuFileImportJascPal.Click += new System.EventHandler(this.MenuFileImportJascPal_Click);
            //
            //MenuFileImportGIMPPal
            //
            this.MenuFileImportGIMPPal.Name = "MenuFileImportGIMPPal";
            this.MenuFileImportGIMPPal.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton)
                        | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control));
            this.MenuFileImportGIMPPal.Size = new System.Drawing.Size(182, 22);
            this.MenuFileImportGIMPPal.Text = "&GIMP Palette";
            this.MenuFileImportGIMPPal.Click += new System.EventHandler(this.MenuFileImportGIMPPal_Click);
            //
            //MenuFileSep2
            //
            this.MenuFileSep2.Name = "MenuFileSep2";
            this.MenuFileSep2.Size = new System.Drawing.Size(213, 6);
            //
            //MenuFileCheckUpdates
            //
            this.MenuFileCheckUpdates.Name = "MenuFileCheckUpdates";
            this.MenuFileCheckUpdates.Size = new System.Drawing.Size(216, 22);
            this.MenuFileCheckUpdates.Text = "Check for &Updates";
            this.MenuFileCheckUpdates.Click += new System.EventHandler(this.MenuFileCheckUpdates_Click);
            //
            //MenuFileClose
            //
            this.MenuFileClose.Image = ((System.Drawing.Image)(resources.GetObject("MenuFileClose.Image")));
            this.MenuFileClose.Name = "MenuFileClose";
            this.MenuFileClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.MenuFileClose.Size = new System.Drawing.Size(216, 22);
            this.MenuFileClose.Text = "&Close Chart Builder";
            this.MenuFileClose.Click += new System.EventHandler(this.MenuFileClose_Click);
            //
            //MenuEdit
            //
            this.MenuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MoveColorUp,
            this.MoveColorDown,
            this.MenuEditSep1,
            this.RemoveSelectedColors,
            this.RemoveAllColors,
            this.RemoveDuplicateColors});
            this.MenuEdit.Name = "MenuEdit";
            this.MenuEdit.Size = new System.Drawing.Size(39, 20);
            this.MenuEdit.Text = "&Edit";
            //
            //MoveColorUp
            //
            this.MoveColorUp.Image = ((System.Drawing.Image)(resources.GetObject("MoveColorUp.Image")));
            this.MoveColorUp.Name = "MoveColorUp";
            this.MoveColorUp.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control)));
            this.MoveColorUp.Size = new System.Drawing.Size(290, 22);
            this.MoveColorUp.Text = "Move Color &Up";
            this.MoveColorUp.Click += new System.EventHandler(this.MoveColorUp_Click);
            //
            //MoveColorDown
            //
            this.MoveColorDown.Image = ((System.Drawing.Image)(resources.GetObject("MoveColorDown.Image")));
            this.MoveColorDown.Name = "MoveColorDown";
            this.MoveColorDown.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control)));
            this.MoveColorDown.Size = new System.Drawing.Size(290, 22);
            this.MoveColorDown.Text = "Move Color &Down";
            this.MoveColorDown.Click += new System.EventHandler(this.MoveColorDown_Click);
            //
            //MenuEditSep1
            //
            this.MenuEditSep1.Name = "MenuEditSep1";
            this.MenuEditSep1.Size = new System.Drawing.Size(287, 6);
            //
            //RemoveSelectedColors
            //
            this.RemoveSelectedColors.Image = ((System.Drawing.Image)(resources.GetObject("RemoveSelectedColors.Image")));
            this.RemoveSelectedColors.Name = "RemoveSelectedColors";
            this.RemoveSelectedColors.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control));
            this.RemoveSelectedColors.Size = new System.Drawing.Size(290, 22);
            this.RemoveSelectedColors.Text = "Remove &Selected Colors";
            this.RemoveSelectedColors.Click += new System.EventHandler(this.RemoveSelectedColors_Click);
            //
            //RemoveAllColors
            //
            this.RemoveAllColors.Image = ((System.Drawing.Image)(resources.GetObject("RemoveAllColors.Image")));
            this.RemoveAllColors.Name = "RemoveAllColors";
            this.RemoveAllColors.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Alt));
            this.RemoveAllColors.Size = new System.Drawing.Size(290, 22);
            this.RemoveAllColors.Text = "Remove &All Colors";
            this.RemoveAllColors.Click += new System.EventHandler(this.RemoveAllColors_Click);
            //
            //RemoveDuplicateColors
            //
            this.RemoveDuplicateColors.Name = "RemoveDuplicateColors";
            this.RemoveDuplicateColors.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control));
            this.RemoveDuplicateColors.Size = new System.Drawing.Size(290, 22);
            this.RemoveDuplicateColors.Text = "Remove Duplicate Colors";
            this.RemoveDuplicateColors.Click += new System.EventHandler(this.RemoveDuplicateColors_Click);
            //
            //MenuGenerate
            //
            this.MenuGenerate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CreateRandomColor,
            this.CreateRandomDarkColor,
            this.CreateRandomLightColor});
            this.MenuGenerate.Name = "MenuGenerate";
            this.MenuGenerate.Size = new System.Drawing.Size(66, 20);
            this.MenuGenerate.Text = "&Generate";
            //
            //CreateRandomColor
            //
            this.CreateRandomColor.Name = "CreateRandomColor";
            this.CreateRandomColor.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.CreateRandomColor.Size = new System.Drawing.Size(152, 22);
            this.CreateRandomColor.Text = "Any Color";
            this.CreateRandomColor.Click += new System.EventHandler(this.CreateRandomColor_Click);
            //
            //CreateRandomDarkColor
            //
            this.CreateRandomDarkColor.Name = "CreateRandomDarkColor";
            this.CreateRandomDarkColor.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.CreateRandomDarkColor.Size = new System.Drawing.Size(152, 22);
            this.CreateRandomDarkColor.Text = "Dark Color";
            this.CreateRandomDarkColor.Click += new System.EventHandler(this.CreateRandomDarkColor_Click);
            //
            //CreateRandomLightColor
            //
            this.CreateRandomLightColor.Name = "CreateRandomLightColor";
            this.CreateRandomLightColor.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.CreateRandomLightColor.Size = new System.Drawing.Size(152, 22);
            this.CreateRandomLightColor.Text = "Light Color";
            this.CreateRandomLightColor.Click += new System.EventHandler(this.CreateRandomLightColor_Click);
            //
            //SaveColorFileDialog
            //
            this.SaveColorFileDialog.Filter = "XML Files (*.xml)|*.xml";
            this.SaveColorFileDialog.Title = "Save a Color Warlock Custom Color File";
            //
            //ColorPickerTools
            //
            this.ColorPickerTools.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.ColorPickerTools.Controls.Add(this.ToolBasic);
            this.ColorPickerTools.Controls.Add(this.ToolScreenEyedropper);
            this.ColorPickerTools.Controls.Add(this.ToolBlender);
            this.ColorPickerTools.Location = new System.Drawing.Point(12, 29);
            this.ColorPickerTools.Name = "ColorPickerTools";
            this.ColorPickerTools.SelectedIndex = 0;
            this.ColorPickerTools.Size = new System.Drawing.Size(182, 306);
            this.ColorPickerTools.TabIndex = 1;
            //
            //ToolBasic
            //
            this.ToolBasic.BackColor = System.Drawing.SystemColors.Window;
            this.ToolBasic.Controls.Add(this.Seperator1);
            this.ToolBasic.Controls.Add(this.lblRedColor);
            this.ToolBasic.Controls.Add(this.lblGreenColor);
            this.ToolBasic.Controls.Add(this.lblBlueColor);
            this.ToolBasic.Controls.Add(this.scBValue);
            this.ToolBasic.Controls.Add(this.lblHTMLColor);
            this.ToolBasic.Controls.Add(this.lblRGBColor);
            this.ToolBasic.Controls.Add(this.txtHTMLValue);
            this.ToolBasic.Controls.Add(this.colorCombo);
            this.ToolBasic.Controls.Add(this.txtRGBValue);
            this.ToolBasic.Controls.Add(this.scGValue);
            this.ToolBasic.Controls.Add(this.scRValue);
            this.ToolBasic.Controls.Add(this.lblNamed);
            this.ToolBasic.Controls.Add(this.picRColor);
            this.ToolBasic.Controls.Add(this.picGColor);
            this.ToolBasic.Controls.Add(this.picBColor);
            this.ToolBasic.Location = new System.Drawing.Point(4, 22);
            this.ToolBasic.Name = "ToolBasic";
            this.ToolBasic.Padding = new System.Windows.Forms.Padding(3);
            this.ToolBasic.Size = new System.Drawing.Size(174, 280);
            this.ToolBasic.TabIndex = 0;
            this.ToolBasic.Text = "Basic";
            //
            //Seperator1
            //
            this.Seperator1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Seperator1.Location = new System.Drawing.Point(6, 156);
            this.Seperator1.MaximumSize = new System.Drawing.Size(2000, 2);
            this.Seperator1.MinimumSize = new System.Drawing.Size(10, 2);
            this.Seperator1.Name = "Seperator1";
            this.Seperator1.Size = new System.Drawing.Size(162, 2);
            this.Seperator1.TabIndex = 6;
            //
            //lblRedColor
            //
            this.lblRedColor.BackColor = System.Drawing.SystemColors.Window;
            this.lblRedColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRedColor.Location = new System.Drawing.Point(126, 28);
            this.lblRedColor.Name = "lblRedColor";
            this.lblRedColor.Size = new System.Drawing.Size(42, 21);
            this.lblRedColor.TabIndex = 1;
            this.lblRedColor.Text = "0";
            this.lblRedColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //lblGreenColor
            //
            this.lblGreenColor.BackColor = System.Drawing.SystemColors.Window;
            this.lblGreenColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGreenColor.Location = new System.Drawing.Point(126, 79);
            this.lblGreenColor.Name = "lblGreenColor";
            this.lblGreenColor.Size = new System.Drawing.Size(42, 21);
            this.lblGreenColor.TabIndex = 3;
            this.lblGreenColor.Text = "0";
            this.lblGreenColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //lblBlueColor
            //
            this.lblBlueColor.BackColor = System.Drawing.SystemColors.Window;
            this.lblBlueColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBlueColor.Location = new System.Drawing.Point(126, 130);
            this.lblBlueColor.Name = "lblBlueColor";
            this.lblBlueColor.Size = new System.Drawing.Size(42, 21);
            this.lblBlueColor.TabIndex = 5;
            this.lblBlueColor.Text = "0";
            this.lblBlueColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //scBValue
            //
            this.scBValue.Location = new System.Drawing.Point(6, 108);
            this.scBValue.Maximum = 255;
            this.scBValue.Name = "scBValue";
            this.scBValue.Size = new System.Drawing.Size(114, 45);
            this.scBValue.TabIndex = 4;
            this.scBValue.TickFrequency = 51;
            this.scBValue.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.scBValue.ValueChanged += new System.EventHandler(this.scBValue_ValueChanged);
            this.scBValue.Scroll += new System.EventHandler(this.scBValue_Scroll);
            //
            //scGValue
            //
            this.scGValue.Location = new System.Drawing.Point(6, 57);
            this.scGValue.Maximum = 255;
            this.scGValue.Name = "scGValue";
            this.scGValue.Size = new System.Drawing.Size(114, 45);
            this.scGValue.TabIndex = 2;
            this.scGValue.TickFrequency = 51;
            this.scGValue.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.scGValue.ValueChanged += new System.EventHandler(this.scGValue_ValueChanged);
            this.scGValue.Scroll += new System.EventHandler(this.scGValue_Scroll);
            //
            //scRValue
            //
            this.scRValue.BackColor = System.Drawing.SystemColors.Window;
            this.scRValue.Location = new System.Drawing.Point(6, 6);
            this.scRValue.Maximum = 255;
            this.scRValue.Name = "scRValue";
            this.scRValue.Size = new System.Drawing.Size(114, 45);
            this.scRValue.TabIndex = 0;
            this.scRValue.TickFrequency = 51;
            this.scRValue.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.scRValue.ValueChanged += new System.EventHandler(this.scRValue_ValueChanged);
            this.scRValue.Scroll += new System.EventHandler(this.scRValue_Scroll);
            //
            //picRColor
            //
            this.picRColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picRColor.ErrorImage = null;
            this.picRColor.InitialImage = null;
            this.picRColor.Location = new System.Drawing.Point(126, 7);
            this.picRColor.Name = "picRColor";
            this.picRColor.Size = new System.Drawing.Size(42, 42);
            this.picRColor.TabIndex = 57;
            this.picRColor.TabStop = false;
            //
            //picGColor
            //
            this.picGColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picGColor.ErrorImage = null;
            this.picGColor.InitialImage = null;
            this.picGColor.Location = new System.Drawing.Point(126, 58);
            this.picGColor.Name = "picGColor";
            this.picGColor.Size = new System.Drawing.Size(42, 42);
            this.picGColor.TabIndex = 58;
            this.picGColor.TabStop = false;
            //
            //picBColor
            //
            this.picBColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBColor.ErrorImage = null;
            this.picBColor.InitialImage = null;
            this.picBColor.Location = new System.Drawing.Point(126, 109);
            this.picBColor.Name = "picBColor";
            this.picBColor.Size = new System.Drawing.Size(42, 42);
            this.picBColor.TabIndex = 59;
            this.picBColor.TabStop = false;
            //
            //ToolScreenEyedropper
            //
            this.ToolScreenEyedropper.Controls.Add(this.lblScreenGrabInfo);
            this.ToolScreenEyedropper.Controls.Add(this.crosshairCombo);
            this.ToolScreenEyedropper.Controls.Add(this.lblYText);
            this.ToolScreenEyedropper.Controls.Add(this.lblXText);
            this.ToolScreenEyedropper.Controls.Add(this.lblY);
            this.ToolScreenEyedropper.Controls.Add(this.lblX);
            this.ToolScreenEyedropper.Controls.Add(this.ScreenEyeDropper);
            this.ToolScreenEyedropper.Location = new System.Drawing.Point(4, 22);
            this.ToolScreenEyedropper.Name = "ToolScreenEyedropper";
            this.ToolScreenEyedropper.Padding = new System.Windows.Forms.Padding(3);
            this.ToolScreenEyedropper.Size = new System.Drawing.Size(174, 280);
            this.ToolScreenEyedropper.TabIndex = 1;
            this.ToolScreenEyedropper.Text = "Screen";
            this.ToolScreenEyedropper.UseVisualStyleBackColor = true;
            //
            //lblScreenGrabInfo
            //
            this.lblScreenGrabInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblScreenGrabInfo.Location = new System.Drawing.Point(3, 215);
            this.lblScreenGrabInfo.Name = "lblScreenGrabInfo";
            this.lblScreenGrabInfo.Size = new System.Drawing.Size(168, 62);
            this.lblScreenGrabInfo.TabIndex = 49;
            this.lblScreenGrabInfo.Text = "Left click the crosshairs and hold the mouse button while dragging the cursor to t" +
                "he color you want grabbed is displayed below.";
            this.lblScreenGrabInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //crosshairCombo
            //
            this.crosshairCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.crosshairCombo.DropDownHeight = 144;
            this.crosshairCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.crosshairCombo.FormattingEnabled = true;
            this.crosshairCombo.IntegralHeight = false;
            this.crosshairCombo.ItemHeight = 16;
            this.crosshairCombo.Location = new System.Drawing.Point(6, 190);
            this.crosshairCombo.Name = "crosshairCombo";
            this.crosshairCombo.Size = new System.Drawing.Size(162, 22);
            this.crosshairCombo.TabIndex = 46;
            this.crosshairCombo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.colorCombo_DrawItem);
            this.crosshairCombo.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.colorCombo_MeasureItem);
            //
            //lblYText
            //
            this.lblYText.Location = new System.Drawing.Point(99, 6);
            this.lblYText.Name = "lblYText";
            this.lblYText.Size = new System.Drawing.Size(41, 14);
            this.lblYText.TabIndex = 5;
            this.lblYText.Text = "0";
            this.lblYText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblXText
            //
            this.lblXText.Location = new System.Drawing.Point(29, 6);
            this.lblXText.Name = "lblXText";
            this.lblXText.Size = new System.Drawing.Size(41, 14);
            this.lblXText.TabIndex = 44;
            this.lblXText.Text = "0";
            this.lblXText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblY
            //
            this.lblY.AutoSize = true;
            this.lblY.Location = new System.Drawing.Point(76, 6);
            this.lblY.Name = "lblY";
            this.lblY.Size = new System.Drawing.Size(17, 13);
            this.lblY.TabIndex = 4;
            this.lblY.Text = "Y:";
            this.lblY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //lblX
            //
            this.lblX.AutoSize = true;
            this.lblX.Location = new System.Drawing.Point(6, 6);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(17, 13);
            this.lblX.TabIndex = 3;
            this.lblX.Text = "X:";
            this.lblX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //ScreenEyeDropper
            //
            this.ScreenEyeDropper.BackColor = System.Drawing.Color.White;
            this.ScreenEyeDropper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ScreenEyeDropper.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ScreenEyeDropper.ErrorImage = null;
            this.ScreenEyeDropper.Image = ((System.Drawing.Image)(resources.GetObject("ScreenEyeDropper.Image")));
            this.ScreenEyeDropper.InitialImage = null;
            this.ScreenEyeDropper.Location = new System.Drawing.Point(5, 22);
            this.ScreenEyeDropper.MaximumSize = new System.Drawing.Size(164, 164);
            this.ScreenEyeDropper.MinimumSize = new System.Drawing.Size(162, 162);
            this.ScreenEyeDropper.Name = "ScreenEyeDropper";
            this.ScreenEyeDropper.Size = new System.Drawing.Size(164, 164);
            this.ScreenEyeDropper.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ScreenEyeDropper.TabIndex = 2;
            this.ScreenEyeDropper.TabStop = false;
            this.ScreenEyeDropper.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ScreenEyeDropper_MouseMove);
            this.ScreenEyeDropper.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScreenEyeDropper_MouseDown);
            this.ScreenEyeDropper.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ScreenEyeDropper_MouseUp);
            //
            //ToolBlender
            //
            this.ToolBlender.Controls.Add(this.ColorBlendMini);
            this.ToolBlender.Controls.Add(this.colorBlendList);
            this.ToolBlender.Controls.Add(this.ColorBlend);
            this.ToolBlender.Controls.Add(this.lblSteps);
            this.ToolBlender.Controls.Add(this.txtColorSteps);
            this.ToolBlender.Controls.Add(this.picEndColor);
            this.ToolBlender.Controls.Add(this.picStartColor);
            this.ToolBlender.Controls.Add(this.lblStartColor);
            this.ToolBlender.Controls.Add(this.txtStartColor);
            this.ToolBlender.Controls.Add(this.lblEndColor);
            this.ToolBlender.Controls.Add(this.txtEndColor);
            this.ToolBlender.Location = new System.Drawing.Point(4, 22);
            this.ToolBlender.Name = "ToolBlender";
            this.ToolBlender.Padding = new System.Windows.Forms.Padding(3);
            this.ToolBlender.Size = new System.Drawing.Size(174, 280);
            this.ToolBlender.TabIndex = 2;
            this.ToolBlender.Text = "Blend";
            this.ToolBlender.UseVisualStyleBackColor = true;
            //
            //ColorBlendMini
            //
            this.ColorBlendMini.Location = new System.Drawing.Point(79, 85);
            this.ColorBlendMini.Name = "ColorBlendMini";
            this.ColorBlendMini.Size = new System.Drawing.Size(89, 32);
            this.ColorBlendMini.TabIndex = 6;
            this.ColorBlendMini.Text = "&Build Blend";
            this.ColorBlendMini.UseVisualStyleBackColor = true;
            this.ColorBlendMini.Click += new System.EventHandler(this.ColorBlendMini_Click);
            //
            //colorBlendList
            //
            this.colorBlendList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.colorBlendList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.colorBlendList.IntegralHeight = false;
            this.colorBlendList.ItemHeight = 24;
            this.colorBlendList.Location = new System.Drawing.Point(6, 123);
            this.colorBlendList.Name = "colorBlendList";
            this.colorBlendList.ScrollAlwaysVisible = true;
            this.colorBlendList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.colorBlendList.Size = new System.Drawing.Size(162, 113);
            this.colorBlendList.TabIndex = 7;
            this.colorBlendList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.colorBlendList_MouseUp);
            this.colorBlendList.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.colorBlendList_DrawItem);
            this.colorBlendList.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.colorBlendList_MeasureItem);
            this.colorBlendList.SelectedIndexChanged += new System.EventHandler(this.colorBlendList_SelectedIndexChanged);
            this.colorBlendList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.colorBlendList_MouseMove);
            this.colorBlendList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.colorBlendList_MouseDown);
            this.colorBlendList.MouseLeave += new System.EventHandler(this.colorBlendList_MouseLeave);
            //
            //ColorBlend
            //
            this.ColorBlend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ColorBlend.Location = new System.Drawing.Point(6, 242);
            this.ColorBlend.Name = "ColorBlend";
            this.ColorBlend.Size = new System.Drawing.Size(162, 32);
            this.ColorBlend.TabIndex = 8;
            this.ColorBlend.Text = "&Send All Colors to Chart";
            this.ColorBlend.UseVisualStyleBackColor = true;
            this.ColorBlend.Click += new System.EventHandler(this.ColorBlend_Click);
            //
            //lblSteps
            //
            this.lblSteps.AutoSize = true;
            this.lblSteps.Location = new System.Drawing.Point(3, 81);
            this.lblSteps.Name = "lblSteps";
            this.lblSteps.Size = new System.Drawing.Size(70, 13);
            this.lblSteps.TabIndex = 4;
            this.lblSteps.Text = "Middle Colors";
            this.lblSteps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //txtColorSteps
            //
            this.txtColorSteps.Location = new System.Drawing.Point(6, 97);
            this.txtColorSteps.Maximum = new decimal(new int[] {
                    253,
                    0,
                    0,
                    0});
            this.txtColorSteps.Minimum = new decimal(new int[] {
                    1,
                    0,
                    0,
                    0});
            this.txtColorSteps.Name = "txtColorSteps";
            this.txtColorSteps.Size = new System.Drawing.Size(67, 20);
            this.txtColorSteps.TabIndex = 5;
            this.txtColorSteps.Value = new decimal(new int[] {
                    4,
                    0,
                    0,
                    0});
            //
            //picEndColor
            //
            this.picEndColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picEndColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picEndColor.ErrorImage = null;
            this.picEndColor.InitialImage = null;
            this.picEndColor.Location = new System.Drawing.Point(79, 45);
            this.picEndColor.Name = "picEndColor";
            this.picEndColor.Size = new System.Drawing.Size(89, 33);
            this.picEndColor.TabIndex = 67;
            this.picEndColor.TabStop = false;
            this.Hints.SetToolTip(this.picEndColor, "Double click me to set the end color to current color.");
            this.picEndColor.DoubleClick += new System.EventHandler(this.picEndColor_DoubleClick);
            this.picEndColor.Paint += new System.Windows.Forms.PaintEventHandler(this.colorBlendStartEndPB_Paint);
            //
            //picStartColor
            //
            this.picStartColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picStartColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picStartColor.ErrorImage = null;
            this.picStartColor.InitialImage = null;
            this.picStartColor.Location = new System.Drawing.Point(79, 6);
            this.picStartColor.Name = "picStartColor";
            this.picStartColor.Size = new System.Drawing.Size(89, 33);
            this.picStartColor.TabIndex = 66;
            this.picStartColor.TabStop = false;
            this.Hints.SetToolTip(this.picStartColor, "Double click me to set the start color to current color.");
            this.picStartColor.DoubleClick += new System.EventHandler(this.picStartColor_DoubleClick);
            this.picStartColor.Paint += new System.Windows.Forms.PaintEventHandler(this.colorBlendStartEndPB_Paint);
            //
            //lblStartColor
            //
            this.lblStartColor.AutoSize = true;
            this.lblStartColor.Location = new System.Drawing.Point(3, 3);
            this.lblStartColor.Name = "lblStartColor";
            this.lblStartColor.Size = new System.Drawing.Size(56, 13);
            this.lblStartColor.TabIndex = 0;
            this.lblStartColor.Text = "Start Color";
            this.lblStartColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //txtStartColor
            //
            this.txtStartColor.Location = new System.Drawing.Point(6, 19);
            this.txtStartColor.Name = "txtStartColor";
            this.txtStartColor.Size = new System.Drawing.Size(67, 20);
            this.txtStartColor.TabIndex = 1;
            this.txtStartColor.Text = "#00A4FF";
            this.txtStartColor.Leave += new System.EventHandler(this.txtStartColor_Leave);
            this.txtStartColor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtStartColor_KeyUp);
            //
            //lblEndColor
            //
            this.lblEndColor.AutoSize = true;
            this.lblEndColor.Location = new System.Drawing.Point(3, 42);
            this.lblEndColor.Name = "lblEndColor";
            this.lblEndColor.Size = new System.Drawing.Size(53, 13);
            this.lblEndColor.TabIndex = 2;
            this.lblEndColor.Text = "End Color";
            this.lblEndColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //txtEndColor
            //
            this.txtEndColor.Location = new System.Drawing.Point(6, 58);
            this.txtEndColor.Name = "txtEndColor";
            this.txtEndColor.Size = new System.Drawing.Size(67, 20);
            this.txtEndColor.TabIndex = 3;
            this.txtEndColor.Text = "#FFFFFF";
            this.txtEndColor.Leave += new System.EventHandler(this.txtEndColor_Leave);
            this.txtEndColor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEndColor_KeyUp);
            //
            //sToolStripMenuItem
            //
            this.sToolStripMenuItem.Name = "sToolStripMenuItem";
            this.sToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            //
            //Hints
            //
            this.Hints.ShowAlways = true;
            this.Hints.UseAnimation = false;
            this.Hints.UseFading = false;
            //
            //lblAddColorInfo
            //
            this.lblAddColorInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAddColorInfo.AutoEllipsis = true;
            this.lblAddColorInfo.Location = new System.Drawing.Point(197, 325);
            this.lblAddColorInfo.Name = "lblAddColorInfo";
            this.lblAddColorInfo.Size = new System.Drawing.Size(311, 35);
            this.lblAddColorInfo.TabIndex = 12;
            this.lblAddColorInfo.Text = "Enter a name below for the color that is in the color box. Afterwards simply pres" +
                "s enter or click \"Add to Chart\".";
            this.lblAddColorInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //sbChartBuilder
            //
            this.sbChartBuilder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ColorChart,
            this.ColorChartColorFile,
            this.ColorChartColorFileModified});
            this.sbChartBuilder.Location = new System.Drawing.Point(0, 393);
            this.sbChartBuilder.Name = "sbChartBuilder";
            this.sbChartBuilder.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.sbChartBuilder.Size = new System.Drawing.Size(624, 22);
            this.sbChartBuilder.SizingGrip = false;
            this.sbChartBuilder.TabIndex = 19;
            //
            //ColorChart
            //
            this.ColorChart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ColorChart.Name = "ColorChart";
            this.ColorChart.Size = new System.Drawing.Size(114, 17);
            this.ColorChart.Text = "Current Color Chart:";
            this.ColorChart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //ColorChartColorFile
            //
            this.ColorChartColorFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ColorChartColorFile.Name = "ColorChartColorFile";
            this.ColorChartColorFile.Size = new System.Drawing.Size(395, 17);
            this.ColorChartColorFile.Spring = true;
            this.ColorChartColorFile.Text = "New Color Chart";
            this.ColorChartColorFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //ColorChartColorFileModified
            //
            this.ColorChartColorFileModified.AutoSize = false;
            this.ColorChartColorFileModified.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ColorChartColorFileModified.Name = "ColorChartColorFileModified";
            this.ColorChartColorFileModified.Size = new System.Drawing.Size(100, 17);
            //
            //ImportColorFileDialog
            //
            this.ImportColorFileDialog.DefaultExt = "ccf";
            this.ImportColorFileDialog.Filter = "CCF Files (*.ccf)|*.ccf|TXT Files (*.txt)|*.txt";
            this.ImportColorFileDialog.Title = "Import a Color Warlock Custom Color File from version 1.X....";
            //
            //frmColorPicker
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(624, 415);
            this.Controls.Add(this.sbChartBuilder);
            this.Controls.Add(this.ColorAdd);
            this.Controls.Add(this.txtColorName);
            this.Controls.Add(this.lblAddColorInfo);
            this.Controls.Add(this.lblChartAuthor);
            this.Controls.Add(this.ColorDelete);
            this.Controls.Add(this.ColorDeleteAll);
            this.Controls.Add(this.lblChartName);
            this.Controls.Add(this.ColorUp);
            this.Controls.Add(this.lblColorCount);
            this.Controls.Add(this.ColorDown);
            this.Controls.Add(this.txtChartAuthorWebsite);
            this.Controls.Add(this.ColorPickerTools);
            this.Controls.Add(this.txtChartAuthor);
            this.Controls.Add(this.lblCurrentColor);
            this.Controls.Add(this.lblChartAuthorWebsite);
            this.Controls.Add(this.picCurrentColor);
            this.Controls.Add(this.txtChartName);
            this.Controls.Add(this.colorList);
            this.Controls.Add(this.lblColorList);
            this.Controls.Add(this.MainMenu);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MainMenu;
            this.MinimumSize = new System.Drawing.Size(640, 445);
            this.Name = "frmColorPicker";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Color Warlock - [Chart Builder]";
            this.Load += new System.EventHandler(this.frmColorPicker_Load);
            this.ResizeBegin += new System.EventHandler(this.frmColorPicker_ResizeBegin);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmColorPicker_FormClosing);
            this.ResizeEnd += new System.EventHandler(this.frmColorPicker_ResizeEnd);
            ((System.ComponentModel.ISupportInitialize)(this.picCurrentColor)).EndInit();
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.ColorPickerTools.ResumeLayout(false);
            this.ToolBasic.ResumeLayout(false);
            this.ToolBasic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scBValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scGValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scRValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBColor)).EndInit();
            this.ToolScreenEyedropper.ResumeLayout(false);
            this.ToolScreenEyedropper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ScreenEyeDropper)).EndInit();
            this.ToolBlender.ResumeLayout(false);
            this.ToolBlender.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtColorSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEndColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStartColor)).EndInit();
            this.sbChartBuilder.ResumeLayout(false);
            this.sbChartBuilder.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal System.Windows.Forms.Label lblColorCount;
        internal System.Windows.Forms.Button ColorAdd;
        internal System.Windows.Forms.Label lblColorList;
        internal System.Windows.Forms.Label lblCurrentColor;
        internal System.Windows.Forms.PictureBox picCurrentColor;
        internal System.Windows.Forms.ListBox colorList;
        internal System.Windows.Forms.TextBox txtRGBValue;
        internal System.Windows.Forms.Label lblNamed;
        internal System.Windows.Forms.Label lblRGBColor;
        internal System.Windows.Forms.Label lblHTMLColor;
        internal System.Windows.Forms.TextBox txtHTMLValue;
        internal System.Windows.Forms.ComboBox colorCombo;
        private System.Windows.Forms.OpenFileDialog LoadColorFileDialog;
        internal System.Windows.Forms.Label lblChartName;
        internal System.Windows.Forms.TextBox txtChartName;
        internal System.Windows.Forms.Label lblChartAuthor;
        internal System.Windows.Forms.TextBox txtChartAuthor;
        internal System.Windows.Forms.Label lblChartAuthorWebsite;
        internal System.Windows.Forms.TextBox txtChartAuthorWebsite;
        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.ToolStripMenuItem MenuFile;
        private System.Windows.Forms.ToolStripMenuItem MenuFileNew;
        private System.Windows.Forms.ToolStripMenuItem MenuFileOpen;
        private System.Windows.Forms.ToolStripMenuItem MenuFileSave;
        private System.Windows.Forms.ToolStripSeparator MenuFileSep1;
        private System.Windows.Forms.ToolStripMenuItem MenuFileClose;
        private System.Windows.Forms.SaveFileDialog SaveColorFileDialog;
        internal System.Windows.Forms.TextBox txtColorName;
        private System.Windows.Forms.ToolStripMenuItem MenuEdit;
        private System.Windows.Forms.ToolStripMenuItem RemoveSelectedColors;
        private System.Windows.Forms.ToolStripMenuItem RemoveAllColors;
        private System.Windows.Forms.Button ColorUp;
        private System.Windows.Forms.Button ColorDown;
        private System.Windows.Forms.Button ColorDelete;
        private System.Windows.Forms.ToolStripSeparator MenuEditSep1;
        private System.Windows.Forms.ToolStripMenuItem MoveColorUp;
        private System.Windows.Forms.ToolStripMenuItem MoveColorDown;
        private System.Windows.Forms.Button ColorDeleteAll;
        private System.Windows.Forms.ToolStripMenuItem MenuGenerate;
        private System.Windows.Forms.ToolStripMenuItem CreateRandomColor;
        private System.Windows.Forms.ToolStripMenuItem CreateRandomLightColor;
        private System.Windows.Forms.ToolStripMenuItem CreateRandomDarkColor;
        private System.Windows.Forms.ToolStripMenuItem sToolStripMenuItem;
        private System.Windows.Forms.ToolTip Hints;
        private System.Windows.Forms.TabControl ColorPickerTools;
        private System.Windows.Forms.TabPage ToolBasic;
        private System.Windows.Forms.TabPage ToolScreenEyedropper;
        private System.Windows.Forms.TabPage ToolBlender;
        internal System.Windows.Forms.Label lblRedColor;
        internal System.Windows.Forms.TrackBar scBValue;
        internal System.Windows.Forms.TrackBar scGValue;
        internal System.Windows.Forms.TrackBar scRValue;
        internal System.Windows.Forms.Label lblGreenColor;
        internal System.Windows.Forms.Label lblBlueColor;
        internal System.Windows.Forms.PictureBox picRColor;
        internal System.Windows.Forms.PictureBox picGColor;
        internal System.Windows.Forms.PictureBox picBColor;
        internal System.Windows.Forms.PictureBox picEndColor;
        internal System.Windows.Forms.PictureBox picStartColor;
        internal System.Windows.Forms.Label lblStartColor;
        private System.Windows.Forms.TextBox txtStartColor;
        internal System.Windows.Forms.Label lblEndColor;
        private System.Windows.Forms.TextBox txtEndColor;
        private System.Windows.Forms.Button ColorBlend;
        internal System.Windows.Forms.Label lblSteps;
        private System.Windows.Forms.NumericUpDown txtColorSteps;
        internal System.Windows.Forms.ListBox colorBlendList;
        private System.Windows.Forms.Button ColorBlendMini;
        private System.Windows.Forms.Label Seperator1;
        private System.Windows.Forms.PictureBox ScreenEyeDropper;
        private System.Windows.Forms.ToolStripMenuItem RemoveDuplicateColors;
        internal System.Windows.Forms.Label lblAddColorInfo;
        private System.Windows.Forms.StatusStrip sbChartBuilder;
        private System.Windows.Forms.ToolStripStatusLabel ColorChart;
        private System.Windows.Forms.ToolStripStatusLabel ColorChartColorFile;
        private System.Windows.Forms.Label lblYText;
        private System.Windows.Forms.Label lblXText;
        private System.Windows.Forms.Label lblY;
        private System.Windows.Forms.Label lblX;
        private System.Windows.Forms.ToolStripStatusLabel ColorChartColorFileModified;
        private System.Windows.Forms.ToolStripSeparator MenuFileSep2;
        private System.Windows.Forms.ToolStripMenuItem MenuFileCheckUpdates;
        private System.Windows.Forms.OpenFileDialog ImportColorFileDialog;
        internal System.Windows.Forms.ComboBox crosshairCombo;
        private System.Windows.Forms.Label lblScreenGrabInfo;
        private System.Windows.Forms.ToolStripMenuItem MenuFileImport;
        private System.Windows.Forms.ToolStripMenuItem MenuFileImportJascPal;
        private System.Windows.Forms.ToolStripMenuItem MenuFileImportV1;
        private System.Windows.Forms.ToolStripMenuItem MenuFileImportGIMPPal;

    }
}
