namespace MelreFen
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("General", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("PVE/PVP only", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("Sandbox Only", System.Windows.Forms.HorizontalAlignment.Left);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.blocksListView = new System.Windows.Forms.ListView();
            this.blockImageList = new System.Windows.Forms.ImageList(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.buildingListView = new System.Windows.Forms.ListView();
            this.buildingImageList = new System.Windows.Forms.ImageList(this.components);
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.itemListView = new System.Windows.Forms.ListView();
            this.itemImageList = new System.Windows.Forms.ImageList(this.components);
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.specialListView = new System.Windows.Forms.ListView();
            this.specialImageList = new System.Windows.Forms.ImageList(this.components);
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spaceObjectToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.resizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.replaceMaterialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.batchDeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.synolixWebsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.synolixWikiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.environmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.generateGUIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.objectPropertyGrid = new System.Windows.Forms.PropertyGrid();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.sizeStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.materialStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.buttonSelectMode = new System.Windows.Forms.ToolStripButton();
            this.buttonBuildMode = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonGrid = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonShipDesignerCameraMode = new System.Windows.Forms.ToolStripButton();
            this.buttonFreeCameraMode = new System.Windows.Forms.ToolStripButton();
            this.graphicsDeviceControl1 = new MelreFen.GraphicsDeviceControl();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.mainMenu.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Controls.Add(this.tabPage3);
            this.tabControl.Controls.Add(this.tabPage4);
            this.tabControl.Location = new System.Drawing.Point(3, 77);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(200, 400);
            this.tabControl.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.blocksListView);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(192, 374);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Blocks";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // blocksListView
            // 
            this.blocksListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.blocksListView.LargeImageList = this.blockImageList;
            this.blocksListView.Location = new System.Drawing.Point(3, 3);
            this.blocksListView.MultiSelect = false;
            this.blocksListView.Name = "blocksListView";
            this.blocksListView.Size = new System.Drawing.Size(186, 368);
            this.blocksListView.SmallImageList = this.blockImageList;
            this.blocksListView.TabIndex = 0;
            this.blocksListView.UseCompatibleStateImageBehavior = false;
            this.blocksListView.View = System.Windows.Forms.View.SmallIcon;
            this.blocksListView.SelectedIndexChanged += new System.EventHandler(this.ChangeBuildModeToBlock);
            // 
            // blockImageList
            // 
            this.blockImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.blockImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.blockImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.buildingListView);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(192, 374);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Buildings";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // buildingListView
            // 
            this.buildingListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buildingListView.LargeImageList = this.buildingImageList;
            this.buildingListView.Location = new System.Drawing.Point(3, 3);
            this.buildingListView.MultiSelect = false;
            this.buildingListView.Name = "buildingListView";
            this.buildingListView.Size = new System.Drawing.Size(186, 368);
            this.buildingListView.SmallImageList = this.buildingImageList;
            this.buildingListView.TabIndex = 2;
            this.buildingListView.UseCompatibleStateImageBehavior = false;
            this.buildingListView.View = System.Windows.Forms.View.SmallIcon;
            this.buildingListView.SelectedIndexChanged += new System.EventHandler(this.ChangeBuildModeToBuilding);
            // 
            // buildingImageList
            // 
            this.buildingImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.buildingImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.buildingImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.itemListView);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(192, 374);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Items";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // itemListView
            // 
            this.itemListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemListView.LargeImageList = this.itemImageList;
            this.itemListView.Location = new System.Drawing.Point(0, 0);
            this.itemListView.MultiSelect = false;
            this.itemListView.Name = "itemListView";
            this.itemListView.Size = new System.Drawing.Size(192, 374);
            this.itemListView.SmallImageList = this.itemImageList;
            this.itemListView.TabIndex = 3;
            this.itemListView.UseCompatibleStateImageBehavior = false;
            this.itemListView.View = System.Windows.Forms.View.SmallIcon;
            this.itemListView.SelectedIndexChanged += new System.EventHandler(this.ChangeBuildModeToItem);
            // 
            // itemImageList
            // 
            this.itemImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.itemImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.itemImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.specialListView);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(192, 374);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Special";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // specialListView
            // 
            this.specialListView.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewGroup1.Header = "General";
            listViewGroup1.Name = "generalGroup";
            listViewGroup2.Header = "PVE/PVP only";
            listViewGroup2.Name = "pvepvpGroup";
            listViewGroup3.Header = "Sandbox Only";
            listViewGroup3.Name = "sandboxGroup";
            this.specialListView.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2,
            listViewGroup3});
            this.specialListView.LargeImageList = this.specialImageList;
            this.specialListView.Location = new System.Drawing.Point(0, 0);
            this.specialListView.MultiSelect = false;
            this.specialListView.Name = "specialListView";
            this.specialListView.Size = new System.Drawing.Size(192, 374);
            this.specialListView.SmallImageList = this.specialImageList;
            this.specialListView.TabIndex = 3;
            this.specialListView.UseCompatibleStateImageBehavior = false;
            this.specialListView.View = System.Windows.Forms.View.SmallIcon;
            this.specialListView.SelectedIndexChanged += new System.EventHandler(this.ChangeBuildModeToSpecial);
            // 
            // specialImageList
            // 
            this.specialImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.specialImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.specialImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.spaceObjectToolStripMenuItem1,
            this.infoToolStripMenuItem,
            this.settingsToolStripMenuItem});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(1137, 24);
            this.mainMenu.TabIndex = 2;
            this.mainMenu.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.toolStripMenuItem1,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripMenuItem6,
            this.exportToolStripMenuItem,
            this.toolStripMenuItem2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.CreateNewSpaceObject);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.Open);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(111, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.Save);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.saveAsToolStripMenuItem.Text = "Save &As";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.SaveAs);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(111, 6);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.exportToolStripMenuItem.Text = "E&xport";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.Export);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(111, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.Exit);
            // 
            // spaceObjectToolStripMenuItem1
            // 
            this.spaceObjectToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resizeToolStripMenuItem,
            this.moveToolStripMenuItem,
            this.toolStripMenuItem4,
            this.replaceMaterialToolStripMenuItem,
            this.batchDeleteToolStripMenuItem});
            this.spaceObjectToolStripMenuItem1.Name = "spaceObjectToolStripMenuItem1";
            this.spaceObjectToolStripMenuItem1.Size = new System.Drawing.Size(88, 20);
            this.spaceObjectToolStripMenuItem1.Text = "&Space Object";
            // 
            // resizeToolStripMenuItem
            // 
            this.resizeToolStripMenuItem.Name = "resizeToolStripMenuItem";
            this.resizeToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.resizeToolStripMenuItem.Text = "&Resize";
            this.resizeToolStripMenuItem.Click += new System.EventHandler(this.ResizeSpaceObject);
            // 
            // moveToolStripMenuItem
            // 
            this.moveToolStripMenuItem.Name = "moveToolStripMenuItem";
            this.moveToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.moveToolStripMenuItem.Text = "&Move";
            this.moveToolStripMenuItem.Click += new System.EventHandler(this.MoveObject);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(158, 6);
            // 
            // replaceMaterialToolStripMenuItem
            // 
            this.replaceMaterialToolStripMenuItem.Name = "replaceMaterialToolStripMenuItem";
            this.replaceMaterialToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.replaceMaterialToolStripMenuItem.Text = "Replace Material";
            this.replaceMaterialToolStripMenuItem.Click += new System.EventHandler(this.ReplaceMaterial);
            // 
            // batchDeleteToolStripMenuItem
            // 
            this.batchDeleteToolStripMenuItem.Name = "batchDeleteToolStripMenuItem";
            this.batchDeleteToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.batchDeleteToolStripMenuItem.Text = "Batch Delete";
            this.batchDeleteToolStripMenuItem.Click += new System.EventHandler(this.BatchDelete);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.infoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.toolStripMenuItem3,
            this.synolixWebsiteToolStripMenuItem,
            this.synolixWikiToolStripMenuItem});
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.infoToolStripMenuItem.Text = "&Info";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(173, 6);
            // 
            // synolixWebsiteToolStripMenuItem
            // 
            this.synolixWebsiteToolStripMenuItem.Name = "synolixWebsiteToolStripMenuItem";
            this.synolixWebsiteToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.synolixWebsiteToolStripMenuItem.Text = "Synolix &Forum";
            this.synolixWebsiteToolStripMenuItem.Click += new System.EventHandler(this.synolixWebsiteToolStripMenuItem_Click);
            // 
            // synolixWikiToolStripMenuItem
            // 
            this.synolixWikiToolStripMenuItem.Name = "synolixWikiToolStripMenuItem";
            this.synolixWikiToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.synolixWikiToolStripMenuItem.Text = "Synolix &Wiki";
            this.synolixWikiToolStripMenuItem.Click += new System.EventHandler(this.synolixWikiToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.environmentToolStripMenuItem,
            this.toolStripMenuItem5,
            this.generateGUIDToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.settingsToolStripMenuItem.Text = "&Tools";
            // 
            // environmentToolStripMenuItem
            // 
            this.environmentToolStripMenuItem.Enabled = false;
            this.environmentToolStripMenuItem.Name = "environmentToolStripMenuItem";
            this.environmentToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.environmentToolStripMenuItem.Text = "Environment &Settings";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(184, 6);
            // 
            // generateGUIDToolStripMenuItem
            // 
            this.generateGUIDToolStripMenuItem.Name = "generateGUIDToolStripMenuItem";
            this.generateGUIDToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.generateGUIDToolStripMenuItem.Text = "Generate &GUID";
            this.generateGUIDToolStripMenuItem.Click += new System.EventHandler(this.GenerateGUID);
            // 
            // objectPropertyGrid
            // 
            this.objectPropertyGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.objectPropertyGrid.HelpVisible = false;
            this.objectPropertyGrid.Location = new System.Drawing.Point(3, 512);
            this.objectPropertyGrid.Name = "objectPropertyGrid";
            this.objectPropertyGrid.PropertySort = System.Windows.Forms.PropertySort.Alphabetical;
            this.objectPropertyGrid.Size = new System.Drawing.Size(200, 123);
            this.objectPropertyGrid.TabIndex = 3;
            this.objectPropertyGrid.ToolbarVisible = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.SteelBlue;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 18);
            this.label1.TabIndex = 4;
            this.label1.Text = "Item Explorer";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.BackColor = System.Drawing.Color.SteelBlue;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 491);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 18);
            this.label2.TabIndex = 5;
            this.label2.Text = "Object Properties";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.SteelBlue;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(213, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(920, 18);
            this.label3.TabIndex = 6;
            this.label3.Text = "Editor View";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sizeStatusLabel,
            this.materialStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 639);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1137, 22);
            this.statusStrip.TabIndex = 7;
            this.statusStrip.Text = "statusStrip1";
            // 
            // sizeStatusLabel
            // 
            this.sizeStatusLabel.Name = "sizeStatusLabel";
            this.sizeStatusLabel.Size = new System.Drawing.Size(30, 17);
            this.sizeStatusLabel.Text = "9 x 9";
            // 
            // materialStatusLabel
            // 
            this.materialStatusLabel.Name = "materialStatusLabel";
            this.materialStatusLabel.Size = new System.Drawing.Size(67, 17);
            this.materialStatusLabel.Text = "Aluminium";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonSelectMode,
            this.buttonBuildMode,
            this.toolStripSeparator1,
            this.buttonGrid,
            this.toolStripSeparator2,
            this.buttonShipDesignerCameraMode,
            this.buttonFreeCameraMode});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1137, 25);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // buttonSelectMode
            // 
            this.buttonSelectMode.Checked = true;
            this.buttonSelectMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.buttonSelectMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonSelectMode.Image = ((System.Drawing.Image)(resources.GetObject("buttonSelectMode.Image")));
            this.buttonSelectMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonSelectMode.Name = "buttonSelectMode";
            this.buttonSelectMode.Size = new System.Drawing.Size(23, 22);
            this.buttonSelectMode.Text = "toolStripButton2";
            this.buttonSelectMode.ToolTipText = "Selection Mode";
            this.buttonSelectMode.Click += new System.EventHandler(this.ChangeEditorMode);
            // 
            // buttonBuildMode
            // 
            this.buttonBuildMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonBuildMode.Image = ((System.Drawing.Image)(resources.GetObject("buttonBuildMode.Image")));
            this.buttonBuildMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonBuildMode.Name = "buttonBuildMode";
            this.buttonBuildMode.Size = new System.Drawing.Size(23, 22);
            this.buttonBuildMode.Text = "toolStripButton1";
            this.buttonBuildMode.ToolTipText = "Build Mode";
            this.buttonBuildMode.Click += new System.EventHandler(this.ChangeEditorMode);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonGrid
            // 
            this.buttonGrid.Checked = true;
            this.buttonGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.buttonGrid.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonGrid.Image = ((System.Drawing.Image)(resources.GetObject("buttonGrid.Image")));
            this.buttonGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonGrid.Name = "buttonGrid";
            this.buttonGrid.Size = new System.Drawing.Size(23, 22);
            this.buttonGrid.Text = "toolStripButton1";
            this.buttonGrid.ToolTipText = "Show Grid";
            this.buttonGrid.Click += new System.EventHandler(this.EnableDisableGrid);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonShipDesignerCameraMode
            // 
            this.buttonShipDesignerCameraMode.Checked = true;
            this.buttonShipDesignerCameraMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.buttonShipDesignerCameraMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonShipDesignerCameraMode.Image = ((System.Drawing.Image)(resources.GetObject("buttonShipDesignerCameraMode.Image")));
            this.buttonShipDesignerCameraMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonShipDesignerCameraMode.Name = "buttonShipDesignerCameraMode";
            this.buttonShipDesignerCameraMode.Size = new System.Drawing.Size(23, 22);
            this.buttonShipDesignerCameraMode.Text = "Ship Designer Camera Mode";
            this.buttonShipDesignerCameraMode.Click += new System.EventHandler(this.ChangeCameraMode);
            // 
            // buttonFreeCameraMode
            // 
            this.buttonFreeCameraMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonFreeCameraMode.Image = ((System.Drawing.Image)(resources.GetObject("buttonFreeCameraMode.Image")));
            this.buttonFreeCameraMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonFreeCameraMode.Name = "buttonFreeCameraMode";
            this.buttonFreeCameraMode.Size = new System.Drawing.Size(23, 22);
            this.buttonFreeCameraMode.Text = "Sandbox Camera Mode";
            this.buttonFreeCameraMode.Click += new System.EventHandler(this.ChangeCameraMode);
            // 
            // graphicsDeviceControl1
            // 
            this.graphicsDeviceControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graphicsDeviceControl1.Location = new System.Drawing.Point(212, 77);
            this.graphicsDeviceControl1.Name = "graphicsDeviceControl1";
            this.graphicsDeviceControl1.Size = new System.Drawing.Size(921, 558);
            this.graphicsDeviceControl1.TabIndex = 0;
            this.graphicsDeviceControl1.Text = "graphicsDeviceControl1";
            this.graphicsDeviceControl1.Initialize += new System.Action<Microsoft.Xna.Framework.Graphics.GraphicsDevice>(this.Initialize);
            this.graphicsDeviceControl1.LoadContent += new System.Action<Microsoft.Xna.Framework.Content.ContentManager, Microsoft.Xna.Framework.Graphics.GraphicsDevice>(this.LoadContent);
            this.graphicsDeviceControl1.Draw += new System.Action<Microsoft.Xna.Framework.Graphics.GraphicsDevice>(this.Render);
            this.graphicsDeviceControl1.Update += new System.Action<long>(this.Update);
            this.graphicsDeviceControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseClicked);
            this.graphicsDeviceControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMoved);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1137, 661);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.objectPropertyGrid);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.graphicsDeviceControl1);
            this.Controls.Add(this.mainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.mainMenu;
            this.Name = "MainForm";
            this.Text = "MelreFen";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DeleteObject);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MelreFen.GraphicsDeviceControl graphicsDeviceControl1;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.PropertyGrid objectPropertyGrid;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListView blocksListView;
        private System.Windows.Forms.ImageList blockImageList;
        private System.Windows.Forms.ImageList buildingImageList;
        private System.Windows.Forms.ListView buildingListView;
        private System.Windows.Forms.ListView itemListView;
        private System.Windows.Forms.ListView specialListView;
        private System.Windows.Forms.ImageList itemImageList;
        private System.Windows.Forms.ImageList specialImageList;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spaceObjectToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem resizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem synolixWebsiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem synolixWikiToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel sizeStatusLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem environmentToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton buttonBuildMode;
        private System.Windows.Forms.ToolStripButton buttonSelectMode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton buttonGrid;
        private System.Windows.Forms.ToolStripStatusLabel materialStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem replaceMaterialToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem generateGUIDToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem batchDeleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton buttonShipDesignerCameraMode;
        private System.Windows.Forms.ToolStripButton buttonFreeCameraMode;
    }
}
