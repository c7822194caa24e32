namespace AquaMaker {
    partial class MainForm {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage shapeTabPage;
        private System.Windows.Forms.TabPage textTabPage;
        private System.Windows.Forms.TabPage imageTabPage;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripSplitButton openToolStripSplitButton;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton undoToolStripButton;
        private System.Windows.Forms.ToolStripButton redoToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton exportToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton aboutToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ImageList tabImageList;
        private System.Windows.Forms.ToolStrip textToolStrip;
        private System.Windows.Forms.ToolStripButton textAddToolStripButton;
        private System.Windows.Forms.ToolStripButton textDeleteToolStripButton;
        private System.Windows.Forms.ToolStripComboBox textToolStripComboBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStrip imageToolStrip;
        private System.Windows.Forms.ToolStripButton imageAddToolStripButton;
        private System.Windows.Forms.ToolStripButton imageDeleteToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripComboBox imageToolStripComboBox;
        private System.Windows.Forms.GroupBox designGroupBox;
        private System.Windows.Forms.GroupBox bgGroupBox;
        private System.Windows.Forms.RadioButton bgSingleColorRadioButton;
        private System.Windows.Forms.RadioButton bgTransparentRadioButton;
        private AquaMaker.Controls.ColorControl bgColorControl;
        private System.Windows.Forms.GroupBox groupBox3;
        private AquaMaker.Controls.NumericUpDownEx baseWidthNumericUpDown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private AquaMaker.Controls.NumericUpDownEx baseHeightNumericUpDown;
        private System.Windows.Forms.GroupBox groupBox4;
        private AquaMaker.Controls.ColorControl baseColor2ColorControl;
        private AquaMaker.Controls.ColorControl baseColor1ColorControl;
        private System.Windows.Forms.GroupBox shapeShadowGroupBox;
        private System.Windows.Forms.RadioButton shapeShadowNoneRadioButton;
        private System.Windows.Forms.RadioButton shapeShadowDropShadowRadioButton;
        private AquaMaker.Controls.DropShadowControl shapeDropShadowControl;
        private System.Windows.Forms.RadioButton shapeShadowReflectingRadioButton;
        private System.Windows.Forms.RadioButton design06RadioButton;
        private System.Windows.Forms.RadioButton design05RadioButton;
        private System.Windows.Forms.RadioButton design04RadioButton;
        private System.Windows.Forms.RadioButton design03RadioButton;
        private System.Windows.Forms.RadioButton design02RadioButton;
        private System.Windows.Forms.RadioButton design01RadioButton;
        private System.Windows.Forms.RadioButton design00RadioButton;
        private AquaMaker.Controls.TextBoxEx textBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox textFontGroupBox;
        private AquaMaker.Controls.NumericUpDownEx textYOffsetNumericUpDown;
        private AquaMaker.Controls.NumericUpDownEx textXOffsetNumericUpDown;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private AquaMaker.Controls.FontComboBox fontComboBox;
        private System.Windows.Forms.GroupBox groupBox7;
        private AquaMaker.Controls.NumericUpDownEx textAngleNumericUpDown;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox italicCheckBox;
        private System.Windows.Forms.CheckBox boldCheckBox;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox textShadowCheckBox;
        private AquaMaker.Controls.DropShadowControl textDropShadowControl;
        private System.Windows.Forms.GroupBox groupBox8;
        private AquaMaker.Controls.ColorControl textColor2ColorControl;
        private AquaMaker.Controls.ColorControl textColor1ColorControl;
        private System.Windows.Forms.CheckBox textGradientCheckBox;
        private AquaMaker.Controls.NumericUpDownEx fontSizeNumericUpDown;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button imageDeleteButton;
        private System.Windows.Forms.Button imageReloadButton;
        private System.Windows.Forms.Button imageOpenButton;
        private System.Windows.Forms.TextBox imageFileTextBox;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label10;
        private AquaMaker.Controls.NumericUpDownEx imageSizeNumericUpDown;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private AquaMaker.Controls.NumericUpDownEx imageYOffsetNumericUpDown;
        private AquaMaker.Controls.NumericUpDownEx imageXOffsetNumericUpDown;
        private AquaMaker.Controls.NumericUpDownEx imageAngleNumericUpDown;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.CheckBox imageShadowCheckBox;
        private AquaMaker.Controls.DropShadowControl imageDropShadowControl;
        private System.Windows.Forms.GroupBox groupBox12;
        private AquaMaker.Controls.NumericUpDownEx imageAlphaNumericUpDown;
        private AquaMaker.Controls.NumericUpDownEx textAlphaNumericUpDown;
        private System.Windows.Forms.Label label17;
        private AquaMaker.Controls.NumericUpDownEx borderSizeNumericUpDown;
        private System.Windows.Forms.Label borderSizeLabel;
        private System.Windows.Forms.Label borderSizeUnitLabel;
        private AquaMaker.Controls.NumericUpDownEx lineSpaceNumericUpDown;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton textBringUpToolStripButton;
        private System.Windows.Forms.ToolStripButton textBringDownToolStripButton;
        private System.Windows.Forms.ToolStripButton imageBringUpToolStripButton;
        private System.Windows.Forms.ToolStripButton imageBringDownToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem recentFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private Controls.PreviewControl previewControl;
        private System.Windows.Forms.ToolStripComboBox zoomToolStripComboBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.RadioButton textAlignCenterRadioButton;
        private System.Windows.Forms.RadioButton textAlignLeftRadioButton;
        private System.Windows.Forms.Button baseColorSampleButton;
        private System.Windows.Forms.ContextMenuStrip baseColorSampleContextMenuStrip;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.recentFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabImageList = new System.Windows.Forms.ImageList(this.components);
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.previewControl = new AquaMaker.Controls.PreviewControl();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.shapeTabPage = new System.Windows.Forms.TabPage();
            this.shapeShadowGroupBox = new System.Windows.Forms.GroupBox();
            this.shapeDropShadowControl = new AquaMaker.Controls.DropShadowControl();
            this.shapeShadowReflectingRadioButton = new System.Windows.Forms.RadioButton();
            this.shapeShadowDropShadowRadioButton = new System.Windows.Forms.RadioButton();
            this.shapeShadowNoneRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.baseColorSampleButton = new System.Windows.Forms.Button();
            this.baseColor2ColorControl = new AquaMaker.Controls.ColorControl();
            this.baseColor1ColorControl = new AquaMaker.Controls.ColorControl();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.borderSizeNumericUpDown = new AquaMaker.Controls.NumericUpDownEx();
            this.borderSizeLabel = new System.Windows.Forms.Label();
            this.borderSizeUnitLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.baseHeightNumericUpDown = new AquaMaker.Controls.NumericUpDownEx();
            this.baseWidthNumericUpDown = new AquaMaker.Controls.NumericUpDownEx();
            this.bgGroupBox = new System.Windows.Forms.GroupBox();
            this.bgColorControl = new AquaMaker.Controls.ColorControl();
            this.bgSingleColorRadioButton = new System.Windows.Forms.RadioButton();
            this.bgTransparentRadioButton = new System.Windows.Forms.RadioButton();
            this.designGroupBox = new System.Windows.Forms.GroupBox();
            this.design06RadioButton = new System.Windows.Forms.RadioButton();
            this.design05RadioButton = new System.Windows.Forms.RadioButton();
            this.design04RadioButton = new System.Windows.Forms.RadioButton();
            this.design03RadioButton = new System.Windows.Forms.RadioButton();
            this.design02RadioButton = new System.Windows.Forms.RadioButton();
            this.design01RadioButton = new System.Windows.Forms.RadioButton();
            this.design00RadioButton = new System.Windows.Forms.RadioButton();
            this.textTabPage = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.textShadowCheckBox = new System.Windows.Forms.CheckBox();
            this.textDropShadowControl = new AquaMaker.Controls.DropShadowControl();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.textAlphaNumericUpDown = new AquaMaker.Controls.NumericUpDownEx();
            this.label17 = new System.Windows.Forms.Label();
            this.textColor2ColorControl = new AquaMaker.Controls.ColorControl();
            this.textColor1ColorControl = new AquaMaker.Controls.ColorControl();
            this.textGradientCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textAngleNumericUpDown = new AquaMaker.Controls.NumericUpDownEx();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textYOffsetNumericUpDown = new AquaMaker.Controls.NumericUpDownEx();
            this.textXOffsetNumericUpDown = new AquaMaker.Controls.NumericUpDownEx();
            this.textFontGroupBox = new System.Windows.Forms.GroupBox();
            this.textAlignCenterRadioButton = new System.Windows.Forms.RadioButton();
            this.textAlignLeftRadioButton = new System.Windows.Forms.RadioButton();
            this.lineSpaceNumericUpDown = new AquaMaker.Controls.NumericUpDownEx();
            this.label22 = new System.Windows.Forms.Label();
            this.fontSizeNumericUpDown = new AquaMaker.Controls.NumericUpDownEx();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.italicCheckBox = new System.Windows.Forms.CheckBox();
            this.boldCheckBox = new System.Windows.Forms.CheckBox();
            this.fontComboBox = new AquaMaker.Controls.FontComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textToolStrip = new System.Windows.Forms.ToolStrip();
            this.textAddToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.textDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.textToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.textBringUpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.textBringDownToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.textBox = new AquaMaker.Controls.TextBoxEx();
            this.imageTabPage = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.imageShadowCheckBox = new System.Windows.Forms.CheckBox();
            this.imageDropShadowControl = new AquaMaker.Controls.DropShadowControl();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.imageAlphaNumericUpDown = new AquaMaker.Controls.NumericUpDownEx();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.imageAngleNumericUpDown = new AquaMaker.Controls.NumericUpDownEx();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.imageSizeNumericUpDown = new AquaMaker.Controls.NumericUpDownEx();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.imageYOffsetNumericUpDown = new AquaMaker.Controls.NumericUpDownEx();
            this.imageXOffsetNumericUpDown = new AquaMaker.Controls.NumericUpDownEx();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.imageDeleteButton = new System.Windows.Forms.Button();
            this.imageReloadButton = new System.Windows.Forms.Button();
            this.imageOpenButton = new System.Windows.Forms.Button();
            this.imageFileTextBox = new System.Windows.Forms.TextBox();
            this.imageToolStrip = new System.Windows.Forms.ToolStrip();
            this.imageAddToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.imageDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.imageToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.imageBringUpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.imageBringDownToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.undoToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.redoToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exportToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.zoomToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.baseColorSampleContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mainMenuStrip.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.shapeTabPage.SuspendLayout();
            this.shapeShadowGroupBox.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.borderSizeNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseHeightNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseWidthNumericUpDown)).BeginInit();
            this.bgGroupBox.SuspendLayout();
            this.designGroupBox.SuspendLayout();
            this.textTabPage.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textAlphaNumericUpDown)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textAngleNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textYOffsetNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textXOffsetNumericUpDown)).BeginInit();
            this.textFontGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lineSpaceNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontSizeNumericUpDown)).BeginInit();
            this.textToolStrip.SuspendLayout();
            this.imageTabPage.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageAlphaNumericUpDown)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageAngleNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageSizeNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageYOffsetNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageXOffsetNumericUpDown)).BeginInit();
            this.groupBox10.SuspendLayout();
            this.imageToolStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(747, 26);
            this.mainMenuStrip.TabIndex = 0;
            this.mainMenuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator4,
            this.exportToolStripMenuItem,
            this.toolStripSeparator5,
            this.recentFileToolStripMenuItem,
            this.toolStripSeparator10,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(85, 22);
            this.fileToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.newToolStripMenuItem.Text = "新規作成(&N)";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.openToolStripMenuItem.Text = "開く(&O)...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.saveToolStripMenuItem.Text = "上書き保存(&S)";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
            | System.Windows.Forms.Keys.S)));
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.saveAsToolStripMenuItem.Text = "名前を付けて保存(&A)...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(283, 6);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportToolStripMenuItem.Image")));
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.exportToolStripMenuItem.Text = "PNG形式で書き出す(&E)...";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(283, 6);
            // 
            // recentFileToolStripMenuItem
            // 
            this.recentFileToolStripMenuItem.Name = "recentFileToolStripMenuItem";
            this.recentFileToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.recentFileToolStripMenuItem.Text = "最近使ったファイル(&R)";
            this.recentFileToolStripMenuItem.DropDownOpening += new System.EventHandler(this.recentFileToolStripMenuItem_DropDownOpening);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(283, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.exitToolStripMenuItem.Text = "終了(&X)";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(61, 22);
            this.editToolStripMenuItem.Text = "編集(&E)";
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("undoToolStripMenuItem.Image")));
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.undoToolStripMenuItem.Text = "元に戻す(&U)";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("redoToolStripMenuItem.Image")));
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.redoToolStripMenuItem.Text = "やり直す(&R)";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(75, 22);
            this.helpToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripMenuItem.Image")));
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.aboutToolStripMenuItem.Text = "バージョン情報(&A)...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // tabImageList
            // 
            this.tabImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("tabImageList.ImageStream")));
            this.tabImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.tabImageList.Images.SetKeyName(0, "ThumbnailLoadingHS.png");
            this.tabImageList.Images.SetKeyName(1, "TextboxHS.png");
            this.tabImageList.Images.SetKeyName(2, "InsertPictureHS.png");
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.previewControl);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.tabControl);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(747, 619);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 26);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(747, 645);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.mainToolStrip);
            // 
            // previewControl
            // 
            this.previewControl.AutoScroll = true;
            this.previewControl.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.previewControl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.previewControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewControl.Location = new System.Drawing.Point(296, 0);
            this.previewControl.Name = "previewControl";
            this.previewControl.Size = new System.Drawing.Size(451, 619);
            this.previewControl.TabIndex = 1;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.shapeTabPage);
            this.tabControl.Controls.Add(this.textTabPage);
            this.tabControl.Controls.Add(this.imageTabPage);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabControl.ImageList = this.tabImageList;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(296, 619);
            this.tabControl.TabIndex = 0;
            // 
            // shapeTabPage
            // 
            this.shapeTabPage.AutoScroll = true;
            this.shapeTabPage.Controls.Add(this.shapeShadowGroupBox);
            this.shapeTabPage.Controls.Add(this.groupBox4);
            this.shapeTabPage.Controls.Add(this.groupBox3);
            this.shapeTabPage.Controls.Add(this.bgGroupBox);
            this.shapeTabPage.Controls.Add(this.designGroupBox);
            this.shapeTabPage.ImageIndex = 0;
            this.shapeTabPage.Location = new System.Drawing.Point(4, 23);
            this.shapeTabPage.Name = "shapeTabPage";
            this.shapeTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.shapeTabPage.Size = new System.Drawing.Size(288, 592);
            this.shapeTabPage.TabIndex = 0;
            this.shapeTabPage.Text = "図形";
            this.shapeTabPage.UseVisualStyleBackColor = true;
            // 
            // shapeShadowGroupBox
            // 
            this.shapeShadowGroupBox.Controls.Add(this.shapeDropShadowControl);
            this.shapeShadowGroupBox.Controls.Add(this.shapeShadowReflectingRadioButton);
            this.shapeShadowGroupBox.Controls.Add(this.shapeShadowDropShadowRadioButton);
            this.shapeShadowGroupBox.Controls.Add(this.shapeShadowNoneRadioButton);
            this.shapeShadowGroupBox.Location = new System.Drawing.Point(6, 307);
            this.shapeShadowGroupBox.Name = "shapeShadowGroupBox";
            this.shapeShadowGroupBox.Size = new System.Drawing.Size(276, 183);
            this.shapeShadowGroupBox.TabIndex = 3;
            this.shapeShadowGroupBox.TabStop = false;
            this.shapeShadowGroupBox.Text = "影";
            // 
            // shapeDropShadowControl
            // 
            this.shapeDropShadowControl.Location = new System.Drawing.Point(56, 63);
            this.shapeDropShadowControl.Name = "shapeDropShadowControl";
            this.shapeDropShadowControl.Size = new System.Drawing.Size(193, 111);
            this.shapeDropShadowControl.TabIndex = 3;
            this.shapeDropShadowControl.DropShadowDataChanged += new System.EventHandler(this.shapeDropShadowControl_DropShadowDataChanged);
            // 
            // shapeShadowReflectingRadioButton
            // 
            this.shapeShadowReflectingRadioButton.AutoSize = true;
            this.shapeShadowReflectingRadioButton.Location = new System.Drawing.Point(138, 18);
            this.shapeShadowReflectingRadioButton.Name = "shapeShadowReflectingRadioButton";
            this.shapeShadowReflectingRadioButton.Size = new System.Drawing.Size(47, 16);
            this.shapeShadowReflectingRadioButton.TabIndex = 2;
            this.shapeShadowReflectingRadioButton.TabStop = true;
            this.shapeShadowReflectingRadioButton.Tag = "2";
            this.shapeShadowReflectingRadioButton.Text = "反射";
            this.shapeShadowReflectingRadioButton.UseVisualStyleBackColor = true;
            this.shapeShadowReflectingRadioButton.CheckedChanged += new System.EventHandler(this.shapeShadowRadioButton_CheckedChanged);
            // 
            // shapeShadowDropShadowRadioButton
            // 
            this.shapeShadowDropShadowRadioButton.AutoSize = true;
            this.shapeShadowDropShadowRadioButton.Location = new System.Drawing.Point(9, 40);
            this.shapeShadowDropShadowRadioButton.Name = "shapeShadowDropShadowRadioButton";
            this.shapeShadowDropShadowRadioButton.Size = new System.Drawing.Size(93, 16);
            this.shapeShadowDropShadowRadioButton.TabIndex = 1;
            this.shapeShadowDropShadowRadioButton.TabStop = true;
            this.shapeShadowDropShadowRadioButton.Tag = "1";
            this.shapeShadowDropShadowRadioButton.Text = "ドロップシャドウ";
            this.shapeShadowDropShadowRadioButton.UseVisualStyleBackColor = true;
            this.shapeShadowDropShadowRadioButton.CheckedChanged += new System.EventHandler(this.shapeShadowRadioButton_CheckedChanged);
            // 
            // shapeShadowNoneRadioButton
            // 
            this.shapeShadowNoneRadioButton.AutoSize = true;
            this.shapeShadowNoneRadioButton.Location = new System.Drawing.Point(9, 18);
            this.shapeShadowNoneRadioButton.Name = "shapeShadowNoneRadioButton";
            this.shapeShadowNoneRadioButton.Size = new System.Drawing.Size(44, 16);
            this.shapeShadowNoneRadioButton.TabIndex = 0;
            this.shapeShadowNoneRadioButton.TabStop = true;
            this.shapeShadowNoneRadioButton.Tag = "0";
            this.shapeShadowNoneRadioButton.Text = "無し";
            this.shapeShadowNoneRadioButton.UseVisualStyleBackColor = true;
            this.shapeShadowNoneRadioButton.CheckedChanged += new System.EventHandler(this.shapeShadowRadioButton_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.baseColorSampleButton);
            this.groupBox4.Controls.Add(this.baseColor2ColorControl);
            this.groupBox4.Controls.Add(this.baseColor1ColorControl);
            this.groupBox4.Location = new System.Drawing.Point(6, 234);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(276, 67);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "色";
            // 
            // baseColorSampleButton
            // 
            this.baseColorSampleButton.Location = new System.Drawing.Point(228, 25);
            this.baseColorSampleButton.Name = "baseColorSampleButton";
            this.baseColorSampleButton.Size = new System.Drawing.Size(40, 32);
            this.baseColorSampleButton.TabIndex = 6;
            this.baseColorSampleButton.Text = "見本";
            this.baseColorSampleButton.UseVisualStyleBackColor = true;
            this.baseColorSampleButton.Click += new System.EventHandler(this.baseColorSampleButton_Click);
            // 
            // baseColor2ColorControl
            // 
            this.baseColor2ColorControl.Location = new System.Drawing.Point(119, 18);
            this.baseColor2ColorControl.Name = "baseColor2ColorControl";
            this.baseColor2ColorControl.Size = new System.Drawing.Size(101, 42);
            this.baseColor2ColorControl.TabIndex = 1;
            this.baseColor2ColorControl.ColorChanged += new System.EventHandler(this.baseColor2ColorControl_ColorChanged);
            // 
            // baseColor1ColorControl
            // 
            this.baseColor1ColorControl.Location = new System.Drawing.Point(9, 18);
            this.baseColor1ColorControl.Name = "baseColor1ColorControl";
            this.baseColor1ColorControl.Size = new System.Drawing.Size(101, 42);
            this.baseColor1ColorControl.TabIndex = 0;
            this.baseColor1ColorControl.ColorChanged += new System.EventHandler(this.baseColor1ColorControl_ColorChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.borderSizeNumericUpDown);
            this.groupBox3.Controls.Add(this.borderSizeLabel);
            this.groupBox3.Controls.Add(this.borderSizeUnitLabel);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.baseHeightNumericUpDown);
            this.groupBox3.Controls.Add(this.baseWidthNumericUpDown);
            this.groupBox3.Location = new System.Drawing.Point(6, 140);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(276, 88);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "図形サイズ";
            // 
            // borderSizeNumericUpDown
            // 
            this.borderSizeNumericUpDown.DecimalPlaces = 2;
            this.borderSizeNumericUpDown.Location = new System.Drawing.Point(9, 60);
            this.borderSizeNumericUpDown.Name = "borderSizeNumericUpDown";
            this.borderSizeNumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.borderSizeNumericUpDown.TabIndex = 5;
            this.borderSizeNumericUpDown.ValueChanged += new System.EventHandler(this.borderSizeNumericUpDown_ValueChanged);
            // 
            // borderSizeLabel
            // 
            this.borderSizeLabel.AutoSize = true;
            this.borderSizeLabel.Location = new System.Drawing.Point(7, 45);
            this.borderSizeLabel.Name = "borderSizeLabel";
            this.borderSizeLabel.Size = new System.Drawing.Size(47, 12);
            this.borderSizeLabel.TabIndex = 4;
            this.borderSizeLabel.Text = "縁の太さ";
            // 
            // borderSizeUnitLabel
            // 
            this.borderSizeUnitLabel.AutoSize = true;
            this.borderSizeUnitLabel.Location = new System.Drawing.Point(75, 62);
            this.borderSizeUnitLabel.Name = "borderSizeUnitLabel";
            this.borderSizeUnitLabel.Size = new System.Drawing.Size(17, 12);
            this.borderSizeUnitLabel.TabIndex = 3;
            this.borderSizeUnitLabel.Text = "％";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(164, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "ドット";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(75, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "×";
            // 
            // baseHeightNumericUpDown
            // 
            this.baseHeightNumericUpDown.Location = new System.Drawing.Point(98, 18);
            this.baseHeightNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.baseHeightNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.baseHeightNumericUpDown.Name = "baseHeightNumericUpDown";
            this.baseHeightNumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.baseHeightNumericUpDown.TabIndex = 2;
            this.baseHeightNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.baseHeightNumericUpDown.ValueChanged += new System.EventHandler(this.baseHeightNumericUpDown_ValueChanged);
            // 
            // baseWidthNumericUpDown
            // 
            this.baseWidthNumericUpDown.Location = new System.Drawing.Point(9, 18);
            this.baseWidthNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.baseWidthNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.baseWidthNumericUpDown.Name = "baseWidthNumericUpDown";
            this.baseWidthNumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.baseWidthNumericUpDown.TabIndex = 0;
            this.baseWidthNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.baseWidthNumericUpDown.ValueChanged += new System.EventHandler(this.baseWidthNumericUpDown_ValueChanged);
            // 
            // bgGroupBox
            // 
            this.bgGroupBox.Controls.Add(this.bgColorControl);
            this.bgGroupBox.Controls.Add(this.bgSingleColorRadioButton);
            this.bgGroupBox.Controls.Add(this.bgTransparentRadioButton);
            this.bgGroupBox.Location = new System.Drawing.Point(6, 496);
            this.bgGroupBox.Name = "bgGroupBox";
            this.bgGroupBox.Size = new System.Drawing.Size(276, 88);
            this.bgGroupBox.TabIndex = 4;
            this.bgGroupBox.TabStop = false;
            this.bgGroupBox.Text = "背景";
            // 
            // bgColorControl
            // 
            this.bgColorControl.Location = new System.Drawing.Point(133, 40);
            this.bgColorControl.Name = "bgColorControl";
            this.bgColorControl.Size = new System.Drawing.Size(101, 46);
            this.bgColorControl.TabIndex = 2;
            this.bgColorControl.ColorChanged += new System.EventHandler(this.bgColorControl_ColorChanged);
            // 
            // bgSingleColorRadioButton
            // 
            this.bgSingleColorRadioButton.AutoSize = true;
            this.bgSingleColorRadioButton.Location = new System.Drawing.Point(114, 18);
            this.bgSingleColorRadioButton.Name = "bgSingleColorRadioButton";
            this.bgSingleColorRadioButton.Size = new System.Drawing.Size(47, 16);
            this.bgSingleColorRadioButton.TabIndex = 1;
            this.bgSingleColorRadioButton.TabStop = true;
            this.bgSingleColorRadioButton.Tag = "0";
            this.bgSingleColorRadioButton.Text = "単色";
            this.bgSingleColorRadioButton.UseVisualStyleBackColor = true;
            this.bgSingleColorRadioButton.CheckedChanged += new System.EventHandler(this.bgTransparentRadioButton_CheckedChanged);
            // 
            // bgTransparentRadioButton
            // 
            this.bgTransparentRadioButton.AutoSize = true;
            this.bgTransparentRadioButton.Location = new System.Drawing.Point(9, 18);
            this.bgTransparentRadioButton.Name = "bgTransparentRadioButton";
            this.bgTransparentRadioButton.Size = new System.Drawing.Size(47, 16);
            this.bgTransparentRadioButton.TabIndex = 0;
            this.bgTransparentRadioButton.TabStop = true;
            this.bgTransparentRadioButton.Tag = "1";
            this.bgTransparentRadioButton.Text = "透明";
            this.bgTransparentRadioButton.UseVisualStyleBackColor = true;
            this.bgTransparentRadioButton.CheckedChanged += new System.EventHandler(this.bgTransparentRadioButton_CheckedChanged);
            // 
            // designGroupBox
            // 
            this.designGroupBox.Controls.Add(this.design06RadioButton);
            this.designGroupBox.Controls.Add(this.design05RadioButton);
            this.designGroupBox.Controls.Add(this.design04RadioButton);
            this.designGroupBox.Controls.Add(this.design03RadioButton);
            this.designGroupBox.Controls.Add(this.design02RadioButton);
            this.designGroupBox.Controls.Add(this.design01RadioButton);
            this.designGroupBox.Controls.Add(this.design00RadioButton);
            this.designGroupBox.Location = new System.Drawing.Point(6, 6);
            this.designGroupBox.Name = "designGroupBox";
            this.designGroupBox.Size = new System.Drawing.Size(276, 128);
            this.designGroupBox.TabIndex = 0;
            this.designGroupBox.TabStop = false;
            this.designGroupBox.Text = "デザイン";
            // 
            // design06RadioButton
            // 
            this.design06RadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.design06RadioButton.Location = new System.Drawing.Point(62, 70);
            this.design06RadioButton.Name = "design06RadioButton";
            this.design06RadioButton.Size = new System.Drawing.Size(47, 46);
            this.design06RadioButton.TabIndex = 6;
            this.design06RadioButton.Tag = "6";
            this.design06RadioButton.UseVisualStyleBackColor = true;
            this.design06RadioButton.CheckedChanged += new System.EventHandler(this.designRadioButton_CheckedChanged);
            // 
            // design05RadioButton
            // 
            this.design05RadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.design05RadioButton.Location = new System.Drawing.Point(9, 70);
            this.design05RadioButton.Name = "design05RadioButton";
            this.design05RadioButton.Size = new System.Drawing.Size(47, 46);
            this.design05RadioButton.TabIndex = 5;
            this.design05RadioButton.Tag = "5";
            this.design05RadioButton.UseVisualStyleBackColor = true;
            this.design05RadioButton.CheckedChanged += new System.EventHandler(this.designRadioButton_CheckedChanged);
            // 
            // design04RadioButton
            // 
            this.design04RadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.design04RadioButton.Location = new System.Drawing.Point(221, 18);
            this.design04RadioButton.Name = "design04RadioButton";
            this.design04RadioButton.Size = new System.Drawing.Size(47, 46);
            this.design04RadioButton.TabIndex = 4;
            this.design04RadioButton.Tag = "4";
            this.design04RadioButton.UseVisualStyleBackColor = true;
            this.design04RadioButton.CheckedChanged += new System.EventHandler(this.designRadioButton_CheckedChanged);
            // 
            // design03RadioButton
            // 
            this.design03RadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.design03RadioButton.Location = new System.Drawing.Point(168, 18);
            this.design03RadioButton.Name = "design03RadioButton";
            this.design03RadioButton.Size = new System.Drawing.Size(47, 46);
            this.design03RadioButton.TabIndex = 3;
            this.design03RadioButton.Tag = "3";
            this.design03RadioButton.UseVisualStyleBackColor = true;
            this.design03RadioButton.CheckedChanged += new System.EventHandler(this.designRadioButton_CheckedChanged);
            // 
            // design02RadioButton
            // 
            this.design02RadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.design02RadioButton.Location = new System.Drawing.Point(115, 18);
            this.design02RadioButton.Name = "design02RadioButton";
            this.design02RadioButton.Size = new System.Drawing.Size(47, 46);
            this.design02RadioButton.TabIndex = 2;
            this.design02RadioButton.Tag = "2";
            this.design02RadioButton.UseVisualStyleBackColor = true;
            this.design02RadioButton.CheckedChanged += new System.EventHandler(this.designRadioButton_CheckedChanged);
            // 
            // design01RadioButton
            // 
            this.design01RadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.design01RadioButton.Location = new System.Drawing.Point(62, 18);
            this.design01RadioButton.Name = "design01RadioButton";
            this.design01RadioButton.Size = new System.Drawing.Size(47, 46);
            this.design01RadioButton.TabIndex = 1;
            this.design01RadioButton.Tag = "1";
            this.design01RadioButton.UseVisualStyleBackColor = true;
            this.design01RadioButton.CheckedChanged += new System.EventHandler(this.designRadioButton_CheckedChanged);
            // 
            // design00RadioButton
            // 
            this.design00RadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.design00RadioButton.Location = new System.Drawing.Point(9, 18);
            this.design00RadioButton.Name = "design00RadioButton";
            this.design00RadioButton.Size = new System.Drawing.Size(47, 46);
            this.design00RadioButton.TabIndex = 0;
            this.design00RadioButton.Tag = "0";
            this.design00RadioButton.UseVisualStyleBackColor = true;
            this.design00RadioButton.CheckedChanged += new System.EventHandler(this.designRadioButton_CheckedChanged);
            // 
            // textTabPage
            // 
            this.textTabPage.AutoScroll = true;
            this.textTabPage.Controls.Add(this.groupBox9);
            this.textTabPage.Controls.Add(this.groupBox8);
            this.textTabPage.Controls.Add(this.groupBox7);
            this.textTabPage.Controls.Add(this.textFontGroupBox);
            this.textTabPage.Controls.Add(this.label3);
            this.textTabPage.Controls.Add(this.textToolStrip);
            this.textTabPage.Controls.Add(this.textBox);
            this.textTabPage.ImageIndex = 1;
            this.textTabPage.Location = new System.Drawing.Point(4, 23);
            this.textTabPage.Name = "textTabPage";
            this.textTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.textTabPage.Size = new System.Drawing.Size(288, 592);
            this.textTabPage.TabIndex = 1;
            this.textTabPage.Text = "文字";
            this.textTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.textShadowCheckBox);
            this.groupBox9.Controls.Add(this.textDropShadowControl);
            this.groupBox9.Location = new System.Drawing.Point(6, 412);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(276, 163);
            this.groupBox9.TabIndex = 6;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "影";
            // 
            // textShadowCheckBox
            // 
            this.textShadowCheckBox.AutoSize = true;
            this.textShadowCheckBox.Location = new System.Drawing.Point(9, 18);
            this.textShadowCheckBox.Name = "textShadowCheckBox";
            this.textShadowCheckBox.Size = new System.Drawing.Size(76, 16);
            this.textShadowCheckBox.TabIndex = 0;
            this.textShadowCheckBox.Text = "影を付ける";
            this.textShadowCheckBox.UseVisualStyleBackColor = true;
            this.textShadowCheckBox.CheckedChanged += new System.EventHandler(this.textShadowCheckBox_CheckedChanged);
            // 
            // textDropShadowControl
            // 
            this.textDropShadowControl.Location = new System.Drawing.Point(9, 43);
            this.textDropShadowControl.Name = "textDropShadowControl";
            this.textDropShadowControl.Size = new System.Drawing.Size(193, 111);
            this.textDropShadowControl.TabIndex = 1;
            this.textDropShadowControl.DropShadowDataChanged += new System.EventHandler(this.textDropShadowControl_DropShadowDataChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.textAlphaNumericUpDown);
            this.groupBox8.Controls.Add(this.label17);
            this.groupBox8.Controls.Add(this.textColor2ColorControl);
            this.groupBox8.Controls.Add(this.textColor1ColorControl);
            this.groupBox8.Controls.Add(this.textGradientCheckBox);
            this.groupBox8.Location = new System.Drawing.Point(6, 197);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(276, 105);
            this.groupBox8.TabIndex = 4;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "色";
            // 
            // textAlphaNumericUpDown
            // 
            this.textAlphaNumericUpDown.Location = new System.Drawing.Point(9, 75);
            this.textAlphaNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.textAlphaNumericUpDown.Name = "textAlphaNumericUpDown";
            this.textAlphaNumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.textAlphaNumericUpDown.TabIndex = 3;
            this.textAlphaNumericUpDown.ValueChanged += new System.EventHandler(this.textAlphaNumericUpDown_ValueChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(7, 60);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 2;
            this.label17.Text = "不透明度";
            // 
            // textColor2ColorControl
            // 
            this.textColor2ColorControl.Location = new System.Drawing.Point(131, 18);
            this.textColor2ColorControl.Name = "textColor2ColorControl";
            this.textColor2ColorControl.Size = new System.Drawing.Size(99, 39);
            this.textColor2ColorControl.TabIndex = 1;
            this.textColor2ColorControl.ColorChanged += new System.EventHandler(this.textColor2ColorControl_ColorChanged);
            // 
            // textColor1ColorControl
            // 
            this.textColor1ColorControl.Location = new System.Drawing.Point(9, 18);
            this.textColor1ColorControl.Name = "textColor1ColorControl";
            this.textColor1ColorControl.Size = new System.Drawing.Size(99, 39);
            this.textColor1ColorControl.TabIndex = 0;
            this.textColor1ColorControl.ColorChanged += new System.EventHandler(this.textColor1ColorControl_ColorChanged);
            // 
            // textGradientCheckBox
            // 
            this.textGradientCheckBox.AutoSize = true;
            this.textGradientCheckBox.Location = new System.Drawing.Point(131, 63);
            this.textGradientCheckBox.Name = "textGradientCheckBox";
            this.textGradientCheckBox.Size = new System.Drawing.Size(86, 16);
            this.textGradientCheckBox.TabIndex = 4;
            this.textGradientCheckBox.Text = "グラデーション";
            this.textGradientCheckBox.UseVisualStyleBackColor = true;
            this.textGradientCheckBox.CheckedChanged += new System.EventHandler(this.textGradientCheckBox_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label5);
            this.groupBox7.Controls.Add(this.textAngleNumericUpDown);
            this.groupBox7.Controls.Add(this.label7);
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Controls.Add(this.textYOffsetNumericUpDown);
            this.groupBox7.Controls.Add(this.textXOffsetNumericUpDown);
            this.groupBox7.Location = new System.Drawing.Point(6, 308);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(276, 98);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "レイアウト";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "オフセット";
            // 
            // textAngleNumericUpDown
            // 
            this.textAngleNumericUpDown.DecimalPlaces = 2;
            this.textAngleNumericUpDown.Location = new System.Drawing.Point(9, 67);
            this.textAngleNumericUpDown.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.textAngleNumericUpDown.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.textAngleNumericUpDown.Name = "textAngleNumericUpDown";
            this.textAngleNumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.textAngleNumericUpDown.TabIndex = 6;
            this.textAngleNumericUpDown.ValueChanged += new System.EventHandler(this.textAngleNumericUpDown_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(154, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "％";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(75, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(7, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = ",";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 5;
            this.label8.Text = "角度";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(75, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "度";
            // 
            // textYOffsetNumericUpDown
            // 
            this.textYOffsetNumericUpDown.DecimalPlaces = 2;
            this.textYOffsetNumericUpDown.Location = new System.Drawing.Point(88, 30);
            this.textYOffsetNumericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.textYOffsetNumericUpDown.Name = "textYOffsetNumericUpDown";
            this.textYOffsetNumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.textYOffsetNumericUpDown.TabIndex = 3;
            this.textYOffsetNumericUpDown.ValueChanged += new System.EventHandler(this.textYOffsetNumericUpDown_ValueChanged);
            // 
            // textXOffsetNumericUpDown
            // 
            this.textXOffsetNumericUpDown.DecimalPlaces = 2;
            this.textXOffsetNumericUpDown.Location = new System.Drawing.Point(9, 30);
            this.textXOffsetNumericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.textXOffsetNumericUpDown.Name = "textXOffsetNumericUpDown";
            this.textXOffsetNumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.textXOffsetNumericUpDown.TabIndex = 1;
            this.textXOffsetNumericUpDown.ValueChanged += new System.EventHandler(this.textXOffsetNumericUpDown_ValueChanged);
            // 
            // textFontGroupBox
            // 
            this.textFontGroupBox.Controls.Add(this.textAlignCenterRadioButton);
            this.textFontGroupBox.Controls.Add(this.textAlignLeftRadioButton);
            this.textFontGroupBox.Controls.Add(this.lineSpaceNumericUpDown);
            this.textFontGroupBox.Controls.Add(this.label22);
            this.textFontGroupBox.Controls.Add(this.fontSizeNumericUpDown);
            this.textFontGroupBox.Controls.Add(this.label21);
            this.textFontGroupBox.Controls.Add(this.label20);
            this.textFontGroupBox.Controls.Add(this.label9);
            this.textFontGroupBox.Controls.Add(this.italicCheckBox);
            this.textFontGroupBox.Controls.Add(this.boldCheckBox);
            this.textFontGroupBox.Controls.Add(this.fontComboBox);
            this.textFontGroupBox.Location = new System.Drawing.Point(6, 100);
            this.textFontGroupBox.Name = "textFontGroupBox";
            this.textFontGroupBox.Size = new System.Drawing.Size(276, 91);
            this.textFontGroupBox.TabIndex = 3;
            this.textFontGroupBox.TabStop = false;
            this.textFontGroupBox.Text = "フォント";
            // 
            // textAlignCenterRadioButton
            // 
            this.textAlignCenterRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.textAlignCenterRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("textAlignCenterRadioButton.Image")));
            this.textAlignCenterRadioButton.Location = new System.Drawing.Point(236, 54);
            this.textAlignCenterRadioButton.Name = "textAlignCenterRadioButton";
            this.textAlignCenterRadioButton.Size = new System.Drawing.Size(32, 27);
            this.textAlignCenterRadioButton.TabIndex = 10;
            this.textAlignCenterRadioButton.TabStop = true;
            this.textAlignCenterRadioButton.Tag = "1";
            this.textAlignCenterRadioButton.UseVisualStyleBackColor = true;
            this.textAlignCenterRadioButton.CheckedChanged += new System.EventHandler(this.textAlignRadioButton_CheckedChanged);
            // 
            // textAlignLeftRadioButton
            // 
            this.textAlignLeftRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.textAlignLeftRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("textAlignLeftRadioButton.Image")));
            this.textAlignLeftRadioButton.Location = new System.Drawing.Point(198, 54);
            this.textAlignLeftRadioButton.Name = "textAlignLeftRadioButton";
            this.textAlignLeftRadioButton.Size = new System.Drawing.Size(32, 27);
            this.textAlignLeftRadioButton.TabIndex = 9;
            this.textAlignLeftRadioButton.TabStop = true;
            this.textAlignLeftRadioButton.Tag = "0";
            this.textAlignLeftRadioButton.UseVisualStyleBackColor = true;
            this.textAlignLeftRadioButton.CheckedChanged += new System.EventHandler(this.textAlignRadioButton_CheckedChanged);
            // 
            // lineSpaceNumericUpDown
            // 
            this.lineSpaceNumericUpDown.DecimalPlaces = 2;
            this.lineSpaceNumericUpDown.Location = new System.Drawing.Point(106, 62);
            this.lineSpaceNumericUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.lineSpaceNumericUpDown.Name = "lineSpaceNumericUpDown";
            this.lineSpaceNumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.lineSpaceNumericUpDown.TabIndex = 7;
            this.lineSpaceNumericUpDown.ValueChanged += new System.EventHandler(this.lineSpaceNumericUpDown_ValueChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(104, 47);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(29, 12);
            this.label22.TabIndex = 6;
            this.label22.Text = "行間";
            // 
            // fontSizeNumericUpDown
            // 
            this.fontSizeNumericUpDown.DecimalPlaces = 2;
            this.fontSizeNumericUpDown.Location = new System.Drawing.Point(9, 62);
            this.fontSizeNumericUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.fontSizeNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.fontSizeNumericUpDown.Name = "fontSizeNumericUpDown";
            this.fontSizeNumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.fontSizeNumericUpDown.TabIndex = 4;
            this.fontSizeNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.fontSizeNumericUpDown.ValueChanged += new System.EventHandler(this.fontSizeNumericUpDown_ValueChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(172, 64);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(17, 12);
            this.label21.TabIndex = 8;
            this.label21.Text = "％";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(7, 47);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(34, 12);
            this.label20.TabIndex = 3;
            this.label20.Text = "サイズ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(75, 64);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 5;
            this.label9.Text = "％";
            // 
            // italicCheckBox
            // 
            this.italicCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.italicCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("italicCheckBox.Image")));
            this.italicCheckBox.Location = new System.Drawing.Point(236, 18);
            this.italicCheckBox.Name = "italicCheckBox";
            this.italicCheckBox.Size = new System.Drawing.Size(32, 27);
            this.italicCheckBox.TabIndex = 2;
            this.italicCheckBox.UseVisualStyleBackColor = true;
            this.italicCheckBox.CheckedChanged += new System.EventHandler(this.italicCheckBox_CheckedChanged);
            // 
            // boldCheckBox
            // 
            this.boldCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.boldCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("boldCheckBox.Image")));
            this.boldCheckBox.Location = new System.Drawing.Point(198, 18);
            this.boldCheckBox.Name = "boldCheckBox";
            this.boldCheckBox.Size = new System.Drawing.Size(32, 27);
            this.boldCheckBox.TabIndex = 1;
            this.boldCheckBox.UseVisualStyleBackColor = true;
            this.boldCheckBox.CheckedChanged += new System.EventHandler(this.boldCheckBox_CheckedChanged);
            // 
            // fontComboBox
            // 
            this.fontComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.fontComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fontComboBox.FormattingEnabled = true;
            this.fontComboBox.ItemHeight = 20;
            this.fontComboBox.Location = new System.Drawing.Point(9, 18);
            this.fontComboBox.Name = "fontComboBox";
            this.fontComboBox.Size = new System.Drawing.Size(183, 26);
            this.fontComboBox.TabIndex = 0;
            this.fontComboBox.SelectedIndexChanged += new System.EventHandler(this.fontComboBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(146, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "ここに文字を入力してください。";
            // 
            // textToolStrip
            // 
            this.textToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textAddToolStripButton,
            this.textDeleteToolStripButton,
            this.toolStripSeparator6,
            this.textToolStripComboBox,
            this.toolStripSeparator8,
            this.textBringUpToolStripButton,
            this.textBringDownToolStripButton});
            this.textToolStrip.Location = new System.Drawing.Point(3, 3);
            this.textToolStrip.Name = "textToolStrip";
            this.textToolStrip.Size = new System.Drawing.Size(282, 26);
            this.textToolStrip.TabIndex = 0;
            this.textToolStrip.Text = "toolStrip1";
            // 
            // textAddToolStripButton
            // 
            this.textAddToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.textAddToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("textAddToolStripButton.Image")));
            this.textAddToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.textAddToolStripButton.Name = "textAddToolStripButton";
            this.textAddToolStripButton.Size = new System.Drawing.Size(23, 23);
            this.textAddToolStripButton.Text = "文字の追加";
            this.textAddToolStripButton.Click += new System.EventHandler(this.textAddToolStripButton_Click);
            // 
            // textDeleteToolStripButton
            // 
            this.textDeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.textDeleteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("textDeleteToolStripButton.Image")));
            this.textDeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.textDeleteToolStripButton.Name = "textDeleteToolStripButton";
            this.textDeleteToolStripButton.Size = new System.Drawing.Size(23, 23);
            this.textDeleteToolStripButton.Text = "文字の削除";
            this.textDeleteToolStripButton.Click += new System.EventHandler(this.textDeleteToolStripButton_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 26);
            // 
            // textToolStripComboBox
            // 
            this.textToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.textToolStripComboBox.Name = "textToolStripComboBox";
            this.textToolStripComboBox.Size = new System.Drawing.Size(121, 26);
            this.textToolStripComboBox.ToolTipText = "編集対象の切り替え";
            this.textToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.textToolStripComboBox_SelectedIndexChanged);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 26);
            // 
            // textBringUpToolStripButton
            // 
            this.textBringUpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.textBringUpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("textBringUpToolStripButton.Image")));
            this.textBringUpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.textBringUpToolStripButton.Name = "textBringUpToolStripButton";
            this.textBringUpToolStripButton.Size = new System.Drawing.Size(23, 23);
            this.textBringUpToolStripButton.Text = "toolStripButton1";
            this.textBringUpToolStripButton.ToolTipText = "前面へ移動";
            this.textBringUpToolStripButton.Click += new System.EventHandler(this.textBringUpToolStripButton_Click);
            // 
            // textBringDownToolStripButton
            // 
            this.textBringDownToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.textBringDownToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("textBringDownToolStripButton.Image")));
            this.textBringDownToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.textBringDownToolStripButton.Name = "textBringDownToolStripButton";
            this.textBringDownToolStripButton.Size = new System.Drawing.Size(23, 23);
            this.textBringDownToolStripButton.Text = "toolStripButton2";
            this.textBringDownToolStripButton.ToolTipText = "背面へ移動";
            this.textBringDownToolStripButton.Click += new System.EventHandler(this.textBringDownToolStripButton_Click);
            // 
            // textBox
            // 
            this.textBox.Location = new System.Drawing.Point(6, 56);
            this.textBox.Multiline = true;
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(276, 38);
            this.textBox.TabIndex = 2;
            this.textBox.WordWrap = false;
            this.textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // imageTabPage
            // 
            this.imageTabPage.AutoScroll = true;
            this.imageTabPage.Controls.Add(this.groupBox13);
            this.imageTabPage.Controls.Add(this.groupBox12);
            this.imageTabPage.Controls.Add(this.groupBox11);
            this.imageTabPage.Controls.Add(this.groupBox10);
            this.imageTabPage.Controls.Add(this.imageToolStrip);
            this.imageTabPage.ImageIndex = 2;
            this.imageTabPage.Location = new System.Drawing.Point(4, 23);
            this.imageTabPage.Name = "imageTabPage";
            this.imageTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.imageTabPage.Size = new System.Drawing.Size(288, 592);
            this.imageTabPage.TabIndex = 2;
            this.imageTabPage.Text = "画像";
            this.imageTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.imageShadowCheckBox);
            this.groupBox13.Controls.Add(this.imageDropShadowControl);
            this.groupBox13.Location = new System.Drawing.Point(6, 310);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(276, 163);
            this.groupBox13.TabIndex = 4;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "影";
            // 
            // imageShadowCheckBox
            // 
            this.imageShadowCheckBox.AutoSize = true;
            this.imageShadowCheckBox.Location = new System.Drawing.Point(9, 18);
            this.imageShadowCheckBox.Name = "imageShadowCheckBox";
            this.imageShadowCheckBox.Size = new System.Drawing.Size(76, 16);
            this.imageShadowCheckBox.TabIndex = 0;
            this.imageShadowCheckBox.Text = "影を付ける";
            this.imageShadowCheckBox.UseVisualStyleBackColor = true;
            this.imageShadowCheckBox.CheckedChanged += new System.EventHandler(this.imageShadowCheckBox_CheckedChanged);
            // 
            // imageDropShadowControl
            // 
            this.imageDropShadowControl.Location = new System.Drawing.Point(9, 43);
            this.imageDropShadowControl.Name = "imageDropShadowControl";
            this.imageDropShadowControl.Size = new System.Drawing.Size(193, 111);
            this.imageDropShadowControl.TabIndex = 1;
            this.imageDropShadowControl.DropShadowDataChanged += new System.EventHandler(this.imageDropShadowControl_DropShadowDataChanged);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.imageAlphaNumericUpDown);
            this.groupBox12.Location = new System.Drawing.Point(6, 257);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(276, 47);
            this.groupBox12.TabIndex = 3;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "不透明度";
            // 
            // imageAlphaNumericUpDown
            // 
            this.imageAlphaNumericUpDown.Location = new System.Drawing.Point(9, 18);
            this.imageAlphaNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.imageAlphaNumericUpDown.Name = "imageAlphaNumericUpDown";
            this.imageAlphaNumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.imageAlphaNumericUpDown.TabIndex = 13;
            this.imageAlphaNumericUpDown.ValueChanged += new System.EventHandler(this.imageAlphaNumericUpDown_ValueChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.imageAngleNumericUpDown);
            this.groupBox11.Controls.Add(this.label15);
            this.groupBox11.Controls.Add(this.label16);
            this.groupBox11.Controls.Add(this.label10);
            this.groupBox11.Controls.Add(this.imageSizeNumericUpDown);
            this.groupBox11.Controls.Add(this.label11);
            this.groupBox11.Controls.Add(this.label12);
            this.groupBox11.Controls.Add(this.label13);
            this.groupBox11.Controls.Add(this.label14);
            this.groupBox11.Controls.Add(this.imageYOffsetNumericUpDown);
            this.groupBox11.Controls.Add(this.imageXOffsetNumericUpDown);
            this.groupBox11.Location = new System.Drawing.Point(6, 117);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(276, 134);
            this.groupBox11.TabIndex = 2;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "レイアウト";
            // 
            // imageAngleNumericUpDown
            // 
            this.imageAngleNumericUpDown.DecimalPlaces = 2;
            this.imageAngleNumericUpDown.Location = new System.Drawing.Point(9, 104);
            this.imageAngleNumericUpDown.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.imageAngleNumericUpDown.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.imageAngleNumericUpDown.Name = "imageAngleNumericUpDown";
            this.imageAngleNumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.imageAngleNumericUpDown.TabIndex = 9;
            this.imageAngleNumericUpDown.ValueChanged += new System.EventHandler(this.imageAngleNumericUpDown_ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 89);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 8;
            this.label15.Text = "角度";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(75, 106);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(17, 12);
            this.label16.TabIndex = 10;
            this.label16.Text = "度";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 12);
            this.label10.TabIndex = 3;
            this.label10.Text = "オフセット";
            // 
            // imageSizeNumericUpDown
            // 
            this.imageSizeNumericUpDown.Location = new System.Drawing.Point(9, 30);
            this.imageSizeNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.imageSizeNumericUpDown.Name = "imageSizeNumericUpDown";
            this.imageSizeNumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.imageSizeNumericUpDown.TabIndex = 1;
            this.imageSizeNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.imageSizeNumericUpDown.ValueChanged += new System.EventHandler(this.imageSizeNumericUpDown_ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(154, 69);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 12);
            this.label11.TabIndex = 7;
            this.label11.Text = "％";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(75, 69);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(7, 12);
            this.label12.TabIndex = 6;
            this.label12.Text = ",";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(34, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "サイズ";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(75, 32);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 12);
            this.label14.TabIndex = 2;
            this.label14.Text = "％";
            // 
            // imageYOffsetNumericUpDown
            // 
            this.imageYOffsetNumericUpDown.DecimalPlaces = 2;
            this.imageYOffsetNumericUpDown.Location = new System.Drawing.Point(88, 67);
            this.imageYOffsetNumericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.imageYOffsetNumericUpDown.Name = "imageYOffsetNumericUpDown";
            this.imageYOffsetNumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.imageYOffsetNumericUpDown.TabIndex = 5;
            this.imageYOffsetNumericUpDown.ValueChanged += new System.EventHandler(this.imageYOffsetNumericUpDown_ValueChanged);
            // 
            // imageXOffsetNumericUpDown
            // 
            this.imageXOffsetNumericUpDown.DecimalPlaces = 2;
            this.imageXOffsetNumericUpDown.Location = new System.Drawing.Point(9, 67);
            this.imageXOffsetNumericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.imageXOffsetNumericUpDown.Name = "imageXOffsetNumericUpDown";
            this.imageXOffsetNumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.imageXOffsetNumericUpDown.TabIndex = 4;
            this.imageXOffsetNumericUpDown.ValueChanged += new System.EventHandler(this.imageXOffsetNumericUpDown_ValueChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.imageDeleteButton);
            this.groupBox10.Controls.Add(this.imageReloadButton);
            this.groupBox10.Controls.Add(this.imageOpenButton);
            this.groupBox10.Controls.Add(this.imageFileTextBox);
            this.groupBox10.Location = new System.Drawing.Point(6, 34);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(276, 77);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "ファイル";
            // 
            // imageDeleteButton
            // 
            this.imageDeleteButton.Image = ((System.Drawing.Image)(resources.GetObject("imageDeleteButton.Image")));
            this.imageDeleteButton.Location = new System.Drawing.Point(189, 43);
            this.imageDeleteButton.Name = "imageDeleteButton";
            this.imageDeleteButton.Size = new System.Drawing.Size(78, 23);
            this.imageDeleteButton.TabIndex = 3;
            this.imageDeleteButton.Text = "削除";
            this.imageDeleteButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.imageDeleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.imageDeleteButton.UseVisualStyleBackColor = true;
            this.imageDeleteButton.Click += new System.EventHandler(this.imageDeleteButton_Click);
            // 
            // imageReloadButton
            // 
            this.imageReloadButton.Image = ((System.Drawing.Image)(resources.GetObject("imageReloadButton.Image")));
            this.imageReloadButton.Location = new System.Drawing.Point(93, 43);
            this.imageReloadButton.Name = "imageReloadButton";
            this.imageReloadButton.Size = new System.Drawing.Size(78, 23);
            this.imageReloadButton.TabIndex = 2;
            this.imageReloadButton.Text = "リロード";
            this.imageReloadButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.imageReloadButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.imageReloadButton.UseVisualStyleBackColor = true;
            this.imageReloadButton.Click += new System.EventHandler(this.imageReloadButton_Click);
            // 
            // imageOpenButton
            // 
            this.imageOpenButton.Image = ((System.Drawing.Image)(resources.GetObject("imageOpenButton.Image")));
            this.imageOpenButton.Location = new System.Drawing.Point(9, 43);
            this.imageOpenButton.Name = "imageOpenButton";
            this.imageOpenButton.Size = new System.Drawing.Size(78, 23);
            this.imageOpenButton.TabIndex = 1;
            this.imageOpenButton.Text = "参照...";
            this.imageOpenButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.imageOpenButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.imageOpenButton.UseVisualStyleBackColor = true;
            this.imageOpenButton.Click += new System.EventHandler(this.imageOpenButton_Click);
            // 
            // imageFileTextBox
            // 
            this.imageFileTextBox.Location = new System.Drawing.Point(9, 18);
            this.imageFileTextBox.Name = "imageFileTextBox";
            this.imageFileTextBox.ReadOnly = true;
            this.imageFileTextBox.Size = new System.Drawing.Size(258, 19);
            this.imageFileTextBox.TabIndex = 0;
            // 
            // imageToolStrip
            // 
            this.imageToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.imageAddToolStripButton,
            this.imageDeleteToolStripButton,
            this.toolStripSeparator7,
            this.imageToolStripComboBox,
            this.toolStripSeparator9,
            this.imageBringUpToolStripButton,
            this.imageBringDownToolStripButton});
            this.imageToolStrip.Location = new System.Drawing.Point(3, 3);
            this.imageToolStrip.Name = "imageToolStrip";
            this.imageToolStrip.Size = new System.Drawing.Size(282, 26);
            this.imageToolStrip.TabIndex = 0;
            this.imageToolStrip.Text = "toolStrip1";
            // 
            // imageAddToolStripButton
            // 
            this.imageAddToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.imageAddToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("imageAddToolStripButton.Image")));
            this.imageAddToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.imageAddToolStripButton.Name = "imageAddToolStripButton";
            this.imageAddToolStripButton.Size = new System.Drawing.Size(23, 23);
            this.imageAddToolStripButton.Text = "画像の追加";
            this.imageAddToolStripButton.Click += new System.EventHandler(this.imageAddToolStripButton_Click);
            // 
            // imageDeleteToolStripButton
            // 
            this.imageDeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.imageDeleteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("imageDeleteToolStripButton.Image")));
            this.imageDeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.imageDeleteToolStripButton.Name = "imageDeleteToolStripButton";
            this.imageDeleteToolStripButton.Size = new System.Drawing.Size(23, 23);
            this.imageDeleteToolStripButton.Text = "画像の削除";
            this.imageDeleteToolStripButton.Click += new System.EventHandler(this.imageDeleteToolStripButton_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 26);
            // 
            // imageToolStripComboBox
            // 
            this.imageToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.imageToolStripComboBox.Name = "imageToolStripComboBox";
            this.imageToolStripComboBox.Size = new System.Drawing.Size(121, 26);
            this.imageToolStripComboBox.ToolTipText = "編集対象の切り替え";
            this.imageToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.imageToolStripComboBox_SelectedIndexChanged);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 26);
            // 
            // imageBringUpToolStripButton
            // 
            this.imageBringUpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.imageBringUpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("imageBringUpToolStripButton.Image")));
            this.imageBringUpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.imageBringUpToolStripButton.Name = "imageBringUpToolStripButton";
            this.imageBringUpToolStripButton.Size = new System.Drawing.Size(23, 23);
            this.imageBringUpToolStripButton.Text = "前面へ移動";
            this.imageBringUpToolStripButton.Click += new System.EventHandler(this.imageBringUpToolStripButton_Click);
            // 
            // imageBringDownToolStripButton
            // 
            this.imageBringDownToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.imageBringDownToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("imageBringDownToolStripButton.Image")));
            this.imageBringDownToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.imageBringDownToolStripButton.Name = "imageBringDownToolStripButton";
            this.imageBringDownToolStripButton.Size = new System.Drawing.Size(23, 23);
            this.imageBringDownToolStripButton.Text = "背面へ移動";
            this.imageBringDownToolStripButton.Click += new System.EventHandler(this.imageBringDownToolStripButton_Click);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripSplitButton,
            this.saveToolStripButton,
            this.toolStripSeparator1,
            this.undoToolStripButton,
            this.redoToolStripButton,
            this.toolStripSeparator2,
            this.exportToolStripButton,
            this.toolStripSeparator3,
            this.zoomToolStripComboBox,
            this.toolStripSeparator11,
            this.aboutToolStripButton});
            this.mainToolStrip.Location = new System.Drawing.Point(3, 0);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new System.Drawing.Size(402, 26);
            this.mainToolStrip.TabIndex = 0;
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButton.Image")));
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(23, 23);
            this.newToolStripButton.Text = "新規作成";
            this.newToolStripButton.ToolTipText = "新規作成 Ctrl+N";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripSplitButton
            // 
            this.openToolStripSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripSplitButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripSplitButton.Image")));
            this.openToolStripSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripSplitButton.Name = "openToolStripSplitButton";
            this.openToolStripSplitButton.Size = new System.Drawing.Size(32, 23);
            this.openToolStripSplitButton.Text = "開く";
            this.openToolStripSplitButton.ToolTipText = "開く Ctrl+O";
            this.openToolStripSplitButton.ButtonClick += new System.EventHandler(this.openToolStripMenuItem_Click);
            this.openToolStripSplitButton.DropDownOpening += new System.EventHandler(this.openToolStripSplitButton_DropDownOpening);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(23, 23);
            this.saveToolStripButton.Text = "保存";
            this.saveToolStripButton.ToolTipText = "保存 Ctrl+S";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // undoToolStripButton
            // 
            this.undoToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.undoToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("undoToolStripButton.Image")));
            this.undoToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.undoToolStripButton.Name = "undoToolStripButton";
            this.undoToolStripButton.Size = new System.Drawing.Size(23, 23);
            this.undoToolStripButton.Text = "元に戻す";
            this.undoToolStripButton.ToolTipText = "元に戻す Ctrl+Z";
            this.undoToolStripButton.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // redoToolStripButton
            // 
            this.redoToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.redoToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("redoToolStripButton.Image")));
            this.redoToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.redoToolStripButton.Name = "redoToolStripButton";
            this.redoToolStripButton.Size = new System.Drawing.Size(23, 23);
            this.redoToolStripButton.Text = "やり直す";
            this.redoToolStripButton.ToolTipText = "やり直す Ctrl+Y";
            this.redoToolStripButton.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // exportToolStripButton
            // 
            this.exportToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("exportToolStripButton.Image")));
            this.exportToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.exportToolStripButton.Name = "exportToolStripButton";
            this.exportToolStripButton.Size = new System.Drawing.Size(137, 23);
            this.exportToolStripButton.Text = "PNG形式で書き出す";
            this.exportToolStripButton.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 26);
            // 
            // zoomToolStripComboBox
            // 
            this.zoomToolStripComboBox.AutoSize = false;
            this.zoomToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zoomToolStripComboBox.Items.AddRange(new object[] {
            "1倍",
            "2倍",
            "3倍",
            "4倍",
            "6倍",
            "8倍"});
            this.zoomToolStripComboBox.Name = "zoomToolStripComboBox";
            this.zoomToolStripComboBox.Size = new System.Drawing.Size(80, 26);
            this.zoomToolStripComboBox.ToolTipText = "表示倍率";
            this.zoomToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.zoomToolStripComboBox_SelectedIndexChanged);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 26);
            // 
            // aboutToolStripButton
            // 
            this.aboutToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.aboutToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripButton.Image")));
            this.aboutToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.aboutToolStripButton.Name = "aboutToolStripButton";
            this.aboutToolStripButton.Size = new System.Drawing.Size(23, 23);
            this.aboutToolStripButton.Text = "バージョン情報";
            this.aboutToolStripButton.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // baseColorSampleContextMenuStrip
            // 
            this.baseColorSampleContextMenuStrip.Name = "baseColorSampleContextMenuStrip";
            this.baseColorSampleContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // MainForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 671);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.mainMenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainForm_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainForm_DragEnter);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.shapeTabPage.ResumeLayout(false);
            this.shapeShadowGroupBox.ResumeLayout(false);
            this.shapeShadowGroupBox.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.borderSizeNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseHeightNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseWidthNumericUpDown)).EndInit();
            this.bgGroupBox.ResumeLayout(false);
            this.bgGroupBox.PerformLayout();
            this.designGroupBox.ResumeLayout(false);
            this.textTabPage.ResumeLayout(false);
            this.textTabPage.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textAlphaNumericUpDown)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textAngleNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textYOffsetNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textXOffsetNumericUpDown)).EndInit();
            this.textFontGroupBox.ResumeLayout(false);
            this.textFontGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lineSpaceNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontSizeNumericUpDown)).EndInit();
            this.textToolStrip.ResumeLayout(false);
            this.textToolStrip.PerformLayout();
            this.imageTabPage.ResumeLayout(false);
            this.imageTabPage.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageAlphaNumericUpDown)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageAngleNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageSizeNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageYOffsetNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageXOffsetNumericUpDown)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.imageToolStrip.ResumeLayout(false);
            this.imageToolStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
