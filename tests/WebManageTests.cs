/*
 * Drives the site-management form (frmFBInfoManage) by calling its private click handlers through
 * TestDb, then checks both the ListView and the rows read back through WebManageClass. Each test
 * calls TestDb.Reset first, opens the form with Open, adds sites with Add, selects a row and
 * invokes one handler. Names gives the list order and Rows gives name:XH pairs, so a swap or
 * delete is checked both in display order and in the stored sequence numbers. Prompts are answered
 * through TestDb.AnswerMessageBox, which returns the text that was shown so it can be asserted.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PriteRix.DAL;
using Xunit;

namespace PriteRix.Tests
{
    public class WebManageTests
    {
        /// <summary>
        /// The caller owns the returned form and disposes it with using; it is shown but not modal,
        /// so handlers can be called on it straight away.
        /// </summary>
        private static frmFBInfoManage Open()
        {
            // 显示窗体（不模态）：Mono 的 ListView 在创建句柄后才有选中项
            frmFBInfoManage frm = new frmFBInfoManage();
            frm.Show();
            return frm;
        }

        /// <summary>
        /// Sets only name and address; other boxes such as txtUserName and txtMemo keep whatever
        /// they already held.
        /// </summary>
        private static void Fill(Form frm, string name, string address)
        {
            TestDb.Field<TextBox>(frm, "txtName").Text = name;
            TestDb.Field<TextBox>(frm, "txtAddress").Text = address;
        }

        private static void Click(Form frm, string handler)
        {
            // Handlers get a null sender and EventArgs.Empty, so they are exercised without
            // relying on who raised the event.
            TestDb.Call(frm, handler, null, EventArgs.Empty);
        }

        private static void Add(Form frm, params string[] names)
        {
            foreach (string name in names)
            {
                // The address is built from the name, so every added site has a distinct address.
                Fill(frm, name, "http://127.0.0.1/" + name);
                Click(frm, "btnAdd_Click");
            }
        }

        private static ListView List(Form frm)
        {
            return TestDb.Field<ListView>(frm, "lvWeb");
        }

        private static void Select(Form frm, int index)
        {
            // Setting Selected is what loads the item into the edit boxes, as ChangeKeepsPlace
            // checks through txtAddress.
            List(frm).Items[index].Selected = true;
        }

        /// <summary>
        /// 列表中的名称（顺序）
        /// </summary>
        private static string Names(Form frm)
        {
            return string.Join(",", List(frm).Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        /// <summary>
        /// 数据库中按序号排列的“名称:序号”
        /// </summary>
        private static string Rows()
        {
            // Each row becomes TX_WebName:ID_XH joined by commas, for example "a:1,b:2"; an empty
            // table gives "".
            return string.Join(",", new WebManageClass().GetWebInfo().Rows.Cast<DataRow>().Select(r => r["TX_WebName"] + ":" + r["ID_XH"]));
        }

        [Fact]
        public void AddFromTheMenuListsSitesInOrder()
        {
            TestDb.Reset();
            using (frmMain main = new frmMain())
            {
                TestDb.Load(main);
                // The callback receives the dialog that the menu handler opens modally, and
                // closing it at the end lets the modal call return.
                TestDb.WhileModal(() => TestDb.Call(main, "mnuPuishManage_Click", null, EventArgs.Empty), frm =>
                {
                    foreach (string name in new[] { "a", "b" })
                    {
                        Fill(frm, name, "http://127.0.0.1/" + name);
                        TestDb.Field<TextBox>(frm, "txtUserName").Text = "u" + name;
                        // PerformClick goes through the button itself, so the dialog's own event
                        // wiring is exercised rather than a direct handler call.
                        TestDb.Field<Button>(frm, "btnAdd").PerformClick();
                    }
                    frm.Close();
                });
            }
            Assert.Equal("a:1,b:2", Rows());
            // Rows[1] is the second site added, "b", so its user name is "ub".
            DataRow row = new WebManageClass().GetWebInfo().Rows[1];
            Assert.Equal("ub", row["TX_UserName"]);
            // The date is compared as yyyy-MM-dd text, so the column is expected to hold a string
            // rather than a DateTime.
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), row["DT_LastBrowse"]);
        }

        [Fact]
        public void ChangeKeepsPlace()
        {
            TestDb.Reset();
            using (frmFBInfoManage frm = Open())
            {
                Add(frm, "a", "b");
                Select(frm, 0);
                Assert.Equal("http://127.0.0.1/a", TestDb.Field<TextBox>(frm, "txtAddress").Text);
                Fill(frm, "c", "http://127.0.0.1/c");
                TestDb.Field<TextBox>(frm, "txtMemo").Text = "备注";
                // Modifying keeps the row at list index 0 with XH 1 instead of moving it to the
                // end.
                Click(frm, "btnModify_Click");
                Assert.Equal("c,b", Names(frm));
                Assert.Equal("c:1,b:2", Rows());
                Assert.Equal("备注", new WebManageClass().GetWebInfo().Rows[0]["ME_WebMemo"]);
            }
        }

        [Fact]
        public void DeleteOnlyWhenConfirmed()
        {
            TestDb.Reset();
            using (frmFBInfoManage frm = Open())
            {
                Add(frm, "a", "b");
                Select(frm, 0);
                // The returned prompt names the selected site; answering No leaves both rows in
                // place.
                Assert.Equal("确定要删除：a吗？", TestDb.AnswerMessageBox(() => Click(frm, "btnDel_Click"), DialogResult.No));
                Assert.Equal("a,b", Names(frm));
                TestDb.AnswerMessageBox(() => Click(frm, "btnDel_Click"), DialogResult.Yes);
                Assert.Equal("b", Names(frm));
                // After "a" is deleted, "b" keeps XH 2, so sequence numbers are not renumbered.
                Assert.Equal("b:2", Rows());
            }
        }

        [Fact]
        public void MoveUpSwapsWithRowAbove()
        {
            TestDb.Reset();
            using (frmFBInfoManage frm = Open())
            {
                Add(frm, "a", "b", "c");
                // Moving "c" up from index 2 swaps both its list position and its XH with "b", and
                // the selection follows it to index 1.
                Select(frm, 2);
                Click(frm, "btnUp_Click");
                Assert.Equal("a,c,b", Names(frm));
                Assert.Equal("a:1,c:2,b:3", Rows());
                Assert.Equal(1, List(frm).SelectedIndices[0]);
            }
        }

        [Fact]
        public void MoveDownSwapsWithRowBelow()
        {
            TestDb.Reset();
            using (frmFBInfoManage frm = Open())
            {
                Add(frm, "a", "b", "c");
                Select(frm, 0);
                // Moving "a" down from index 0 swaps with "b" in the list and in XH, and the
                // selection follows it to index 1.
                Click(frm, "btnDn_Click");
                Assert.Equal("b,a,c", Names(frm));
                Assert.Equal("b:1,a:2,c:3", Rows());
                Assert.Equal(1, List(frm).SelectedIndices[0]);
            }
        }

        [Fact]
        public void OpenRecordsToday()
        {
            TestDb.Reset();
            WebManageClass cWeb = new WebManageClass();
            cWeb.WebName = "a";
            cWeb.WebAddress = "http://127.0.0.1:9/";
            cWeb.XH = "1";
            cWeb.CreateWebInfo();
            cWeb.WebID = cWeb.GetWebInfo().Rows[0]["ID_WebID"].ToString();
            // An old browse date is stored first so that opening the site can be seen changing it
            // to today.
            cWeb.LastBrowse = "2000-01-01";
            cWeb.ModifyBrowseDate();
            using (frmFBInfoManage frm = Open())
            {
                Assert.Equal("2000-01-01", List(frm).Items[0].SubItems[2].Text);
                Select(frm, 0);
                // 系统浏览器可能打不开（此时有提示框），日期都要记下
                string text = TestDb.AnswerMessageBox(() => Click(frm, "btnOpen_Click"), DialogResult.OK);
                // text is null when no message box appeared, which happens when the browser did
                // start.
                Assert.True(text == null || text == "无法打开网址：http://127.0.0.1:9/");
                string today = DateTime.Today.ToString("yyyy-MM-dd");
                Assert.Equal(today, List(frm).Items[0].SubItems[2].Text);
                Assert.Equal(today, cWeb.GetWebInfo(cWeb.WebID).Rows[0]["DT_LastBrowse"]);
            }
        }

        [Fact]
        public void FirstUpAndLastDownChangeNothing()
        {
            TestDb.Reset();
            using (frmFBInfoManage frm = Open())
            {
                Add(frm, "a", "b");
                Select(frm, 0);
                // Moving the top row up and then the bottom row down must leave both the database
                // and the list unchanged.
                Click(frm, "btnUp_Click");
                Assert.Equal("a:1,b:2", Rows());
                Select(frm, 1);
                Click(frm, "btnDn_Click");
                Assert.Equal("a:1,b:2", Rows());
                Assert.Equal("a,b", Names(frm));
            }
        }

        [Fact]
        public void EmptyNameIsRefused()
        {
            TestDb.Reset();
            using (frmFBInfoManage frm = Open())
            {
                // A name made only of a space is refused like an empty one, and nothing is stored.
                Fill(frm, " ", "http://127.0.0.1/");
                Assert.Equal("网站名称和网址不能为空！", TestDb.AnswerMessageBox(() => Click(frm, "btnAdd_Click"), DialogResult.OK));
                Assert.Equal("", Rows());
                Add(frm, "a");
                Select(frm, 0);
                Fill(frm, "", "http://127.0.0.1/b");
                // Only checks that some message appeared; the stored address must still be the
                // original one.
                Assert.NotNull(TestDb.AnswerMessageBox(() => Click(frm, "btnModify_Click"), DialogResult.OK));
                Assert.Equal("a", Names(frm));
                Assert.Equal("http://127.0.0.1/a", new WebManageClass().GetWebInfo().Rows[0]["TX_WebAddress"]);
            }
        }
    }
}
