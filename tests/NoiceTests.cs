/*
 * Covers reminders at three levels. NoiceClass writes and reads reminder rows. frmNoiceManage
 * adds, changes and deletes them. frmNoiceCurrDate and the main window's panel show the reminders
 * whose date range covers today. Every date is built relative to DateTime.Today in the yyyy-MM-dd
 * form that the columns hold, so the results do not depend on the day the tests run. Each test
 * starts from a deleted database, so IDs count up from 1 in the order the reminders are added.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PriteRix.DAL;
using Xunit;

namespace PriteRix.Tests
{
    public class NoiceTests
    {
        /// <summary>
        /// Turns an offset in days from today into the text form the date columns are compared
        /// with, for example -1 for yesterday.
        /// </summary>
        private static string Day(int offset)
        {
            return DateTime.Today.AddDays(offset).ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// The memo is always the title followed by "的内容". The detail check in
        /// NoiceCurrDateShowsTodaysRemindersChosenFirst relies on this.
        /// </summary>
        private static void AddNoice(string title, string start, string end, string opDate)
        {
            NoiceClass cNoice = new NoiceClass();
            cNoice.NoiceTitle = title;
            cNoice.NoiceMemo = title + "的内容";
            cNoice.NoiceStartDate = start;
            cNoice.NoiceEndDate = end;
            cNoice.NoiceOpDate = opDate;
            Assert.True(cNoice.CreateNoice());
        }

        /// <summary>
        /// GetNoice takes the tail of the SQL query, so ordering by ID returns the rows in the
        /// order they were added.
        /// </summary>
        private static string[] Rows(string column)
        {
            return new NoiceClass().GetNoice("ORDER BY ID_Noice").Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
        }

        /// <summary>
        /// The list items are DataRowView, because the list is bound to a table of reminder rows.
        /// </summary>
        private static string[] Titles(ListBox lst)
        {
            return lst.Items.Cast<DataRowView>().Select(r => r["TX_NoiceTitle"].ToString()).ToArray();
        }

        [Fact]
        public void NoiceManageAddsChangesAndDeletesReminders()
        {
            TestDb.Reset();
            using (frmNoiceManage frm = new frmNoiceManage())
            {
                TestDb.Load(frm);
                ListBox lst = TestDb.Field<ListBox>(frm, "lstNoice");
                TextBox txtTitle = TestDb.Field<TextBox>(frm, "txtTitle");
                DateTimePicker dtpEnd = TestDb.Field<DateTimePicker>(frm, "dtpEnd");

                txtTitle.Text = "交房租";
                TestDb.Field<TextBox>(frm, "txtMemo").Text = "月底前";
                TestDb.Field<DateTimePicker>(frm, "dtpStart").Value = DateTime.Today;
                dtpEnd.Value = DateTime.Today.AddDays(3);
                TestDb.Call(frm, "btnAdd_Click", null, EventArgs.Empty);
                txtTitle.Text = "交电费";
                // Only the title changes, so the second reminder reuses the memo and dates from
                // the first.
                TestDb.Call(frm, "btnAdd_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "交房租", "交电费" }, Rows("TX_NoiceTitle"));
                Assert.Equal(new[] { "月底前", "月底前" }, Rows("TX_NoiceMemo"));
                Assert.Equal(new[] { Day(0), Day(0) }, Rows("DT_NoiceStartDate"));
                Assert.Equal(new[] { Day(3), Day(3) }, Rows("DT_NoiceEndDate"));
                // The operation date is expected to be the day of the add, which is today.
                Assert.Equal(new[] { Day(0), Day(0) }, Rows("DT_OpDate"));
                // The list shows newer reminders first, the reverse of ID order.
                Assert.Equal(new[] { "交电费", "交房租" }, Titles(lst));

                //改第二条：选中后显示它的内容，修改后仍选中它
                lst.SelectedIndex = 1;
                // Selecting the older reminder at index 1 loads its fields into the edit boxes.
                Assert.Equal("交房租", txtTitle.Text);
                txtTitle.Text = "交水费";
                dtpEnd.Value = DateTime.Today.AddDays(5);
                TestDb.Call(frm, "btnModify_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "交水费", "交电费" }, Rows("TX_NoiceTitle"));
                Assert.Equal(new[] { Day(5), Day(3) }, Rows("DT_NoiceEndDate"));
                // After the change, the same item stays selected and the boxes show its new title.
                Assert.Equal("交水费", txtTitle.Text);

                //删除要确认，选“否”不删
                Assert.Contains("交水费", TestDb.AnswerMessageBox(() => TestDb.Call(frm, "btnDel_Click", null, EventArgs.Empty), DialogResult.No));
                // Answering No keeps both rows. The confirmation text includes the title of the
                // selected reminder.
                Assert.Equal(2, Rows("ID_Noice").Length);
                TestDb.AnswerMessageBox(() => TestDb.Call(frm, "btnDel_Click", null, EventArgs.Empty), DialogResult.Yes);
                // Answering Yes deletes only the selected reminder, from both the table and the
                // list.
                Assert.Equal(new[] { "交电费" }, Rows("TX_NoiceTitle"));
                Assert.Equal(new[] { "交电费" }, Titles(lst));
            }
        }

        [Fact]
        public void NoiceManageRefusesEmptyTitle()
        {
            TestDb.Reset();
            // One stored reminder shows that a refused add or change leaves the table untouched.
            AddNoice("交电费", Day(0), Day(0), Day(0));
            using (frmNoiceManage frm = new frmNoiceManage())
            {
                TestDb.Load(frm);
                // A title of only spaces counts as empty.
                TestDb.Field<TextBox>(frm, "txtTitle").Text = "  ";
                Assert.Equal("提醒标题不能为空！", TestDb.AnswerMessageBox(() => TestDb.Call(frm, "btnAdd_Click", null, EventArgs.Empty), DialogResult.OK));
                Assert.Equal("提醒标题不能为空！", TestDb.AnswerMessageBox(() => TestDb.Call(frm, "btnModify_Click", null, EventArgs.Empty), DialogResult.OK));
            }
            Assert.Equal(new[] { "交电费" }, Rows("TX_NoiceTitle"));
        }

        [Fact]
        public void NoiceCurrDateShowsTodaysRemindersChosenFirst()
        {
            TestDb.Reset();
            // Trace for today: "昨天的" ended yesterday and is left out, while "旧的" (days -2 to 0)
            // and "新的" (days 0 to 1) both cover today.
            AddNoice("昨天的", Day(-1), Day(-1), Day(0));
            AddNoice("旧的", Day(-2), Day(0), Day(-2));
            AddNoice("新的", Day(0), Day(1), Day(-1));

            using (frmNoiceCurrDate frm = new frmNoiceCurrDate())
            {
                TestDb.Load(frm);
                // With no NoiceID set, "新的" (ID 3) is listed before "旧的" (ID 2), and the first
                // item's details are shown.
                Assert.Equal(new[] { "新的", "旧的" }, Titles(TestDb.Field<ListBox>(frm, "lstNoice")));
                Assert.Equal("新的", TestDb.Field<Label>(frm, "lbTitle").Text);
            }

            using (frmNoiceCurrDate frm = new frmNoiceCurrDate())
            {
                // ID 2 is "旧的", the second reminder added. With IsFirstRec set, it moves to the
                // top and its details are shown.
                frm.NoiceID = "2";
                frm.IsFirstRec = true;
                TestDb.Load(frm);
                Assert.Equal(new[] { "旧的", "新的" }, Titles(TestDb.Field<ListBox>(frm, "lstNoice")));
                Assert.Equal("旧的", TestDb.Field<Label>(frm, "lbTitle").Text);
                // The date label joins the start date and end date around " 至 ".
                Assert.Equal("日期：" + Day(-2) + " 至 " + Day(0), TestDb.Field<Label>(frm, "lbDate").Text);
                Assert.Equal("旧的的内容", TestDb.Field<TextBox>(frm, "txtMemo").Text);
            }
        }

        [Fact]
        public void MainPanelShowsTodaysReminders()
        {
            TestDb.Reset();
            using (frmMain frm = new frmMain())
            {
                Label lbNoiceNum = TestDb.Field<Label>(frm, "lbNoiceNum");
                // Picks the per-reminder labels by leaving out the count label and lbMore.
                Func<string[]> labels = () => TestDb.Field<Panel>(frm, "NoicePanel").Controls.Cast<Control>()
                    .Where(c => c.Name != "lbNoiceNum" && c.Name != "lbMore").Select(c => c.Text).ToArray();

                TestDb.Load(frm);
                // A fresh database gives a count of zero and no reminder labels.
                Assert.Equal("提醒(0条)：", lbNoiceNum.Text);
                Assert.Empty(labels());

                // "明天的" starts tomorrow, so only "一" and "二" cover today.
                AddNoice("一", Day(0), Day(0), Day(-1));
                AddNoice("二", Day(-1), Day(1), Day(-2));
                AddNoice("明天的", Day(1), Day(1), Day(0));
                // Calls the panel refresh directly, as the form would, after the reminders are
                // added.
                TestDb.Call(frm, "SetNoiceInNoicePanel");
                Assert.Equal("提醒(2条)：", lbNoiceNum.Text);
                Assert.Equal(new[] { "一", "二" }, labels());

                AddNoice("三", Day(0), Day(0), Day(-3));
                AddNoice("四", Day(0), Day(0), Day(-4));
                AddNoice("五", Day(0), Day(0), Day(-5));
                TestDb.Call(frm, "SetNoiceInNoicePanel");
                // All five of today's reminders are counted, but only the first three get labels.
                Assert.Equal("提醒(5条)：", lbNoiceNum.Text);
                Assert.Equal(new[] { "一", "二", "三" }, labels());

                //删除后再刷新，删除的不再显示
                NoiceClass cNoice = new NoiceClass();
                // ID 1 is "一", the first reminder added.
                cNoice.NoiceID = "1";
                Assert.True(cNoice.DelNoice());
                TestDb.Call(frm, "SetNoiceInNoicePanel");
                Assert.Equal("提醒(4条)：", lbNoiceNum.Text);
                // After the delete, the count drops to four and "一" no longer has a label.
                Assert.Equal(new[] { "二", "三", "四", "五" }, labels());
            }
        }
    }
}
