using System.Windows.Forms;

namespace PriteRix
{
    // PLACEHOLDER: to be replaced by the real dialog
    public partial class frmWebNode : Form
    {
        public string TreeID;
        public string WebID;
        public bool isAdd;
        public string Title;
        public string WebUrl;
        public string UserName;
        public string PassWord;
        public string UserNameID;
        public string PassWordID;
    }
}
