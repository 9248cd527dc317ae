// PLACEHOLDER: to be replaced by the real form
using System.Drawing;
using System.Windows.Forms;
namespace WhenWasThat
{
    public partial class KmstEdit : Form
    {
        internal Mainlist frmM; internal Font Ft; internal long sID; internal int selComboIndx;
    }
}
