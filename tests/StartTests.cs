using System;
using System.Linq;
using System.Windows.Forms;
using PriteRix.DAL;
using Xunit;

namespace PriteRix.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensOnFreshDatabase()
        {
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
                Assert.Equal("1", tree.Nodes[0].Name);
                Assert.Equal("提醒(1条)：", TestDb.Field<Label>(frm, "lbNoiceNum").Text);
                Assert.Contains(TestDb.Field<Panel>(frm, "NoicePanel").Controls.Cast<Control>(), c => c.Text == "交电费");
                Assert.Contains("农历：", TestDb.Field<ToolStripStatusLabel>(frm, "statusCurrDate").Text);
            }
        }
    }
}
