/*
 * Shows this machine's code from cReg.GetJQM and passes the trimmed code the user enters to
 * cReg.WriteReg. The form closes only when WriteReg returns true.
 */
using System;
using System.Windows.Forms;

namespace PriteRix
{
    /// <summary>
    /// 注册：显示机器码，保存输入的注册码
    /// </summary>
    public partial class frmReg : Form
    {
        public frmReg()
        {
            InitializeComponent();
        }

        private void frmReg_Load(object sender, EventArgs e)
        {
            txtJQM.Text = cReg.GetJQM();
        }

        private void btnReg_Click(object sender, EventArgs e)
        {
            if (cReg.WriteReg(txtZCM.Text.Trim()))
            {
                MessageBox.Show("注册码已保存！");
                this.Close();
            }
            else
            {
                MessageBox.Show("注册码保存失败！", "出错提醒");
            }
        }
    }
}
