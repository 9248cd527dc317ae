/*
 * Lists tblCtg's categories sorted by jun for the user to pick one; OK refuses an empty selection,
 * else stores its position in selIndx and closes with DialogResult.OK. Load reads frmM and Ft, so
 * the caller sets both before showing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WhenWasThat
{
    public partial class CtgChg : Form
    {
        internal Mainlist frmM;
        internal Font Ft;
        // Position of the chosen category in jun order, the order of Mainlist's dVctg.
        internal int selIndx;

        public CtgChg()
        {
            InitializeComponent();
        }

        private void CtgChg_Load(object sender, EventArgs e)
        {
            listBoxCtg.Font = Ft;
            // CurrentRows leaves out deleted categories, so list positions count only the
            // undeleted rows.
            DataView dVctg = new DataView(frmM.wwtDataSet.tblCtg, "", "jun ASC", DataViewRowState.CurrentRows);
            for (int i = 0; i < dVctg.Count; i++)
            {
                listBoxCtg.Items.Add(dVctg[i]["CtgName"].ToString());
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (listBoxCtg.SelectedIndex < 0)
            {
                MessageBox.Show("選択されていません。", "Error");
                return;
            }
            selIndx = listBoxCtg.SelectedIndex;
            this.DialogResult = DialogResult.OK;
        }
    }
}
