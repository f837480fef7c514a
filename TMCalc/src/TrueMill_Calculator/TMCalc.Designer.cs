namespace TrueMill_Calculator
{
    partial class TMCalc
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TMCalc));
            this.TextBoxFlutes = new System.Windows.Forms.TextBox();
            this.labelDiam = new System.Windows.Forms.Label();
            this.labelFlutes = new System.Windows.Forms.Label();
            this.TextBoxDiam = new System.Windows.Forms.TextBox();
            this.TextBoxRPM = new System.Windows.Forms.TextBox();
            this.TextBoxSFM = new System.Windows.Forms.TextBox();
            this.labelRPM = new System.Windows.Forms.Label();
            this.labelSFM = new System.Windows.Forms.Label();
            this.TextBoxIPM = new System.Windows.Forms.TextBox();
            this.TextBoxChip = new System.Windows.Forms.TextBox();
            this.labelIPM = new System.Windows.Forms.Label();
            this.labelChip = new System.Windows.Forms.Label();
            this.TextBoxStep = new System.Windows.Forms.TextBox();
            this.TextBoxTEA = new System.Windows.Forms.TextBox();
            this.labelStep = new System.Windows.Forms.Label();
            this.labelTEA = new System.Windows.Forms.Label();
            this.TextBoxMRR = new System.Windows.Forms.TextBox();
            this.TextBoxDepth = new System.Windows.Forms.TextBox();
            this.labelMRR = new System.Windows.Forms.Label();
            this.labelDepth = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonDrillChart = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonHardness = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonToolChart = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMetric = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPin = new System.Windows.Forms.ToolStripButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ComboBoxMaterial = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.richTextBox5 = new System.Windows.Forms.RichTextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.richTextBox6 = new System.Windows.Forms.RichTextBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.richTextBox7 = new System.Windows.Forms.RichTextBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.richTextBox8 = new System.Windows.Forms.RichTextBox();
            this.labelExpand = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipDiam = new System.Windows.Forms.ToolTip(this.components);
            this.toolStripConfirm = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonApply = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCancel = new System.Windows.Forms.ToolStripButton();
            this.labelHP = new System.Windows.Forms.Label();
            this.TextBoxHP = new System.Windows.Forms.TextBox();
            this.TextBoxKW = new System.Windows.Forms.TextBox();
            this.labelMat = new System.Windows.Forms.Label();
            this.labelTool = new System.Windows.Forms.Label();
            this.ComboBoxTool = new System.Windows.Forms.ComboBox();
            this.labelKW = new System.Windows.Forms.Label();
            this.labelHRampAng = new System.Windows.Forms.Label();
            this.labelHDiamPer = new System.Windows.Forms.Label();
            this.TextBoxHRampAng = new System.Windows.Forms.TextBox();
            this.TextBoxHDiamPer = new System.Windows.Forms.TextBox();
            this.labelHDiam = new System.Windows.Forms.Label();
            this.TextBoxHDiam = new System.Windows.Forms.TextBox();
            this.labelHRPMPer = new System.Windows.Forms.Label();
            this.labelHRPM = new System.Windows.Forms.Label();
            this.TextBoxHRPMPer = new System.Windows.Forms.TextBox();
            this.labelHIPMPer = new System.Windows.Forms.Label();
            this.TextBoxHRPM = new System.Windows.Forms.TextBox();
            this.labelHIPM = new System.Windows.Forms.Label();
            this.TextBoxHIPMPer = new System.Windows.Forms.TextBox();
            this.TextBoxHIPM = new System.Windows.Forms.TextBox();
            this.labelEntryType = new System.Windows.Forms.Label();
            this.TextBoxReco = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.ComboBoxToolMfg = new System.Windows.Forms.ComboBox();
            this.labelToolMfg = new System.Windows.Forms.Label();
            this.labelStepPer = new System.Windows.Forms.Label();
            this.labelIPF = new System.Windows.Forms.Label();
            this.TextBoxStepPer = new System.Windows.Forms.TextBox();
            this.TextBoxIPF = new System.Windows.Forms.TextBox();
            this.labelCoolant = new System.Windows.Forms.Label();
            this.ComboBoxCoolant = new System.Windows.Forms.ComboBox();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.toolStripConfirm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // TextBoxFlutes
            // 
            resources.ApplyResources(this.TextBoxFlutes, "TextBoxFlutes");
            this.TextBoxFlutes.Name = "TextBoxFlutes";
            this.TextBoxFlutes.TextChanged += new System.EventHandler(this.TextBoxALL_TextChanged);
            this.TextBoxFlutes.Leave += new System.EventHandler(this.TextBoxALL_Leave);
            this.TextBoxFlutes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxALL_KeyPress);
            this.TextBoxFlutes.Enter += new System.EventHandler(this.TextBoxALL_Enter);
            this.TextBoxFlutes.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxALL_Validating);
            // 
            // labelDiam
            // 
            resources.ApplyResources(this.labelDiam, "labelDiam");
            this.labelDiam.CausesValidation = false;
            this.labelDiam.Name = "labelDiam";
            // 
            // labelFlutes
            // 
            resources.ApplyResources(this.labelFlutes, "labelFlutes");
            this.labelFlutes.CausesValidation = false;
            this.labelFlutes.Name = "labelFlutes";
            // 
            // TextBoxDiam
            // 
            resources.ApplyResources(this.TextBoxDiam, "TextBoxDiam");
            this.TextBoxDiam.Name = "TextBoxDiam";
            this.TextBoxDiam.TextChanged += new System.EventHandler(this.TextBoxALL_TextChanged);
            this.TextBoxDiam.Leave += new System.EventHandler(this.TextBoxALL_Leave);
            this.TextBoxDiam.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxALL_KeyPress);
            this.TextBoxDiam.Enter += new System.EventHandler(this.TextBoxALL_Enter);
            this.TextBoxDiam.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxALL_Validating);
            // 
            // TextBoxRPM
            // 
            resources.ApplyResources(this.TextBoxRPM, "TextBoxRPM");
            this.TextBoxRPM.Name = "TextBoxRPM";
            this.TextBoxRPM.TextChanged += new System.EventHandler(this.TextBoxALL_TextChanged);
            this.TextBoxRPM.Leave += new System.EventHandler(this.TextBoxALL_Leave);
            this.TextBoxRPM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxALL_KeyPress);
            this.TextBoxRPM.Enter += new System.EventHandler(this.TextBoxALL_Enter);
            this.TextBoxRPM.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxALL_Validating);
            // 
            // TextBoxSFM
            // 
            resources.ApplyResources(this.TextBoxSFM, "TextBoxSFM");
            this.TextBoxSFM.Name = "TextBoxSFM";
            this.TextBoxSFM.TextChanged += new System.EventHandler(this.TextBoxALL_TextChanged);
            this.TextBoxSFM.Leave += new System.EventHandler(this.TextBoxALL_Leave);
            this.TextBoxSFM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxALL_KeyPress);
            this.TextBoxSFM.Enter += new System.EventHandler(this.TextBoxALL_Enter);
            this.TextBoxSFM.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxALL_Validating);
            // 
            // labelRPM
            // 
            resources.ApplyResources(this.labelRPM, "labelRPM");
            this.labelRPM.CausesValidation = false;
            this.labelRPM.Name = "labelRPM";
            // 
            // labelSFM
            // 
            resources.ApplyResources(this.labelSFM, "labelSFM");
            this.labelSFM.CausesValidation = false;
            this.labelSFM.Name = "labelSFM";
            // 
            // TextBoxIPM
            // 
            resources.ApplyResources(this.TextBoxIPM, "TextBoxIPM");
            this.TextBoxIPM.Name = "TextBoxIPM";
            this.TextBoxIPM.TextChanged += new System.EventHandler(this.TextBoxALL_TextChanged);
            this.TextBoxIPM.Leave += new System.EventHandler(this.TextBoxALL_Leave);
            this.TextBoxIPM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxALL_KeyPress);
            this.TextBoxIPM.Enter += new System.EventHandler(this.TextBoxALL_Enter);
            this.TextBoxIPM.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxALL_Validating);
            // 
            // TextBoxChip
            // 
            resources.ApplyResources(this.TextBoxChip, "TextBoxChip");
            this.TextBoxChip.Name = "TextBoxChip";
            this.TextBoxChip.TextChanged += new System.EventHandler(this.TextBoxALL_TextChanged);
            this.TextBoxChip.Leave += new System.EventHandler(this.TextBoxALL_Leave);
            this.TextBoxChip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxALL_KeyPress);
            this.TextBoxChip.Enter += new System.EventHandler(this.TextBoxALL_Enter);
            this.TextBoxChip.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxALL_Validating);
            // 
            // labelIPM
            // 
            resources.ApplyResources(this.labelIPM, "labelIPM");
            this.labelIPM.CausesValidation = false;
            this.labelIPM.Name = "labelIPM";
            // 
            // labelChip
            // 
            resources.ApplyResources(this.labelChip, "labelChip");
            this.labelChip.CausesValidation = false;
            this.labelChip.Name = "labelChip";
            // 
            // TextBoxStep
            // 
            resources.ApplyResources(this.TextBoxStep, "TextBoxStep");
            this.TextBoxStep.Name = "TextBoxStep";
            this.TextBoxStep.TextChanged += new System.EventHandler(this.TextBoxALL_TextChanged);
            this.TextBoxStep.Leave += new System.EventHandler(this.TextBoxALL_Leave);
            this.TextBoxStep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxALL_KeyPress);
            this.TextBoxStep.Enter += new System.EventHandler(this.TextBoxALL_Enter);
            this.TextBoxStep.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxALL_Validating);
            // 
            // TextBoxTEA
            // 
            resources.ApplyResources(this.TextBoxTEA, "TextBoxTEA");
            this.TextBoxTEA.Name = "TextBoxTEA";
            this.TextBoxTEA.TextChanged += new System.EventHandler(this.TextBoxALL_TextChanged);
            this.TextBoxTEA.Leave += new System.EventHandler(this.TextBoxALL_Leave);
            this.TextBoxTEA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxALL_KeyPress);
            this.TextBoxTEA.Enter += new System.EventHandler(this.TextBoxALL_Enter);
            this.TextBoxTEA.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxALL_Validating);
            // 
            // labelStep
            // 
            resources.ApplyResources(this.labelStep, "labelStep");
            this.labelStep.CausesValidation = false;
            this.labelStep.Name = "labelStep";
            // 
            // labelTEA
            // 
            resources.ApplyResources(this.labelTEA, "labelTEA");
            this.labelTEA.CausesValidation = false;
            this.labelTEA.Name = "labelTEA";
            // 
            // TextBoxMRR
            // 
            this.TextBoxMRR.BackColor = System.Drawing.Color.Silver;
            this.TextBoxMRR.CausesValidation = false;
            resources.ApplyResources(this.TextBoxMRR, "TextBoxMRR");
            this.TextBoxMRR.Name = "TextBoxMRR";
            this.TextBoxMRR.ReadOnly = true;
            this.TextBoxMRR.TabStop = false;
            this.TextBoxMRR.Leave += new System.EventHandler(this.TextBoxALL_Leave);
            this.TextBoxMRR.Enter += new System.EventHandler(this.TextBoxALL_Enter);
            // 
            // TextBoxDepth
            // 
            resources.ApplyResources(this.TextBoxDepth, "TextBoxDepth");
            this.TextBoxDepth.Name = "TextBoxDepth";
            this.TextBoxDepth.Tag = "";
            this.TextBoxDepth.TextChanged += new System.EventHandler(this.TextBoxALL_TextChanged);
            this.TextBoxDepth.Leave += new System.EventHandler(this.TextBoxALL_Leave);
            this.TextBoxDepth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxALL_KeyPress);
            this.TextBoxDepth.Enter += new System.EventHandler(this.TextBoxALL_Enter);
            this.TextBoxDepth.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxALL_Validating);
            // 
            // labelMRR
            // 
            resources.ApplyResources(this.labelMRR, "labelMRR");
            this.labelMRR.CausesValidation = false;
            this.labelMRR.Name = "labelMRR";
            // 
            // labelDepth
            // 
            resources.ApplyResources(this.labelDepth, "labelDepth");
            this.labelDepth.CausesValidation = false;
            this.labelDepth.Name = "labelDepth";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // newToolStripMenuItem
            // 
            resources.ApplyResources(this.newToolStripMenuItem, "newToolStripMenuItem");
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripButton_Click);
            // 
            // openToolStripMenuItem
            // 
            resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // saveToolStripMenuItem
            // 
            resources.ApplyResources(this.saveToolStripMenuItem, "saveToolStripMenuItem");
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.CanOverflow = false;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.printToolStripButton,
            this.toolStripSeparator,
            this.toolStripButtonDrillChart,
            this.toolStripButtonHardness,
            this.toolStripButtonToolChart,
            this.toolStripButtonMetric,
            this.toolStripButtonPin});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.newToolStripButton, "newToolStripButton");
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.openToolStripButton, "openToolStripButton");
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.saveToolStripButton, "saveToolStripButton");
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.printToolStripButton, "printToolStripButton");
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Click += new System.EventHandler(this.printToolStripButton_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            // 
            // toolStripButtonDrillChart
            // 
            this.toolStripButtonDrillChart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDrillChart.Image = global::TMCalc.Properties.Resources.Ball_Endmill;
            resources.ApplyResources(this.toolStripButtonDrillChart, "toolStripButtonDrillChart");
            this.toolStripButtonDrillChart.Name = "toolStripButtonDrillChart";
            this.toolStripButtonDrillChart.Click += new System.EventHandler(this.toolStripButtonDrillChart_Click);
            // 
            // toolStripButtonHardness
            // 
            this.toolStripButtonHardness.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonHardness.Image = global::TMCalc.Properties.Resources.hammer256;
            resources.ApplyResources(this.toolStripButtonHardness, "toolStripButtonHardness");
            this.toolStripButtonHardness.Name = "toolStripButtonHardness";
            this.toolStripButtonHardness.Click += new System.EventHandler(this.toolStripButtonHardness_Click);
            // 
            // toolStripButtonToolChart
            // 
            this.toolStripButtonToolChart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonToolChart.Image = global::TMCalc.Properties.Resources.Book_open;
            resources.ApplyResources(this.toolStripButtonToolChart, "toolStripButtonToolChart");
            this.toolStripButtonToolChart.Name = "toolStripButtonToolChart";
            this.toolStripButtonToolChart.Click += new System.EventHandler(this.toolStripButtonToolChart_Click);
            // 
            // toolStripButtonMetric
            // 
            this.toolStripButtonMetric.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolStripButtonMetric, "toolStripButtonMetric");
            this.toolStripButtonMetric.Name = "toolStripButtonMetric";
            this.toolStripButtonMetric.Click += new System.EventHandler(this.toolStripButtonMetric_Click);
            // 
            // toolStripButtonPin
            // 
            this.toolStripButtonPin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPin.Image = global::TMCalc.Properties.Resources.Pushpin;
            resources.ApplyResources(this.toolStripButtonPin, "toolStripButtonPin");
            this.toolStripButtonPin.Name = "toolStripButtonPin";
            this.toolStripButtonPin.Click += new System.EventHandler(this.toolStripButtonPin_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // ComboBoxMaterial
            // 
            this.ComboBoxMaterial.CausesValidation = false;
            this.ComboBoxMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.ComboBoxMaterial, "ComboBoxMaterial");
            this.ComboBoxMaterial.FormattingEnabled = true;
            this.ComboBoxMaterial.Name = "ComboBoxMaterial";
            this.ComboBoxMaterial.SelectedIndexChanged += new System.EventHandler(this.comboBoxMaterial_SelectedIndexChanged);
            this.ComboBoxMaterial.Enter += new System.EventHandler(this.comboBoxALL_Enter);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.richTextBox1);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // richTextBox1
            // 
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBox_LinkClicked);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.richTextBox2);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // richTextBox2
            // 
            resources.ApplyResources(this.richTextBox2, "richTextBox2");
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.ReadOnly = true;
            this.richTextBox2.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBox_LinkClicked);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.richTextBox3);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // richTextBox3
            // 
            resources.ApplyResources(this.richTextBox3, "richTextBox3");
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.ReadOnly = true;
            this.richTextBox3.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBox_LinkClicked);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.richTextBox4);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // richTextBox4
            // 
            resources.ApplyResources(this.richTextBox4, "richTextBox4");
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox4.ReadOnly = true;
            this.richTextBox4.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBox_LinkClicked);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.richTextBox5);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // richTextBox5
            // 
            resources.ApplyResources(this.richTextBox5, "richTextBox5");
            this.richTextBox5.Name = "richTextBox5";
            this.richTextBox5.ReadOnly = true;
            this.richTextBox5.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBox_LinkClicked);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.richTextBox6);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // richTextBox6
            // 
            resources.ApplyResources(this.richTextBox6, "richTextBox6");
            this.richTextBox6.Name = "richTextBox6";
            this.richTextBox6.ReadOnly = true;
            this.richTextBox6.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBox_LinkClicked);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.richTextBox7);
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // richTextBox7
            // 
            resources.ApplyResources(this.richTextBox7, "richTextBox7");
            this.richTextBox7.Name = "richTextBox7";
            this.richTextBox7.ReadOnly = true;
            this.richTextBox7.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBox_LinkClicked);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.richTextBox8);
            resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // richTextBox8
            // 
            resources.ApplyResources(this.richTextBox8, "richTextBox8");
            this.richTextBox8.Name = "richTextBox8";
            this.richTextBox8.ReadOnly = true;
            this.richTextBox8.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBox_LinkClicked);
            // 
            // labelExpand
            // 
            this.labelExpand.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.labelExpand.CausesValidation = false;
            resources.ApplyResources(this.labelExpand, "labelExpand");
            this.labelExpand.Name = "labelExpand";
            this.labelExpand.Click += new System.EventHandler(this.labelExpand_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 50000;
            this.toolTip1.InitialDelay = 200;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ShowAlways = true;
            // 
            // toolTipDiam
            // 
            this.toolTipDiam.AutoPopDelay = 50000;
            this.toolTipDiam.BackColor = System.Drawing.Color.Orange;
            this.toolTipDiam.InitialDelay = 200;
            this.toolTipDiam.ReshowDelay = 100;
            this.toolTipDiam.ShowAlways = true;
            // 
            // toolStripConfirm
            // 
            resources.ApplyResources(this.toolStripConfirm, "toolStripConfirm");
            this.toolStripConfirm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonApply,
            this.toolStripButtonCancel});
            this.toolStripConfirm.Name = "toolStripConfirm";
            // 
            // toolStripButtonApply
            // 
            this.toolStripButtonApply.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonApply.Image = global::TMCalc.Properties.Resources.Apply;
            resources.ApplyResources(this.toolStripButtonApply, "toolStripButtonApply");
            this.toolStripButtonApply.Name = "toolStripButtonApply";
            this.toolStripButtonApply.Click += new System.EventHandler(this.toolStripButtonApply_Click);
            // 
            // toolStripButtonCancel
            // 
            this.toolStripButtonCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCancel.Image = global::TMCalc.Properties.Resources.Cancel;
            resources.ApplyResources(this.toolStripButtonCancel, "toolStripButtonCancel");
            this.toolStripButtonCancel.Name = "toolStripButtonCancel";
            this.toolStripButtonCancel.Click += new System.EventHandler(this.toolStripButtonCancel_Click);
            // 
            // labelHP
            // 
            resources.ApplyResources(this.labelHP, "labelHP");
            this.labelHP.CausesValidation = false;
            this.labelHP.Name = "labelHP";
            // 
            // TextBoxHP
            // 
            this.TextBoxHP.BackColor = System.Drawing.Color.Silver;
            this.TextBoxHP.CausesValidation = false;
            resources.ApplyResources(this.TextBoxHP, "TextBoxHP");
            this.TextBoxHP.Name = "TextBoxHP";
            this.TextBoxHP.ReadOnly = true;
            this.TextBoxHP.TabStop = false;
            this.TextBoxHP.Tag = "";
            this.TextBoxHP.Leave += new System.EventHandler(this.TextBoxALL_Leave);
            this.TextBoxHP.Enter += new System.EventHandler(this.TextBoxALL_Enter);
            // 
            // TextBoxKW
            // 
            this.TextBoxKW.BackColor = System.Drawing.Color.Silver;
            this.TextBoxKW.CausesValidation = false;
            resources.ApplyResources(this.TextBoxKW, "TextBoxKW");
            this.TextBoxKW.Name = "TextBoxKW";
            this.TextBoxKW.ReadOnly = true;
            this.TextBoxKW.TabStop = false;
            this.TextBoxKW.Tag = "";
            this.TextBoxKW.Leave += new System.EventHandler(this.TextBoxALL_Leave);
            this.TextBoxKW.Enter += new System.EventHandler(this.TextBoxALL_Enter);
            // 
            // labelMat
            // 
            resources.ApplyResources(this.labelMat, "labelMat");
            this.labelMat.CausesValidation = false;
            this.labelMat.Name = "labelMat";
            // 
            // labelTool
            // 
            resources.ApplyResources(this.labelTool, "labelTool");
            this.labelTool.CausesValidation = false;
            this.labelTool.Name = "labelTool";
            // 
            // ComboBoxTool
            // 
            this.ComboBoxTool.CausesValidation = false;
            this.ComboBoxTool.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.ComboBoxTool, "ComboBoxTool");
            this.ComboBoxTool.FormattingEnabled = true;
            this.ComboBoxTool.Name = "ComboBoxTool";
            this.ComboBoxTool.SelectedIndexChanged += new System.EventHandler(this.comboBoxTool_SelectedIndexChanged);
            this.ComboBoxTool.Enter += new System.EventHandler(this.comboBoxALL_Enter);
            // 
            // labelKW
            // 
            resources.ApplyResources(this.labelKW, "labelKW");
            this.labelKW.CausesValidation = false;
            this.labelKW.Name = "labelKW";
            // 
            // labelHRampAng
            // 
            resources.ApplyResources(this.labelHRampAng, "labelHRampAng");
            this.labelHRampAng.CausesValidation = false;
            this.labelHRampAng.Name = "labelHRampAng";
            // 
            // labelHDiamPer
            // 
            resources.ApplyResources(this.labelHDiamPer, "labelHDiamPer");
            this.labelHDiamPer.CausesValidation = false;
            this.labelHDiamPer.Name = "labelHDiamPer";
            // 
            // TextBoxHRampAng
            // 
            resources.ApplyResources(this.TextBoxHRampAng, "TextBoxHRampAng");
            this.TextBoxHRampAng.Name = "TextBoxHRampAng";
            this.TextBoxHRampAng.TextChanged += new System.EventHandler(this.TextBoxALL_TextChanged);
            this.TextBoxHRampAng.Leave += new System.EventHandler(this.TextBoxALL_Leave);
            this.TextBoxHRampAng.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxALL_KeyPress);
            this.TextBoxHRampAng.Enter += new System.EventHandler(this.TextBoxALL_Enter);
            this.TextBoxHRampAng.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxALL_Validating);
            // 
            // TextBoxHDiamPer
            // 
            resources.ApplyResources(this.TextBoxHDiamPer, "TextBoxHDiamPer");
            this.TextBoxHDiamPer.Name = "TextBoxHDiamPer";
            this.TextBoxHDiamPer.TextChanged += new System.EventHandler(this.TextBoxALL_TextChanged);
            this.TextBoxHDiamPer.Leave += new System.EventHandler(this.TextBoxALL_Leave);
            this.TextBoxHDiamPer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxALL_KeyPress);
            this.TextBoxHDiamPer.Enter += new System.EventHandler(this.TextBoxALL_Enter);
            this.TextBoxHDiamPer.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxALL_Validating);
            // 
            // labelHDiam
            // 
            resources.ApplyResources(this.labelHDiam, "labelHDiam");
            this.labelHDiam.CausesValidation = false;
            this.labelHDiam.Name = "labelHDiam";
            // 
            // TextBoxHDiam
            // 
            resources.ApplyResources(this.TextBoxHDiam, "TextBoxHDiam");
            this.TextBoxHDiam.Name = "TextBoxHDiam";
            this.TextBoxHDiam.TextChanged += new System.EventHandler(this.TextBoxALL_TextChanged);
            this.TextBoxHDiam.Leave += new System.EventHandler(this.TextBoxALL_Leave);
            this.TextBoxHDiam.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxALL_KeyPress);
            this.TextBoxHDiam.Enter += new System.EventHandler(this.TextBoxALL_Enter);
            this.TextBoxHDiam.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxALL_Validating);
            // 
            // labelHRPMPer
            // 
            resources.ApplyResources(this.labelHRPMPer, "labelHRPMPer");
            this.labelHRPMPer.CausesValidation = false;
            this.labelHRPMPer.Name = "labelHRPMPer";
            // 
            // labelHRPM
            // 
            resources.ApplyResources(this.labelHRPM, "labelHRPM");
            this.labelHRPM.CausesValidation = false;
            this.labelHRPM.Name = "labelHRPM";
            // 
            // TextBoxHRPMPer
            // 
            resources.ApplyResources(this.TextBoxHRPMPer, "TextBoxHRPMPer");
            this.TextBoxHRPMPer.Name = "TextBoxHRPMPer";
            this.TextBoxHRPMPer.TextChanged += new System.EventHandler(this.TextBoxALL_TextChanged);
            this.TextBoxHRPMPer.Leave += new System.EventHandler(this.TextBoxALL_Leave);
            this.TextBoxHRPMPer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxALL_KeyPress);
            this.TextBoxHRPMPer.Enter += new System.EventHandler(this.TextBoxALL_Enter);
            this.TextBoxHRPMPer.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxALL_Validating);
            // 
            // labelHIPMPer
            // 
            resources.ApplyResources(this.labelHIPMPer, "labelHIPMPer");
            this.labelHIPMPer.CausesValidation = false;
            this.labelHIPMPer.Name = "labelHIPMPer";
            // 
            // TextBoxHRPM
            // 
            resources.ApplyResources(this.TextBoxHRPM, "TextBoxHRPM");
            this.TextBoxHRPM.Name = "TextBoxHRPM";
            this.TextBoxHRPM.TextChanged += new System.EventHandler(this.TextBoxALL_TextChanged);
            this.TextBoxHRPM.Leave += new System.EventHandler(this.TextBoxALL_Leave);
            this.TextBoxHRPM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxALL_KeyPress);
            this.TextBoxHRPM.Enter += new System.EventHandler(this.TextBoxALL_Enter);
            this.TextBoxHRPM.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxALL_Validating);
            // 
            // labelHIPM
            // 
            resources.ApplyResources(this.labelHIPM, "labelHIPM");
            this.labelHIPM.CausesValidation = false;
            this.labelHIPM.Name = "labelHIPM";
            // 
            // TextBoxHIPMPer
            // 
            resources.ApplyResources(this.TextBoxHIPMPer, "TextBoxHIPMPer");
            this.TextBoxHIPMPer.Name = "TextBoxHIPMPer";
            this.TextBoxHIPMPer.TextChanged += new System.EventHandler(this.TextBoxALL_TextChanged);
            this.TextBoxHIPMPer.Leave += new System.EventHandler(this.TextBoxALL_Leave);
            this.TextBoxHIPMPer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxALL_KeyPress);
            this.TextBoxHIPMPer.Enter += new System.EventHandler(this.TextBoxALL_Enter);
            this.TextBoxHIPMPer.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxALL_Validating);
            // 
            // TextBoxHIPM
            // 
            resources.ApplyResources(this.TextBoxHIPM, "TextBoxHIPM");
            this.TextBoxHIPM.Name = "TextBoxHIPM";
            this.TextBoxHIPM.TextChanged += new System.EventHandler(this.TextBoxALL_TextChanged);
            this.TextBoxHIPM.Leave += new System.EventHandler(this.TextBoxALL_Leave);
            this.TextBoxHIPM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxALL_KeyPress);
            this.TextBoxHIPM.Enter += new System.EventHandler(this.TextBoxALL_Enter);
            this.TextBoxHIPM.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxALL_Validating);
            // 
            // labelEntryType
            // 
            resources.ApplyResources(this.labelEntryType, "labelEntryType");
            this.labelEntryType.CausesValidation = false;
            this.labelEntryType.Name = "labelEntryType";
            // 
            // TextBoxReco
            // 
            resources.ApplyResources(this.TextBoxReco, "TextBoxReco");
            this.TextBoxReco.Name = "TextBoxReco";
            this.TextBoxReco.ReadOnly = true;
            this.TextBoxReco.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // ComboBoxToolMfg
            // 
            this.ComboBoxToolMfg.CausesValidation = false;
            this.ComboBoxToolMfg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.ComboBoxToolMfg, "ComboBoxToolMfg");
            this.ComboBoxToolMfg.FormattingEnabled = true;
            this.ComboBoxToolMfg.Name = "ComboBoxToolMfg";
            this.ComboBoxToolMfg.SelectedIndexChanged += new System.EventHandler(this.comboBoxToolMfg_SelectedIndexChanged);
            this.ComboBoxToolMfg.Enter += new System.EventHandler(this.comboBoxALL_Enter);
            // 
            // labelToolMfg
            // 
            resources.ApplyResources(this.labelToolMfg, "labelToolMfg");
            this.labelToolMfg.CausesValidation = false;
            this.labelToolMfg.Name = "labelToolMfg";
            // 
            // labelStepPer
            // 
            resources.ApplyResources(this.labelStepPer, "labelStepPer");
            this.labelStepPer.CausesValidation = false;
            this.labelStepPer.Name = "labelStepPer";
            // 
            // labelIPF
            // 
            resources.ApplyResources(this.labelIPF, "labelIPF");
            this.labelIPF.CausesValidation = false;
            this.labelIPF.Name = "labelIPF";
            // 
            // TextBoxStepPer
            // 
            resources.ApplyResources(this.TextBoxStepPer, "TextBoxStepPer");
            this.TextBoxStepPer.Name = "TextBoxStepPer";
            this.TextBoxStepPer.TextChanged += new System.EventHandler(this.TextBoxALL_TextChanged);
            this.TextBoxStepPer.Leave += new System.EventHandler(this.TextBoxALL_Leave);
            this.TextBoxStepPer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxALL_KeyPress);
            this.TextBoxStepPer.Enter += new System.EventHandler(this.TextBoxALL_Enter);
            this.TextBoxStepPer.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxALL_Validating);
            // 
            // TextBoxIPF
            // 
            resources.ApplyResources(this.TextBoxIPF, "TextBoxIPF");
            this.TextBoxIPF.Name = "TextBoxIPF";
            this.TextBoxIPF.TextChanged += new System.EventHandler(this.TextBoxALL_TextChanged);
            this.TextBoxIPF.Leave += new System.EventHandler(this.TextBoxALL_Leave);
            this.TextBoxIPF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxALL_KeyPress);
            this.TextBoxIPF.Enter += new System.EventHandler(this.TextBoxALL_Enter);
            this.TextBoxIPF.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxALL_Validating);
            // 
            // labelCoolant
            // 
            resources.ApplyResources(this.labelCoolant, "labelCoolant");
            this.labelCoolant.CausesValidation = false;
            this.labelCoolant.Name = "labelCoolant";
            // 
            // ComboBoxCoolant
            // 
            this.ComboBoxCoolant.CausesValidation = false;
            this.ComboBoxCoolant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.ComboBoxCoolant, "ComboBoxCoolant");
            this.ComboBoxCoolant.FormattingEnabled = true;
            this.ComboBoxCoolant.Items.AddRange(new object[] {
            resources.GetString("ComboBoxCoolant.Items"),
            resources.GetString("ComboBoxCoolant.Items1")});
            this.ComboBoxCoolant.Name = "ComboBoxCoolant";
            this.ComboBoxCoolant.SelectedIndexChanged += new System.EventHandler(this.comboBoxCoolant_SelectedIndexChanged);
            this.ComboBoxCoolant.Enter += new System.EventHandler(this.comboBoxALL_Enter);
            // 
            // TMCalc
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ComboBoxToolMfg);
            this.Controls.Add(this.labelToolMfg);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.TextBoxReco);
            this.Controls.Add(this.TextBoxKW);
            this.Controls.Add(this.TextBoxMRR);
            this.Controls.Add(this.TextBoxHP);
            this.Controls.Add(this.TextBoxHIPM);
            this.Controls.Add(this.TextBoxIPF);
            this.Controls.Add(this.TextBoxIPM);
            this.Controls.Add(this.labelKW);
            this.Controls.Add(this.labelHP);
            this.Controls.Add(this.TextBoxDepth);
            this.Controls.Add(this.labelMRR);
            this.Controls.Add(this.TextBoxStepPer);
            this.Controls.Add(this.TextBoxStep);
            this.Controls.Add(this.labelDepth);
            this.Controls.Add(this.TextBoxHIPMPer);
            this.Controls.Add(this.TextBoxChip);
            this.Controls.Add(this.labelHIPM);
            this.Controls.Add(this.labelIPF);
            this.Controls.Add(this.labelIPM);
            this.Controls.Add(this.TextBoxHDiam);
            this.Controls.Add(this.TextBoxHDiamPer);
            this.Controls.Add(this.TextBoxHRPM);
            this.Controls.Add(this.TextBoxRPM);
            this.Controls.Add(this.labelHIPMPer);
            this.Controls.Add(this.labelChip);
            this.Controls.Add(this.labelStepPer);
            this.Controls.Add(this.TextBoxTEA);
            this.Controls.Add(this.labelStep);
            this.Controls.Add(this.TextBoxFlutes);
            this.Controls.Add(this.labelTEA);
            this.Controls.Add(this.TextBoxHRampAng);
            this.Controls.Add(this.labelHDiam);
            this.Controls.Add(this.TextBoxHRPMPer);
            this.Controls.Add(this.TextBoxSFM);
            this.Controls.Add(this.labelEntryType);
            this.Controls.Add(this.labelHDiamPer);
            this.Controls.Add(this.labelHRPM);
            this.Controls.Add(this.labelRPM);
            this.Controls.Add(this.ComboBoxTool);
            this.Controls.Add(this.ComboBoxCoolant);
            this.Controls.Add(this.ComboBoxMaterial);
            this.Controls.Add(this.labelHRampAng);
            this.Controls.Add(this.labelCoolant);
            this.Controls.Add(this.labelHRPMPer);
            this.Controls.Add(this.labelSFM);
            this.Controls.Add(this.TextBoxDiam);
            this.Controls.Add(this.labelFlutes);
            this.Controls.Add(this.toolStripConfirm);
            this.Controls.Add(this.labelTool);
            this.Controls.Add(this.labelMat);
            this.Controls.Add(this.labelDiam);
            this.Controls.Add(this.labelExpand);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "TMCalc";
            this.Load += new System.EventHandler(this.TMCalc_Load);
            this.Move += new System.EventHandler(this.TMCalc_LocationChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TMCalc_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.toolStripConfirm.ResumeLayout(false);
            this.toolStripConfirm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox TextBoxFlutes;
        private System.Windows.Forms.Label labelDiam;
        private System.Windows.Forms.Label labelFlutes;
        private System.Windows.Forms.TextBox TextBoxDiam;
        private System.Windows.Forms.TextBox TextBoxRPM;
        private System.Windows.Forms.TextBox TextBoxSFM;
        private System.Windows.Forms.Label labelRPM;
        private System.Windows.Forms.Label labelSFM;
        private System.Windows.Forms.TextBox TextBoxIPM;
        private System.Windows.Forms.TextBox TextBoxChip;
        private System.Windows.Forms.Label labelIPM;
        private System.Windows.Forms.Label labelChip;
        private System.Windows.Forms.TextBox TextBoxStep;
        private System.Windows.Forms.TextBox TextBoxTEA;
        private System.Windows.Forms.Label labelStep;
        private System.Windows.Forms.Label labelTEA;
        private System.Windows.Forms.TextBox TextBoxMRR;
        private System.Windows.Forms.TextBox TextBoxDepth;
        private System.Windows.Forms.Label labelMRR;
        private System.Windows.Forms.Label labelDepth;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonDrillChart;
        private System.Windows.Forms.ToolStripButton toolStripButtonHardness;
        private System.Windows.Forms.ToolStripButton toolStripButtonToolChart;
        private System.Windows.Forms.ToolStripButton toolStripButtonMetric;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripButton printToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripButton toolStripButtonPin;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.Label labelExpand;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox ComboBoxMaterial;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.RichTextBox richTextBox3;
        private System.Windows.Forms.RichTextBox richTextBox4;
        private System.Windows.Forms.RichTextBox richTextBox5;
        private System.Windows.Forms.RichTextBox richTextBox6;
        private System.Windows.Forms.RichTextBox richTextBox7;
        private System.Windows.Forms.RichTextBox richTextBox8;
        private System.Windows.Forms.ToolTip toolTipDiam;
        private System.Windows.Forms.ToolStrip toolStripConfirm;
        private System.Windows.Forms.ToolStripButton toolStripButtonApply;
        private System.Windows.Forms.ToolStripButton toolStripButtonCancel;
        private System.Windows.Forms.Label labelHP;
        private System.Windows.Forms.TextBox TextBoxHP;
        private System.Windows.Forms.TextBox TextBoxKW;
        private System.Windows.Forms.Label labelMat;
        private System.Windows.Forms.Label labelTool;
        private System.Windows.Forms.ComboBox ComboBoxTool;
        private System.Windows.Forms.Label labelKW;
        private System.Windows.Forms.Label labelHRampAng;
        private System.Windows.Forms.Label labelHDiamPer;
        private System.Windows.Forms.TextBox TextBoxHRampAng;
        private System.Windows.Forms.TextBox TextBoxHDiamPer;
        private System.Windows.Forms.Label labelHDiam;
        private System.Windows.Forms.TextBox TextBoxHDiam;
        private System.Windows.Forms.Label labelHRPMPer;
        private System.Windows.Forms.Label labelHRPM;
        private System.Windows.Forms.TextBox TextBoxHRPMPer;
        private System.Windows.Forms.Label labelHIPMPer;
        private System.Windows.Forms.TextBox TextBoxHRPM;
        private System.Windows.Forms.Label labelHIPM;
        private System.Windows.Forms.TextBox TextBoxHIPMPer;
        private System.Windows.Forms.TextBox TextBoxHIPM;
        private System.Windows.Forms.Label labelEntryType;
        private System.Windows.Forms.TextBox TextBoxReco;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.ComboBox ComboBoxToolMfg;
        private System.Windows.Forms.Label labelToolMfg;
        private System.Windows.Forms.Label labelStepPer;
        private System.Windows.Forms.Label labelIPF;
        private System.Windows.Forms.TextBox TextBoxStepPer;
        private System.Windows.Forms.TextBox TextBoxIPF;
        private System.Windows.Forms.Label labelCoolant;
        private System.Windows.Forms.ComboBox ComboBoxCoolant;
    }
}
