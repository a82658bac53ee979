/*
 * Tests the main window's web-address tree (treeWebNode) and the dialogs it opens: frmMain
 * handlers are called through TestDb, modal dialogs are filled and saved through Save, and results
 * are checked on the TreeView nodes and on rows read back through TreeClass and WebAddressClass.
 * Node names hold database IDs, and ImageIndex tells categories (0) from addresses (1), because a
 * category and an address can share an ID, as root category 1 and address 1 do. Passwords are
 * stored encrypted with cDes under Key and decrypted to compare. The last tests call HtmlOpration
 * on HtmlElement objects built over a RealProxy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using PriteRix.Command;
using PriteRix.DAL;
using Xunit;

namespace PriteRix.Tests
{
    public class WebNodeTests
    {
        /// <summary>
        /// Must equal the key frmMain encrypts with, since AddAndEditAddress decrypts with it the
        /// password that the dialog saved.
        /// </summary>
        const string Key = "KEY_PLACEHOLDER";

        static string NewTree(string parentID, string name)
        {
            TreeClass cTree = new TreeClass { ParentTreeID = parentID, TreeName = name, TreeMemo = "" };
            // The new node's ID is read back as the largest tree ID, so the helper expects no
            // other node to be created at the same time.
            Assert.True(cTree.CreateTreeNode());
            return cTree.GetMaxTreeID();
        }

        static string NewWeb(string treeID, string name, string url, string user, string pw)
        {
            // The password is encrypted before storage; even an empty one is encrypted, which
            // PassWordRoundTripWithMainWindowKey shows is not empty afterwards.
            WebAddressClass cWeb = new WebAddressClass { TreeID = treeID, WebName = name, WebAddress = url, UserName = user, PassWord = cDes.EncryptDES(pw, Key) };
            Assert.True(cWeb.CreateWebAddress());
            return cWeb.GetMaxWebAddressID();
        }

        static DataRow WebRow(string id)
        {
            // Rows[0] throws if no address has that ID, which also fails the test.
            return new WebAddressClass { WebID = id }.GetWebAddressForWebID().Rows[0];
        }

        static DataRow TreeRow(string id)
        {
            return new TreeClass { TreeID = id }.GetTreeByTreeID().Rows[0];
        }

        static TreeNode Node(TreeView tree, string id, int image)
        {
            // Searches the whole tree by Name; Single fails unless exactly one node with that ID
            // has the given image.
            return tree.Nodes.Find(id, true).Single(n => n.ImageIndex == image);
        }

        static TextBox Box(Form form, string name)
        {
            return TestDb.Field<TextBox>(form, name);
        }

        static void Call(Form form, string handler)
        {
            TestDb.Call(form, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Runs the handler of frmMain that opens a dialog; fill gets the open dialog, then 保存 is clicked.
        /// </summary>
        static void Save(frmMain frm, string handler, Action<Form> fill)
        {
            // fill runs before btnSave is clicked, so it can both read the values the dialog was
            // opened with and overwrite them.
            TestDb.WhileModal(() => Call(frm, handler), d => { fill(d); TestDb.Field<Button>(d, "btnSave").PerformClick(); });
        }

        [Fact]
        public void AddAndEditAddress()
        {
            TestDb.Reset();
            using (frmMain frm = new frmMain())
            {
                TestDb.Load(frm);
                TreeView tree = TestDb.Field<TreeView>(frm, "treeWebNode");
                // Selecting the root means the new address goes under category 1.
                tree.SelectedNode = tree.Nodes[0];
                Save(frm, "btnAdd_Click", d =>
                {
                    Box(d, "txtWebName").Text = "邮箱";
                    Box(d, "txtWebUrl").Text = "http://mail.example/";
                    Box(d, "txtUserName").Text = "tom";
                    Box(d, "txtPassWord").Text = "secret";
                });
                TreeNode node = tree.Nodes[0].Nodes.Cast<TreeNode>().Single();
                // On a fresh database the first address gets ID "1"; Tag holds the URL, the
                // tooltip is built from it, and image 1 marks an address.
                Assert.Equal(new object[] { "1", "邮箱", "http://mail.example/", "双击打开网址：http://mail.example/", 1, 1 },
                    new object[] { node.Name, node.Text, node.Tag, node.ToolTipText, node.ImageIndex, node.SelectedImageIndex });
                Assert.Equal("tom", WebRow("1")["TX_UserName"]);
                Assert.Equal("secret", cDes.DecryptDES(WebRow("1")["TX_PassWord"].ToString(), Key));

                // 修改：工具栏的用户名替换已保存的，工具栏密码为空时保留已保存的
                tree.SelectedNode = node;
                Box(frm, "toolTxtUserName").Text = "jerry";
                string[] shown = null;
                Save(frm, "btnEdit_Click", d =>
                {
                    shown = new[] { Box(d, "txtWebName").Text, Box(d, "txtUserName").Text, Box(d, "txtPassWord").Text };
                    Box(d, "txtWebName").Text = "新邮箱";
                    Box(d, "txtWebUrl").Text = "http://mail2.example/";
                });
                // The edit dialog shows the node's name, the user name typed in the toolbar, and
                // the stored password decrypted.
                Assert.Equal(new[] { "邮箱", "jerry", "secret" }, shown);
                // The edit updates the existing node in place rather than replacing it with a new
                // one.
                Assert.Same(node, tree.Nodes[0].Nodes.Cast<TreeNode>().Single());
                Assert.Equal(new object[] { "新邮箱", "http://mail2.example/", "双击打开网址：http://mail2.example/" },
                    new object[] { node.Text, node.Tag, node.ToolTipText });
                DataRow row = WebRow("1");
                Assert.Equal(new object[] { "新邮箱", "http://mail2.example/", "jerry", "secret" },
                    new object[] { row["TX_WebName"], row["TX_WebAddress"], row["TX_UserName"], cDes.DecryptDES(row["TX_PassWord"].ToString(), Key) });
            }
        }

        [Fact]
        public void AddAndEditCategory()
        {
            TestDb.Reset();
            using (frmMain frm = new frmMain())
            {
                TestDb.Load(frm);
                TreeView tree = TestDb.Field<TreeView>(frm, "treeWebNode");
                tree.SelectedNode = tree.Nodes[0];
                string parentShown = null;
                // The new-category dialog shows the selected node's text as the parent name.
                Save(frm, "MnuNewAddressClass_Click", d => { parentShown = Box(d, "txtParentName").Text; Box(d, "txtTreeName").Text = "工作"; });
                Assert.Equal("网址导航", parentShown);
                TreeNode node = tree.Nodes[0].Nodes.Cast<TreeNode>().Single();
                // The category gets ID "2" because the root already has ID 1, and image 0 marks a
                // category.
                Assert.Equal(new object[] { "2", "工作", 0, 0 }, new object[] { node.Name, node.Text, node.ImageIndex, node.SelectedImageIndex });

                tree.SelectedNode = node;
                string nameShown = null;
                Save(frm, "MnuEditAddressClass_Click", d => { nameShown = Box(d, "txtTreeName").Text; Box(d, "txtTreeName").Text = "学习"; });
                Assert.Equal("工作", nameShown);
                Assert.Equal("学习", node.Text);
                DataRow row = TreeRow("2");
                // The first child under the root is stored with parent "1" and sequence number
                // "1".
                Assert.Equal(new object[] { "学习", "1", "1" }, new object[] { row["TreeName"], row["ParentTreeID"].ToString(), row["TreeXH"].ToString() });
            }
        }

        [Fact]
        public void DeleteAddressAndCategories()
        {
            TestDb.Reset();
            // Builds root, then 工作 holding 项目, plus an empty category and one address directly
            // under the root; 工作 and 项目 each hold one address.
            string work = NewTree("1", "工作");
            string sub = NewTree(work, "项目");
            string empty = NewTree("1", "空分类");
            NewWeb(work, "甲", "http://a.example/", "", "");
            NewWeb(sub, "乙", "http://b.example/", "", "");
            string single = NewWeb("1", "丙", "http://c.example/", "", "");
            using (frmMain frm = new frmMain())
            {
                TestDb.Load(frm);
                TreeView tree = TestDb.Field<TreeView>(frm, "treeWebNode");
                tree.SelectedNode = Node(tree, single, 1);
                // Deleting an address asks for confirmation and goes ahead on Yes.
                TestDb.AnswerMessageBox(() => Call(frm, "btnDel_Click"), DialogResult.Yes);
                tree.SelectedNode = Node(tree, empty, 0);
                // Called without AnswerMessageBox, so deleting an empty category is expected to go
                // ahead without a prompt.
                Call(frm, "MnuDelAddressCalss_Click");
                tree.SelectedNode = Node(tree, work, 0);
                // Deleting a category that has children, after Yes, removes its subcategory and
                // all their addresses too.
                TestDb.AnswerMessageBox(() => Call(frm, "MnuDelAddressCalss_Click"), DialogResult.Yes);

                Assert.Empty(tree.Nodes[0].Nodes);
                // Only the root row is left in the tree table and no addresses remain.
                Assert.Equal(1, new TreeClass().GetTree().Rows.Count);
                Assert.Equal(0, new WebAddressClass().GetWebAddress().Rows.Count);
            }

            // the root with a category under it: it goes from the tree as from the database
            NewTree("1", "剩下");
            using (frmMain frm = new frmMain())
            {
                TestDb.Load(frm);
                TreeView tree = TestDb.Field<TreeView>(frm, "treeWebNode");
                tree.SelectedNode = tree.Nodes[0];
                TestDb.AnswerMessageBox(() => Call(frm, "MnuDelAddressCalss_Click"), DialogResult.Yes);
                // Deleting the root removes every node from the view and every row from the table.
                Assert.Empty(tree.Nodes);
                Assert.Equal(0, new TreeClass().GetTree().Rows.Count);
            }
        }

        [Fact]
        public void MoveAddressAndCategory()
        {
            TestDb.Reset();
            string from = NewTree("1", "甲");
            string to = NewTree("1", "乙");
            string web = NewWeb(from, "网站", "http://a.example/", "", "");
            using (frmMain frm = new frmMain())
            {
                TestDb.Load(frm);
                TreeView tree = TestDb.Field<TreeView>(frm, "treeWebNode");
                tree.SelectedNode = Node(tree, web, 1);
                // Cut then paste onto another category moves the address node there and updates
                // its TreeID in the database.
                Call(frm, "PopCut_Click");
                tree.SelectedNode = Node(tree, to, 0);
                Call(frm, "PopPush_Click");
                Assert.Empty(Node(tree, from, 0).Nodes);
                Assert.Equal(Node(tree, to, 0), Node(tree, web, 1).Parent);
                Assert.Equal(to, WebRow(web)["TreeID"].ToString());

                tree.SelectedNode = Node(tree, to, 0);
                // The same cut and paste works for a category: 乙, still holding the moved address,
                // becomes a child of 甲.
                Call(frm, "PopCut_Click");
                tree.SelectedNode = Node(tree, from, 0);
                Call(frm, "PopPush_Click");
                // After the move the root holds only 甲.
                Assert.Equal(new[] { Node(tree, from, 0) }, tree.Nodes[0].Nodes.Cast<TreeNode>());
                Assert.Equal(Node(tree, from, 0), Node(tree, to, 0).Parent);
                Assert.Equal(from, TreeRow(to)["ParentTreeID"].ToString());
            }
        }

        [Fact]
        public void DoubleClickFillsUserNameAndPassWord()
        {
            TestDb.Reset();
            string web = NewWeb("1", "邮箱", "http://mail.example/", "tom", "secret");
            using (frmMain frm = new frmMain())
            {
                TestDb.Load(frm);
                TreeView tree = TestDb.Field<TreeView>(frm, "treeWebNode");
                tree.SelectedNode = Node(tree, web, 1);
                // Double-clicking copies the decrypted credentials into the toolbar boxes and
                // counts one browse.
                Call(frm, "treeWebNode_DoubleClick");
                Assert.Equal("tom", Box(frm, "toolTxtUserName").Text);
                Assert.Equal("secret", Box(frm, "toolTxtPassWord").Text);
                Assert.Equal("1", WebRow(web)["MN_BrowseNum"].ToString());
            }
        }

        [Fact]
        public void EmptyNameAndSavedAddressAreRefused()
        {
            TestDb.Reset();
            NewWeb("1", "甲", "http://a.example/", "", "");
            // Properties are set before Load so the dialog opens in add mode with a
            // whitespace-only title.
            using (frmWebNode d = new frmWebNode { TreeID = "1", isAdd = true, Title = " ", WebUrl = "http://b.example/" })
            {
                TestDb.Load(d);
                Assert.Equal("请输入网址名称和网址！", TestDb.AnswerMessageBox(() => Call(d, "btnSave_Click"), DialogResult.OK));
                Box(d, "txtWebName").Text = "乙";
                Box(d, "txtWebUrl").Text = "http://a.example/";
                // A URL already stored is refused even under a different name.
                Assert.Equal("该网址已经收录！", TestDb.AnswerMessageBox(() => Call(d, "btnSave_Click"), DialogResult.OK));
            }
            using (frmTreeNodeManage d = new frmTreeNodeManage { ParentTreeID = "1", ParentTreeName = "网址导航" })
            {
                TestDb.Load(d);
                // The category dialog is saved with its name box empty and refuses.
                Assert.Equal("请输入分类名称！", TestDb.AnswerMessageBox(() => Call(d, "btnSave_Click"), DialogResult.OK));
            }
            // Neither refused dialog stored anything, so only the rows made earlier remain.
            Assert.Equal(1, new WebAddressClass().GetWebAddress().Rows.Count);
            Assert.Equal(1, new TreeClass().GetTree().Rows.Count);
        }

        [Fact]
        public void PassWordRoundTripWithMainWindowKey()
        {
            // The empty string is included to show that it, too, encrypts to something different
            // and decrypts back.
            foreach (string text in new[] { "", "密码pass123" })
            {
                string secret = cDes.EncryptDES(text, Key);
                Assert.NotEqual(text, secret);
                Assert.Equal(text, cDes.DecryptDES(secret, Key));
            }
        }

        /// <summary>
        /// An HtmlElement over a stand-in for Mono's page element (Mono has no page to take one from).
        /// </summary>
        class Element : RealProxy
        {
            /// <summary>
            /// Answers keyed by "tag", "type" and "value".
            /// </summary>
            Dictionary<string, string> values;

            Element(Type type, Dictionary<string, string> values) : base(type) { this.values = values; }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                string value;
                // get_TagName is answered from "tag"; any other call is answered by looking up its
                // first argument.
                values.TryGetValue(call.MethodName == "get_TagName" ? "tag" : (string)call.Args[0], out value);
                // A key that is missing yields "" rather than null.
                return new ReturnMessage(value ?? "", null, 0, call.LogicalCallContext, call);
            }

            public static HtmlElement Make(string tag, string type, string value)
            {
                // The proxy takes the interface type of HtmlElement's private element field, so it
                // can stand in that field.
                Type face = typeof(HtmlElement).GetField("element", BindingFlags.Instance | BindingFlags.NonPublic).FieldType;
                Dictionary<string, string> values = new Dictionary<string, string> { { "tag", tag }, { "type", type }, { "value", value } };
                // HtmlElement has no public constructor, so the non-public one is called with the
                // proxy as its third argument.
                return (HtmlElement)Activator.CreateInstance(typeof(HtmlElement), BindingFlags.Instance | BindingFlags.NonPublic, null,
                    new object[] { null, null, new Element(face, values).GetTransparentProxy() }, null);
            }
        }

        [Fact]
        public void HtmlOprationReadsOnlyTextAndPassWordInputs()
        {
            HtmlOpration cHtml = new HtmlOpration();
            HtmlElement text = Element.Make("INPUT", "Text", "tom");
            HtmlElement noType = Element.Make("input", "", "jerry");
            HtmlElement pass = Element.Make("INPUT", "PASSWORD", "secret");
            // Tag and type are matched without regard to case, an empty type counts as a text
            // input, and a null element gives "".
            Assert.Equal(new[] { "tom", "jerry", "", "secret", "", "" },
                new[] { cHtml.GetUserName(text), cHtml.GetUserName(noType), cHtml.GetPassWord(text), cHtml.GetPassWord(pass), cHtml.GetUserName(pass), cHtml.GetPassWord(null) });
            // A checkbox, a textarea and null each give an empty user name and password.
            foreach (HtmlElement other in new[] { Element.Make("INPUT", "checkbox", "on"), Element.Make("TEXTAREA", "", "memo"), null })
            {
                Assert.Equal("", cHtml.GetUserName(other) + cHtml.GetPassWord(other));
            }
        }
    }
}
