/*
 * Main browser window. It builds a category tree from the database, with categories as folder
 * nodes (image 0) and saved web addresses as leaf nodes (image 1). Double-clicking a leaf
 * navigates the embedded browser, records the URL in history and loads the stored user name and
 * password; a one-second timer then writes them into the page. Cut, paste, cancel and the
 * right-click handler share isCut and CutNode to move nodes between categories. The capture menus,
 * the double-click loader, the fill timer and the add/edit dialogs share UserNameID and
 * PassWordID. Closing the window hides it to the tray icon instead of exiting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using PriteRix.DAL;
using System.Management;
using PriteRix.Command;

namespace PriteRix
{
    public partial class frmMain : Form
    {
        #region 变量
        /// <summary>
        /// Set only by LoadRegInfo, from comparing a computed string with the stored registration
        /// number.
        /// </summary>
        private Boolean SysReg = false;
        /// <summary>
        /// 保存树节点的网址信息
        /// </summary>
        private DataTable NodeData;

        /// <summary>
        /// 提示信息的显示位置，最多可显示四个动态标签
        /// </summary>
        private List<string> NoiceLablePoint = new List<string>();

        /// <summary>
        /// 历史记录最多保存记录数
        /// </summary>
        public int HistoryRecNum = 0;

        /// <summary>
        /// 判断树是否可被剪切
        /// </summary>
        private bool isCut = false;

        /// <summary>
        /// 被剪切的树
        /// </summary>
        private TreeNode CutNode;

        /// <summary>
        /// 判断用户名是否被获取
        /// </summary>
        private bool isUserGet = false;

        /// <summary>
        /// 判断密码是否被获取
        /// </summary>
        private bool isPassWordGet = false;

        /// <summary>
        /// 保存网页的密码的ID
        /// </summary>
        private string PassWordID = "";

        /// <summary>
        /// 保存网页的用户名的ID
        /// </summary>
        private string UserNameID = "";

        #endregion
        /// <summary>
        /// InitializeComponent wires every designer event handler in this class, so nothing here
        /// may run before it.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // timer1_Tick rewrites this same text every 1000 ms; setting it here fills the status
            // bar before the first tick.
            statusCurrDate.Text = "当前时间：" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now)
                + "  农历：" + GetNL();

            splitContainer1.SplitterDistance = 230;
            treeWebNode.ShowNodeToolTips = true;
            //装载网址信息
            LoadWebInfo();

            // Lets the freshly built tree paint before the remaining database reads in this method
            // block the UI thread.
            Application.DoEvents();

            //设置四个标签的提示显示位置
            SetNoiceLabelPoint();

            // int.Parse throws if the HistoryRecNum key is missing or not an integer, which aborts
            // the rest of Load. That includes starting the notice timer and loading history.
            HistoryRecNum = int.Parse(System.Configuration.ConfigurationSettings.AppSettings["HistoryRecNum"]);

            //设置提示信息
            SetNoiceInNoicePanel();
            
            // From here on the notice panel refreshes every 30000 ms via timerNoice_Tick.
            timerNoice.Enabled = true;

            //检查是否有程序更新
            SetUpDateInfo();

            //加载历史输入网址
            LoadHistoryList();
        }

        /// <summary>
        /// Rebuilds the address box's autocomplete list from the stored history. It is called after
        /// every navigation so the newest URL shows up at once.
        /// </summary>
        private void LoadHistoryList()
        {
            DataTable HistoryDt = new DataTable();
            WebAddressAccessHistory Objhistory = new WebAddressAccessHistory();

            HistoryDt = Objhistory.GetHistoryWebAddress();

            // Cleared first so reloading does not pile up duplicate suggestions.
            txtAddress.AutoCompleteCustomSource.Clear();

            if (HistoryDt.Rows.Count > 0)
            {
                for (int i = 0; i < HistoryDt.Rows.Count; i++)
                {
                    this.txtAddress.AutoCompleteCustomSource.Add(HistoryDt.Rows[i]["WebAddressAccessUrl"].ToString());
                }
            }
        }

        /// <summary>
        /// 设置程序更新菜单是否可用
        /// </summary>
        private void SetUpDateInfo()
        {
            ReadUpdate cRead = new ReadUpdate();

            if (cRead != null)
            {
                // The main Help menu item and the tray menu item are shown or hidden together,
                // each with its own separator, so the two menus always agree.
                if (cRead.IsUpdate())
                {
                    toolStripSeparator6.Visible = true;
                    mnuUpdate.Visible = true;

                    toolStripSeparator5.Visible = true;
                    PopUpdate.Visible = true;
                }
                else
                {
                    toolStripSeparator6.Visible = false;
                    mnuUpdate.Visible = false;

                    toolStripSeparator5.Visible = false;
                    PopUpdate.Visible = false;
                }
            }
        }

        /// <summary>
        /// 设置标签显示位置
        /// </summary>
        private void SetNoiceLabelPoint()
        {
            // Four "x,y" pairs parsed later by splitting on the comma: each is 19 px below the
            // last. SetNoiceInNoicePanel indexes entries 0 to 3, so this must run once before it.
            // The fourth row (y 88) shares its height with lbMore, which sits at 169,88.
            NoiceLablePoint.Add("32,31");
            NoiceLablePoint.Add("32,50");
            NoiceLablePoint.Add("32,69");
            NoiceLablePoint.Add("32,88");
        }

        /// <summary>
        /// Compares a string derived from the machine code and registration code with the stored
        /// registration number. The result sets SysReg, the Register menu visibility and the title
        /// text.
        /// </summary>
        private void LoadRegInfo()
        {
            //机器码
            string jqm=cReg.GetJQM();
            //注册码
            string zcm = cReg.GetZCM();

            string temp=cDes.EncryptDES(jqm, zcm);
            // Upper-casing before CompareTo makes the match case-insensitive on this side;
            // CompareTo returns 0 only for equal strings.
            temp = cReg.GetStr(temp).ToUpper();

            string jh=cReg.GetRegNo();

            if (temp.CompareTo(jh) != 0)
            {
                SysReg = false;
            }
            else
            {
                SysReg = true;
            }

            // Both branches enable all three address menus; the registration state only changes
            // the Register item visibility and the title.
            if (SysReg)
            {
                this.mnuReg.Visible = false;
                this.c.Visible = false;
                SetMunuEnable(true, true, true);
            }
            else
            {
                this.Text +="-末注册(只能添加五个网址)";
                SetMunuEnable(true, true, true);
            }

        }

        /// <summary>
        /// 设置菜单是否可用
        /// </summary>
        /// <param name="isWebAddressAdd"></param>
        /// <param name="isWebAddressModify"></param>
        /// <param name="isWebAddressDel"></param>
        private void SetMunuEnable(bool isWebAddressAdd,bool isWebAddressModify,bool isWebAddressDel)
        {
            mnuWebAddressAdd.Enabled = isWebAddressAdd;
            mnuWebAddressModify.Enabled = isWebAddressModify;
            mnuWebAddressDel.Enabled = isWebAddressDel;
        }

        /// <summary>
        /// 装载网址信息
        /// </summary>
        private void LoadWebInfo()
        {
            // Builds the tree from the database. Only the first row whose ParentTreeID is 0
            // becomes the visible root, and everything else is reached by recursing from it.
            TreeClass cTree=new TreeClass();

            DataTable DtTree = cTree.GetTree();

            // With no category rows, NodeData stays unassigned and the tree stays empty.
            if (DtTree.Rows.Count > 0)
            {
                //加载树的网址信息
                NodeData = new WebAddressClass().GetWebAddress();

                DataRow[] RowsTemp=DtTree.Select("ParentTreeID=0");

                if (RowsTemp.Length > 0)
                {
                    //第一层树已经
                    string TreeID = RowsTemp[0]["TreeID"].ToString();
                    string TreeName = RowsTemp[0]["TreeName"].ToString();

                    // The node key (Name) is the category's TreeID; later handlers read it back as
                    // the database ID.
                    TreeNode FirstNode = treeWebNode.Nodes.Add(TreeID,TreeName);

                    FirstNode.ImageIndex = 0;
                    FirstNode.SelectedImageIndex = 0;

                    // Addresses are added before the sub-categories, so a category's web pages
                    // appear above its child folders.
                    SetTreeNodeWebAddress(FirstNode, TreeID);

                    SetTreeNode(DtTree,TreeID,FirstNode);

                }

                // Expands every level so both addresses and nested categories are visible right
                // after loading.
                treeWebNode.ExpandAll();
            }

        }

        /// <summary>
        /// 根据父ID，自动装载树结构
        /// </summary>
        /// <param name="DtTree"></param>
        /// <param name="ParentNodeID"></param>
        /// <param name="CurrNode"></param>
         private void SetTreeNode(DataTable DtTree, string ParentNodeID,TreeNode CurrNode)
        {
            // Recursive step: each child row becomes a folder node, receives its own addresses and
            // then recurses with its own TreeID. With no matching rows the recursion stops.
            DataRow[] RowsTemp=DtTree.Select("ParentTreeID="+ParentNodeID);
            if (RowsTemp.Length > 0)
            {
                for (int i = 0; i < RowsTemp.Length; i++)
                {
                    string TreeID = RowsTemp[i]["TreeID"].ToString();
                    string TreeName = RowsTemp[i]["TreeName"].ToString();

                    TreeNode TempNode = CurrNode.Nodes.Add(TreeID, TreeName);

                    SetTreeNodeWebAddress(TempNode, TreeID);

                    TempNode.ImageIndex = 0;
                    TempNode.SelectedImageIndex = 0;

                    SetTreeNode(DtTree, TreeID, TempNode);
                }
            }
        }

         /// <summary>
         /// Adds one leaf per address row whose TreeID equals NodeID. The node keeps the web ID as
         /// its Name, the URL in Tag and image 1, which other handlers use to tell addresses from
         /// folders.
         /// </summary>
         private void SetTreeNodeWebAddress(TreeNode CurrNode,string NodeID)
         {
             // Skips the Select call entirely when no addresses are stored.
             if (NodeData.Rows.Count > 0)
             {
                 DataRow[] tempRow=NodeData.Select("TreeID="+NodeID);

                 if (tempRow.Length>0)
                 {
                     for (int i = 0; i < tempRow.Length; i++)
                     {
                         TreeNode TempNode = CurrNode.Nodes.Add(
                             tempRow[i]["ID_WebID"].ToString(), 
                             tempRow[i]["TX_WebName"].ToString());

                         // The URL kept in Tag is what a double-click navigates to.
                         TempNode.Tag = tempRow[i]["TX_WebAddress"].ToString();
                         TempNode.ToolTipText="双击打开网址："+tempRow[i]["TX_WebAddress"].ToString();

                         TempNode.ImageIndex = 1;
                         TempNode.SelectedImageIndex = 1;

                     }
                 }
             }
         }

        /// <summary>
        /// 网址导航 双击树状目录打开网页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeWebNode_DoubleClick(object sender, EventArgs e)
        {
            //如果是，打开网址
            try
            {
                // Shows a wait cursor while the database calls run; the finally block always
                // restores it, even after an error.
                this.Cursor = Cursors.WaitCursor;
                {
                    if (treeWebNode.SelectedNode != null)
                    {
                        TreeNode SelectedNode = treeWebNode.SelectedNode;
                        
                        // Folder nodes use image 0 and are ignored; only address leaves open a
                        // page.
                        if (SelectedNode.SelectedImageIndex == 0)
                        {

                        }
                        else
                        {
                            string NodeUrl = SelectedNode.Tag.ToString();

                            // An empty URL does nothing, so no history row or browse count is
                            // written for it.
                            if (NodeUrl != "")
                            {
                                txtAddress.Text = NodeUrl;
                                
                                webBrowse.Navigate(NodeUrl);
                                
                                //增加历史记录
                                UpdateHistoryRec(NodeUrl);
                                
                                // Reloads the autocomplete list so the URL just recorded is
                                // offered right away.
                                LoadHistoryList();

                                //加载网址类型记录
                                string srtNodeID=SelectedNode.Name;

                                // The leaf's Name holds the web ID, which keys both the
                                // browse-count update and the record lookup.
                                WebAddressClass cWeb = new WebAddressClass();
                                cWeb.WebID = srtNodeID;
                                
                                //点击次数自动加1
                                cWeb.ModifyNumWebAddressAutoAddBrowseNum();

                                DataTable dtWebAddress=new DataTable();
                                dtWebAddress=cWeb.GetWebAddressForWebID();
                                // If the record exists, each DBNull column becomes an empty
                                // string. A non-empty password column is passed through
                                // cDes.DecryptDES before display. The stored element IDs are then
                                // kept for the fill timer, which writes the values into the page
                                // once loading ends.
                                if (dtWebAddress.Rows.Count > 0)
                                {
                                    //填写用户名和密码
                                    if (System.DBNull.Value==dtWebAddress.Rows[0]["TX_UserName"])
                                    {
                                        toolTxtUserName.Text = "";
                                    }
                                    else
                                    {
                                        toolTxtUserName.Text = dtWebAddress.Rows[0]["TX_UserName"].ToString();
                                    }
                                    if (System.DBNull.Value==dtWebAddress.Rows[0]["TX_PassWord"])
                                    {
                                        toolTxtPassWord.Text = "";
                                    }
                                    else if(dtWebAddress.Rows[0]["TX_PassWord"].ToString()!="")
                                    {
                                        toolTxtPassWord.Text = cDes.DecryptDES(dtWebAddress.Rows[0]["TX_PassWord"].ToString(), "KEY_PLACEHOLDER");
                                    }
                                    else
                                    {
                                        toolTxtPassWord.Text = "";
                                    }
                                    if (System.DBNull.Value==dtWebAddress.Rows[0]["TX_UserNameID"])
                                    {
                                        UserNameID = "";
                                    }
                                    else
                                    {
                                        UserNameID = dtWebAddress.Rows[0]["TX_UserNameID"].ToString();
                                    }
                                    if (System.DBNull.Value==dtWebAddress.Rows[0]["TX_PassWordID"])
                                    {
                                        PassWordID = "";
                                    }
                                    else
                                    {
                                        PassWordID = dtWebAddress.Rows[0]["TX_PassWordID"].ToString();
                                    }

                                    //设置用户名和密码
                                    timeSetUserAndPassWord.Enabled = true;

                                }

                                cWeb = null;
                            }
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a database error or a node without a Tag, is shown in a
                // message box instead of escaping the event handler.
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 网址导航 增加按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Opens the address dialog in add mode under the selected node; nothing happens
            // without a selection.
            if (treeWebNode.SelectedNode != null)
            {
                TreeNode SelectedNode = treeWebNode.SelectedNode;

                string NodeID = SelectedNode.Name;

                if (NodeID != "")
                {
                    // With a page loaded, the dialog is pre-filled with its title, URL, the
                    // toolbar credentials and any captured element IDs. With no page ever loaded
                    // it opens blank. A non-null Url with an empty AbsoluteUri opens nothing.
                    if (webBrowse.Url!=null)
                    {
                        if (webBrowse.Url.AbsoluteUri != "")
                        {
                            string WebTilte=webBrowse.DocumentTitle;
                            string WebAddress=webBrowse.Url.AbsoluteUri;
                            string UserName=toolTxtUserName.Text;
                            string PassWord=toolTxtPassWord.Text;

                            frmWebNode frm = new frmWebNode();
                            frm.TreeID = NodeID;
                            frm.isAdd = true;

                            //填充输入内容
                            frm.Title=WebTilte;
                            frm.WebUrl=WebAddress;
                            frm.UserName = UserName;
                            frm.PassWord = PassWord;
                            frm.PassWordID = PassWordID;
                            frm.UserNameID = UserNameID;

                            frm.ShowDialog(this);                           

                        }
                    }
                    else
                    {
                        frmWebNode frm = new frmWebNode();
                        frm.TreeID = NodeID;
                        frm.isAdd = true;

                        frm.ShowDialog(this);
                    }
                }
             
            }
        }
        /// <summary>
        /// 网址导航 修改按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (treeWebNode.SelectedNode != null)
            {
                TreeNode SelectedNode = treeWebNode.SelectedNode;

                string NodeID = SelectedNode.Name;

                if (NodeID != "")
                {
                    // The selected leaf's parent supplies the category ID passed to the dialog as
                    // TreeID.
                    TreeNode ParentNode = SelectedNode.Parent;

                    string SelectedWebID=NodeID;

                    frmWebNode frm = new frmWebNode();
                    frm.WebID = SelectedWebID;
                    frm.TreeID = ParentNode.Name;
                    // The credentials come from the toolbar boxes, which hold whatever was last
                    // loaded or captured, not a fresh read of this record.
                    frm.UserName = toolTxtUserName.Text.Trim();
                    frm.PassWord = toolTxtPassWord.Text;
                    frm.PassWordID = PassWordID;
                    frm.UserNameID = UserNameID;
                    frm.isAdd = false;

                    frm.ShowDialog(this);
                }
            }
        }
        /// <summary>
        /// 网址导航 删除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (treeWebNode.SelectedNode != null)
            {
                TreeNode selectedNode = treeWebNode.SelectedNode;

                string NodeID = selectedNode.Name;

                if (NodeID != "")
                {
                    // The database row is deleted first and the tree node removed afterwards, only
                    // after the user confirms with Yes.
                    if (MessageBox.Show("确定要删除：" + selectedNode.Text + "吗？", "删除网址",MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        //首先删除数据
                        string WebID = NodeID;

                        WebAddressClass cWeb = new WebAddressClass();
                        cWeb.WebID = WebID;
                        cWeb.DelWebAddress();
                        cWeb = null;

                        //然后删除树显示
                        selectedNode.Remove();
                    }
                }
            }
        }

        /// <summary>
        /// 退出按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs every 1000 ms (timer1 is enabled in the designer), refreshing the clock and the
            // lunar date.
            statusCurrDate.Text = "当前时间：" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now)
                + "  农历：" + GetNL();
        }

        /// <summary>
        /// 获取农历
        /// </summary>
        /// <returns></returns>
        private string GetNL()
        {
            // Computes the lunar date string for the current moment via CNDate.
            return CNDate.GetLunarCalendar(DateTime.Now); 
        }

        private void mnuPuishManage_Click(object sender, EventArgs e)
        {
            frmFBInfoManage frmM=new frmFBInfoManage();
            frmM.ShowDialog(this);
        }

        private void mnuAbout_Click(object sender, EventArgs e)
        {
            frmAbout frm = new frmAbout();
            frm.ShowDialog(this);
        }

        private void mnuReg_Click(object sender, EventArgs e)
        {
            frmReg frm = new frmReg();
            frm.ShowDialog(this);
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit closes the form with CloseReason.ApplicationExitCall, which
            // frmMain_FormClosing does not cancel, so the program really ends.
            Application.Exit();
        }

        private void toolBtnPro_Click(object sender, EventArgs e)
        {
            // The CanGoBack and CanGoForward checks keep the buttons harmless at either end of the
            // browser history.
            if(webBrowse.CanGoBack)
            {
                webBrowse.GoBack();
            }
        }

        private void toolBtnNext_Click(object sender, EventArgs e)
        {
            if (webBrowse.CanGoForward)
            {
                webBrowse.GoForward();
            }
        }

        private void toolBtnReFlash_Click(object sender, EventArgs e)
        {
            webBrowse.Refresh();
        }

        private void toolBtnStop_Click(object sender, EventArgs e)
        {
            webBrowse.Stop();
        }

        /// <summary>
        /// 主窗体大小改变时，相应改变地址框大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStrip1_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the address box between its label and the right-aligned buttons. At a width of
            // 882: left = 53 + 5 = 58, width = 882 - 410 = 472, and btnSL.Left = 58 + 472 + 5 =
            // 535.
            txtAddress.Left = toolLAddress.Width + 5;
            txtAddress.Width = toolStrip1.Width - 410;
            btnSL.Left = (txtAddress.Left + txtAddress.Width) + 5;
        }

        private void toolStrip2_SizeChanged(object sender, EventArgs e)
        {
            // Stretches the memo box to the strip's right edge. At 882: width = 882 - 343 - 1 =
            // 538, the designer's own size.
            toolTxtMemo.Left = 343;
            toolTxtMemo.Width = toolStrip2.Width - 343 - 1;
        }

        private void treeWebNode_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a right click is handled; a left click is left to normal tree selection.
            if (e.Button == MouseButtons.Right)
            {
                TreeNode CurrNode = treeWebNode.GetNodeAt(e.X, e.Y);

                if (CurrNode != null)
                {
                    // Selecting the clicked node first matters because every context-menu handler
                    // acts on SelectedNode, not on the click position.
                    treeWebNode.SelectedNode = CurrNode;

                    if (CurrNode != null)
                    {
                        // Folder nodes enable category actions and Add Address; leaf nodes enable
                        // only Edit and Delete Address.
                        if (CurrNode.ImageIndex == 0)
                        {
                            //根节点
                            popMnuDelAddressClass.Enabled = true;
                            popMnuEditAddressClass.Enabled = true;
                            popMnuNewAddressClass.Enabled = true;

                            popMnuNewAddress.Enabled = true;
                            popMnuEditAddress.Enabled = false;
                            popMnuDelAddress.Enabled = false;

                            // While a cut is pending, Cut is disabled and Cancel enabled.
                            if (isCut)
                            {
                                if (CutNode != null)
                                {
                                    PopCut.Enabled = false;
                                    PopCancel.Enabled = true;
                                    // Paste onto a folder is allowed only if that folder is
                                    // neither the cut node itself nor already its direct parent.
                                    // For example, cutting folder B under A and then
                                    // right-clicking A leaves Paste disabled.
                                    PopPush.Enabled = CutNode.Parent != CurrNode && CutNode != CurrNode;
                                }
                            }
                            else
                            {
                                PopCut.Enabled = true;
                                PopCancel.Enabled = false;
                                PopPush.Enabled = false;
                            }
                            
                        }
                        else
                        {
                            //网址

                            popMnuDelAddressClass.Enabled = false;
                            popMnuEditAddressClass.Enabled = false;
                            popMnuNewAddressClass.Enabled = false;

                            popMnuNewAddress.Enabled = false;
                            popMnuEditAddress.Enabled = true;
                            popMnuDelAddress.Enabled = true;

                            // A leaf can never be a paste target, so Paste stays disabled on
                            // address nodes.
                            if (isCut)
                            {
                                if (CutNode != null)
                                {
                                    PopCut.Enabled = false;
                                    PopPush.Enabled = false;
                                    PopCancel.Enabled = true;
                                }
                            }
                            else
                            {
                                PopCut.Enabled = true;
                                PopCancel.Enabled = false;
                                PopPush.Enabled = false;
                            }
                        }

                        // The menu is shown at the click point relative to the tree control.
                        TreePopMunu.Show(this.treeWebNode, e.X, e.Y);

                    }
                }
            }
        }

        /// <summary>
        /// 网址分类管理树选中一个节点后的动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeWebNode_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Sets the main menu's category and address items to the same enable pattern the
            // right-click menu uses, based on the selected node's image index.
            TreeNode SelectedNode = treeWebNode.SelectedNode;

            if (SelectedNode!= null)
            {
                if (SelectedNode.ImageIndex == 0)
                {
                    //根节点
                    MnuNewAddressClass.Enabled = true;
                    MnuEditAddressClass.Enabled = true;
                    MnuDelAddressCalss.Enabled = true;

                    mnuWebAddressAdd.Enabled = true;
                    mnuWebAddressModify.Enabled = false;
                    mnuWebAddressDel.Enabled = false;
                }
                else
                {
                    //网址

                    MnuNewAddressClass.Enabled = false;
                    MnuEditAddressClass.Enabled = false;
                    MnuDelAddressCalss.Enabled = false;

                    mnuWebAddressAdd.Enabled = false;
                    mnuWebAddressModify.Enabled = true;
                    mnuWebAddressDel.Enabled = true;
                }
            }
            else
            {
                // With no selection every item is disabled, since each handler needs a selected
                // node.
                MnuNewAddressClass.Enabled = false;
                MnuEditAddressClass.Enabled = false;
                MnuDelAddressCalss.Enabled = false;

                mnuWebAddressAdd.Enabled = false;
                mnuWebAddressModify.Enabled = false;
                mnuWebAddressDel.Enabled = false;
            }
        }

        private void lbMore_Click(object sender, EventArgs e)
        {
            frmNoiceCurrDate frm = new frmNoiceCurrDate();
            frm.ShowDialog(this);
        }

        private void MnuNoiceManage_Click(object sender, EventArgs e)
        {
            frmNoiceManage frm = new frmNoiceManage();
            frm.ShowDialog(this);
        }

        private void timerNoice_Tick(object sender, EventArgs e)
        {
            // Re-reads the notices every 30 seconds so the panel follows date changes and edits
            // made in other windows.
            SetNoiceInNoicePanel();
        }

        /// <summary>
        /// 在系统底部状态显示提示信息
        /// </summary>
        private  void SetNoiceInNoicePanel()
        {
            // Shows notices whose start and end dates include today, newest first, as clickable
            // labels in the notice panel.
            NoiceClass cNoice = new NoiceClass();

            // The yyyy-MM-dd format keeps the date columns comparable with today's date as plain
            // text in the filter.
            string CurrDate = string.Format("{0:yyyy-MM-dd}", DateTime.Now);

            // Earlier notice labels are disposed from the end of Controls backward, because
            // disposing a control removes it from the collection. The fixed count label and the
            // More link are kept.
            DataTable DtTemp = cNoice.GetNoice("WHERE DT_NoiceStartDate<='" + CurrDate +
                    "' AND DT_NoiceEndDate >='" + CurrDate +
                    "' Order BY DT_OpDate DESC");

            //移除上次加入的提醒标签
            for (int i = NoicePanel.Controls.Count - 1; i >= 0; i--)
                if (NoicePanel.Controls[i] != lbNoiceNum && NoicePanel.Controls[i] != lbMore) NoicePanel.Controls[i].Dispose();

            lbNoiceNum.Visible = true;

            if (DtTemp.Rows.Count > 0)
            {
                // The header shows the total count, even when only some titles are listed.
                lbNoiceNum.Text = "提醒(" + DtTemp.Rows.Count.ToString() + "条)：";
                // More than four notices show the first three titles plus the More link in the
                // fourth row. Exactly four show all four with no link. So 5 notices give 3 titles
                // and More, while 4 notices give 4 titles.
                if (DtTemp.Rows.Count > 4)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        Label objL = new Label();
                        objL.Text = DtTemp.Rows[i]["TX_NoiceTitle"].ToString();
                        // The label's Name carries the notice ID so objL_Click can open that exact
                        // record.
                        objL.Name = DtTemp.Rows[i]["ID_Noice"].ToString();
                        objL.Left = Convert.ToInt32(this.NoiceLablePoint[i].Split(',')[0]);
                        objL.Top = Convert.ToInt32(this.NoiceLablePoint[i].Split(',')[1]);
                        objL.AutoSize = true;
                        objL.Cursor = Cursors.Hand;
                        objL.Click += new System.EventHandler(this.objL_Click);

                        NoicePanel.Controls.Add(objL);
                        lbMore.Visible = true;
                    }

                }
                else
                {
                    for (int i = 0; i < DtTemp.Rows.Count; i++)
                    {
                        Label objL = new Label();
                        objL.Text = DtTemp.Rows[i]["TX_NoiceTitle"].ToString();
                        objL.Name = DtTemp.Rows[i]["ID_Noice"].ToString();
                        objL.Left = Convert.ToInt32(this.NoiceLablePoint[i].Split(',')[0]);
                        objL.Top = Convert.ToInt32(this.NoiceLablePoint[i].Split(',')[1]);
                        objL.AutoSize = true;
                        objL.Cursor = Cursors.Hand;
                        objL.Click += new System.EventHandler(this.objL_Click);
                        NoicePanel.Controls.Add(objL);
                        lbMore.Visible = false;
                    }
                }
            }
            else
            {
                // With no notices only the zero count stays visible.
                lbNoiceNum.Text = "提醒(0条)：";
                lbMore.Visible = false;
            }

        }

        private void objL_Click(object sender, EventArgs e)
        {
            frmNoiceCurrDate frm = new frmNoiceCurrDate();
            // Reads the notice ID back from the clicked label's Name, set when the label was
            // created.
            frm.NoiceID = (sender as Label).Name;
            frm.IsFirstRec = true;
            frm.ShowDialog(this);
        }

        private void MnuNewAddressClass_Click(object sender, EventArgs e)
        {
            // The selected node becomes the parent of the new category, and its text is passed
            // along for display in the dialog.
            TreeNode CurrNode = treeWebNode.SelectedNode;

            if (CurrNode != null)
            {
                string ParentTreeID=CurrNode.Name;
                string ParentTreeName=CurrNode.Text;

                frmTreeNodeManage frm = new frmTreeNodeManage();
                frm.ParentTreeID = ParentTreeID;
                frm.ParentTreeName = ParentTreeName;
                frm.ShowDialog(this);
            }
            
        }

        private void MnuEditAddressClass_Click(object sender, EventArgs e)
        {
            TreeNode CurrNode = treeWebNode.SelectedNode;

            if (CurrNode != null)
            {

                TreeNode ParentNode = CurrNode.Parent;

                // A root category gets parent ID "0", the same value LoadWebInfo uses to find the
                // root row.
                string ParentTreeID="0";
                string ParentTreeName = "无";

                if (ParentNode!= null)
                {
                    ParentTreeID=ParentNode.Name;
                    ParentTreeName=ParentNode.Text;
                }


                // The node's Name is its TreeID, which the dialog edits.
                string TreeID=CurrNode.Name;


                frmTreeNodeManage frm = new frmTreeNodeManage();
                frm.ParentTreeID = ParentTreeID;
                frm.ParentTreeName = ParentTreeName;
                frm.TreeID = TreeID;
                frm.isAdd = false;
                frm.ShowDialog(this);
                
            }
        }

        private void MnuDelAddressCalss_Click(object sender, EventArgs e)
        {
            TreeNode SelectedNode = treeWebNode.SelectedNode;

            if (SelectedNode != null)
            {
                //删除树节点
                TreeClass cTree = new TreeClass();
                cTree.TreeID = SelectedNode.Name;

                // A category with children asks for confirmation and deletes the whole subtree,
                // addresses included. An empty category is deleted at once, without a prompt.
                if (SelectedNode.Nodes.Count > 0)
                {
                    if (MessageBox.Show("确定要删除：" + SelectedNode.Text + "吗？所在结点下的结点及网站将被删除。", "删除结点", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The tree changes only if the database delete reports success; otherwise
                        // the node stays and an error is shown.
                        if (cTree.DelTreeNodeAddress())
                        {
                            //删除子树
                            SelectedNode.Nodes.Clear();
                            
                            // A root node has no parent, so it is removed through its own Remove
                            // instead.
                            TreeNode ParentNode = SelectedNode.Parent;

                            if (ParentNode != null)
                            {
                                ParentNode.Nodes.Remove(SelectedNode);
                            }
                            else
                            {
                                SelectedNode.Remove();
                            }

                        }
                        else
                        {
                            MessageBox.Show("删除结点失败！");
                        }
                    }
                }
                else
                {
                    if (cTree.DelTreeNode())
                    {
                        SelectedNode.Remove();
                    }
                    else
                    {
                        MessageBox.Show("删除结点失败！");
                    }
                } 
            }
        }

        /// <summary>
        /// 帮助菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Looks for Help.pdf in the program folder and opens it through the shell's file
                // association.
                string path = Application.StartupPath + "\\Help.pdf";
                if (!File.Exists(path))
                {
                    MessageBox.Show("帮助文件找不到，请正确安装本软件!", "出错提醒");
                }
                else
                {
                    Process.Start(path);
                }
            }
            catch
            {
                // Any exception from Process.Start, such as no program registered for PDF files,
                // is reported as a missing PDF reader.
                MessageBox.Show("请安装PDF浏览器!", "出错提醒");
            }
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by the user is cancelled and the window is hidden, leaving only the tray
            // icon. Other close reasons, such as Application.Exit or Windows shutting down,
            // proceed normally.
            if(e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                WindowState = FormWindowState.Minimized;
                this.Hide();
            }
        }

        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            // Restores the hidden window from the tray, maximized as in the designer setting.
            WindowState = FormWindowState.Maximized;
            this.Show();
        }

        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void frmMain_Paint(object sender, PaintEventArgs e)
        {
        }

        private void PopExit_Click(object sender, EventArgs e)
        {
            // Exits from the tray menu; the resulting close is not a user close, so FormClosing
            // lets it through.
            Application.Exit();
        }

        private void PopNolmal_Click(object sender, EventArgs e)
        {
            // Restores the window the same way a tray double-click does.
            WindowState = FormWindowState.Maximized;
            this.Show();
        }

        private void PopCut_Click(object sender, EventArgs e)
        {
            // Cutting only marks the node; it stays in place until a paste succeeds.
            TreeNode SelectedNode=treeWebNode.SelectedNode;

            if (SelectedNode != null)
            {
                this.isCut = true;
                this.CutNode = SelectedNode;
                // The WhiteSmoke background is the visual marker; paste and cancel reset it to the
                // window colour.
                SelectedNode.BackColor = Color.WhiteSmoke;
            }
        }

        private void PopPush_Click(object sender, EventArgs e)
        {
            try
            {
                // Moves CutNode under the selected folder, updating the database first and the
                // tree only if that update reports success.
                TreeNode SelectedNode = treeWebNode.SelectedNode;

                if ((CutNode != null)&&(SelectedNode!= null))
                {
                    // Image 0 means a category, whose parent ID is changed; image 1 means an
                    // address, whose TreeID is changed.
                    if (CutNode.ImageIndex == 0)
                    {
                        //文件夹
                        TreeClass cTree=new TreeClass();
                        cTree.TreeID=CutNode.Name;
                        cTree.ParentTreeID=SelectedNode.Name;

                        if (cTree.ModifyParentTreeID())
                        {
                            // Removing and re-adding the same TreeNode object moves it with all of
                            // its children, so no reload is needed.
                            CutNode.Remove();
                            SelectedNode.Nodes.Add(CutNode);
                        }
                        else
                        {
                            MessageBox.Show("前切网址分类："+ CutNode.Name+"失败！","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
                        }
                    }
                    if (CutNode.ImageIndex == 1)
                    {
                        //网址
                        WebAddressClass cWeb=new WebAddressClass();

                        cWeb.WebID=CutNode.Name;
                        cWeb.TreeID=SelectedNode.Name;

                        if (cWeb.ModifyWebAddressForTreeID())
                        {
                            CutNode.Remove();
                            SelectedNode.Nodes.Add(CutNode);
                        }
                        else
                        {
                            MessageBox.Show("前切网址：" + CutNode.Name + "失败！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    this.isCut = false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The finally block clears the cut state whatever happened above, so a failed
                // paste still ends the pending cut.
                CutNode.BackColor = SystemColors.Window;
                this.isCut = false;
                this.CutNode = null;
            }
        }

        private void btnNoShowAdds_CheckedChanged(object sender, EventArgs e)
        {
            // Collapsing the left panel hides the tree and notice panel and gives the browser the
            // full width; unchecking brings them back.
            splitContainer1.Panel1Collapsed = this.btnNoShowAdds.Checked;
        }

        private void PopCancel_Click(object sender, EventArgs e)
        {
            // Cancel restores the marker colour and forgets the cut node without touching the
            // database.
            if (CutNode!= null)
            {
                CutNode.BackColor = SystemColors.Window;
            }
            this.isCut = false;
            this.CutNode = null;
        }

        private void txtAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// 菜单更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuUpdate_Click(object sender, EventArgs e)
        {
            // Starts AutoUpdate.exe from the program folder; this window stays open.
            string path = Application.StartupPath + "\\AutoUpdate.exe";
            if (!File.Exists(path))
            {
                MessageBox.Show("自动更新程序找不到，请正确安装本软件!", "出错提醒");
            }
            else
            {
                Process.Start(path);
            }
        }

        private void MnuExportTree_Click(object sender, EventArgs e)
        {
            // Reloads the tree from the database the same way LoadWebInfo does, replacing the
            // current nodes only when a root row exists. It then hands the category table to the
            // XML exporter, even if that table is empty.
            XmlTreeClass cXmlTree = new XmlTreeClass();

            TreeClass cTree=new TreeClass();
            DataTable DtTree = cTree.GetTree();

            if (DtTree.Rows.Count > 0)
            {
                //加载树的网址信息
                NodeData = new WebAddressClass().GetWebAddress();

                DataRow[] RowsTemp = DtTree.Select("ParentTreeID=0");

                if (RowsTemp.Length > 0)
                {
                    //第一层树已经
                    string TreeID = RowsTemp[0]["TreeID"].ToString();
                    string TreeName = RowsTemp[0]["TreeName"].ToString();

                    treeWebNode.Nodes.Clear();
                    TreeNode FirstNode = treeWebNode.Nodes.Add(TreeID, TreeName);

                    FirstNode.ImageIndex = 0;
                    FirstNode.SelectedImageIndex = 0;

                    SetTreeNodeWebAddress(FirstNode, TreeID);

                    SetTreeNode(DtTree, TreeID, FirstNode);

                }

                treeWebNode.ExpandAll();
            }

            //生成XML格式座位保存结果
            cXmlTree.ExportXmlTree(DtTree);
             


        }

        private void btnSL_Click(object sender, EventArgs e)
        {
            // Delegates to btnAdd_Click, which ignores its arguments, so passing null is enough.
            btnAdd_Click(null,null);
        }

        /// <summary>
        /// 将输入的历史记录上次到数据库
        /// </summary>
        /// <param name="AddressWebUrl"></param>
        private void UpdateHistoryRec(string AddressWebUrl)
        {
            WebAddressAccessHistory cHis=new WebAddressAccessHistory();

            // HistoryRecNum, read from configuration at load, is passed along as the maximum
            // number of history rows to keep.
            cHis.UpdateHistoryRec(AddressWebUrl, HistoryRecNum);

        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter; the trimmed text is navigated to, recorded and added to
            // autocomplete. Blank input is ignored.
            if (e.KeyValue == 13)
            {
                if (txtAddress.Text.Trim() != "")
                {
                    webBrowse.Navigate(txtAddress.Text.Trim());
                    UpdateHistoryRec(txtAddress.Text.Trim());
                    LoadHistoryList();
                }
            }
        }

        /// <summary>
        /// 自动获得用户名和密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAutoGetUserAndPassWord_Click(object sender, EventArgs e)
        {
            // Scans every input element of the current page for password fields.
            if (webBrowse.Url != null)
            {
                if (webBrowse.Url.AbsoluteUri != "")
                {
                    HtmlDocument doc = webBrowse.Document;
                    
                    // 获取HTML文档中所有元素
                    HtmlElementCollection eleCollection = doc.GetElementsByTagName("input");

                    if (eleCollection.Count > 0)
                    {
                        for (int i = 0; i < eleCollection.Count; i++)
                        {
                            HtmlElement ele = eleCollection[i];
                            // For each password field with a value, the password is taken and the
                            // input just before it in document order is treated as the user name
                            // field. Each match overwrites the previous one, so the last filled
                            // password field wins, and each empty one shows its own prompt.
                            if (ele.GetAttribute("type").ToLower() == "password")
                            {
                                // The element ID is stored even when the field is empty, so the
                                // fill timer can later target it.
                                PassWordID = ele.Id;
                                
                                string PassWord = ele.GetAttribute("value");

                                if (PassWord != "")
                                {
                                    isPassWordGet = true;
                                    this.toolTxtPassWord.Text = PassWord;

                                    // A password field at index 0 has no preceding input, so no
                                    // user name is captured in that case.
                                    if (i > 0)
                                    {
                                        HtmlElement eleUserName = eleCollection[i - 1];

                                        UserNameID = eleUserName.Id;

                                        string UserName = eleUserName.GetAttribute("value");
                                        
                                        if (UserName != "")
                                        {
                                            isUserGet = true;
                                            this.toolTxtUserName.Text = UserName;
                                        }
                                        else
                                        {
                                            MessageBox.Show("请在输入用户名！", "提示");
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("请在输入密码！", "提示");
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("未能找到用户名和密码输入框，请采用其它方式得到用户名和密码！");
                    }
                }
            }
        }

        private void mnuGetUserName_Click(object sender, EventArgs e)
        {
            if (webBrowse.Url != null)
            {
                if (webBrowse.Url.AbsoluteUri != "")
                {
                    HtmlDocument doc = webBrowse.Document;

                    // 获取当前焦点元素
                    HtmlElement ele = doc.ActiveElement;
                    // Reads the value of the element that has focus in the page; an empty result
                    // means nothing usable was there and the user is asked to type into the
                    // focused field.
                    HtmlOpration cHtmlOpr = new HtmlOpration();
                    string strUserName = cHtmlOpr.GetUserName(ele);
                    if (strUserName != "")
                    {
                        // Stores the focused element's ID so the fill timer and the add/edit
                        // dialogs can target the same field later.
                        UserNameID = ele.Id;
                        isUserGet = true;
                        this.toolTxtUserName.Text = strUserName;
                    }
                    else
                    {
                        MessageBox.Show("请在焦点处输入用户名！", "提示");
                    }

                }
            }
        }

        private void mnuGetPassWord_Click(object sender, EventArgs e)
        {
            if (webBrowse.Url != null)
            {
                if (webBrowse.Url.AbsoluteUri != "")
                {
                    HtmlDocument doc = webBrowse.Document;

                    // 获取当前焦点元素
                    HtmlElement ele = doc.ActiveElement;
                    HtmlOpration cHtmlOpr = new HtmlOpration();
                    // Same as the user name capture, but for the focused password field.
                    string strPassWord = cHtmlOpr.GetPassWord(ele);
                    if (strPassWord != "")
                    {
                        PassWordID = ele.Id;
                        isPassWordGet = true;
                        this.toolTxtPassWord.Text = strPassWord;
                    }
                    else
                    {
                        MessageBox.Show("请在焦点处输入密码！", "提示");
                    }
                }
            }
        }

        /// <summary>
        /// 判断网址是否已经在收录表中
        /// </summary>
        /// <param name="WebUrl"></param>
        /// <returns></returns>
        private bool isWebUrlInWebAddress(string WebUrl)
        {
            // Delegates the lookup to WebAddressClass using the given URL.
            WebAddressClass cWeb=new WebAddressClass();
            cWeb.WebAddress = WebUrl;

            return cWeb.isWebUrlInWebAddress();
        }

        /// <summary>
        /// Enabled after a double-click loads stored credentials. It re-checks every second until
        /// the browser is idle, then writes the toolbar values into the page.
        /// </summary>
        private void timeSetUserAndPassWord_Tick(object sender, EventArgs e)
        {
            if (!this.webBrowse.IsBusy)
            {
                // Empty IDs and IDs not found in the page are skipped, so a page without those
                // fields is left untouched.
                if (UserNameID != "")
                {
                    HtmlElement UserElo = this.webBrowse.Document.GetElementById(UserNameID);

                    if (UserElo != null)
                        UserElo.SetAttribute("value", this.toolTxtUserName.Text);
                }

                if (PassWordID != "")
                {
                    HtmlElement PassWordElo = this.webBrowse.Document.GetElementById(PassWordID);

                    if (PassWordElo != null)
                        PassWordElo.SetAttribute("value", this.toolTxtPassWord.Text);
                }

                // Disabling itself after one successful pass means the fields are filled once per
                // double-click, not on every tick.
                this.timeSetUserAndPassWord.Enabled = false;

            }
        }


        private void mnuToFriend_Click(object sender, EventArgs e)
        {
        }

        private void mnuHistory_Click(object sender, EventArgs e)
        {
            // The dialog manages history settings; HistoryRecNum in this form is not re-read
            // afterwards.
            frmHistoryManager frm = new frmHistoryManager();
            frm.ShowDialog(this);
        }

        private void mnuClearHistory_Click(object sender, EventArgs e)
        {
            WebAddressAccessHistory cHis=new WebAddressAccessHistory();
            
            // The autocomplete list is cleared only when the database delete reports success.
            if (cHis.DelHistoryWebAddress())
            {
                this.txtAddress.AutoCompleteCustomSource.Clear();
            }
            else
            {
                MessageBox.Show("清楚历史记录失败！");
            }
        }
    }
}
