/*
 * Edits tblCtg in place: categories are listed in jun order, picking one copies its name into the
 * text box, and Add, Change and Delete act on the row at the selected position before rebuilding
 * the list. Load reads frmM and Ft, which the caller sets first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WhenWasThat
{
    public partial class CtgList : Form
    {
        internal Mainlist frmM;
        internal Font Ft;
        /// <summary>
        /// Live view over tblCtg that re-sorts and drops deleted rows on its own, which is why
        /// makeList is rerun after every edit.
        /// </summary>
        DataView dVctg;

        public CtgList()
        {
            InitializeComponent();
        }

        private void CtgList_Load(object sender, EventArgs e)
        {
            listBoxCtg.Font = Ft;
            textBoxName.Font = Ft;
            dVctg = new DataView(frmM.wwtDataSet.tblCtg, "", "jun ASC", DataViewRowState.CurrentRows);
            makeList();
        }

        private void CtgList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // However the list is closed, Mainlist rebuilds its combo from the changed tblCtg.
            this.DialogResult = DialogResult.OK;
        }

        private void makeList()
        {
            listBoxCtg.Items.Clear();
            for (int i = 0; i < dVctg.Count; i++)
            {
                listBoxCtg.Items.Add(dVctg[i]["CtgName"].ToString());
            }
        }

        private void listBoxCtg_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxCtg.SelectedIndex >= 0)
            {
                // Works only while the list and dVctg hold the same rows in the same order.
                textBoxName.Text = dVctg[listBoxCtg.SelectedIndex]["CtgName"].ToString();
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (textBoxName.Text.Length == 0)
            {
                MessageBox.Show("カテゴリー名を入力してください。", "Error");
                return;
            }
            // The first row of an ID DESC view has the largest ID, so new IDs run on from it: IDs
            // 1, 2 and 5 give 6, and an empty table gives 1.
            DataView dViewID = new DataView(frmM.wwtDataSet.tblCtg, "", "ID DESC", DataViewRowState.CurrentRows);
            long maxID = 0;
            long maxJun = 0;
            if (dViewID.Count > 0)
            {
                maxID = Convert.ToInt64(dViewID[0]["ID"]);
                // dVctg is in jun order, so its last row holds the largest jun.
                maxJun = Convert.ToInt64(dVctg[dVctg.Count - 1]["jun"]);
            }
            DataRow row;
            row = frmM.wwtDataSet.tblCtg.NewRow();
            row["ID"] = maxID + 1;
            row["CtgName"] = textBoxName.Text;
            // Largest jun plus one puts the new category at the end of every jun-ordered view.
            row["jun"] = maxJun + 1;
            frmM.wwtDataSet.tblCtg.Rows.Add(row);
            makeList();
            // Selecting the last position picks the new row and, through SelectedIndexChanged,
            // copies its name back into the text box.
            listBoxCtg.SelectedIndex = dVctg.Count - 1;
        }

        private void buttonChg_Click(object sender, EventArgs e)
        {
            int selIndx = listBoxCtg.SelectedIndex;
            if (selIndx < 0)
            {
                MessageBox.Show("選択されていません。", "Error");
                return;
            }
            if (textBoxName.Text.Length == 0)
            {
                MessageBox.Show("カテゴリー名を入力してください。", "Error");
                return;
            }
            // Only the name changes and jun stays, so the row keeps its position and selIndx
            // selects it again after the rebuild.
            DataRow row = dVctg[selIndx].Row;
            row.BeginEdit();
            row["CtgName"] = textBoxName.Text;
            row.EndEdit();
            makeList();
            listBoxCtg.SelectedIndex = selIndx;
        }

        private void buttonDel_Click(object sender, EventArgs e)
        {
            int selIndx = listBoxCtg.SelectedIndex;
            if (selIndx < 0)
            {
                MessageBox.Show("選択されていません。", "Error");
                return;
            }
            DataRow row = dVctg[selIndx].Row;
            // Dsplist looks up every item's category, so a category is removed only when empty.
            DataView dViewk = new DataView(frmM.wwtDataSet.mstK, "ctgID=" + row["ID"].ToString(), "", DataViewRowState.CurrentRows);
            if (dViewk.Count > 0)
            {
                MessageBox.Show("このカテゴリーには管理対象があるため削除できません。", "Error");
                return;
            }
            if (MessageBox.Show("カテゴリー「" + row["CtgName"].ToString() + "」を削除します。よろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // A deleted row leaves the CurrentRows view, so the rebuilt list no longer shows it;
            // the name box is cleared because nothing is selected.
            row.Delete();
            makeList();
            textBoxName.Text = "";
        }
    }
}
