using System.Windows.Forms;

namespace PriteRix
{
    // PLACEHOLDER: to be replaced by the real dialog
    public partial class frmTreeNodeManage : Form
    {
        public string ParentTreeID;
        public string ParentTreeName;
        public string TreeID;
        public bool isAdd = true;
    }
}
