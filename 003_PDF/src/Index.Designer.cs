using PDFEditorForms;

namespace 互盾PDF编辑器
{
    partial class Index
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Index));
            this.timerContros = new System.Windows.Forms.Timer(this.components);
            this.sToolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.打开OToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.保存sSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.另存为AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出QToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripOpenFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            ToolStripMenuItemToolBarOpenFile = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemToolBarRecentOpenFile = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemToolBarReload = new System.Windows.Forms.ToolStripMenuItem();
            contextMenuStripHelpInfo = new System.Windows.Forms.ContextMenuStrip(this.components);
            ToolStripMenuItemHome = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemWWWHelp = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemSupport = new System.Windows.Forms.ToolStripMenuItem();
            contextMenuStripSaveAs = new System.Windows.Forms.ContextMenuStrip(this.components);
            ToolStripMenuItemSaveAsPDF = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemSaveAsWord = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItemSaveAsJPG = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.word文档WToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.JPG图片JToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuContros = new System.Windows.Forms.MenuStrip();
            this.重新载入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.注册ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.paneltoolbar = new System.Windows.Forms.Panel();
            btnHelpInfo = new ucPicButtonBar();
            btnPrintFile = new ucPicButtonBar();
            btnSaveAs = new ucPicButtonBar();
            btnCloseFile = new ucPicButtonBar();
            btnSaveFile = new ucPicButtonBar();
            btnOpenFile = new ucPicButtonBar();
            this.panDoc = new System.Windows.Forms.Panel();
            this.axFramerControl1 = new AxDSOFramer.AxFramerControl();
            this.pan = new System.Windows.Forms.Panel();
            this.pic = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.contextMenuStripOpenFile.SuspendLayout();
            contextMenuStripHelpInfo.SuspendLayout();
            contextMenuStripSaveAs.SuspendLayout();
            this.menuContros.SuspendLayout();
            this.paneltoolbar.SuspendLayout();
            this.panDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axFramerControl1)).BeginInit();
            this.pan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerContros
            // 
            this.timerContros.Enabled = true;
            this.timerContros.Tick += new System.EventHandler(this.timerContros_Tick);
            // 
            // sToolStripMenuItemFile
            // 
            this.sToolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开OToolStripMenuItem1,
            this.toolStripMenuItem1,
            this.保存sSToolStripMenuItem,
            this.另存为AToolStripMenuItem,
            this.打印PToolStripMenuItem,
            this.关闭toolStripMenuItem,
            this.退出QToolStripMenuItem});
            this.sToolStripMenuItemFile.Name = "sToolStripMenuItemFile";
            this.sToolStripMenuItemFile.Padding = new System.Windows.Forms.Padding(0);
            this.sToolStripMenuItemFile.Size = new System.Drawing.Size(49, 20);
            this.sToolStripMenuItemFile.Text = "File(&F)";
            // 
            // 打开OToolStripMenuItem1
            // 
            this.打开OToolStripMenuItem1.Name = "打开OToolStripMenuItem1";
            this.打开OToolStripMenuItem1.Size = new System.Drawing.Size(269, 22);
            this.打开OToolStripMenuItem1.Text = "Open(&O)";
            this.打开OToolStripMenuItem1.Click += new System.EventHandler(this.打开OToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(269, 22);
            this.toolStripMenuItem1.Text = "Recently opened files(&L)";
            // 
            // 保存sSToolStripMenuItem
            // 
            this.保存sSToolStripMenuItem.Name = "保存sSToolStripMenuItem";
            this.保存sSToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.保存sSToolStripMenuItem.Text = "Save(&S)";
            this.保存sSToolStripMenuItem.Click += new System.EventHandler(this.保存sSToolStripMenuItem_Click);
            // 
            // 另存为AToolStripMenuItem
            // 
            this.另存为AToolStripMenuItem.Name = "另存为AToolStripMenuItem";
            this.另存为AToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.另存为AToolStripMenuItem.Text = "Save as(&A)";
            this.另存为AToolStripMenuItem.Click += new System.EventHandler(this.另存为AToolStripMenuItem_Click);
            // 
            // 打印PToolStripMenuItem
            // 
            this.打印PToolStripMenuItem.Name = "打印PToolStripMenuItem";
            this.打印PToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.打印PToolStripMenuItem.Text = "Print(&P)";
            this.打印PToolStripMenuItem.Click += new System.EventHandler(this.打印PToolStripMenuItem_Click);
            // 
            // 关闭toolStripMenuItem
            // 
            this.关闭toolStripMenuItem.Name = "关闭toolStripMenuItem";
            this.关闭toolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.关闭toolStripMenuItem.Text = "Close(&C)";
            this.关闭toolStripMenuItem.Click += new System.EventHandler(this.关闭toolStripMenuItem_Click);
            // 
            // 退出QToolStripMenuItem
            // 
            this.退出QToolStripMenuItem.Name = "退出QToolStripMenuItem";
            this.退出QToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.退出QToolStripMenuItem.Text = "Exit fenveLor PDF Editer V1.0 (&Q)";
            this.退出QToolStripMenuItem.Click += new System.EventHandler(this.退出QToolStripMenuItem_Click);
            // 
            // contextMenuStripOpenFile
            // 
            this.contextMenuStripOpenFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ToolStripMenuItemToolBarOpenFile,
            ToolStripMenuItemToolBarRecentOpenFile,
            ToolStripMenuItemToolBarReload});
            this.contextMenuStripOpenFile.Name = "contextMenuStripOpenFile";
            this.contextMenuStripOpenFile.Size = new System.Drawing.Size(215, 70);
            // 
            // ToolStripMenuItemToolBarOpenFile
            // 
            ToolStripMenuItemToolBarOpenFile.Name = "ToolStripMenuItemToolBarOpenFile";
            ToolStripMenuItemToolBarOpenFile.Size = new System.Drawing.Size(214, 22);
            ToolStripMenuItemToolBarOpenFile.Text = "Open(&O)";
            ToolStripMenuItemToolBarOpenFile.Click += new System.EventHandler(this.打开OToolStripMenuItem1_Click);
            // 
            // ToolStripMenuItemToolBarRecentOpenFile
            // 
            ToolStripMenuItemToolBarRecentOpenFile.Name = "ToolStripMenuItemToolBarRecentOpenFile";
            ToolStripMenuItemToolBarRecentOpenFile.Size = new System.Drawing.Size(214, 22);
            ToolStripMenuItemToolBarRecentOpenFile.Text = "Recently opened files(&L)";
            // 
            // ToolStripMenuItemToolBarReload
            // 
            ToolStripMenuItemToolBarReload.Name = "ToolStripMenuItemToolBarReload";
            ToolStripMenuItemToolBarReload.Size = new System.Drawing.Size(214, 22);
            ToolStripMenuItemToolBarReload.Text = "Reload(&A)";
            ToolStripMenuItemToolBarReload.Click += new System.EventHandler(this.重新载入ToolStripMenuItem_Click);
            // 
            // contextMenuStripHelpInfo
            // 
            contextMenuStripHelpInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ToolStripMenuItemHome,
            ToolStripMenuItemWWWHelp});
            contextMenuStripHelpInfo.Name = "contextMenuStripHelpInfo";
            contextMenuStripHelpInfo.Size = new System.Drawing.Size(124, 70);
            // 
            // ToolStripMenuItemHome
            // 
            ToolStripMenuItemHome.Name = "ToolStripMenuItemHome";
            ToolStripMenuItemHome.Size = new System.Drawing.Size(123, 22);
            ToolStripMenuItemHome.Text = "Home";
            ToolStripMenuItemHome.Click += new System.EventHandler(this.ToolStripMenuItemHelp_Click);
            // 
            // ToolStripMenuItemWWWHelp
            // 
            ToolStripMenuItemWWWHelp.Name = "ToolStripMenuItemWWWHelp";
            ToolStripMenuItemWWWHelp.Size = new System.Drawing.Size(123, 22);
            ToolStripMenuItemWWWHelp.Text = "Help";
            ToolStripMenuItemWWWHelp.Click += new System.EventHandler(this.ToolStripMenuItemHelp_Click);
            // 
            // ToolStripMenuItemSupport
            // 
            ToolStripMenuItemSupport.Name = "ToolStripMenuItemSupport";
            ToolStripMenuItemSupport.Size = new System.Drawing.Size(123, 22);
            ToolStripMenuItemSupport.Text = "Support";
            ToolStripMenuItemSupport.Click += new System.EventHandler(this.ToolStripMenuItemHelp_Click);
            // 
            // contextMenuStripSaveAs
            // 
            contextMenuStripSaveAs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ToolStripMenuItemSaveAsPDF,
            ToolStripMenuItemSaveAsWord,
            ToolStripMenuItemSaveAsJPG});
            contextMenuStripSaveAs.Name = "contextMenuStripSaveAs";
            contextMenuStripSaveAs.Size = new System.Drawing.Size(159, 70);
            // 
            // ToolStripMenuItemSaveAsPDF
            // 
            ToolStripMenuItemSaveAsPDF.Name = "ToolStripMenuItemSaveAsPDF";
            ToolStripMenuItemSaveAsPDF.Size = new System.Drawing.Size(158, 22);
            ToolStripMenuItemSaveAsPDF.Text = "Save As PDF";
            ToolStripMenuItemSaveAsPDF.Click += new System.EventHandler(this.另存为AToolStripMenuItem_Click);
            // 
            // ToolStripMenuItemSaveAsWord
            // 
            ToolStripMenuItemSaveAsWord.Name = "ToolStripMenuItemSaveAsWord";
            ToolStripMenuItemSaveAsWord.Size = new System.Drawing.Size(158, 22);
            ToolStripMenuItemSaveAsWord.Text = "Save As Word";
            ToolStripMenuItemSaveAsWord.Click += new System.EventHandler(this.word文档WToolStripMenuItem_Click);
            // 
            // ToolStripMenuItemSaveAsJPG
            // 
            ToolStripMenuItemSaveAsJPG.Name = "ToolStripMenuItemSaveAsJPG";
            ToolStripMenuItemSaveAsJPG.Size = new System.Drawing.Size(158, 22);
            ToolStripMenuItemSaveAsJPG.Text = "Save As JPG";
            ToolStripMenuItemSaveAsJPG.Click += new System.EventHandler(this.jPG图片JToolStripMenuItem_Click);
            // 
            // toolStripMenuItemExport
            // 
            this.toolStripMenuItemExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.word文档WToolStripMenuItem,
            this.JPG图片JToolStripMenuItem});
            this.toolStripMenuItemExport.Name = "toolStripMenuItemExport";
            this.toolStripMenuItemExport.Size = new System.Drawing.Size(83, 20);
            this.toolStripMenuItemExport.Text = "Save as(&E)";
            // 
            // word文档WToolStripMenuItem
            // 
            this.word文档WToolStripMenuItem.Name = "word文档WToolStripMenuItem";
            this.word文档WToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.word文档WToolStripMenuItem.Text = "Word document(&W)";
            this.word文档WToolStripMenuItem.Click += new System.EventHandler(this.word文档WToolStripMenuItem_Click);
            // 
            // JPG图片JToolStripMenuItem
            // 
            this.JPG图片JToolStripMenuItem.Name = "JPG图片JToolStripMenuItem";
            this.JPG图片JToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.JPG图片JToolStripMenuItem.Text = "JPG pictures(&J)";
            this.JPG图片JToolStripMenuItem.Click += new System.EventHandler(this.jPG图片JToolStripMenuItem_Click);
            // 
            // menuContros
            // 
            this.menuContros.BackColor = System.Drawing.Color.Transparent;
            this.menuContros.Enabled = false;
            this.menuContros.Font = new System.Drawing.Font("Arial", 9.7F);
            this.menuContros.GripMargin = new System.Windows.Forms.Padding(2);
            this.menuContros.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sToolStripMenuItemFile,
            this.toolStripMenuItemExport,
            this.重新载入ToolStripMenuItem,
            this.注册ToolStripMenuItem,
            this.关于ToolStripMenuItem,
            this.ToolStripMenuItemHelp,
            this.toolStripMenuItem2});
            this.menuContros.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuContros.Location = new System.Drawing.Point(3, 29);
            this.menuContros.Name = "menuContros";
            this.menuContros.Padding = new System.Windows.Forms.Padding(11, 6, 0, 6);
            this.menuContros.Size = new System.Drawing.Size(794, 32);
            this.menuContros.TabIndex = 11;
            this.menuContros.Visible = false;
            // 
            // 重新载入ToolStripMenuItem
            // 
            this.重新载入ToolStripMenuItem.Name = "重新载入ToolStripMenuItem";
            this.重新载入ToolStripMenuItem.Size = new System.Drawing.Size(77, 20);
            this.重新载入ToolStripMenuItem.Text = "Reload(&A)";
            this.重新载入ToolStripMenuItem.Click += new System.EventHandler(this.重新载入ToolStripMenuItem_Click);
            // 
            // 注册ToolStripMenuItem
            // 
            this.注册ToolStripMenuItem.Name = "注册ToolStripMenuItem";
            this.注册ToolStripMenuItem.Size = new System.Drawing.Size(85, 20);
            this.注册ToolStripMenuItem.Text = "Register(&E)";
            this.注册ToolStripMenuItem.Click += new System.EventHandler(this.注册ToolStripMenuItem_Click);
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.关于ToolStripMenuItem.Text = "About(&B)";
            this.关于ToolStripMenuItem.Visible = false;
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItem_Click);
            // 
            // ToolStripMenuItemHelp
            // 
            this.ToolStripMenuItemHelp.Name = "ToolStripMenuItemHelp";
            this.ToolStripMenuItemHelp.Size = new System.Drawing.Size(63, 20);
            this.ToolStripMenuItemHelp.Text = "Help(&H)";
            this.ToolStripMenuItemHelp.Click += new System.EventHandler(this.ToolStripMenuItemHelp_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(187, 20);
            this.toolStripMenuItem2.Text = "WPS configuration wizard(&G)";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // paneltoolbar
            // 
            this.paneltoolbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.paneltoolbar.Controls.Add(btnHelpInfo);
            this.paneltoolbar.Controls.Add(btnPrintFile);
            this.paneltoolbar.Controls.Add(btnSaveAs);
            this.paneltoolbar.Controls.Add(btnCloseFile);
            this.paneltoolbar.Controls.Add(btnSaveFile);
            this.paneltoolbar.Controls.Add(btnOpenFile);
            this.paneltoolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneltoolbar.Enabled = false;
            this.paneltoolbar.Location = new System.Drawing.Point(3, 29);
            this.paneltoolbar.Name = "paneltoolbar";
            this.paneltoolbar.Size = new System.Drawing.Size(794, 57);
            this.paneltoolbar.TabIndex = 53;
            this.paneltoolbar.Visible = false;
            // 
            // btnHelpInfo
            // 
            btnHelpInfo.BackColor = System.Drawing.Color.Transparent;
            btnHelpInfo.BackgroundImage = global::Resource.Properties.Resources.you2_23;
            btnHelpInfo.ButtonBackIMG = global::Resource.Properties.Resources.you2_23;
            btnHelpInfo.ButtonText = "Help";
            btnHelpInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            btnHelpInfo.ForeColor = System.Drawing.Color.Black;
            btnHelpInfo.Location = new System.Drawing.Point(621, 5);
            btnHelpInfo.Name = "btnHelpInfo";
            btnHelpInfo.PicImg = global::Resource.Properties.Resources.helpbtn;
            btnHelpInfo.Size = new System.Drawing.Size(122, 45);
            btnHelpInfo.TabIndex = 59;
            btnHelpInfo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnHelpInfo_MouseClick);
            btnHelpInfo.MouseEnter += new System.EventHandler(this.btnHelpInfo_MouseEnter);
            btnHelpInfo.MouseLeave += new System.EventHandler(this.btnHelpInfo_MouseLeave);
            // 
            // btnPrintFile
            // 
            btnPrintFile.BackColor = System.Drawing.Color.Transparent;
            btnPrintFile.BackgroundImage = global::Resource.Properties.Resources.you3_23;
            btnPrintFile.ButtonBackIMG = global::Resource.Properties.Resources.you3_23;
            btnPrintFile.ButtonText = "Print File";
            btnPrintFile.Cursor = System.Windows.Forms.Cursors.Hand;
            btnPrintFile.ForeColor = System.Drawing.Color.Black;
            btnPrintFile.Location = new System.Drawing.Point(498, 5);
            btnPrintFile.Name = "btnPrintFile";
            btnPrintFile.PicImg = global::Resource.Properties.Resources.printbtn;
            btnPrintFile.Size = new System.Drawing.Size(122, 45);
            btnPrintFile.TabIndex = 58;
            btnPrintFile.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPrintFile_MouseClick);
            btnPrintFile.MouseEnter += new System.EventHandler(this.btnPrintFile_MouseEnter);
            btnPrintFile.MouseLeave += new System.EventHandler(this.btnPrintFile_MouseLeave);
            // 
            // btnSaveAs
            // 
            btnSaveAs.BackColor = System.Drawing.Color.Transparent;
            btnSaveAs.BackgroundImage = global::Resource.Properties.Resources.you3_23;
            btnSaveAs.ButtonBackIMG = global::Resource.Properties.Resources.you3_23;
            btnSaveAs.ButtonText = "Save As";
            btnSaveAs.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSaveAs.ForeColor = System.Drawing.Color.Black;
            btnSaveAs.Location = new System.Drawing.Point(252, 5);
            btnSaveAs.Name = "btnSaveAs";
            btnSaveAs.PicImg = global::Resource.Properties.Resources.saveasbtn;
            btnSaveAs.Size = new System.Drawing.Size(122, 45);
            btnSaveAs.TabIndex = 57;
            btnSaveAs.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSaveAs_MouseClick);
            btnSaveAs.MouseEnter += new System.EventHandler(this.btnSaveAs_MouseEnter);
            btnSaveAs.MouseLeave += new System.EventHandler(this.btnSaveAs_MouseLeave);
            // 
            // btnCloseFile
            // 
            btnCloseFile.BackColor = System.Drawing.Color.Transparent;
            btnCloseFile.BackgroundImage = global::Resource.Properties.Resources.you3_23;
            btnCloseFile.ButtonBackIMG = global::Resource.Properties.Resources.you3_23;
            btnCloseFile.ButtonText = "Close File";
            btnCloseFile.Cursor = System.Windows.Forms.Cursors.Hand;
            btnCloseFile.ForeColor = System.Drawing.Color.Black;
            btnCloseFile.Location = new System.Drawing.Point(375, 5);
            btnCloseFile.Name = "btnCloseFile";
            btnCloseFile.PicImg = global::Resource.Properties.Resources.closefilebtn;
            btnCloseFile.Size = new System.Drawing.Size(122, 45);
            btnCloseFile.TabIndex = 56;
            btnCloseFile.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCloseFile_MouseClick);
            btnCloseFile.MouseEnter += new System.EventHandler(this.btnCloseFile_MouseEnter);
            btnCloseFile.MouseLeave += new System.EventHandler(this.btnCloseFile_MouseLeave);
            // 
            // btnSaveFile
            // 
            btnSaveFile.BackColor = System.Drawing.Color.Transparent;
            btnSaveFile.BackgroundImage = global::Resource.Properties.Resources.you3_23;
            btnSaveFile.ButtonBackIMG = global::Resource.Properties.Resources.you3_23;
            btnSaveFile.ButtonText = "Save File";
            btnSaveFile.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSaveFile.ForeColor = System.Drawing.Color.Black;
            btnSaveFile.Location = new System.Drawing.Point(129, 5);
            btnSaveFile.Name = "btnSaveFile";
            btnSaveFile.PicImg = global::Resource.Properties.Resources.savefilebtn;
            btnSaveFile.Size = new System.Drawing.Size(122, 45);
            btnSaveFile.TabIndex = 55;
            btnSaveFile.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSaveFile_MouseClick);
            btnSaveFile.MouseEnter += new System.EventHandler(this.btnSaveFile_MouseEnter);
            btnSaveFile.MouseLeave += new System.EventHandler(this.btnSaveFile_MouseLeave);
            // 
            // btnOpenFile
            // 
            btnOpenFile.BackColor = System.Drawing.Color.Transparent;
            btnOpenFile.BackgroundImage = global::Resource.Properties.Resources.you3_23;
            btnOpenFile.ButtonBackIMG = global::Resource.Properties.Resources.you3_23;
            btnOpenFile.ButtonText = "Open File";
            btnOpenFile.Cursor = System.Windows.Forms.Cursors.Hand;
            btnOpenFile.ForeColor = System.Drawing.Color.Black;
            btnOpenFile.Location = new System.Drawing.Point(6, 5);
            btnOpenFile.Name = "btnOpenFile";
            btnOpenFile.PicImg = global::Resource.Properties.Resources.addfolder;
            btnOpenFile.Size = new System.Drawing.Size(122, 45);
            btnOpenFile.TabIndex = 54;
            btnOpenFile.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnOpenFile_MouseClick);
            btnOpenFile.MouseEnter += new System.EventHandler(this.btnOpenFile_MouseEnter);
            btnOpenFile.MouseLeave += new System.EventHandler(this.btnOpenFile_MouseLeave);
            // 
            // panDoc
            // 
            this.panDoc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.panDoc.Controls.Add(this.axFramerControl1);
            this.panDoc.Location = new System.Drawing.Point(3, 121);
            this.panDoc.Name = "panDoc";
            this.panDoc.Size = new System.Drawing.Size(435, 206);
            this.panDoc.TabIndex = 19;
            // 
            // axFramerControl1
            // 
            this.axFramerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.axFramerControl1.Enabled = true;
            this.axFramerControl1.Location = new System.Drawing.Point(57, 42);
            this.axFramerControl1.Margin = new System.Windows.Forms.Padding(0);
            this.axFramerControl1.Name = "axFramerControl1";
            this.axFramerControl1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axFramerControl1.OcxState")));
            this.axFramerControl1.Size = new System.Drawing.Size(276, 120);
            this.axFramerControl1.TabIndex = 18;
            this.axFramerControl1.OnSaveCompleted += new AxDSOFramer._DFramerCtlEvents_OnSaveCompletedEventHandler(this.axFramerControl1_OnSaveCompleted);
            // 
            // pan
            // 
            this.pan.BackColor = System.Drawing.Color.Transparent;
            this.pan.Controls.Add(this.pic);
            this.pan.Location = new System.Drawing.Point(3, 329);
            this.pan.Name = "pan";
            this.pan.Size = new System.Drawing.Size(435, 65);
            this.pan.TabIndex = 21;
            // 
            // pic
            // 
            this.pic.BackColor = System.Drawing.Color.Transparent;
            this.pic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic.Location = new System.Drawing.Point(0, 0);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(435, 65);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic.TabIndex = 0;
            this.pic.TabStop = false;
            this.pic.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPicOpenFile_MouseClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 412);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(794, 37);
            this.panel1.TabIndex = 22;
            this.panel1.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(235, 6);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(545, 27);
            this.label1.TabIndex = 1;
            this.label1.Text = "          ";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(8, 8);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(201, 22);
            this.progressBar1.Step = 100;
            this.progressBar1.TabIndex = 0;
            // 
            // Index
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 452);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pan);
            this.Controls.Add(this.panDoc);
            this.Controls.Add(this.paneltoolbar);
            this.Controls.Add(this.menuContros);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Index";
            this.Padding = new System.Windows.Forms.Padding(3, 29, 3, 3);
            this.ShowIcon = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Index_FormClosing);
            this.Load += new System.EventHandler(this.Index_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Index_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Index_DragEnter);
            this.contextMenuStripOpenFile.ResumeLayout(false);
            contextMenuStripHelpInfo.ResumeLayout(false);
            contextMenuStripSaveAs.ResumeLayout(false);
            this.menuContros.ResumeLayout(false);
            this.menuContros.PerformLayout();
            this.paneltoolbar.ResumeLayout(false);
            this.panDoc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axFramerControl1)).EndInit();
            this.pan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private AxDSOFramer.AxFramerControl axFramerControl1;
        private System.Windows.Forms.ToolStripMenuItem sToolStripMenuItemFile;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripOpenFile;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemToolBarOpenFile;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemToolBarRecentOpenFile;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemToolBarReload;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripHelpInfo;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemHome;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSupport;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemWWWHelp;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripSaveAs;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSaveAsPDF;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSaveAsWord;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSaveAsJPG;
        private System.Windows.Forms.ToolStripMenuItem 打开OToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 保存sSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 另存为AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打印PToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关闭toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出QToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExport;
        private System.Windows.Forms.ToolStripMenuItem word文档WToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem JPG图片JToolStripMenuItem;
        
        private System.Windows.Forms.MenuStrip menuContros;
        private System.Windows.Forms.ToolStripMenuItem 重新载入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 注册ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemHelp;
        private System.Windows.Forms.Panel panDoc;
        private System.Windows.Forms.Timer timerContros;
        private System.Windows.Forms.Panel pan;
        private System.Windows.Forms.PictureBox pic;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.Panel paneltoolbar;
        private ucPicButtonBar btnOpenFile;
        private ucPicButtonBar btnSaveFile;
        private ucPicButtonBar btnCloseFile;
        private ucPicButtonBar btnSaveAs;
        private ucPicButtonBar btnPrintFile;
        private ucPicButtonBar btnHelpInfo;
    }
}
