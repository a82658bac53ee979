using System.Windows.Forms;

namespace PriteRix
{
    // PLACEHOLDER: to be replaced by the real dialog
    public partial class frmFBInfoManage : Form
    {
    }
}
