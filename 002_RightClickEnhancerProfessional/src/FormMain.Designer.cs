namespace Right_Click_Enhancer_Professional
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.actionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableUpdateNotificationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registrationMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.orderOnlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linkLabelEditor = new System.Windows.Forms.LinkLabel();
            this.panelEditor = new System.Windows.Forms.Panel();
            this.pictureBoxHelpEditor = new System.Windows.Forms.PictureBox();
            this.labelEditor = new System.Windows.Forms.Label();
            this.pictureBoxEditor = new System.Windows.Forms.PictureBox();
            this.linkLabelTweaker = new System.Windows.Forms.LinkLabel();
            this.labelTweaker = new System.Windows.Forms.Label();
            this.panelTweaker = new System.Windows.Forms.Panel();
            this.pictureBoxHelpTweaker = new System.Windows.Forms.PictureBox();
            this.pictureBoxTweaker = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.panelFileTypesEditor = new System.Windows.Forms.Panel();
            this.pictureBoxHelpFileTypesEditor = new System.Windows.Forms.PictureBox();
            this.labelFileTypesEditor = new System.Windows.Forms.Label();
            this.linkLabelFileTypesEditor = new System.Windows.Forms.LinkLabel();
            this.pictureBoxFileTypesEditor = new System.Windows.Forms.PictureBox();
            this.panelShortcutsCreator = new System.Windows.Forms.Panel();
            this.pictureBoxHelpShortcutsCreator = new System.Windows.Forms.PictureBox();
            this.labelShortcutsCreator = new System.Windows.Forms.Label();
            this.linkLabelShortcutsCreator = new System.Windows.Forms.LinkLabel();
            this.pictureBoxShortcutsCreator = new System.Windows.Forms.PictureBox();
            this.panelSendTo = new System.Windows.Forms.Panel();
            this.pictureBoxHelpSendToManager = new System.Windows.Forms.PictureBox();
            this.labelSendTo = new System.Windows.Forms.Label();
            this.linkLabelSendTo = new System.Windows.Forms.LinkLabel();
            this.pictureBoxSendTo = new System.Windows.Forms.PictureBox();
            this.panelEditorIE = new System.Windows.Forms.Panel();
            this.pictureBoxHelpEditorIE = new System.Windows.Forms.PictureBox();
            this.labelEditorIE = new System.Windows.Forms.Label();
            this.linkLabelEditorIE = new System.Windows.Forms.LinkLabel();
            this.pictureBoxEditorIE = new System.Windows.Forms.PictureBox();
            this.panelNewMenu = new System.Windows.Forms.Panel();
            this.pictureBoxHelpNewMenuEditor = new System.Windows.Forms.PictureBox();
            this.labelNewMenu = new System.Windows.Forms.Label();
            this.linkLabelNewMenu = new System.Windows.Forms.LinkLabel();
            this.pictureBoxNewMenu = new System.Windows.Forms.PictureBox();
            this.panelSmartRenamer = new System.Windows.Forms.Panel();
            this.pictureBoxHelpSmartRenamer = new System.Windows.Forms.PictureBox();
            this.labelSmartRenamer = new System.Windows.Forms.Label();
            this.linkLabelSmartRenamer = new System.Windows.Forms.LinkLabel();
            this.pictureBoxSmartRenamer = new System.Windows.Forms.PictureBox();
            this.panelSmartSFV = new System.Windows.Forms.Panel();
            this.pictureBoxHelpSmartSFV = new System.Windows.Forms.PictureBox();
            this.labelSmartSFV = new System.Windows.Forms.Label();
            this.linkLabelSmartSFV = new System.Windows.Forms.LinkLabel();
            this.pictureBoxSmartSFV = new System.Windows.Forms.PictureBox();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.panelEditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEditor)).BeginInit();
            this.panelTweaker.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpTweaker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTweaker)).BeginInit();
            this.flowLayoutPanel.SuspendLayout();
            this.panelFileTypesEditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpFileTypesEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFileTypesEditor)).BeginInit();
            this.panelShortcutsCreator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpShortcutsCreator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShortcutsCreator)).BeginInit();
            this.panelSendTo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpSendToManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSendTo)).BeginInit();
            this.panelEditorIE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpEditorIE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEditorIE)).BeginInit();
            this.panelNewMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpNewMenuEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewMenu)).BeginInit();
            this.panelSmartRenamer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpSmartRenamer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSmartRenamer)).BeginInit();
            this.panelSmartSFV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpSmartSFV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSmartSFV)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.actionToolStripMenuItem,
            this.languageToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.helpMenuToolStripMenuItem,
            this.registrationMenuToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(588, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            // 
            // actionToolStripMenuItem
            // 
            this.actionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.actionToolStripMenuItem.Name = "actionToolStripMenuItem";
            this.actionToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.actionToolStripMenuItem.Text = "Action";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enableUpdateNotificationToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // enableUpdateNotificationToolStripMenuItem
            // 
            this.enableUpdateNotificationToolStripMenuItem.CheckOnClick = true;
            this.enableUpdateNotificationToolStripMenuItem.Name = "enableUpdateNotificationToolStripMenuItem";
            this.enableUpdateNotificationToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.enableUpdateNotificationToolStripMenuItem.Text = "Enable Update Notification";
            this.enableUpdateNotificationToolStripMenuItem.Click += new System.EventHandler(this.enableUpdateNotificationToolStripMenuItem_Click);
            // 
            // helpMenuToolStripMenuItem
            // 
            this.helpMenuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.supportToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpMenuToolStripMenuItem.Name = "helpMenuToolStripMenuItem";
            this.helpMenuToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpMenuToolStripMenuItem.Text = "Help";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Image = global::Right_Click_Enhancer_Professional.Properties.Resources.book_16;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // supportToolStripMenuItem
            // 
            this.supportToolStripMenuItem.Image = global::Right_Click_Enhancer_Professional.Properties.Resources.comment_box_16;
            this.supportToolStripMenuItem.Name = "supportToolStripMenuItem";
            this.supportToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.supportToolStripMenuItem.Text = "Support";
            this.supportToolStripMenuItem.Click += new System.EventHandler(this.supportToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = global::Right_Click_Enhancer_Professional.Properties.Resources.info_rhombus_16;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // registrationMenuToolStripMenuItem
            // 
            this.registrationMenuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.orderOnlineToolStripMenuItem,
            this.registrationToolStripMenuItem});
            this.registrationMenuToolStripMenuItem.Name = "registrationMenuToolStripMenuItem";
            this.registrationMenuToolStripMenuItem.Size = new System.Drawing.Size(82, 20);
            this.registrationMenuToolStripMenuItem.Text = "Registration";
            // 
            // orderOnlineToolStripMenuItem
            // 
            this.orderOnlineToolStripMenuItem.Image = global::Right_Click_Enhancer_Professional.Properties.Resources.cart_full_16;
            this.orderOnlineToolStripMenuItem.Name = "orderOnlineToolStripMenuItem";
            this.orderOnlineToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.orderOnlineToolStripMenuItem.Text = "Order Online";
            this.orderOnlineToolStripMenuItem.Click += new System.EventHandler(this.orderOnlineToolStripMenuItem_Click);
            // 
            // registrationToolStripMenuItem
            // 
            this.registrationToolStripMenuItem.Name = "registrationToolStripMenuItem";
            this.registrationToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.registrationToolStripMenuItem.Text = "Registration";
            this.registrationToolStripMenuItem.Click += new System.EventHandler(this.registrationToolStripMenuItem_Click);
            // 
            // linkLabelEditor
            // 
            this.linkLabelEditor.AutoSize = true;
            this.linkLabelEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
            this.linkLabelEditor.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabelEditor.Location = new System.Drawing.Point(106, 18);
            this.linkLabelEditor.Name = "linkLabelEditor";
            this.linkLabelEditor.Size = new System.Drawing.Size(148, 20);
            this.linkLabelEditor.TabIndex = 0;
            this.linkLabelEditor.TabStop = true;
            this.linkLabelEditor.Text = "Right Click Editor";
            this.linkLabelEditor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelEditor_LinkClicked);
            // 
            // panelEditor
            // 
            this.panelEditor.Controls.Add(this.pictureBoxHelpEditor);
            this.panelEditor.Controls.Add(this.labelEditor);
            this.panelEditor.Controls.Add(this.linkLabelEditor);
            this.panelEditor.Controls.Add(this.pictureBoxEditor);
            this.panelEditor.Location = new System.Drawing.Point(3, 109);
            this.panelEditor.Name = "panelEditor";
            this.panelEditor.Size = new System.Drawing.Size(562, 100);
            this.panelEditor.TabIndex = 2;
            // 
            // pictureBoxHelpEditor
            // 
            this.pictureBoxHelpEditor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxHelpEditor.Image = global::Right_Click_Enhancer_Professional.Properties.Resources.book_32;
            this.pictureBoxHelpEditor.Location = new System.Drawing.Point(513, 18);
            this.pictureBoxHelpEditor.Name = "pictureBoxHelpEditor";
            this.pictureBoxHelpEditor.Size = new System.Drawing.Size(46, 54);
            this.pictureBoxHelpEditor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxHelpEditor.TabIndex = 4;
            this.pictureBoxHelpEditor.TabStop = false;
            this.pictureBoxHelpEditor.Click += new System.EventHandler(this.pictureBoxHelpEditor_Click);
            // 
            // labelEditor
            // 
            this.labelEditor.AutoSize = true;
            this.labelEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.labelEditor.Location = new System.Drawing.Point(110, 42);
            this.labelEditor.MaximumSize = new System.Drawing.Size(400, 0);
            this.labelEditor.Name = "labelEditor";
            this.labelEditor.Size = new System.Drawing.Size(372, 34);
            this.labelEditor.TabIndex = 2;
            this.labelEditor.Text = "Remove or disable unwanted right click menu entries and shell extensions added by other applications.";
            // 
            // pictureBoxEditor
            // 
            this.pictureBoxEditor.Image = global::Right_Click_Enhancer_Professional.Properties.Resources.right_click_editor;
            this.pictureBoxEditor.Location = new System.Drawing.Point(4, 4);
            this.pictureBoxEditor.Name = "pictureBoxEditor";
            this.pictureBoxEditor.Size = new System.Drawing.Size(96, 93);
            this.pictureBoxEditor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxEditor.TabIndex = 0;
            this.pictureBoxEditor.TabStop = false;
            // 
            // linkLabelTweaker
            // 
            this.linkLabelTweaker.AutoSize = true;
            this.linkLabelTweaker.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
            this.linkLabelTweaker.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabelTweaker.Location = new System.Drawing.Point(106, 18);
            this.linkLabelTweaker.Name = "linkLabelTweaker";
            this.linkLabelTweaker.Size = new System.Drawing.Size(167, 20);
            this.linkLabelTweaker.TabIndex = 0;
            this.linkLabelTweaker.TabStop = true;
            this.linkLabelTweaker.Text = "Right Click Tweaker";
            this.linkLabelTweaker.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelTweaker_LinkClicked);
            // 
            // labelTweaker
            // 
            this.labelTweaker.AutoSize = true;
            this.labelTweaker.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.labelTweaker.Location = new System.Drawing.Point(110, 42);
            this.labelTweaker.MaximumSize = new System.Drawing.Size(400, 0);
            this.labelTweaker.Name = "labelTweaker";
            this.labelTweaker.Size = new System.Drawing.Size(387, 51);
            this.labelTweaker.TabIndex = 2;
            this.labelTweaker.Text = "Add useful functions in your right click menu. These options ease the simple  operations like copy, paste, rename and others.";
            // 
            // panelTweaker
            // 
            this.panelTweaker.Controls.Add(this.pictureBoxHelpTweaker);
            this.panelTweaker.Controls.Add(this.labelTweaker);
            this.panelTweaker.Controls.Add(this.linkLabelTweaker);
            this.panelTweaker.Controls.Add(this.pictureBoxTweaker);
            this.panelTweaker.Location = new System.Drawing.Point(3, 3);
            this.panelTweaker.Name = "panelTweaker";
            this.panelTweaker.Size = new System.Drawing.Size(562, 100);
            this.panelTweaker.TabIndex = 0;
            // 
            // pictureBoxHelpTweaker
            // 
            this.pictureBoxHelpTweaker.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxHelpTweaker.Image = global::Right_Click_Enhancer_Professional.Properties.Resources.book_32;
            this.pictureBoxHelpTweaker.Location = new System.Drawing.Point(513, 18);
            this.pictureBoxHelpTweaker.Name = "pictureBoxHelpTweaker";
            this.pictureBoxHelpTweaker.Size = new System.Drawing.Size(46, 54);
            this.pictureBoxHelpTweaker.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxHelpTweaker.TabIndex = 3;
            this.pictureBoxHelpTweaker.TabStop = false;
            this.pictureBoxHelpTweaker.Click += new System.EventHandler(this.pictureBoxHelpTweaker_Click);
            // 
            // pictureBoxTweaker
            // 
            this.pictureBoxTweaker.Image = global::Right_Click_Enhancer_Professional.Properties.Resources.right_click_tweaker;
            this.pictureBoxTweaker.Location = new System.Drawing.Point(4, 4);
            this.pictureBoxTweaker.Name = "pictureBoxTweaker";
            this.pictureBoxTweaker.Size = new System.Drawing.Size(96, 93);
            this.pictureBoxTweaker.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxTweaker.TabIndex = 0;
            this.pictureBoxTweaker.TabStop = false;
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.AutoScroll = true;
            this.flowLayoutPanel.Controls.Add(this.panelTweaker);
            this.flowLayoutPanel.Controls.Add(this.panelEditor);
            this.flowLayoutPanel.Controls.Add(this.panelFileTypesEditor);
            this.flowLayoutPanel.Controls.Add(this.panelShortcutsCreator);
            this.flowLayoutPanel.Controls.Add(this.panelSendTo);
            this.flowLayoutPanel.Controls.Add(this.panelEditorIE);
            this.flowLayoutPanel.Controls.Add(this.panelNewMenu);
            this.flowLayoutPanel.Controls.Add(this.panelSmartRenamer);
            this.flowLayoutPanel.Controls.Add(this.panelSmartSFV);
            this.flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel.Location = new System.Drawing.Point(0, 24);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(588, 487);
            this.flowLayoutPanel.TabIndex = 3;
            // 
            // panelFileTypesEditor
            // 
            this.panelFileTypesEditor.Controls.Add(this.pictureBoxHelpFileTypesEditor);
            this.panelFileTypesEditor.Controls.Add(this.labelFileTypesEditor);
            this.panelFileTypesEditor.Controls.Add(this.linkLabelFileTypesEditor);
            this.panelFileTypesEditor.Controls.Add(this.pictureBoxFileTypesEditor);
            this.panelFileTypesEditor.Location = new System.Drawing.Point(3, 215);
            this.panelFileTypesEditor.Name = "panelFileTypesEditor";
            this.panelFileTypesEditor.Size = new System.Drawing.Size(562, 100);
            this.panelFileTypesEditor.TabIndex = 12;
            // 
            // pictureBoxHelpFileTypesEditor
            // 
            this.pictureBoxHelpFileTypesEditor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxHelpFileTypesEditor.Image = global::Right_Click_Enhancer_Professional.Properties.Resources.book_32;
            this.pictureBoxHelpFileTypesEditor.Location = new System.Drawing.Point(513, 18);
            this.pictureBoxHelpFileTypesEditor.Name = "pictureBoxHelpFileTypesEditor";
            this.pictureBoxHelpFileTypesEditor.Size = new System.Drawing.Size(46, 54);
            this.pictureBoxHelpFileTypesEditor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxHelpFileTypesEditor.TabIndex = 5;
            this.pictureBoxHelpFileTypesEditor.TabStop = false;
            this.pictureBoxHelpFileTypesEditor.Click += new System.EventHandler(this.pictureBoxHelpFileTypesEditor_Click);
            // 
            // labelFileTypesEditor
            // 
            this.labelFileTypesEditor.AutoSize = true;
            this.labelFileTypesEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.labelFileTypesEditor.Location = new System.Drawing.Point(110, 42);
            this.labelFileTypesEditor.MaximumSize = new System.Drawing.Size(400, 0);
            this.labelFileTypesEditor.Name = "labelFileTypesEditor";
            this.labelFileTypesEditor.Size = new System.Drawing.Size(398, 51);
            this.labelFileTypesEditor.TabIndex = 2;
            this.labelFileTypesEditor.Text = "File Types Editor lets you associate applications to extension. It also lets you manage context menu associated with extension.";
            // 
            // linkLabelFileTypesEditor
            // 
            this.linkLabelFileTypesEditor.AutoSize = true;
            this.linkLabelFileTypesEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
            this.linkLabelFileTypesEditor.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabelFileTypesEditor.Location = new System.Drawing.Point(106, 18);
            this.linkLabelFileTypesEditor.Name = "linkLabelFileTypesEditor";
            this.linkLabelFileTypesEditor.Size = new System.Drawing.Size(143, 20);
            this.linkLabelFileTypesEditor.TabIndex = 0;
            this.linkLabelFileTypesEditor.TabStop = true;
            this.linkLabelFileTypesEditor.Text = "File Types Editor";
            this.linkLabelFileTypesEditor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelFileTypesEditor_LinkClicked);
            // 
            // pictureBoxFileTypesEditor
            // 
            this.pictureBoxFileTypesEditor.Image = global::Right_Click_Enhancer_Professional.Properties.Resources.file_types_editor;
            this.pictureBoxFileTypesEditor.Location = new System.Drawing.Point(4, 4);
            this.pictureBoxFileTypesEditor.Name = "pictureBoxFileTypesEditor";
            this.pictureBoxFileTypesEditor.Size = new System.Drawing.Size(96, 93);
            this.pictureBoxFileTypesEditor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxFileTypesEditor.TabIndex = 0;
            this.pictureBoxFileTypesEditor.TabStop = false;
            // 
            // panelShortcutsCreator
            // 
            this.panelShortcutsCreator.Controls.Add(this.pictureBoxHelpShortcutsCreator);
            this.panelShortcutsCreator.Controls.Add(this.labelShortcutsCreator);
            this.panelShortcutsCreator.Controls.Add(this.linkLabelShortcutsCreator);
            this.panelShortcutsCreator.Controls.Add(this.pictureBoxShortcutsCreator);
            this.panelShortcutsCreator.Location = new System.Drawing.Point(3, 321);
            this.panelShortcutsCreator.Name = "panelShortcutsCreator";
            this.panelShortcutsCreator.Size = new System.Drawing.Size(562, 100);
            this.panelShortcutsCreator.TabIndex = 11;
            // 
            // pictureBoxHelpShortcutsCreator
            // 
            this.pictureBoxHelpShortcutsCreator.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxHelpShortcutsCreator.Image = global::Right_Click_Enhancer_Professional.Properties.Resources.book_32;
            this.pictureBoxHelpShortcutsCreator.Location = new System.Drawing.Point(513, 18);
            this.pictureBoxHelpShortcutsCreator.Name = "pictureBoxHelpShortcutsCreator";
            this.pictureBoxHelpShortcutsCreator.Size = new System.Drawing.Size(46, 54);
            this.pictureBoxHelpShortcutsCreator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxHelpShortcutsCreator.TabIndex = 5;
            this.pictureBoxHelpShortcutsCreator.TabStop = false;
            this.pictureBoxHelpShortcutsCreator.Click += new System.EventHandler(this.pictureBoxHelpShortcutsCreator_Click);
            // 
            // labelShortcutsCreator
            // 
            this.labelShortcutsCreator.AutoSize = true;
            this.labelShortcutsCreator.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.labelShortcutsCreator.Location = new System.Drawing.Point(110, 42);
            this.labelShortcutsCreator.MaximumSize = new System.Drawing.Size(400, 0);
            this.labelShortcutsCreator.Name = "labelShortcutsCreator";
            this.labelShortcutsCreator.Size = new System.Drawing.Size(377, 51);
            this.labelShortcutsCreator.TabIndex = 2;
            this.labelShortcutsCreator.Text = "Add new folder, file  and application shortcuts to right click menu to quickly access frequently used applications and folders.";
            // 
            // linkLabelShortcutsCreator
            // 
            this.linkLabelShortcutsCreator.AutoSize = true;
            this.linkLabelShortcutsCreator.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
            this.linkLabelShortcutsCreator.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabelShortcutsCreator.Location = new System.Drawing.Point(106, 18);
            this.linkLabelShortcutsCreator.Name = "linkLabelShortcutsCreator";
            this.linkLabelShortcutsCreator.Size = new System.Drawing.Size(243, 20);
            this.linkLabelShortcutsCreator.TabIndex = 0;
            this.linkLabelShortcutsCreator.TabStop = true;
            this.linkLabelShortcutsCreator.Text = "Right Click Shortcuts Creator";
            this.linkLabelShortcutsCreator.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelShortcutsCreator_LinkClicked);
            // 
            // pictureBoxShortcutsCreator
            // 
            this.pictureBoxShortcutsCreator.Image = global::Right_Click_Enhancer_Professional.Properties.Resources.right_click_shortcuts_creator;
            this.pictureBoxShortcutsCreator.Location = new System.Drawing.Point(4, 4);
            this.pictureBoxShortcutsCreator.Name = "pictureBoxShortcutsCreator";
            this.pictureBoxShortcutsCreator.Size = new System.Drawing.Size(96, 93);
            this.pictureBoxShortcutsCreator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxShortcutsCreator.TabIndex = 0;
            this.pictureBoxShortcutsCreator.TabStop = false;
            // 
            // panelSendTo
            // 
            this.panelSendTo.Controls.Add(this.pictureBoxHelpSendToManager);
            this.panelSendTo.Controls.Add(this.labelSendTo);
            this.panelSendTo.Controls.Add(this.linkLabelSendTo);
            this.panelSendTo.Controls.Add(this.pictureBoxSendTo);
            this.panelSendTo.Location = new System.Drawing.Point(3, 427);
            this.panelSendTo.Name = "panelSendTo";
            this.panelSendTo.Size = new System.Drawing.Size(562, 100);
            this.panelSendTo.TabIndex = 1;
            // 
            // pictureBoxHelpSendToManager
            // 
            this.pictureBoxHelpSendToManager.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxHelpSendToManager.Image = global::Right_Click_Enhancer_Professional.Properties.Resources.book_32;
            this.pictureBoxHelpSendToManager.Location = new System.Drawing.Point(513, 18);
            this.pictureBoxHelpSendToManager.Name = "pictureBoxHelpSendToManager";
            this.pictureBoxHelpSendToManager.Size = new System.Drawing.Size(46, 54);
            this.pictureBoxHelpSendToManager.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxHelpSendToManager.TabIndex = 6;
            this.pictureBoxHelpSendToManager.TabStop = false;
            this.pictureBoxHelpSendToManager.Click += new System.EventHandler(this.pictureBoxHelpSendToManager_Click);
            // 
            // labelSendTo
            // 
            this.labelSendTo.AutoSize = true;
            this.labelSendTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.labelSendTo.Location = new System.Drawing.Point(110, 42);
            this.labelSendTo.MaximumSize = new System.Drawing.Size(400, 0);
            this.labelSendTo.Name = "labelSendTo";
            this.labelSendTo.Size = new System.Drawing.Size(400, 34);
            this.labelSendTo.TabIndex = 2;
            this.labelSendTo.Text = "Add new folder shortcuts to send to menu to quickly copy files and folders to their location.";
            // 
            // linkLabelSendTo
            // 
            this.linkLabelSendTo.AutoSize = true;
            this.linkLabelSendTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
            this.linkLabelSendTo.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabelSendTo.Location = new System.Drawing.Point(106, 18);
            this.linkLabelSendTo.Name = "linkLabelSendTo";
            this.linkLabelSendTo.Size = new System.Drawing.Size(151, 20);
            this.linkLabelSendTo.TabIndex = 0;
            this.linkLabelSendTo.TabStop = true;
            this.linkLabelSendTo.Text = "Send To Manager";
            this.linkLabelSendTo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSendTo_LinkClicked);
            // 
            // pictureBoxSendTo
            // 
            this.pictureBoxSendTo.Image = global::Right_Click_Enhancer_Professional.Properties.Resources.send_to_manager;
            this.pictureBoxSendTo.Location = new System.Drawing.Point(4, 4);
            this.pictureBoxSendTo.Name = "pictureBoxSendTo";
            this.pictureBoxSendTo.Size = new System.Drawing.Size(96, 93);
            this.pictureBoxSendTo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxSendTo.TabIndex = 0;
            this.pictureBoxSendTo.TabStop = false;
            // 
            // panelEditorIE
            // 
            this.panelEditorIE.Controls.Add(this.pictureBoxHelpEditorIE);
            this.panelEditorIE.Controls.Add(this.labelEditorIE);
            this.panelEditorIE.Controls.Add(this.linkLabelEditorIE);
            this.panelEditorIE.Controls.Add(this.pictureBoxEditorIE);
            this.panelEditorIE.Location = new System.Drawing.Point(3, 533);
            this.panelEditorIE.Name = "panelEditorIE";
            this.panelEditorIE.Size = new System.Drawing.Size(562, 100);
            this.panelEditorIE.TabIndex = 9;
            // 
            // pictureBoxHelpEditorIE
            // 
            this.pictureBoxHelpEditorIE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxHelpEditorIE.Image = global::Right_Click_Enhancer_Professional.Properties.Resources.book_32;
            this.pictureBoxHelpEditorIE.Location = new System.Drawing.Point(513, 18);
            this.pictureBoxHelpEditorIE.Name = "pictureBoxHelpEditorIE";
            this.pictureBoxHelpEditorIE.Size = new System.Drawing.Size(46, 54);
            this.pictureBoxHelpEditorIE.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxHelpEditorIE.TabIndex = 6;
            this.pictureBoxHelpEditorIE.TabStop = false;
            this.pictureBoxHelpEditorIE.Click += new System.EventHandler(this.pictureBoxHelpEditorIE_Click);
            // 
            // labelEditorIE
            // 
            this.labelEditorIE.AutoSize = true;
            this.labelEditorIE.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.labelEditorIE.Location = new System.Drawing.Point(110, 42);
            this.labelEditorIE.MaximumSize = new System.Drawing.Size(400, 0);
            this.labelEditorIE.Name = "labelEditorIE";
            this.labelEditorIE.Size = new System.Drawing.Size(397, 51);
            this.labelEditorIE.TabIndex = 2;
            this.labelEditorIE.Text = "Remove or disable existing right click menu entries in internet explorer context menu. Add new right click menu entries in internet explorer.";
            // 
            // linkLabelEditorIE
            // 
            this.linkLabelEditorIE.AutoSize = true;
            this.linkLabelEditorIE.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
            this.linkLabelEditorIE.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabelEditorIE.Location = new System.Drawing.Point(106, 18);
            this.linkLabelEditorIE.Name = "linkLabelEditorIE";
            this.linkLabelEditorIE.Size = new System.Drawing.Size(171, 20);
            this.linkLabelEditorIE.TabIndex = 0;
            this.linkLabelEditorIE.TabStop = true;
            this.linkLabelEditorIE.Text = "Right Click Editor IE";
            this.linkLabelEditorIE.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelEditorIE_LinkClicked);
            // 
            // pictureBoxEditorIE
            // 
            this.pictureBoxEditorIE.Image = global::Right_Click_Enhancer_Professional.Properties.Resources.right_click_editor_ie;
            this.pictureBoxEditorIE.Location = new System.Drawing.Point(4, 4);
            this.pictureBoxEditorIE.Name = "pictureBoxEditorIE";
            this.pictureBoxEditorIE.Size = new System.Drawing.Size(96, 93);
            this.pictureBoxEditorIE.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxEditorIE.TabIndex = 0;
            this.pictureBoxEditorIE.TabStop = false;
            // 
            // panelNewMenu
            // 
            this.panelNewMenu.Controls.Add(this.pictureBoxHelpNewMenuEditor);
            this.panelNewMenu.Controls.Add(this.labelNewMenu);
            this.panelNewMenu.Controls.Add(this.linkLabelNewMenu);
            this.panelNewMenu.Controls.Add(this.pictureBoxNewMenu);
            this.panelNewMenu.Location = new System.Drawing.Point(3, 639);
            this.panelNewMenu.Name = "panelNewMenu";
            this.panelNewMenu.Size = new System.Drawing.Size(562, 100);
            this.panelNewMenu.TabIndex = 8;
            // 
            // pictureBoxHelpNewMenuEditor
            // 
            this.pictureBoxHelpNewMenuEditor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxHelpNewMenuEditor.Image = global::Right_Click_Enhancer_Professional.Properties.Resources.book_32;
            this.pictureBoxHelpNewMenuEditor.Location = new System.Drawing.Point(513, 18);
            this.pictureBoxHelpNewMenuEditor.Name = "pictureBoxHelpNewMenuEditor";
            this.pictureBoxHelpNewMenuEditor.Size = new System.Drawing.Size(46, 54);
            this.pictureBoxHelpNewMenuEditor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxHelpNewMenuEditor.TabIndex = 6;
            this.pictureBoxHelpNewMenuEditor.TabStop = false;
            this.pictureBoxHelpNewMenuEditor.Click += new System.EventHandler(this.pictureBoxHelpNewMenuEditor_Click);
            // 
            // labelNewMenu
            // 
            this.labelNewMenu.AutoSize = true;
            this.labelNewMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.labelNewMenu.Location = new System.Drawing.Point(110, 42);
            this.labelNewMenu.MaximumSize = new System.Drawing.Size(400, 0);
            this.labelNewMenu.Name = "labelNewMenu";
            this.labelNewMenu.Size = new System.Drawing.Size(397, 34);
            this.labelNewMenu.TabIndex = 2;
            this.labelNewMenu.Text = "Add new file types in right click new menu. Create new file with with existing content using new menu template files.";
            // 
            // linkLabelNewMenu
            // 
            this.linkLabelNewMenu.AutoSize = true;
            this.linkLabelNewMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
            this.linkLabelNewMenu.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabelNewMenu.Location = new System.Drawing.Point(106, 18);
            this.linkLabelNewMenu.Name = "linkLabelNewMenu";
            this.linkLabelNewMenu.Size = new System.Drawing.Size(145, 20);
            this.linkLabelNewMenu.TabIndex = 0;
            this.linkLabelNewMenu.TabStop = true;
            this.linkLabelNewMenu.Text = "New Menu Editor";
            this.linkLabelNewMenu.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelNewMenu_LinkClicked);
            // 
            // pictureBoxNewMenu
            // 
            this.pictureBoxNewMenu.Image = global::Right_Click_Enhancer_Professional.Properties.Resources.new_menu_editor;
            this.pictureBoxNewMenu.Location = new System.Drawing.Point(4, 4);
            this.pictureBoxNewMenu.Name = "pictureBoxNewMenu";
            this.pictureBoxNewMenu.Size = new System.Drawing.Size(96, 93);
            this.pictureBoxNewMenu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxNewMenu.TabIndex = 0;
            this.pictureBoxNewMenu.TabStop = false;
            // 
            // panelSmartRenamer
            // 
            this.panelSmartRenamer.Controls.Add(this.pictureBoxHelpSmartRenamer);
            this.panelSmartRenamer.Controls.Add(this.labelSmartRenamer);
            this.panelSmartRenamer.Controls.Add(this.linkLabelSmartRenamer);
            this.panelSmartRenamer.Controls.Add(this.pictureBoxSmartRenamer);
            this.panelSmartRenamer.Location = new System.Drawing.Point(3, 745);
            this.panelSmartRenamer.Name = "panelSmartRenamer";
            this.panelSmartRenamer.Size = new System.Drawing.Size(562, 100);
            this.panelSmartRenamer.TabIndex = 16;
            // 
            // pictureBoxHelpSmartRenamer
            // 
            this.pictureBoxHelpSmartRenamer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxHelpSmartRenamer.Image = global::Right_Click_Enhancer_Professional.Properties.Resources.book_32;
            this.pictureBoxHelpSmartRenamer.Location = new System.Drawing.Point(513, 18);
            this.pictureBoxHelpSmartRenamer.Name = "pictureBoxHelpSmartRenamer";
            this.pictureBoxHelpSmartRenamer.Size = new System.Drawing.Size(46, 54);
            this.pictureBoxHelpSmartRenamer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxHelpSmartRenamer.TabIndex = 7;
            this.pictureBoxHelpSmartRenamer.TabStop = false;
            this.pictureBoxHelpSmartRenamer.Click += new System.EventHandler(this.pictureBoxHelpSmartRenamer_Click);
            // 
            // labelSmartRenamer
            // 
            this.labelSmartRenamer.AutoSize = true;
            this.labelSmartRenamer.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.labelSmartRenamer.Location = new System.Drawing.Point(110, 42);
            this.labelSmartRenamer.MaximumSize = new System.Drawing.Size(400, 0);
            this.labelSmartRenamer.Name = "labelSmartRenamer";
            this.labelSmartRenamer.Size = new System.Drawing.Size(387, 34);
            this.labelSmartRenamer.TabIndex = 2;
            this.labelSmartRenamer.Text = "Rename bunch of files easily using features like search and replace, mp3 idv3 tags, file attributes and exif tags.";
            // 
            // linkLabelSmartRenamer
            // 
            this.linkLabelSmartRenamer.AutoSize = true;
            this.linkLabelSmartRenamer.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
            this.linkLabelSmartRenamer.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabelSmartRenamer.Location = new System.Drawing.Point(106, 18);
            this.linkLabelSmartRenamer.Name = "linkLabelSmartRenamer";
            this.linkLabelSmartRenamer.Size = new System.Drawing.Size(135, 20);
            this.linkLabelSmartRenamer.TabIndex = 0;
            this.linkLabelSmartRenamer.TabStop = true;
            this.linkLabelSmartRenamer.Text = "Smart Renamer";
            this.linkLabelSmartRenamer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSmartRenamer_LinkClicked);
            // 
            // pictureBoxSmartRenamer
            // 
            this.pictureBoxSmartRenamer.Image = global::Right_Click_Enhancer_Professional.Properties.Resources.file_types_editor;
            this.pictureBoxSmartRenamer.Location = new System.Drawing.Point(4, 4);
            this.pictureBoxSmartRenamer.Name = "pictureBoxSmartRenamer";
            this.pictureBoxSmartRenamer.Size = new System.Drawing.Size(96, 93);
            this.pictureBoxSmartRenamer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxSmartRenamer.TabIndex = 0;
            this.pictureBoxSmartRenamer.TabStop = false;
            // 
            // panelSmartSFV
            // 
            this.panelSmartSFV.Controls.Add(this.pictureBoxHelpSmartSFV);
            this.panelSmartSFV.Controls.Add(this.labelSmartSFV);
            this.panelSmartSFV.Controls.Add(this.linkLabelSmartSFV);
            this.panelSmartSFV.Controls.Add(this.pictureBoxSmartSFV);
            this.panelSmartSFV.Location = new System.Drawing.Point(3, 851);
            this.panelSmartSFV.Name = "panelSmartSFV";
            this.panelSmartSFV.Size = new System.Drawing.Size(562, 100);
            this.panelSmartSFV.TabIndex = 17;
            // 
            // pictureBoxHelpSmartSFV
            // 
            this.pictureBoxHelpSmartSFV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxHelpSmartSFV.Image = global::Right_Click_Enhancer_Professional.Properties.Resources.book_32;
            this.pictureBoxHelpSmartSFV.Location = new System.Drawing.Point(513, 18);
            this.pictureBoxHelpSmartSFV.Name = "pictureBoxHelpSmartSFV";
            this.pictureBoxHelpSmartSFV.Size = new System.Drawing.Size(46, 54);
            this.pictureBoxHelpSmartSFV.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxHelpSmartSFV.TabIndex = 8;
            this.pictureBoxHelpSmartSFV.TabStop = false;
            this.pictureBoxHelpSmartSFV.Click += new System.EventHandler(this.pictureBoxHelpSmartSFV_Click);
            // 
            // labelSmartSFV
            // 
            this.labelSmartSFV.AutoSize = true;
            this.labelSmartSFV.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.labelSmartSFV.Location = new System.Drawing.Point(110, 42);
            this.labelSmartSFV.MaximumSize = new System.Drawing.Size(400, 0);
            this.labelSmartSFV.Name = "labelSmartSFV";
            this.labelSmartSFV.Size = new System.Drawing.Size(397, 51);
            this.labelSmartSFV.TabIndex = 2;
            this.labelSmartSFV.Text = "SFV is used to verify that a file has not been corrupted. SmartSFV is an application designed to verify or create these SFV files.";
            // 
            // linkLabelSmartSFV
            // 
            this.linkLabelSmartSFV.AutoSize = true;
            this.linkLabelSmartSFV.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
            this.linkLabelSmartSFV.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabelSmartSFV.Location = new System.Drawing.Point(106, 18);
            this.linkLabelSmartSFV.Name = "linkLabelSmartSFV";
            this.linkLabelSmartSFV.Size = new System.Drawing.Size(92, 20);
            this.linkLabelSmartSFV.TabIndex = 0;
            this.linkLabelSmartSFV.TabStop = true;
            this.linkLabelSmartSFV.Text = "SmartSFV";
            this.linkLabelSmartSFV.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSmartSFV_LinkClicked);
            // 
            // pictureBoxSmartSFV
            // 
            this.pictureBoxSmartSFV.Image = global::Right_Click_Enhancer_Professional.Properties.Resources.SmartSFV;
            this.pictureBoxSmartSFV.Location = new System.Drawing.Point(4, 4);
            this.pictureBoxSmartSFV.Name = "pictureBoxSmartSFV";
            this.pictureBoxSmartSFV.Size = new System.Drawing.Size(96, 93);
            this.pictureBoxSmartSFV.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxSmartSFV.TabIndex = 0;
            this.pictureBoxSmartSFV.TabStop = false;
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.languageToolStripMenuItem.Text = "Language";
            this.languageToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.languageToolStripMenuItem_DropDownItemClicked);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(588, 511);
            this.Controls.Add(this.flowLayoutPanel);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(604, 550);
            this.Name = "FormMain";
            this.Text = "Right Click Enhancer Professional";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panelEditor.ResumeLayout(false);
            this.panelEditor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEditor)).EndInit();
            this.panelTweaker.ResumeLayout(false);
            this.panelTweaker.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpTweaker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTweaker)).EndInit();
            this.flowLayoutPanel.ResumeLayout(false);
            this.panelFileTypesEditor.ResumeLayout(false);
            this.panelFileTypesEditor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpFileTypesEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFileTypesEditor)).EndInit();
            this.panelShortcutsCreator.ResumeLayout(false);
            this.panelShortcutsCreator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpShortcutsCreator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShortcutsCreator)).EndInit();
            this.panelSendTo.ResumeLayout(false);
            this.panelSendTo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpSendToManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSendTo)).EndInit();
            this.panelEditorIE.ResumeLayout(false);
            this.panelEditorIE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpEditorIE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEditorIE)).EndInit();
            this.panelNewMenu.ResumeLayout(false);
            this.panelNewMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpNewMenuEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNewMenu)).EndInit();
            this.panelSmartRenamer.ResumeLayout(false);
            this.panelSmartRenamer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpSmartRenamer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSmartRenamer)).EndInit();
            this.panelSmartSFV.ResumeLayout(false);
            this.panelSmartSFV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelpSmartSFV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSmartSFV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        public System.Windows.Forms.ToolStripMenuItem helpMenuToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem supportToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem enableUpdateNotificationToolStripMenuItem;
        public System.Windows.Forms.LinkLabel linkLabelEditor;
        private System.Windows.Forms.Panel panelEditor;
        public System.Windows.Forms.Label labelEditor;
        private System.Windows.Forms.PictureBox pictureBoxEditor;
        private System.Windows.Forms.PictureBox pictureBoxTweaker;
        private System.Windows.Forms.LinkLabel linkLabelTweaker;
        public System.Windows.Forms.Label labelTweaker;
        private System.Windows.Forms.Panel panelTweaker;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
        private System.Windows.Forms.Panel panelFileTypesEditor;
        public System.Windows.Forms.Label labelFileTypesEditor;
        private System.Windows.Forms.LinkLabel linkLabelFileTypesEditor;
        private System.Windows.Forms.PictureBox pictureBoxFileTypesEditor;
        private System.Windows.Forms.Panel panelShortcutsCreator;
        public System.Windows.Forms.Label labelShortcutsCreator;
        private System.Windows.Forms.LinkLabel linkLabelShortcutsCreator;
        private System.Windows.Forms.PictureBox pictureBoxShortcutsCreator;
        private System.Windows.Forms.Panel panelSendTo;
        public System.Windows.Forms.Label labelSendTo;
        private System.Windows.Forms.LinkLabel linkLabelSendTo;
        private System.Windows.Forms.PictureBox pictureBoxSendTo;
        private System.Windows.Forms.Panel panelEditorIE;
        public System.Windows.Forms.Label labelEditorIE;
        private System.Windows.Forms.LinkLabel linkLabelEditorIE;
        private System.Windows.Forms.PictureBox pictureBoxEditorIE;
        private System.Windows.Forms.Panel panelNewMenu;
        public System.Windows.Forms.Label labelNewMenu;
        private System.Windows.Forms.LinkLabel linkLabelNewMenu;
        private System.Windows.Forms.PictureBox pictureBoxNewMenu;
        private System.Windows.Forms.PictureBox pictureBoxHelpTweaker;
        private System.Windows.Forms.PictureBox pictureBoxHelpEditor;
        private System.Windows.Forms.PictureBox pictureBoxHelpFileTypesEditor;
        private System.Windows.Forms.PictureBox pictureBoxHelpShortcutsCreator;
        private System.Windows.Forms.PictureBox pictureBoxHelpSendToManager;
        private System.Windows.Forms.PictureBox pictureBoxHelpEditorIE;
        private System.Windows.Forms.PictureBox pictureBoxHelpNewMenuEditor;
        public System.Windows.Forms.ToolStripMenuItem registrationMenuToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem orderOnlineToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem registrationToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.Panel panelSmartRenamer;
        private System.Windows.Forms.PictureBox pictureBoxHelpSmartRenamer;
        public System.Windows.Forms.Label labelSmartRenamer;
        private System.Windows.Forms.LinkLabel linkLabelSmartRenamer;
        private System.Windows.Forms.PictureBox pictureBoxSmartRenamer;
        private System.Windows.Forms.Panel panelSmartSFV;
        private System.Windows.Forms.PictureBox pictureBoxHelpSmartSFV;
        public System.Windows.Forms.Label labelSmartSFV;
        private System.Windows.Forms.LinkLabel linkLabelSmartSFV;
        private System.Windows.Forms.PictureBox pictureBoxSmartSFV;
        public System.Windows.Forms.ToolStripMenuItem actionToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
    }
}
