// PLACEHOLDER: to be replaced by the real form
using System.Drawing;
using System.Windows.Forms;
namespace WhenWasThat
{
    public partial class Sublist : Form
    {
        internal Mainlist frmMain; internal Font Ft; internal int datewdth, zkwdth, zswdth, zuwdth; public Sublist(long kID) {}
    }
}
