/*
 * Creates or edits one row of mstK. Load fills the category combo from tblCtg in jun order and
 * either sets defaults or loads the row found by sID; OK validates the name and minzai, picks the
 * category ID and jun, then inserts or updates the row. The caller sets frmM, Ft and sID before
 * showing and reads selComboIndx after OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WhenWasThat
{
    public partial class KmstEdit : Form
    {
        internal Mainlist frmM;
        internal Font Ft;
        // -10 makes a new item; otherwise the ID of the item being edited.
        internal long sID;
        // Position of the chosen category in Mainlist's combo, where 0 is "すべて".
        internal int selComboIndx;
        DataView dVctg;
        /// <summary>
        /// Chosen text color, shown as labelColor's background and saved to the fcolor column as an
        /// ARGB integer.
        /// </summary>
        Color fcolor;

        public KmstEdit()
        {
            InitializeComponent();
        }

        private void KmstEdit_Load(object sender, EventArgs e)
        {
            textBoxName.Font = Ft;
            textBoxKana.Font = Ft;
            comboBoxCtg.Font = Ft;
            textBoxMinzai.Font = Ft;

            // The same jun order as Mainlist's combo, so the combo index plus 1 is selComboIndx.
            dVctg = new DataView(frmM.wwtDataSet.tblCtg, "", "jun ASC", DataViewRowState.CurrentRows);
            for (int i = 0; i < dVctg.Count; i++)
            {
                comboBoxCtg.Items.Add(dVctg[i]["CtgName"].ToString());
            }

            if (sID == -10)
            {
                this.Text = "管理対象マスタ新規作成";
                textBoxMinzai.Text = "0";
                fcolor = Color.Black;
                // Needs at least one category in tblCtg, since index 0 must exist.
                comboBoxCtg.SelectedIndex = 0;
            }
            else
            {
                this.Text = "管理対象マスタ編集";
                // Find looks up by mstK's primary key, so sID must be the ID of a current row.
                DataRow row = frmM.wwtDataSet.mstK.Rows.Find(sID);
                textBoxName.Text = row["name"].ToString();
                textBoxKana.Text = row["kana"].ToString();
                textBoxMinzai.Text = row["minzai"].ToString();
                fcolor = Color.FromArgb(Convert.ToInt32(row["fcolor"]));
                // If no category ID matches ctgID, no combo item is selected.
                for (int i = 0; i < dVctg.Count; i++)
                {
                    if (Convert.ToInt64(dVctg[i]["ID"]) == Convert.ToInt64(row["ctgID"]))
                    {
                        comboBoxCtg.SelectedIndex = i;
                    }
                }
            }
            labelColor.BackColor = fcolor;
        }

        private void buttonColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = fcolor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                fcolor = colorDialog1.Color;
                labelColor.BackColor = fcolor;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (textBoxName.Text.Length == 0)
            {
                MessageBox.Show("名前を入力してください。", "Error");
                return;
            }
            long minzai;
            // TryParse rejects blank or non-digit text and values outside long; "-3" parses but
            // fails the minzai < 0 test.
            if (!long.TryParse(textBoxMinzai.Text, out minzai) || minzai < 0)
            {
                MessageBox.Show("必要最低在庫には0以上の整数を入力してください。", "Error");
                return;
            }
            long ctgid = Convert.ToInt64(dVctg[comboBoxCtg.SelectedIndex]["ID"]);

            // An item put into a category goes after the last item there; an empty category
            // starts at 0.
            DataView dViewk = new DataView(frmM.wwtDataSet.mstK, "ctgID=" + ctgid.ToString(), "jun DESC", DataViewRowState.CurrentRows);
            long lastJun = 0;
            if (dViewk.Count > 0)
            {
                // With items at jun 0, 3 and 7 the new position is 8; when editing without a
                // category change this value is not used.
                lastJun = Convert.ToInt64(dViewk[0]["jun"]) + 1;
            }

            DataRow row;
            if (sID == -10)
            {
                // IDs follow the same rule as categories: largest current ID plus one, so an empty
                // mstK starts at 1.
                DataView dViewID = new DataView(frmM.wwtDataSet.mstK, "", "ID DESC", DataViewRowState.CurrentRows);
                long maxID = 0;
                if (dViewID.Count > 0)
                {
                    maxID = Convert.ToInt64(dViewID[0]["ID"]);
                }
                row = frmM.wwtDataSet.mstK.NewRow();
                row["ID"] = maxID + 1;
                row["name"] = textBoxName.Text;
                row["kana"] = textBoxKana.Text;
                // These columns start at zero for a new item so none of them is left unset.
                row["last"] = 0;
                row["unitp"] = 0;
                row["sNum"] = 0;
                row["sID"] = 0;
                row["ctgID"] = ctgid;
                row["jun"] = lastJun;
                row["fcolor"] = fcolor.ToArgb();
                row["minzai"] = minzai;
                frmM.wwtDataSet.mstK.Rows.Add(row);
            }
            else
            {
                row = frmM.wwtDataSet.mstK.Rows.Find(sID);
                // BeginEdit holds change events and validation until EndEdit, so the row is
                // checked once with all fields set.
                row.BeginEdit();
                row["name"] = textBoxName.Text;
                row["kana"] = textBoxKana.Text;
                // The position is kept while the item stays in its category.
                if (Convert.ToInt64(row["ctgID"]) != ctgid)
                {
                    row["ctgID"] = ctgid;
                    // The item's own row is not in the new category's filter, so it does not count
                    // toward lastJun and lands after the items already there.
                    row["jun"] = lastJun;
                }
                row["fcolor"] = fcolor.ToArgb();
                row["minzai"] = minzai;
                row.EndEdit();
            }
            // For example, the third category (combo index 2) gives 3.
            selComboIndx = comboBoxCtg.SelectedIndex + 1;
            this.DialogResult = DialogResult.OK;
        }
    }
}
