/*
 * Creates or renames a URL category in the database and mirrors the change in the owner form's
 * TreeView named treeWebNode. Before showing the form, callers set ParentTreeID and
 * ParentTreeName, and for an edit also set isAdd to false and TreeID. Tree nodes use the category
 * ID as their key. Because several nodes may share a key, lookups take the first match with
 * ImageIndex 0.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PriteRix.DAL;

namespace PriteRix
{
    /// <summary>
    /// 新建、修改网址分类
    /// </summary>
    public partial class frmTreeNodeManage : Form
    {
        public string ParentTreeID;
        public string ParentTreeName;
        public string TreeID;
        /// <summary>
        /// Add mode is the default; TreeID is read only when this is false.
        /// </summary>
        public bool isAdd = true;

        public frmTreeNodeManage()
        {
            InitializeComponent();
        }

        private void frmTreeNodeManage_Load(object sender, EventArgs e)
        {
            this.txtParentName.Text = ParentTreeName;

            if (!isAdd)
            {
                TreeClass cTree = new TreeClass();
                cTree.TreeID = TreeID;
                // Rows[0] throws if no category has this TreeID.
                DataRow row = cTree.GetTreeByTreeID().Rows[0];

                this.txtTreeName.Text = row["TreeName"].ToString();
                this.txtTreeMemo.Text = row["TreeMemo"].ToString();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            TreeClass cTree = new TreeClass();
            cTree.TreeName = this.txtTreeName.Text.Trim();
            cTree.TreeMemo = this.txtTreeMemo.Text;

            if (cTree.TreeName == "")
            {
                MessageBox.Show("请输入分类名称！", "提示");
                return;
            }

            //更新主窗体的网址树
            TreeView tree = (TreeView)Owner.Controls.Find("treeWebNode", true)[0];
            // The database is written first and the TreeView changes only on success, so a failed
            // save leaves the tree unchanged.
            if (isAdd)
            {
                cTree.ParentTreeID = ParentTreeID;
                if (!cTree.CreateTreeNode())
                {
                    MessageBox.Show("新建分类失败！");
                    return;
                }
                // First throws if no node with this key has ImageIndex 0.
                TreeNode ParentNode = tree.Nodes.Find(ParentTreeID, true).First(n => n.ImageIndex == 0);
                // The new node's key is the largest category ID, read back after the insert.
                TreeNode node = ParentNode.Nodes.Add(cTree.GetMaxTreeID(), cTree.TreeName);
                node.ImageIndex = 0;
                node.SelectedImageIndex = 0;
                ParentNode.Expand();
            }
            else
            {
                //保留原来的父节点和序号
                cTree.TreeID = TreeID;
                // The stored row is re-read so that the parent and TreeXH are written back
                // unchanged; only the name and memo come from the form.
                DataRow row = cTree.GetTreeByTreeID().Rows[0];
                cTree.ParentTreeID = row["ParentTreeID"].ToString();
                cTree.TreeXH = row["TreeXH"].ToString();
                if (!cTree.ModifyTreeNode())
                {
                    MessageBox.Show("修改分类失败！");
                    return;
                }
                tree.Nodes.Find(TreeID, true).First(n => n.ImageIndex == 0).Text = cTree.TreeName;
            }

            this.Close();
        }
    }
}
