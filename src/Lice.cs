// PLACEHOLDER: to be replaced by the real form
using System.Drawing;
using System.Windows.Forms;
namespace WhenWasThat
{
    public partial class Lice : Form
    {
        internal Label label1 = new Label(); internal TextBox textBox1 = new TextBox(), textBox2 = new TextBox(), textBox3 = new TextBox(); internal Button button1 = new Button();
    }
}
