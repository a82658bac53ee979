namespace PriteRix
{
    partial class frmMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.treeWebNode = new System.Windows.Forms.TreeView();
            this.ImageList = new System.Windows.Forms.ImageList(this.components);
            this.NoicePanel = new System.Windows.Forms.Panel();
            this.lbMore = new System.Windows.Forms.Label();
            this.lbNoiceNum = new System.Windows.Forms.Label();
            this.webBrowse = new System.Windows.Forms.WebBrowser();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuNoiceManage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPuishManage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.munPassWordAutoSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAutoGetUserAndPassWord = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFocusGetUserAndPassWord = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGetUserName = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGetPassWord = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDrawGetUserAndPassWord = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuClearHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuNewAddressClass = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuEditAddressClass = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuDelAddressCalss = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.MnuExportTree = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuImportTree = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuNewAddress = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWebAddressAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWebAddressModify = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWebAddressDel = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToFriend = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.c = new System.Windows.Forms.ToolStripSeparator();
            this.mnuReg = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolLAddress = new System.Windows.Forms.ToolStripLabel();
            this.btnNoShowAdds = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnStop = new System.Windows.Forms.ToolStripButton();
            this.toolBtnReFlash = new System.Windows.Forms.ToolStripButton();
            this.toolBtnNext = new System.Windows.Forms.ToolStripButton();
            this.toolBtnPro = new System.Windows.Forms.ToolStripButton();
            this.toolBtnAdd = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusCurrDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.toolTxtUserName = new System.Windows.Forms.TextBox();
            this.toolTxtPassWord = new System.Windows.Forms.TextBox();
            this.toolTxtMemo = new System.Windows.Forms.TextBox();
            this.TreePopMunu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.popMnuNewAddressClass = new System.Windows.Forms.ToolStripMenuItem();
            this.popMnuEditAddressClass = new System.Windows.Forms.ToolStripMenuItem();
            this.popMnuDelAddressClass = new System.Windows.Forms.ToolStripMenuItem();
            this.popMnuSplit = new System.Windows.Forms.ToolStripSeparator();
            this.popMnuNewAddress = new System.Windows.Forms.ToolStripMenuItem();
            this.popMnuEditAddress = new System.Windows.Forms.ToolStripMenuItem();
            this.popMnuDelAddress = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.PopCut = new System.Windows.Forms.ToolStripMenuItem();
            this.PopPush = new System.Windows.Forms.ToolStripMenuItem();
            this.PopCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.timerNoice = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.tpPopMun = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.PopUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.PopNolmal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.PopExit = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSL = new System.Windows.Forms.Button();
            this.timeSetUserAndPassWord = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.NoicePanel.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.TreePopMunu.SuspendLayout();
            this.tpPopMun.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.FromArgb(180, 180, 180, 180);
            this.splitContainer1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitContainer1.BackgroundImage")));
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 90);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.NoicePanel);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.webBrowse);
            this.splitContainer1.Panel2.Font = new System.Drawing.Font("宋体", 12F);
            this.splitContainer1.Size = new System.Drawing.Size(882, 372);
            this.splitContainer1.SplitterDistance = 223;
            this.splitContainer1.SplitterWidth = 7;
            this.splitContainer1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.treeWebNode);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(223, 264);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 256);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(223, 8);
            this.panel2.TabIndex = 1;
            // 
            // treeWebNode
            // 
            this.treeWebNode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeWebNode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeWebNode.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeWebNode.ImageIndex = 0;
            this.treeWebNode.ImageList = this.ImageList;
            this.treeWebNode.Indent = 27;
            this.treeWebNode.ItemHeight = 24;
            this.treeWebNode.Location = new System.Drawing.Point(0, 0);
            this.treeWebNode.Margin = new System.Windows.Forms.Padding(6);
            this.treeWebNode.Name = "treeWebNode";
            this.treeWebNode.SelectedImageIndex = 0;
            this.treeWebNode.Size = new System.Drawing.Size(223, 264);
            this.treeWebNode.TabIndex = 0;
            this.treeWebNode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeWebNode_MouseClick);
            this.treeWebNode.DoubleClick += new System.EventHandler(this.treeWebNode_DoubleClick);
            this.treeWebNode.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeWebNode_AfterSelect);
            // 
            // ImageList
            // 
            this.ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList.ImageStream")));
            this.ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList.Images.SetKeyName(0, "folder.ico");
            this.ImageList.Images.SetKeyName(1, "file_web.ico");
            // 
            // NoicePanel
            // 
            this.NoicePanel.BackColor = System.Drawing.Color.LightGray;
            this.NoicePanel.Controls.Add(this.lbMore);
            this.NoicePanel.Controls.Add(this.lbNoiceNum);
            this.NoicePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NoicePanel.Location = new System.Drawing.Point(0, 264);
            this.NoicePanel.Name = "NoicePanel";
            this.NoicePanel.Size = new System.Drawing.Size(223, 108);
            this.NoicePanel.TabIndex = 2;
            // 
            // lbMore
            // 
            this.lbMore.AutoSize = true;
            this.lbMore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbMore.ForeColor = System.Drawing.Color.Blue;
            this.lbMore.Location = new System.Drawing.Point(169, 88);
            this.lbMore.Name = "lbMore";
            this.lbMore.Size = new System.Drawing.Size(47, 12);
            this.lbMore.TabIndex = 2;
            this.lbMore.Text = "更多...";
            this.lbMore.Visible = false;
            this.lbMore.Click += new System.EventHandler(this.lbMore_Click);
            // 
            // lbNoiceNum
            // 
            this.lbNoiceNum.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbNoiceNum.ForeColor = System.Drawing.Color.Red;
            this.lbNoiceNum.Image = ((System.Drawing.Image)(resources.GetObject("lbNoiceNum.Image")));
            this.lbNoiceNum.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbNoiceNum.Location = new System.Drawing.Point(6, 6);
            this.lbNoiceNum.Name = "lbNoiceNum";
            this.lbNoiceNum.Size = new System.Drawing.Size(102, 23);
            this.lbNoiceNum.TabIndex = 0;
            this.lbNoiceNum.Text = "提醒(0条)：";
            this.lbNoiceNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbNoiceNum.Visible = false;
            // 
            // webBrowse
            // 
            this.webBrowse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowse.Location = new System.Drawing.Point(0, 0);
            this.webBrowse.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowse.Name = "webBrowse";
            this.webBrowse.Size = new System.Drawing.Size(652, 372);
            this.webBrowse.TabIndex = 0;
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.menuStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("menuStrip1.BackgroundImage")));
            this.menuStrip1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件FToolStripMenuItem,
            this.toolStripMenuItem4,
            this.MnuNewAddress,
            this.帮助HToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(882, 30);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 文件FToolStripMenuItem
            // 
            this.文件FToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuNoiceManage,
            this.mnuPuishManage,
            this.toolStripSeparator2,
            this.munPassWordAutoSave,
            this.toolStripSeparator1,
            this.mnuClearHistory,
            this.mnuHistory,
            this.toolStripSeparator7,
            this.退出ToolStripMenuItem});
            this.文件FToolStripMenuItem.Name = "文件FToolStripMenuItem";
            this.文件FToolStripMenuItem.Size = new System.Drawing.Size(59, 26);
            this.文件FToolStripMenuItem.Text = "文件(&F)";
            // 
            // MnuNoiceManage
            // 
            this.MnuNoiceManage.Image = ((System.Drawing.Image)(resources.GetObject("MnuNoiceManage.Image")));
            this.MnuNoiceManage.Name = "MnuNoiceManage";
            this.MnuNoiceManage.Size = new System.Drawing.Size(154, 22);
            this.MnuNoiceManage.Text = "日常提醒管理";
            this.MnuNoiceManage.Click += new System.EventHandler(this.MnuNoiceManage_Click);
            // 
            // mnuPuishManage
            // 
            this.mnuPuishManage.Image = ((System.Drawing.Image)(resources.GetObject("mnuPuishManage.Image")));
            this.mnuPuishManage.Name = "mnuPuishManage";
            this.mnuPuishManage.Size = new System.Drawing.Size(154, 22);
            this.mnuPuishManage.Text = "重要信息管理";
            this.mnuPuishManage.Click += new System.EventHandler(this.mnuPuishManage_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(151, 6);
            // 
            // munPassWordAutoSave
            // 
            this.munPassWordAutoSave.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAutoGetUserAndPassWord,
            this.mnuFocusGetUserAndPassWord,
            this.mnuDrawGetUserAndPassWord});
            this.munPassWordAutoSave.Image = ((System.Drawing.Image)(resources.GetObject("munPassWordAutoSave.Image")));
            this.munPassWordAutoSave.Name = "munPassWordAutoSave";
            this.munPassWordAutoSave.Size = new System.Drawing.Size(154, 22);
            this.munPassWordAutoSave.Text = "用户及密码";
            // 
            // mnuAutoGetUserAndPassWord
            // 
            this.mnuAutoGetUserAndPassWord.Image = ((System.Drawing.Image)(resources.GetObject("mnuAutoGetUserAndPassWord.Image")));
            this.mnuAutoGetUserAndPassWord.Name = "mnuAutoGetUserAndPassWord";
            this.mnuAutoGetUserAndPassWord.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A;
            this.mnuAutoGetUserAndPassWord.Size = new System.Drawing.Size(159, 22);
            this.mnuAutoGetUserAndPassWord.Text = "自动获取";
            this.mnuAutoGetUserAndPassWord.Click += new System.EventHandler(this.mnuAutoGetUserAndPassWord_Click);
            // 
            // mnuFocusGetUserAndPassWord
            // 
            this.mnuFocusGetUserAndPassWord.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGetUserName,
            this.mnuGetPassWord});
            this.mnuFocusGetUserAndPassWord.Image = ((System.Drawing.Image)(resources.GetObject("mnuFocusGetUserAndPassWord.Image")));
            this.mnuFocusGetUserAndPassWord.Name = "mnuFocusGetUserAndPassWord";
            this.mnuFocusGetUserAndPassWord.Size = new System.Drawing.Size(159, 22);
            this.mnuFocusGetUserAndPassWord.Text = "焦点获取";
            // 
            // mnuGetUserName
            // 
            this.mnuGetUserName.Image = ((System.Drawing.Image)(resources.GetObject("mnuGetUserName.Image")));
            this.mnuGetUserName.Name = "mnuGetUserName";
            this.mnuGetUserName.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            this.mnuGetUserName.Size = new System.Drawing.Size(171, 22);
            this.mnuGetUserName.Text = "得到用户名";
            this.mnuGetUserName.Click += new System.EventHandler(this.mnuGetUserName_Click);
            // 
            // mnuGetPassWord
            // 
            this.mnuGetPassWord.Image = ((System.Drawing.Image)(resources.GetObject("mnuGetPassWord.Image")));
            this.mnuGetPassWord.Name = "mnuGetPassWord";
            this.mnuGetPassWord.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D;
            this.mnuGetPassWord.Size = new System.Drawing.Size(171, 22);
            this.mnuGetPassWord.Text = "得到密码";
            this.mnuGetPassWord.Click += new System.EventHandler(this.mnuGetPassWord_Click);
            // 
            // mnuDrawGetUserAndPassWord
            // 
            this.mnuDrawGetUserAndPassWord.Name = "mnuDrawGetUserAndPassWord";
            this.mnuDrawGetUserAndPassWord.Size = new System.Drawing.Size(159, 22);
            this.mnuDrawGetUserAndPassWord.Text = "拖动定位获取";
            this.mnuDrawGetUserAndPassWord.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(151, 6);
            // 
            // mnuClearHistory
            // 
            this.mnuClearHistory.Image = ((System.Drawing.Image)(resources.GetObject("mnuClearHistory.Image")));
            this.mnuClearHistory.Name = "mnuClearHistory";
            this.mnuClearHistory.Size = new System.Drawing.Size(154, 22);
            this.mnuClearHistory.Text = "清空历史记录";
            this.mnuClearHistory.Click += new System.EventHandler(this.mnuClearHistory_Click);
            // 
            // mnuHistory
            // 
            this.mnuHistory.Name = "mnuHistory";
            this.mnuHistory.Size = new System.Drawing.Size(154, 22);
            this.mnuHistory.Text = "设置历史记录数";
            this.mnuHistory.Click += new System.EventHandler(this.mnuHistory_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(151, 6);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("退出ToolStripMenuItem.Image")));
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4;
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuNewAddressClass,
            this.MnuEditAddressClass,
            this.MnuDelAddressCalss,
            this.toolStripMenuItem3,
            this.MnuExportTree,
            this.MnuImportTree});
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(107, 26);
            this.toolStripMenuItem4.Text = "网址分类管理(E)";
            // 
            // MnuNewAddressClass
            // 
            this.MnuNewAddressClass.Image = ((System.Drawing.Image)(resources.GetObject("MnuNewAddressClass.Image")));
            this.MnuNewAddressClass.Name = "MnuNewAddressClass";
            this.MnuNewAddressClass.Size = new System.Drawing.Size(142, 22);
            this.MnuNewAddressClass.Text = "新建网址分类";
            this.MnuNewAddressClass.Click += new System.EventHandler(this.MnuNewAddressClass_Click);
            // 
            // MnuEditAddressClass
            // 
            this.MnuEditAddressClass.Image = ((System.Drawing.Image)(resources.GetObject("MnuEditAddressClass.Image")));
            this.MnuEditAddressClass.Name = "MnuEditAddressClass";
            this.MnuEditAddressClass.Size = new System.Drawing.Size(142, 22);
            this.MnuEditAddressClass.Text = "修改网址分类";
            this.MnuEditAddressClass.Click += new System.EventHandler(this.MnuEditAddressClass_Click);
            // 
            // MnuDelAddressCalss
            // 
            this.MnuDelAddressCalss.Image = ((System.Drawing.Image)(resources.GetObject("MnuDelAddressCalss.Image")));
            this.MnuDelAddressCalss.Name = "MnuDelAddressCalss";
            this.MnuDelAddressCalss.Size = new System.Drawing.Size(142, 22);
            this.MnuDelAddressCalss.Text = "删除网址分类";
            this.MnuDelAddressCalss.Click += new System.EventHandler(this.MnuDelAddressCalss_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(139, 6);
            this.toolStripMenuItem3.Visible = false;
            // 
            // MnuExportTree
            // 
            this.MnuExportTree.Name = "MnuExportTree";
            this.MnuExportTree.Size = new System.Drawing.Size(142, 22);
            this.MnuExportTree.Text = "导出网址结构";
            this.MnuExportTree.Visible = false;
            this.MnuExportTree.Click += new System.EventHandler(this.MnuExportTree_Click);
            // 
            // MnuImportTree
            // 
            this.MnuImportTree.Name = "MnuImportTree";
            this.MnuImportTree.Size = new System.Drawing.Size(142, 22);
            this.MnuImportTree.Text = "导入网址结构";
            this.MnuImportTree.Visible = false;
            // 
            // MnuNewAddress
            // 
            this.MnuNewAddress.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuWebAddressAdd,
            this.mnuWebAddressModify,
            this.mnuWebAddressDel});
            this.MnuNewAddress.Name = "MnuNewAddress";
            this.MnuNewAddress.Size = new System.Drawing.Size(107, 26);
            this.MnuNewAddress.Text = "网站地址管理(&W)";
            // 
            // mnuWebAddressAdd
            // 
            this.mnuWebAddressAdd.Image = ((System.Drawing.Image)(resources.GetObject("mnuWebAddressAdd.Image")));
            this.mnuWebAddressAdd.Name = "mnuWebAddressAdd";
            this.mnuWebAddressAdd.Size = new System.Drawing.Size(118, 22);
            this.mnuWebAddressAdd.Text = "网址添加";
            this.mnuWebAddressAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // mnuWebAddressModify
            // 
            this.mnuWebAddressModify.Image = ((System.Drawing.Image)(resources.GetObject("mnuWebAddressModify.Image")));
            this.mnuWebAddressModify.Name = "mnuWebAddressModify";
            this.mnuWebAddressModify.Size = new System.Drawing.Size(118, 22);
            this.mnuWebAddressModify.Text = "网址修改";
            this.mnuWebAddressModify.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // mnuWebAddressDel
            // 
            this.mnuWebAddressDel.Image = ((System.Drawing.Image)(resources.GetObject("mnuWebAddressDel.Image")));
            this.mnuWebAddressDel.Name = "mnuWebAddressDel";
            this.mnuWebAddressDel.Size = new System.Drawing.Size(118, 22);
            this.mnuWebAddressDel.Text = "网址删除";
            this.mnuWebAddressDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // 帮助HToolStripMenuItem
            // 
            this.帮助HToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuToFriend,
            this.mnuUpdate,
            this.toolStripSeparator6,
            this.mnuHelp,
            this.mnuAbout,
            this.c,
            this.mnuReg});
            this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
            this.帮助HToolStripMenuItem.Size = new System.Drawing.Size(59, 26);
            this.帮助HToolStripMenuItem.Text = "帮助(&H)";
            // 
            // mnuToFriend
            // 
            this.mnuToFriend.Image = ((System.Drawing.Image)(resources.GetObject("mnuToFriend.Image")));
            this.mnuToFriend.Name = "mnuToFriend";
            this.mnuToFriend.Size = new System.Drawing.Size(178, 22);
            this.mnuToFriend.Text = "推荐给好友";
            this.mnuToFriend.Visible = false;
            this.mnuToFriend.Click += new System.EventHandler(this.mnuToFriend_Click);
            // 
            // mnuUpdate
            // 
            this.mnuUpdate.Image = ((System.Drawing.Image)(resources.GetObject("mnuUpdate.Image")));
            this.mnuUpdate.Name = "mnuUpdate";
            this.mnuUpdate.Size = new System.Drawing.Size(178, 22);
            this.mnuUpdate.Text = "发现新版本,更新...";
            this.mnuUpdate.Click += new System.EventHandler(this.mnuUpdate_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(175, 6);
            // 
            // mnuHelp
            // 
            this.mnuHelp.Image = ((System.Drawing.Image)(resources.GetObject("mnuHelp.Image")));
            this.mnuHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.mnuHelp.Size = new System.Drawing.Size(178, 22);
            this.mnuHelp.Text = "帮助";
            this.mnuHelp.Click += new System.EventHandler(this.mnuHelp_Click);
            // 
            // mnuAbout
            // 
            this.mnuAbout.Image = ((System.Drawing.Image)(resources.GetObject("mnuAbout.Image")));
            this.mnuAbout.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Size = new System.Drawing.Size(178, 22);
            this.mnuAbout.Text = "关于";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // c
            // 
            this.c.Name = "c";
            this.c.Size = new System.Drawing.Size(175, 6);
            this.c.Visible = false;
            // 
            // mnuReg
            // 
            this.mnuReg.Name = "mnuReg";
            this.mnuReg.Size = new System.Drawing.Size(178, 22);
            this.mnuReg.Text = "注册";
            this.mnuReg.Visible = false;
            this.mnuReg.Click += new System.EventHandler(this.mnuReg_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolLAddress,
            this.btnNoShowAdds,
            this.toolStripSeparator4,
            this.toolBtnStop,
            this.toolBtnReFlash,
            this.toolBtnNext,
            this.toolBtnPro,
            this.toolBtnAdd});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 30);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(882, 30);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.SizeChanged += new System.EventHandler(this.toolStrip1_SizeChanged);
            // 
            // toolLAddress
            // 
            this.toolLAddress.AutoSize = false;
            this.toolLAddress.BackColor = System.Drawing.Color.FromArgb(180, 180, 180, 180);
            this.toolLAddress.Name = "toolLAddress";
            this.toolLAddress.Size = new System.Drawing.Size(53, 22);
            this.toolLAddress.Text = "地  址：";
            // 
            // btnNoShowAdds
            // 
            this.btnNoShowAdds.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnNoShowAdds.CheckOnClick = true;
            this.btnNoShowAdds.ForeColor = System.Drawing.Color.DarkMagenta;
            this.btnNoShowAdds.Image = ((System.Drawing.Image)(resources.GetObject("btnNoShowAdds.Image")));
            this.btnNoShowAdds.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNoShowAdds.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNoShowAdds.Name = "btnNoShowAdds";
            this.btnNoShowAdds.Size = new System.Drawing.Size(56, 27);
            this.btnNoShowAdds.Text = "全屏";
            this.btnNoShowAdds.CheckedChanged += new System.EventHandler(this.btnNoShowAdds_CheckedChanged);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 30);
            // 
            // toolBtnStop
            // 
            this.toolBtnStop.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolBtnStop.ForeColor = System.Drawing.Color.DarkMagenta;
            this.toolBtnStop.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnStop.Image")));
            this.toolBtnStop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBtnStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnStop.Name = "toolBtnStop";
            this.toolBtnStop.Size = new System.Drawing.Size(56, 27);
            this.toolBtnStop.Text = "停止";
            this.toolBtnStop.Click += new System.EventHandler(this.toolBtnStop_Click);
            // 
            // toolBtnReFlash
            // 
            this.toolBtnReFlash.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolBtnReFlash.ForeColor = System.Drawing.Color.DarkMagenta;
            this.toolBtnReFlash.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnReFlash.Image")));
            this.toolBtnReFlash.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBtnReFlash.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnReFlash.Name = "toolBtnReFlash";
            this.toolBtnReFlash.Size = new System.Drawing.Size(56, 27);
            this.toolBtnReFlash.Text = "刷新";
            this.toolBtnReFlash.Click += new System.EventHandler(this.toolBtnReFlash_Click);
            // 
            // toolBtnNext
            // 
            this.toolBtnNext.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolBtnNext.ForeColor = System.Drawing.Color.DarkMagenta;
            this.toolBtnNext.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnNext.Image")));
            this.toolBtnNext.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBtnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnNext.Name = "toolBtnNext";
            this.toolBtnNext.Size = new System.Drawing.Size(56, 27);
            this.toolBtnNext.Text = "向后";
            this.toolBtnNext.Click += new System.EventHandler(this.toolBtnNext_Click);
            // 
            // toolBtnPro
            // 
            this.toolBtnPro.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolBtnPro.ForeColor = System.Drawing.Color.DarkMagenta;
            this.toolBtnPro.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnPro.Image")));
            this.toolBtnPro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBtnPro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnPro.Name = "toolBtnPro";
            this.toolBtnPro.Size = new System.Drawing.Size(56, 27);
            this.toolBtnPro.Text = "向前";
            this.toolBtnPro.Click += new System.EventHandler(this.toolBtnPro_Click);
            // 
            // toolBtnAdd
            // 
            this.toolBtnAdd.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolBtnAdd.ForeColor = System.Drawing.Color.DarkMagenta;
            this.toolBtnAdd.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnAdd.Image")));
            this.toolBtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnAdd.Name = "toolBtnAdd";
            this.toolBtnAdd.Size = new System.Drawing.Size(49, 27);
            this.toolBtnAdd.Text = "收录";
            this.toolBtnAdd.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip1.Font = new System.Drawing.Font("宋体", 10F);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.statusCurrDate});
            this.statusStrip1.Location = new System.Drawing.Point(0, 462);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(882, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("宋体", 9F);
            this.toolStripStatusLabel1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusLabel1.Image")));
            this.toolStripStatusLabel1.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(399, 17);
            this.toolStripStatusLabel1.Text = "记录日常工作时用的网址信息,用于网络的重要信息管理和日常工作提醒";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(14, 17);
            this.toolStripStatusLabel2.Text = "|";
            this.toolStripStatusLabel2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // statusCurrDate
            // 
            this.statusCurrDate.Font = new System.Drawing.Font("宋体", 9F);
            this.statusCurrDate.Name = "statusCurrDate";
            this.statusCurrDate.Size = new System.Drawing.Size(454, 17);
            this.statusCurrDate.Spring = true;
            this.statusCurrDate.Text = "当前时间：";
            this.statusCurrDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.FromArgb(180, 180, 180, 180);
            this.toolStrip2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip2.BackgroundImage")));
            this.toolStrip2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel2,
            this.toolStripLabel3});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip2.Location = new System.Drawing.Point(0, 60);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(882, 30);
            this.toolStrip2.TabIndex = 4;
            this.toolStrip2.Text = "toolStrip2";
            this.toolStrip2.SizeChanged += new System.EventHandler(this.toolStrip2_SizeChanged);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.AutoSize = false;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(53, 22);
            this.toolStripLabel1.Text = "用户名：";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.AutoSize = false;
            this.toolStripLabel2.Margin = new System.Windows.Forms.Padding(100, 1, 0, 2);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(41, 22);
            this.toolStripLabel2.Text = "密码：";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.AutoSize = false;
            this.toolStripLabel3.Margin = new System.Windows.Forms.Padding(100, 1, 0, 2);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(41, 22);
            this.toolStripLabel3.Text = "说明：";
            // 
            // txtAddress
            // 
            this.txtAddress.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtAddress.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtAddress.Location = new System.Drawing.Point(59, 34);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(476, 21);
            this.txtAddress.TabIndex = 5;
            this.txtAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddress_KeyPress);
            this.txtAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyDown);
            // 
            // toolTxtUserName
            // 
            this.toolTxtUserName.Location = new System.Drawing.Point(59, 63);
            this.toolTxtUserName.Name = "toolTxtUserName";
            this.toolTxtUserName.Size = new System.Drawing.Size(100, 21);
            this.toolTxtUserName.TabIndex = 6;
            // 
            // toolTxtPassWord
            // 
            this.toolTxtPassWord.Location = new System.Drawing.Point(201, 63);
            this.toolTxtPassWord.Name = "toolTxtPassWord";
            this.toolTxtPassWord.PasswordChar = '*';
            this.toolTxtPassWord.Size = new System.Drawing.Size(100, 21);
            this.toolTxtPassWord.TabIndex = 7;
            // 
            // toolTxtMemo
            // 
            this.toolTxtMemo.Location = new System.Drawing.Point(344, 63);
            this.toolTxtMemo.Name = "toolTxtMemo";
            this.toolTxtMemo.Size = new System.Drawing.Size(538, 21);
            this.toolTxtMemo.TabIndex = 8;
            // 
            // TreePopMunu
            // 
            this.TreePopMunu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popMnuNewAddressClass,
            this.popMnuEditAddressClass,
            this.popMnuDelAddressClass,
            this.popMnuSplit,
            this.popMnuNewAddress,
            this.popMnuEditAddress,
            this.popMnuDelAddress,
            this.toolStripMenuItem2,
            this.PopCut,
            this.PopPush,
            this.PopCancel});
            this.TreePopMunu.Name = "TreePopMunu";
            this.TreePopMunu.Size = new System.Drawing.Size(143, 214);
            // 
            // popMnuNewAddressClass
            // 
            this.popMnuNewAddressClass.Image = ((System.Drawing.Image)(resources.GetObject("popMnuNewAddressClass.Image")));
            this.popMnuNewAddressClass.Name = "popMnuNewAddressClass";
            this.popMnuNewAddressClass.Size = new System.Drawing.Size(142, 22);
            this.popMnuNewAddressClass.Text = "新建网址分类";
            this.popMnuNewAddressClass.Click += new System.EventHandler(this.MnuNewAddressClass_Click);
            // 
            // popMnuEditAddressClass
            // 
            this.popMnuEditAddressClass.Image = ((System.Drawing.Image)(resources.GetObject("popMnuEditAddressClass.Image")));
            this.popMnuEditAddressClass.Name = "popMnuEditAddressClass";
            this.popMnuEditAddressClass.Size = new System.Drawing.Size(142, 22);
            this.popMnuEditAddressClass.Text = "修改网址分类";
            this.popMnuEditAddressClass.Click += new System.EventHandler(this.MnuEditAddressClass_Click);
            // 
            // popMnuDelAddressClass
            // 
            this.popMnuDelAddressClass.Image = ((System.Drawing.Image)(resources.GetObject("popMnuDelAddressClass.Image")));
            this.popMnuDelAddressClass.Name = "popMnuDelAddressClass";
            this.popMnuDelAddressClass.Size = new System.Drawing.Size(142, 22);
            this.popMnuDelAddressClass.Text = "删除网址分类";
            this.popMnuDelAddressClass.Click += new System.EventHandler(this.MnuDelAddressCalss_Click);
            // 
            // popMnuSplit
            // 
            this.popMnuSplit.Name = "popMnuSplit";
            this.popMnuSplit.Size = new System.Drawing.Size(139, 6);
            // 
            // popMnuNewAddress
            // 
            this.popMnuNewAddress.Image = ((System.Drawing.Image)(resources.GetObject("popMnuNewAddress.Image")));
            this.popMnuNewAddress.Name = "popMnuNewAddress";
            this.popMnuNewAddress.Size = new System.Drawing.Size(142, 22);
            this.popMnuNewAddress.Text = "网址添加";
            this.popMnuNewAddress.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // popMnuEditAddress
            // 
            this.popMnuEditAddress.Image = ((System.Drawing.Image)(resources.GetObject("popMnuEditAddress.Image")));
            this.popMnuEditAddress.Name = "popMnuEditAddress";
            this.popMnuEditAddress.Size = new System.Drawing.Size(142, 22);
            this.popMnuEditAddress.Text = "网址修改";
            this.popMnuEditAddress.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // popMnuDelAddress
            // 
            this.popMnuDelAddress.Image = ((System.Drawing.Image)(resources.GetObject("popMnuDelAddress.Image")));
            this.popMnuDelAddress.Name = "popMnuDelAddress";
            this.popMnuDelAddress.Size = new System.Drawing.Size(142, 22);
            this.popMnuDelAddress.Text = "网址删除";
            this.popMnuDelAddress.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(139, 6);
            // 
            // PopCut
            // 
            this.PopCut.Image = ((System.Drawing.Image)(resources.GetObject("PopCut.Image")));
            this.PopCut.Name = "PopCut";
            this.PopCut.Size = new System.Drawing.Size(142, 22);
            this.PopCut.Text = "剪切";
            this.PopCut.Click += new System.EventHandler(this.PopCut_Click);
            // 
            // PopPush
            // 
            this.PopPush.Image = ((System.Drawing.Image)(resources.GetObject("PopPush.Image")));
            this.PopPush.Name = "PopPush";
            this.PopPush.Size = new System.Drawing.Size(142, 22);
            this.PopPush.Text = "粘贴";
            this.PopPush.Click += new System.EventHandler(this.PopPush_Click);
            // 
            // PopCancel
            // 
            this.PopCancel.Image = ((System.Drawing.Image)(resources.GetObject("PopCancel.Image")));
            this.PopCancel.Name = "PopCancel";
            this.PopCancel.Size = new System.Drawing.Size(142, 22);
            this.PopCancel.Text = "取消";
            this.PopCancel.Click += new System.EventHandler(this.PopCancel_Click);
            // 
            // timerNoice
            // 
            this.timerNoice.Interval = 30000;
            this.timerNoice.Tick += new System.EventHandler(this.timerNoice_Tick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.tpPopMun;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "恒远上网小助手";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // tpPopMun
            // 
            this.tpPopMun.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PopUpdate,
            this.toolStripSeparator5,
            this.PopNolmal,
            this.toolStripMenuItem1,
            this.PopExit});
            this.tpPopMun.Name = "tpPopMun";
            this.tpPopMun.Size = new System.Drawing.Size(179, 82);
            // 
            // PopUpdate
            // 
            this.PopUpdate.Image = ((System.Drawing.Image)(resources.GetObject("PopUpdate.Image")));
            this.PopUpdate.Name = "PopUpdate";
            this.PopUpdate.Size = new System.Drawing.Size(178, 22);
            this.PopUpdate.Text = "发现新版本,更新...";
            this.PopUpdate.Click += new System.EventHandler(this.mnuUpdate_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(175, 6);
            // 
            // PopNolmal
            // 
            this.PopNolmal.Image = ((System.Drawing.Image)(resources.GetObject("PopNolmal.Image")));
            this.PopNolmal.Name = "PopNolmal";
            this.PopNolmal.Size = new System.Drawing.Size(178, 22);
            this.PopNolmal.Text = "正常显示";
            this.PopNolmal.Click += new System.EventHandler(this.PopNolmal_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(175, 6);
            // 
            // PopExit
            // 
            this.PopExit.Image = ((System.Drawing.Image)(resources.GetObject("PopExit.Image")));
            this.PopExit.Name = "PopExit";
            this.PopExit.Size = new System.Drawing.Size(178, 22);
            this.PopExit.Text = "退出";
            this.PopExit.Click += new System.EventHandler(this.PopExit_Click);
            // 
            // btnSL
            // 
            this.btnSL.BackColor = System.Drawing.Color.FromArgb(180, 180, 180, 180);
            this.btnSL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSL.ForeColor = System.Drawing.Color.Maroon;
            this.btnSL.Location = new System.Drawing.Point(542, 34);
            this.btnSL.Name = "btnSL";
            this.btnSL.Size = new System.Drawing.Size(39, 20);
            this.btnSL.TabIndex = 9;
            this.btnSL.Text = "收录";
            this.btnSL.UseVisualStyleBackColor = false;
            this.btnSL.Click += new System.EventHandler(this.btnSL_Click);
            // 
            // timeSetUserAndPassWord
            // 
            this.timeSetUserAndPassWord.Interval = 1000;
            this.timeSetUserAndPassWord.Tick += new System.EventHandler(this.timeSetUserAndPassWord_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(882, 484);
            this.Controls.Add(this.btnSL);
            this.Controls.Add(this.toolTxtPassWord);
            this.Controls.Add(this.toolTxtUserName);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.toolTxtMemo);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.Text = "恒远上网小助手";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmMain_Paint);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.NoicePanel.ResumeLayout(false);
            this.NoicePanel.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.TreePopMunu.ResumeLayout(false);
            this.tpPopMun.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel NoicePanel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TreeView treeWebNode;
        private System.Windows.Forms.WebBrowser webBrowse;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripMenuItem 文件FToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnuNewAddress;
        private System.Windows.Forms.ToolStripMenuItem mnuWebAddressAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuWebAddressModify;
        private System.Windows.Forms.ToolStripMenuItem mnuWebAddressDel;
        private System.Windows.Forms.ToolStripMenuItem 帮助HToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel statusCurrDate;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem mnuAbout;
        private System.Windows.Forms.ToolStripSeparator c;
        private System.Windows.Forms.ToolStripMenuItem mnuReg;
        private System.Windows.Forms.ToolStripLabel toolLAddress;
        private System.Windows.Forms.ImageList ImageList;
        private System.Windows.Forms.ToolStripButton toolBtnPro;
        private System.Windows.Forms.ToolStripButton toolBtnNext;
        private System.Windows.Forms.ToolStripButton toolBtnReFlash;
        private System.Windows.Forms.ToolStripButton toolBtnStop;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.TextBox toolTxtUserName;
        private System.Windows.Forms.TextBox toolTxtPassWord;
        private System.Windows.Forms.TextBox toolTxtMemo;
        private System.Windows.Forms.Label lbNoiceNum;
        private System.Windows.Forms.ContextMenuStrip TreePopMunu;
        private System.Windows.Forms.ToolStripMenuItem popMnuNewAddressClass;
        private System.Windows.Forms.ToolStripMenuItem popMnuEditAddressClass;
        private System.Windows.Forms.ToolStripMenuItem popMnuDelAddressClass;
        private System.Windows.Forms.ToolStripSeparator popMnuSplit;
        private System.Windows.Forms.ToolStripMenuItem popMnuNewAddress;
        private System.Windows.Forms.ToolStripMenuItem popMnuEditAddress;
        private System.Windows.Forms.ToolStripMenuItem popMnuDelAddress;
        private System.Windows.Forms.ToolStripMenuItem MnuNoiceManage;
        private System.Windows.Forms.ToolStripMenuItem mnuPuishManage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label lbMore;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem MnuNewAddressClass;
        private System.Windows.Forms.ToolStripMenuItem MnuEditAddressClass;
        private System.Windows.Forms.ToolStripMenuItem MnuDelAddressCalss;
        private System.Windows.Forms.Timer timerNoice;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip tpPopMun;
        private System.Windows.Forms.ToolStripMenuItem PopNolmal;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem PopExit;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem PopCut;
        private System.Windows.Forms.ToolStripMenuItem PopPush;
        private System.Windows.Forms.ToolStripMenuItem PopCancel;
        private System.Windows.Forms.ToolStripButton btnNoShowAdds;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolBtnAdd;
        private System.Windows.Forms.Button btnSL;
        private System.Windows.Forms.ToolStripMenuItem PopUpdate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mnuUpdate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem MnuExportTree;
        private System.Windows.Forms.ToolStripMenuItem MnuImportTree;
        private System.Windows.Forms.ToolStripMenuItem munPassWordAutoSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem mnuAutoGetUserAndPassWord;
        private System.Windows.Forms.ToolStripMenuItem mnuFocusGetUserAndPassWord;
        private System.Windows.Forms.ToolStripMenuItem mnuDrawGetUserAndPassWord;
        private System.Windows.Forms.ToolStripMenuItem mnuGetUserName;
        private System.Windows.Forms.ToolStripMenuItem mnuGetPassWord;
        private System.Windows.Forms.Timer timeSetUserAndPassWord;
        private System.Windows.Forms.ToolStripMenuItem mnuToFriend;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuHistory;
        private System.Windows.Forms.ToolStripMenuItem mnuClearHistory;
    }
}
