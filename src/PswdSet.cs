using System;
using System.Data;
using System.Windows.Forms;

namespace WhenWasThat
{
    public partial class PswdSet : Form
    {
        internal Mainlist frmMain;

        public PswdSet()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The dialog stays open until both boxes hold the same text.
            if (textBoxPass1.Text.CompareTo(textBoxPass2.Text) != 0)
            {
                MessageBox.Show("パスワードが一致しません。もう一度入力してください。", "Error");
                return;
            }
            // An empty password is stored as it is; the start then asks for none.
            DataRow row1 = frmMain.wwtDataSet.tblPswd.Rows[0];
            row1.BeginEdit();
            row1["pswd"] = textBoxPass1.Text;
            row1.EndEdit();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
