// PLACEHOLDER: to be replaced by the real form
using System.Drawing;
using System.Windows.Forms;
namespace WhenWasThat
{
    public partial class CtgChg : Form
    {
        internal Mainlist frmM; internal Font Ft; internal int selIndx;
    }
}
