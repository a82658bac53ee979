using System;
using System.Windows.Forms;

namespace PriteRix
{
    /// <summary>
    /// 关于
    /// </summary>
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            lbTitle.Text = this.Owner.Text;
            lbVersion.Text = "版本：" + typeof(frmAbout).Assembly.GetName().Version.ToString();
            //主窗口状态栏上的程序说明
            lbMemo.Text = ((StatusStrip)this.Owner.Controls["statusStrip1"]).Items["toolStripStatusLabel1"].Text;
        }
    }
}
