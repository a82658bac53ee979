/*
 * Adds, edits and deletes reminders. The list is bound to every reminder, newest first. Selecting
 * an entry copies its fields into the editors. GetNoiceFromForm checks the title and builds a
 * NoiceClass with dates as yyyy-MM-dd strings, the same form the daily reminder view compares
 * against today. After each add, modify or delete, LoadNoice rebinds the list so it matches the
 * stored data.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PriteRix.DAL;

namespace PriteRix
{
    /// <summary>
    /// 日常提醒管理：增加、修改、删除提醒
    /// </summary>
    public partial class frmNoiceManage : Form
    {
        public frmNoiceManage()
        {
            InitializeComponent();
        }

        private void frmNoiceManage_Load(object sender, EventArgs e)
        {
            LoadNoice();
        }

        /// <summary>
        /// 装载全部提醒，最新的在前
        /// </summary>
        private void LoadNoice()
        {
            NoiceClass cNoice = new NoiceClass();
            // Rebinding replaces the data source, which resets the list's selection.
            lstNoice.DataSource = cNoice.GetNoice("ORDER BY DT_OpDate DESC, ID_Noice DESC");
        }

        private void lstNoice_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView row = lstNoice.SelectedItem as DataRowView;
            if (row == null) return;

            txtTitle.Text = row["TX_NoiceTitle"].ToString();
            txtMemo.Text = row["TX_NoiceMemo"].ToString();
            // The stored date strings are parsed back into DateTime; text that cannot be parsed
            // throws here.
            dtpStart.Value = DateTime.Parse(row["DT_NoiceStartDate"].ToString());
            dtpEnd.Value = DateTime.Parse(row["DT_NoiceEndDate"].ToString());
        }

        /// <summary>
        /// 由界面取得提醒内容，标题为空时返回null
        /// </summary>
        private NoiceClass GetNoiceFromForm()
        {
            // A title made only of spaces counts as empty. The memo is kept untrimmed.
            if (txtTitle.Text.Trim() == "")
            {
                MessageBox.Show("提醒标题不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }

            NoiceClass cNoice = new NoiceClass();
            cNoice.NoiceTitle = txtTitle.Text.Trim();
            cNoice.NoiceMemo = txtMemo.Text;
            cNoice.NoiceStartDate = string.Format("{0:yyyy-MM-dd}", dtpStart.Value);
            cNoice.NoiceEndDate = string.Format("{0:yyyy-MM-dd}", dtpEnd.Value);
            return cNoice;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            NoiceClass cNoice = GetNoiceFromForm();
            if (cNoice == null) return;

            // The operation date is set only when adding; modify leaves NoiceOpDate unset on the
            // new object.
            cNoice.NoiceOpDate = string.Format("{0:yyyy-MM-dd}", DateTime.Now);
            cNoice.CreateNoice();
            LoadNoice();
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            // Modify needs a selected reminder, since the ID comes from the list and not from the
            // editors.
            if (lstNoice.SelectedValue == null) return;
            NoiceClass cNoice = GetNoiceFromForm();
            if (cNoice == null) return;

            // The ID is captured before LoadNoice, because rebinding loses the selection. It is
            // then used to reselect the same reminder.
            object id = lstNoice.SelectedValue;
            cNoice.NoiceID = id.ToString();
            cNoice.ModifyNoice();
            LoadNoice();
            lstNoice.SelectedValue = id;
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (lstNoice.SelectedValue == null) return;

            // The prompt shows the title box text, which may differ from the stored title if it
            // was edited.
            if (MessageBox.Show("确定要删除提醒“" + txtTitle.Text + "”吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                NoiceClass cNoice = new NoiceClass();
                cNoice.NoiceID = lstNoice.SelectedValue.ToString();
                cNoice.DelNoice();
                LoadNoice();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
