using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using PriteRix.DAL;

namespace PriteRix
{
    /// <summary>
    /// 重要信息管理：重要网站的增加、修改、删除、排序，打开网站并记录最后打开日期
    /// </summary>
    public partial class frmFBInfoManage : Form
    {
        public frmFBInfoManage()
        {
            InitializeComponent();
        }

        private void frmFBInfoManage_Load(object sender, EventArgs e)
        {
            LoadWebList(-1);
        }

        /// <summary>
        /// 按序号载入网站列表，并选中第index行
        /// </summary>
        private void LoadWebList(int index)
        {
            WebManageClass cWeb = new WebManageClass();
            lvWeb.Items.Clear();
            foreach (DataRow row in cWeb.GetWebInfo().Rows)
            {
                ListViewItem item = new ListViewItem(new string[] { row["TX_WebName"].ToString(), row["TX_WebAddress"].ToString(), row["DT_LastBrowse"].ToString() });
                item.Name = row["ID_WebID"].ToString();
                item.Tag = row["ID_XH"].ToString();
                lvWeb.Items.Add(item);
            }
            if (index >= 0 && index < lvWeb.Items.Count)
            {
                lvWeb.Items[index].Selected = true;
            }
            ShowWebInfo();
        }

        /// <summary>
        /// 显示选中网站的资料
        /// </summary>
        private void ShowWebInfo()
        {
            txtName.Text = txtAddress.Text = txtUserName.Text = txtPassWord.Text = txtMemo.Text = "";
            if (lvWeb.SelectedItems.Count == 0)
                return;

            WebManageClass cWeb = new WebManageClass();
            DataRow row = cWeb.GetWebInfo(lvWeb.SelectedItems[0].Name).Rows[0];
            txtName.Text = row["TX_WebName"].ToString();
            txtAddress.Text = row["TX_WebAddress"].ToString();
            txtUserName.Text = row["TX_UserName"].ToString();
            txtPassWord.Text = row["TX_PassWord"].ToString();
            txtMemo.Text = row["ME_WebMemo"].ToString();
        }

        private void lvWeb_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowWebInfo();
        }

        /// <summary>
        /// 取输入的网站资料，名称或网址为空时提示并返回null
        /// </summary>
        private WebManageClass GetWebInput()
        {
            if (txtName.Text.Trim() == "" || txtAddress.Text.Trim() == "")
            {
                MessageBox.Show("网站名称和网址不能为空！", "提示");
                return null;
            }
            WebManageClass cWeb = new WebManageClass();
            cWeb.WebName = txtName.Text;
            cWeb.WebAddress = txtAddress.Text;
            cWeb.UserName = txtUserName.Text;
            cWeb.PassWord = txtPassWord.Text;
            cWeb.WebMemo = txtMemo.Text;
            return cWeb;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            WebManageClass cWeb = GetWebInput();
            if (cWeb == null)
                return;

            int count = lvWeb.Items.Count;
            cWeb.XH = count == 0 ? "1" : (int.Parse(lvWeb.Items[count - 1].Tag.ToString()) + 1).ToString();
            cWeb.CreateWebInfo();
            LoadWebList(count);
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            if (lvWeb.SelectedItems.Count == 0)
                return;
            WebManageClass cWeb = GetWebInput();
            if (cWeb == null)
                return;

            ListViewItem item = lvWeb.SelectedItems[0];
            cWeb.WebID = item.Name;
            cWeb.XH = item.Tag.ToString();
            cWeb.ModifyWebInfo();
            LoadWebList(item.Index);
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (lvWeb.SelectedItems.Count == 0)
                return;

            ListViewItem item = lvWeb.SelectedItems[0];
            if (MessageBox.Show("确定要删除：" + item.Text + "吗？", "删除网站", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                WebManageClass cWeb = new WebManageClass();
                cWeb.WebID = item.Name;
                cWeb.DelWebInfo();
                LoadWebList(-1);
            }
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (lvWeb.SelectedItems.Count == 0)
                return;

            ListViewItem item = lvWeb.SelectedItems[0];
            WebManageClass cWeb = new WebManageClass();
            cWeb.WebID = item.Name;
            cWeb.XH = item.Tag.ToString();
            cWeb.UpWebSit();
            LoadWebList(Math.Max(item.Index - 1, 0));
        }

        private void btnDn_Click(object sender, EventArgs e)
        {
            if (lvWeb.SelectedItems.Count == 0)
                return;

            ListViewItem item = lvWeb.SelectedItems[0];
            WebManageClass cWeb = new WebManageClass();
            cWeb.WebID = item.Name;
            cWeb.XH = item.Tag.ToString();
            cWeb.DnWebSit();
            LoadWebList(Math.Min(item.Index + 1, lvWeb.Items.Count - 1));
        }

        /// <summary>
        /// 打开网站：记录最后打开日期，用系统浏览器打开网址
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (lvWeb.SelectedItems.Count == 0)
                return;

            ListViewItem item = lvWeb.SelectedItems[0];
            string url = item.SubItems[1].Text;
            WebManageClass cWeb = new WebManageClass();
            cWeb.WebID = item.Name;
            cWeb.LastBrowse = string.Format("{0:yyyy-MM-dd}", DateTime.Now);
            cWeb.ModifyBrowseDate();
            LoadWebList(item.Index);
            try
            {
                Process.Start(url);
            }
            catch
            {
                MessageBox.Show("无法打开网址：" + url, "出错提醒");
            }
        }
    }
}
