/*
 * Covers start-up and everyday features of the main window. The tests load frmMain against a
 * freshly deleted database and read its private controls through reflection. They also check the
 * lunar calendar text, the update check against a local HTTP server, how the address history is
 * kept and capped, that Access-style SQL runs on SQLite, the full-screen toggle, hiding to the
 * tray and the about box. The update test rewrites UpdateList.xml beside the test binaries and
 * restores the shipped text in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using PriteRix.Command;
using PriteRix.DAL;
using PriteRix.DBTools;
using Xunit;

namespace PriteRix.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensOnFreshDatabase()
        {
            // A reminder running from yesterday to today is added before the form loads, so the
            // panel has one reminder to show.
            TestDb.Reset();
            NoiceClass cNoice = new NoiceClass();
            cNoice.NoiceTitle = "交电费";
            cNoice.NoiceMemo = "";
            cNoice.NoiceStartDate = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd");
            cNoice.NoiceEndDate = DateTime.Today.ToString("yyyy-MM-dd");
            cNoice.NoiceOpDate = DateTime.Today.ToString("yyyy-MM-dd");
            Assert.True(cNoice.CreateNoice());

            using (frmMain frm = new frmMain())
            {
                TestDb.Load(frm);
                TreeView tree = TestDb.Field<TreeView>(frm, "treeWebNode");
                Assert.Equal("网址导航", tree.Nodes[0].Text);
                // The root node is keyed by ID "1", the same kind of key that frmWebNode looks up
                // with Find(TreeID).
                Assert.Equal("1", tree.Nodes[0].Name);
                Assert.Equal("提醒(1条)：", TestDb.Field<Label>(frm, "lbNoiceNum").Text);
                Assert.Contains(TestDb.Field<Panel>(frm, "NoicePanel").Controls.Cast<Control>(), c => c.Text == "交电费");
                // The status bar must include the lunar date that CNDate produces for the current
                // moment.
                Assert.Contains("农历：" + CNDate.GetLunarCalendar(DateTime.Now), TestDb.Field<ToolStripStatusLabel>(frm, "statusCurrDate").Text);

                // exporting the tree shows the same tree again, once
                TestDb.Call(frm, "MnuExportTree_Click", null, EventArgs.Empty);
                // Exporting must not leave a second root node in the tree.
                Assert.Single(tree.Nodes);
            }
        }

        /// <summary>
        /// The cases cover a leap month (闰二月), the last day of a lunar year, the next lunar new
        /// year's day, and 29 February.
        /// </summary>
        [Theory]
        [InlineData("2026-12-13", "丙午年十一月初五")]
        [InlineData("2023-04-01", "癸卯年闰二月十一")]
        [InlineData("2023-05-01", "癸卯年三月十二")]
        [InlineData("2024-02-09", "癸卯年十二月三十")]
        [InlineData("2024-02-10", "甲辰年正月初一")]
        [InlineData("2024-02-29", "甲辰年正月二十")]
        public void LunarDate(string date, string expected)
        {
            Assert.Equal(expected, CNDate.GetLunarCalendar(DateTime.Parse(date)));
        }

        [Fact]
        public void UpdateCheckComparesPublishedList()
        {
            // The local update list sits beside the test binaries. Its shipped text is saved so
            // finally can write it back.
            string localPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdateList.xml");
            string shipped = File.ReadAllText(localPath);
            // Binding to port 0 gets a free port from the system. The probe stops at once so
            // HttpListener can take that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string url = "http://127.0.0.1:" + port + "/";
            string published = "";
            HttpListener server = new HttpListener();
            server.Prefixes.Add(url);
            try
            {
                // The list points at a server that is not started yet, so no update is reported
                // when the published list cannot be fetched.
                File.WriteAllText(localPath, UpdateList(url + "UpdateList.xml", "2026-03-01"));
                Assert.False(new ReadUpdate().IsUpdate());

                server.Start();
                // A background thread answers every request with the current text of published,
                // and it does not keep the test process alive.
                new Thread(() =>
                {
                    while (true)
                    {
                        HttpListenerContext context = server.GetContext();
                        byte[] body = Encoding.UTF8.GetBytes(published);
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }) { IsBackground = true }.Start();

                // A published date after the local 2026-03-01 means an update. An equal date means
                // no update.
                published = UpdateList(url + "UpdateList.xml", "2026-06-01");
                Assert.True(new ReadUpdate().IsUpdate());
                published = UpdateList(url + "UpdateList.xml", "2026-03-01");
                Assert.False(new ReadUpdate().IsUpdate());
            }
            finally
            {
                server.Close();
                File.WriteAllText(localPath, shipped);
            }
        }

        /// <summary>
        /// Builds the smallest update list the check reads: the published list's Url and its
        /// LastUpdateTime.
        /// </summary>
        private static string UpdateList(string url, string lastUpdateTime)
        {
            return "<AutoUpdater><Updater><Url>" + url + "</Url><LastUpdateTime>" + lastUpdateTime
                + "</LastUpdateTime></Updater></AutoUpdater>";
        }

        [Fact]
        public void AddressBarRecordsHistory()
        {
            TestDb.Reset();
            using (frmMain frm = new frmMain())
            {
                TestDb.Load(frm);
                TextBox txtAddress = TestDb.Field<TextBox>(frm, "txtAddress");
                // An entry of only spaces is ignored. The next entry is trimmed before it is
                // stored.
                txtAddress.Text = "  ";
                TestDb.Call(frm, "txtAddress_KeyDown", txtAddress, new KeyEventArgs(Keys.Enter));
                txtAddress.Text = " http://a.example/ ";
                TestDb.Call(frm, "txtAddress_KeyDown", txtAddress, new KeyEventArgs(Keys.Enter));

                Assert.Equal(new[] { "http://a.example/" }, txtAddress.AutoCompleteCustomSource.Cast<string>());
                Assert.Equal(1, new WebAddressAccessHistory().GetHistoryAddressNum());
            }
        }

        [Fact]
        public void HistoryKeepsNewestWithinCap()
        {
            TestDb.Reset();
            WebAddressAccessHistory cHis = new WebAddressAccessHistory();
            // Trace with cap 3: adding a, b, c lists c, b, a. Visiting a again moves it to the
            // front without a second row. Adding d then drops b, the oldest.
            cHis.UpdateHistoryRec("a", 3);
            cHis.UpdateHistoryRec("b", 3);
            cHis.UpdateHistoryRec("c", 3);
            Assert.Equal(new[] { "c", "b", "a" }, History());

            cHis.UpdateHistoryRec("a", 3);
            Assert.Equal(new[] { "a", "c", "b" }, History());

            cHis.UpdateHistoryRec("d", 3);
            Assert.Equal(new[] { "d", "a", "c" }, History());
            // IDs are renumbered so that the newest row holds the highest ID.
            Assert.Equal(new[] { "3", "2", "1" }, cHis.GetHistoryWebAddress().Rows.Cast<System.Data.DataRow>()
                .Select(r => r["WebAddressAccessID"].ToString()));
        }

        private static string[] History()
        {
            // GetHistoryWebAddress returns the newest row first.
            return new WebAddressAccessHistory().GetHistoryWebAddress().Rows.Cast<System.Data.DataRow>()
                .Select(r => r["WebAddressAccessUrl"].ToString()).ToArray();
        }

        [Fact]
        public void AccessFormsRunOnSQLite()
        {
            TestDb.Reset();
            WebManageClass cWeb = new WebManageClass();
            for (int i = 1; i <= 3; i++)
            {
                cWeb.WebName = "站点" + i;
                cWeb.XH = i.ToString();
                Assert.True(cWeb.CreateWebInfo());
            }
            // SELECT TOP n
            Assert.True(cWeb.Large(2));
            // With three rows, Large returns true for 2 and false for 4.
            Assert.False(cWeb.Large(4));

            // DELETE * FROM
            NoiceClass cNoice = new NoiceClass();
            cNoice.NoiceTitle = "一";
            cNoice.CreateNoice();
            cNoice.NoiceTitle = "二";
            cNoice.CreateNoice();
            // GetMaxNoiceID gives the ID of "二", the row just added, so only that row is deleted.
            cNoice.NoiceID = cNoice.GetMaxNoiceID();
            Assert.True(cNoice.DelNoice());
            Assert.Equal(new[] { "一" }, cNoice.GetNoice("").Rows.Cast<System.Data.DataRow>().Select(r => r["TX_NoiceTitle"].ToString()));

            // an ID that is not a number is a value, not SQL: the statement runs and deletes nothing
            cNoice.NoiceID = "";
            // With an empty ID, DelNoice still reports success, and the one row stays.
            Assert.True(cNoice.DelNoice());
            Assert.Equal(1, cNoice.GetNoice("").Rows.Count);

            // a statement that fails
            Assert.False(SQLDBTools.ExecSQL("DELETE * FROM NoSuchTable"));
        }

        [Fact]
        public void FullScreenHidesAndShowsTree()
        {
            TestDb.Reset();
            using (frmMain frm = new frmMain())
            {
                TestDb.Load(frm);
                SplitContainer split = TestDb.Field<SplitContainer>(frm, "splitContainer1");
                ToolStripButton btnNoShowAdds = TestDb.Field<ToolStripButton>(frm, "btnNoShowAdds");
                // Each click toggles whether the tree's panel is collapsed.
                btnNoShowAdds.PerformClick();
                Assert.True(split.Panel1Collapsed);
                btnNoShowAdds.PerformClick();
                Assert.False(split.Panel1Collapsed);
            }
        }

        [Fact]
        public void ClosingHidesToTrayAndTrayMenuShowsAgain()
        {
            TestDb.Reset();
            using (frmMain frm = new frmMain())
            {
                frm.Show();
                // Closing hides the window instead of disposing it.
                frm.Close();
                Assert.False(frm.IsDisposed);
                Assert.False(frm.Visible);

                // The tray menu's PopNolmal_Click handler makes the hidden window visible again.
                TestDb.Call(frm, "PopNolmal_Click", null, EventArgs.Empty);
                Assert.True(frm.Visible);
            }
        }

        [Fact]
        public void AboutShowsTitleAndDescription()
        {
            TestDb.Reset();
            using (frmMain frm = new frmMain())
            {
                string title = null, memo = null;
                // The about dialog's title must match the main window's caption, and its
                // description must match the non-empty status-bar text.
                TestDb.WhileModal(() => TestDb.Call(frm, "mnuAbout_Click", null, EventArgs.Empty), f =>
                {
                    title = TestDb.Field<Label>(f, "lbTitle").Text;
                    memo = TestDb.Field<Label>(f, "lbMemo").Text;
                    f.Close();
                });
                Assert.Equal(frm.Text, title);
                Assert.Equal(TestDb.Field<ToolStripStatusLabel>(frm, "toolStripStatusLabel1").Text, memo);
                Assert.NotEqual("", memo);
            }
        }
    }
}
