/*
 * Shows the reminders whose start-to-end range includes today. Load reads all reminders newest
 * first and copies the ones active today into an empty copy of the table. If IsFirstRec is set,
 * the reminder whose ID equals NoiceID is moved to the top. Choosing an entry fills the title,
 * date range and memo. Callers set NoiceID and IsFirstRec before the form loads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PriteRix.DAL;

namespace PriteRix
{
    /// <summary>
    /// 显示今日的提醒
    /// </summary>
    public partial class frmNoiceCurrDate : Form
    {
        /// <summary>
        /// 要首先显示的提醒ID
        /// </summary>
        public string NoiceID;

        /// <summary>
        /// 是否把NoiceID的提醒放在第一条
        /// </summary>
        public bool IsFirstRec;

        public frmNoiceCurrDate()
        {
            InitializeComponent();
        }

        private void frmNoiceCurrDate_Load(object sender, EventArgs e)
        {
            NoiceClass cNoice = new NoiceClass();
            DataTable DtAll = cNoice.GetNoice("ORDER BY DT_OpDate DESC, ID_Noice DESC");
            // Clone copies only the columns, giving an empty table with the same schema for the
            // filtered rows.
            DataTable DtToday = DtAll.Clone();

            string CurrDate = string.Format("{0:yyyy-MM-dd}", DateTime.Now);

            //挑出今日的提醒，指定的提醒放在第一条
            foreach (DataRow row in DtAll.Rows)
            {
                // Dates are compared as yyyy-MM-dd strings, whose zero-padded order matches date
                // order. Both ends are inclusive, so a reminder ending today still shows.
                if (string.Compare(row["DT_NoiceStartDate"].ToString(), CurrDate) <= 0
                    && string.Compare(row["DT_NoiceEndDate"].ToString(), CurrDate) >= 0)
                {
                    DataRow newRow = DtToday.NewRow();
                    // A row cannot belong to two tables, so the values are copied into a row of
                    // the new table.
                    newRow.ItemArray = row.ItemArray;
                    bool isFirst = IsFirstRec && row["ID_Noice"].ToString() == NoiceID;
                    // The matching reminder goes to index 0 and every other row is appended, so
                    // the rest keep their newest-first order.
                    DtToday.Rows.InsertAt(newRow, isFirst ? 0 : DtToday.Rows.Count);
                }
            }

            lstNoice.DataSource = DtToday;
        }

        private void lstNoice_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView row = lstNoice.SelectedItem as DataRowView;
            // SelectedItem is null when the list is empty or has no selection.
            if (row == null) return;

            lbTitle.Text = row["TX_NoiceTitle"].ToString();
            lbDate.Text = "日期：" + row["DT_NoiceStartDate"].ToString() + " 至 " + row["DT_NoiceEndDate"].ToString();
            txtMemo.Text = row["TX_NoiceMemo"].ToString();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
