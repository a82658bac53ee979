/*
 * Covers the history cap and the clearing of address history. Each test drives frmMain through
 * reflection, either by typing into the address bar with Visit or by opening the history dialog,
 * and then checks three things: the history table, the HistoryRecNum entry in the test host's
 * config file, and the address bar's completion list. Each test first deletes the database file
 * through TestDb.Reset. The first test rewrites the config file and puts the old cap back in a
 * finally block, so later tests start from the shipped value. Tests in this assembly run one at a
 * time, so they do not compete for the shared database or config file.
 */
using System;
using System.Windows.Forms;
using PriteRix.DAL;
using Xunit;

namespace PriteRix.Tests
{
    public class HistoryTests
    {
        static XmlFiles Config()
        {
            // Opens the test host's own config file, which the history dialog writes the cap into.
            return new XmlFiles(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
        }

        static string ConfigCap()
        {
            return Config().FindNode("//appSettings/add[@key='HistoryRecNum']").Attributes["value"].Value;
        }

        static void SetConfigCap(string value)
        {
            XmlFiles cXml = Config();
            cXml.FindNode("//appSettings/add[@key='HistoryRecNum']").Attributes["value"].Value = value;
            // Writing to XmlFileName saves the change to disk, where the next Config() call reads
            // it back.
            cXml.Save(cXml.XmlFileName);
        }

        /// <summary>
        /// 在地址栏输入网址并回车
        /// </summary>
        static void Visit(frmMain frm, params string[] urls)
        {
            foreach (string url in urls)
            {
                TestDb.Field<TextBox>(frm, "txtAddress").Text = url;
                // Calls the key handler directly with Enter and a null sender, which is the same
                // path as pressing Enter in the address bar.
                TestDb.Call(frm, "txtAddress_KeyDown", null, new KeyEventArgs(Keys.Enter));
            }
        }

        static int HistoryNum()
        {
            // Counts the rows in the history table.
            return new WebAddressAccessHistory().GetHistoryAddressNum();
        }

        [Fact]
        public void CapSetInDialogIsSavedAndCutsHistory()
        {
            TestDb.Reset();
            // The saved value is restored in finally, because saving the dialog rewrites the
            // config file.
            string old = ConfigCap();
            try
            {
                using (frmMain frm = new frmMain())
                {
                    TestDb.Load(frm);
                    // Five visits make five rows. The check on shownNum expects the configured cap
                    // to let all five stay.
                    Visit(frm, "a.com", "b.com", "c.com", "d.com", "e.com");
                    string shownCap = null, shownNum = null;
                    // There is no f.Close here: saving must close the dialog itself, or the modal
                    // call would not return.
                    TestDb.WhileModal(() => TestDb.Call(frm, "mnuHistory_Click", null, EventArgs.Empty), f =>
                    {
                        shownCap = TestDb.Field<TextBox>(f, "txtRecNum").Text;
                        shownNum = TestDb.Field<Label>(f, "lbHistoryNum").Text;
                        TestDb.Field<TextBox>(f, "txtRecNum").Text = "3";
                        TestDb.Field<Button>(f, "btnSave").PerformClick();
                    });
                    Assert.Equal(old, shownCap);
                    Assert.Contains("5", shownNum);
                    Assert.Equal("3", ConfigCap());
                    Assert.Equal(3, frm.HistoryRecNum);
                    // 保留ID为1..3的记录
                    Assert.Equal("c.com", new WebAddressAccessHistory().GetHistoryWebAddress().Rows[0]["WebAddressAccessUrl"]);
                    Assert.Equal(3, HistoryNum());

                    // 新的上限用于之后的网址
                    Visit(frm, "f.com");
                    // A visit after the cut is trimmed to the new cap of 3 entries.
                    Assert.Equal(3, TestDb.Field<TextBox>(frm, "txtAddress").AutoCompleteCustomSource.Count);
                }
            }
            finally
            {
                SetConfigCap(old);
            }
        }

        [Fact]
        public void ClearHistoryEmptiesTableAndCompletionList()
        {
            TestDb.Reset();
            using (frmMain frm = new frmMain())
            {
                TestDb.Load(frm);
                Visit(frm, "a.com", "b.com");
                // Clearing has to empty both the table and the form's completion list.
                TestDb.Call(frm, "mnuClearHistory_Click", null, EventArgs.Empty);
                Assert.Equal(0, HistoryNum());
                Assert.Empty(TestDb.Field<TextBox>(frm, "txtAddress").AutoCompleteCustomSource);
            }
        }

        [Fact]
        public void CapThatIsNotAWholeNumberAboveZeroIsRefused()
        {
            TestDb.Reset();
            string old = ConfigCap();
            using (frmMain frm = new frmMain())
            {
                TestDb.Load(frm);
                Visit(frm, "a.com", "b.com");
                // Both text that is not a number and zero get the same refusal.
                foreach (string text in new[] { "abc", "0" })
                {
                    string message = null;
                    TestDb.WhileModal(() => TestDb.Call(frm, "mnuHistory_Click", null, EventArgs.Empty), f =>
                    {
                        TestDb.Field<TextBox>(f, "txtRecNum").Text = text;
                        // The message box opens on top of the dialog. Answering it leaves the
                        // dialog open, so the dialog is then closed by hand.
                        message = TestDb.AnswerMessageBox(() => TestDb.Field<Button>(f, "btnSave").PerformClick(), DialogResult.OK);
                        f.Close();
                    });
                    Assert.Equal("历史记录数必须是大于0的整数！", message);
                    // A refused cap changes neither the config file, the form's HistoryRecNum nor
                    // the two stored rows.
                    Assert.Equal(old, ConfigCap());
                    Assert.Equal(int.Parse(old), frm.HistoryRecNum);
                    Assert.Equal(2, HistoryNum());
                }
            }
        }

        [Fact]
        public void DelLargeOneLeavesTableForTextThatIsNotANumber()
        {
            TestDb.Reset();
            WebAddressAccessHistory cHis = new WebAddressAccessHistory();
            // The second argument is the cap used for this record, so both rows stay under 20.
            cHis.UpdateHistoryRec("a.com", 20);
            cHis.UpdateHistoryRec("b.com", 20);
            // Returns false for a cap that is not a number and deletes nothing.
            Assert.False(cHis.DelHistoryWebAddressLargeOne("abc"));
            Assert.Equal(2, HistoryNum());
        }
    }
}
