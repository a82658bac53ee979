/*
 * Lets the user set how many address-history records to keep. On load it shows the current limit
 * held by the owner form and the number of records already stored. On save it checks the input,
 * writes the limit to the app config under appSettings key HistoryRecNum, updates the owner, and
 * deletes any records beyond the new limit. The owner must be a frmMain, or the casts fail.
 */
using System;
using System.Windows.Forms;
using PriteRix.DAL;

namespace PriteRix
{
    /// <summary>
    /// 设置历史记录数
    /// </summary>
    public partial class frmHistoryManager : Form
    {
        public frmHistoryManager()
        {
            InitializeComponent();
        }

        private void frmHistoryManager_Load(object sender, EventArgs e)
        {
            txtRecNum.Text = Convert.ToString(((frmMain)this.Owner).HistoryRecNum);
            lbHistoryNum.Text = "已保存历史记录：" + new WebAddressAccessHistory().GetHistoryAddressNum().ToString() + " 条";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int RecNum;
            // TryParse rejects non-numeric and out-of-range text, and the check also rejects "0"
            // and "-3", so only 1 or more reaches the config.
            if (!int.TryParse(txtRecNum.Text, out RecNum) || RecNum < 1)
            {
                MessageBox.Show("历史记录数必须是大于0的整数！", "出错提醒");
                return;
            }

            //写入配置文件
            XmlFiles cXml = new XmlFiles(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            // The config must already hold an add element with this key, because only its value
            // attribute is overwritten.
            cXml.FindNode("//appSettings/add[@key='HistoryRecNum']").Attributes["value"].Value = RecNum.ToString();
            cXml.Save(cXml.XmlFileName);

            ((frmMain)this.Owner).HistoryRecNum = RecNum;

            //删除超出的历史记录
            WebAddressAccessHistory cHis = new WebAddressAccessHistory();
            // Trimming runs only when the stored count exceeds the new limit; for example, 30
            // stored with a limit of 20 triggers it.
            if (cHis.GetHistoryAddressNum() > RecNum)
            {
                cHis.DelHistoryWebAddressLargeOne(txtRecNum.Text);
            }

            this.Close();
        }
    }
}
