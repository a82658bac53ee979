/*
 * Lets the user add a web address to a folder of the main window's address tree, or edit a saved
 * one, and then shows the result in that tree. The caller sets the public fields before showing
 * the form. isAdd picks the mode, TreeID names the folder for a new entry, WebID names the saved
 * row to edit, and the other fields carry values to fill in. Load fills the boxes. btnSave_Click
 * checks the input, writes it through WebAddressClass, updates the owner's tree node and closes
 * the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PriteRix.DAL;

namespace PriteRix
{
    /// <summary>
    /// 收录、修改网址
    /// </summary>
    public partial class frmWebNode : Form
    {
        public string TreeID;
        public string WebID;
        public bool isAdd;
        public string Title;
        public string WebUrl;
        public string UserName;
        public string PassWord;
        public string UserNameID;
        public string PassWordID;

        public frmWebNode()
        {
            InitializeComponent();
        }

        private void frmWebNode_Load(object sender, EventArgs e)
        {
            if (isAdd)
            {
                this.txtWebName.Text = Title;
                this.txtWebUrl.Text = WebUrl;
                this.txtUserName.Text = UserName;
                this.txtPassWord.Text = PassWord;
            }
            else
            {
                // In edit mode WebID must name a saved row, because Rows[0] takes the first match
                // without checking.
                WebAddressClass cWeb = new WebAddressClass();
                cWeb.WebID = WebID;
                DataRow row = cWeb.GetWebAddressForWebID().Rows[0];

                this.txtWebName.Text = row["TX_WebName"].ToString();
                this.txtWebUrl.Text = row["TX_WebAddress"].ToString();
                this.txtMemo.Text = row["ME_WebMemo"].ToString();
                //主窗体传入的用户名、密码及其输入框ID不为空时替换已保存的
                this.txtUserName.Text = string.IsNullOrEmpty(UserName) ? row["TX_UserName"].ToString() : UserName;
                // The stored password goes through DecryptDES with the same key string that
                // btnSave_Click passes to EncryptDES, so the two calls must stay in step.
                this.txtPassWord.Text = string.IsNullOrEmpty(PassWord) ? cDes.DecryptDES(row["TX_PassWord"].ToString(), "KEY_PLACEHOLDER") : PassWord;
                UserNameID = string.IsNullOrEmpty(UserNameID) ? row["TX_UserNameID"].ToString() : UserNameID;
                PassWordID = string.IsNullOrEmpty(PassWordID) ? row["TX_PassWordID"].ToString() : PassWordID;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            WebAddressClass cWeb = new WebAddressClass();
            cWeb.WebAddress = this.txtWebUrl.Text.Trim();

            // WebAddress is set before this check because isWebUrlInWebAddress reads it. Edits
            // skip the duplicate check, so an entry can keep its own address.
            if (this.txtWebName.Text.Trim() == "" || cWeb.WebAddress == "")
            {
                MessageBox.Show("请输入网址名称和网址！", "提示");
                return;
            }
            if (isAdd && cWeb.isWebUrlInWebAddress())
            {
                MessageBox.Show("该网址已经收录！", "提示");
                return;
            }

            cWeb.WebID = WebID;
            cWeb.TreeID = TreeID;
            cWeb.WebName = this.txtWebName.Text.Trim();
            cWeb.UserName = this.txtUserName.Text.Trim();
            // The password is stored untrimmed, and it is encrypted even when it is empty.
            cWeb.PassWord = cDes.EncryptDES(this.txtPassWord.Text, "KEY_PLACEHOLDER");
            cWeb.WebMemo = this.txtMemo.Text;
            cWeb.UserNameID = UserNameID;
            cWeb.PassWordID = PassWordID;

            if (!(isAdd ? cWeb.CreateWebAddress() : cWeb.ModifyWebAddress()))
            {
                MessageBox.Show("保存网址失败！");
                return;
            }

            //更新主窗体的网址树
            TreeView tree = (TreeView)Owner.Controls.Find("treeWebNode", true)[0];
            // Owner must be the main window that holds treeWebNode. Folder nodes use image 0,
            // address nodes use image 1, and both are keyed by their ID, so the ImageIndex filter
            // tells a folder apart from an address with the same number.
            TreeNode node;
            if (isAdd)
            {
                TreeNode ParentNode = tree.Nodes.Find(TreeID, true).First(n => n.ImageIndex == 0);
                // GetMaxWebAddressID is read after the insert, so it gives the new row's ID as the
                // node key.
                node = ParentNode.Nodes.Add(cWeb.GetMaxWebAddressID(), cWeb.WebName);
                node.ImageIndex = 1;
                node.SelectedImageIndex = 1;
                ParentNode.Expand();
            }
            else
            {
                node = tree.Nodes.Find(WebID, true).First(n => n.ImageIndex == 1);
                node.Text = cWeb.WebName;
            }
            // Tag holds the address that the node opens on double-click, as its tooltip says.
            node.Tag = cWeb.WebAddress;
            node.ToolTipText = "双击打开网址：" + cWeb.WebAddress;

            this.Close();
        }
    }
}
