using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WhenWasThat
{
    public partial class Sublist : Form
    {
        internal Mainlist frmMain;
        internal Font Ft;
        internal int datewdth;
        internal int zkwdth;
        internal int zswdth;
        internal int zuwdth;
        private long kID;
        DataView dVTr;

        public Sublist(long kID)
        {
            InitializeComponent();
            this.kID = kID;
        }

        private void Sublist_Load(object sender, EventArgs e)
        {
            listView1.Font = Ft;
            // The columns shared with the main list take its widths.
            columnHeaderD.Width = datewdth;
            columnHeaderZS.Width = zswdth;
            columnHeaderZK.Width = zkwdth;
            columnHeaderZU.Width = zuwdth;
            Dsplist();
        }

        /// <summary>
        /// Lists the item's movements newest first, in the same order in which Mainlist finds the
        /// newest one. dVTr keeps that order, so a list index is also an index into dVTr.
        /// </summary>
        private void Dsplist()
        {
            listView1.Items.Clear();
            dVTr = new DataView(frmMain.wwtDataSet.tblTr, "kID=" + kID.ToString(), "kdate DESC,ID DESC", DataViewRowState.CurrentRows);
            for (int i = 0; i < dVTr.Count; i++)
            {
                String nDay = string.Format("{0:yy/MM/dd(ddd) HH:mm}", Convert.ToDateTime(dVTr[i]["kdate"]));
                String nIO = "";
                String unitp = "";
                if (Convert.ToBoolean(dVTr[i]["inoFlg"]))
                {
                    nIO = "入庫";
                    // Integer division, as in Mainlist.Recalc.
                    unitp = string.Format(@"\{0:#,##0}", Convert.ToInt64(dVTr[i]["price"]) / Convert.ToInt64(dVTr[i]["diff"]));
                }
                else
                {
                    nIO = "出庫";
                }
                String nDiff = string.Format("{0:0}", dVTr[i]["diff"]);
                String nPrice = string.Format(@"\{0:#,##0}", dVTr[i]["price"]);
                // The order of these entries must match the column order set in the designer:
                // date, in/out, quantity, price, unit price, memo.
                string[] data = { nDay, nIO, nDiff, nPrice, unitp, dVTr[i]["mem"].ToString() };
                listView1.Items.Add(new ListViewItem(data));
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            int diff;
            int price = 0;
            if (!int.TryParse(textBoxDiff.Text, out diff) || diff <= 0)
            {
                MessageBox.Show("数量は1以上の整数で入力してください。", "Error");
                return;
            }
            if (radioButtonIn.Checked && (!int.TryParse(textBoxPrice.Text, out price) || price < 0))
            {
                MessageBox.Show("金額は0以上の整数で入力してください。", "Error");
                return;
            }

            // The new ID is the largest in the whole table plus one, not only among this item's
            // movements.
            DataView dVid = new DataView(frmMain.wwtDataSet.tblTr, "", "ID DESC", DataViewRowState.CurrentRows);
            long newID = 1;
            if (dVid.Count > 0)
            {
                newID = Convert.ToInt64(dVid[0]["ID"]) + 1;
            }
            DateTime tm1 = dateTimePicker2.Value;

            DataRow row;
            row = frmMain.wwtDataSet.tblTr.NewRow();
            row["ID"] = newID;
            row["kID"] = kID;
            // The date comes from the first picker and the time, to the minute, from the second.
            row["kdate"] = dateTimePicker1.Value.Date + new TimeSpan(tm1.Hour, tm1.Minute, 0);
            row["inoFlg"] = radioButtonIn.Checked;
            row["diff"] = diff;
            row["price"] = price;
            row["mem"] = textBoxMem.Text;
            frmMain.wwtDataSet.tblTr.Rows.Add(row);

            frmMain.Recalc(kID);
            textBoxDiff.Text = "";
            textBoxPrice.Text = "";
            textBoxMem.Text = "";
            Dsplist();
        }

        private void buttonDel_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection sc = listView1.SelectedIndices;
            if (sc.Count == 0)
            {
                MessageBox.Show("選択されていません。", "Error");
                return;
            }
            int itemSlt = sc[0];
            if (MessageBox.Show("「" + listView1.Items[itemSlt].Text + " " + listView1.Items[itemSlt].SubItems[1].Text + "」を削除します。よろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            DataRow row;
            row = dVTr[itemSlt].Row;
            row.BeginEdit();
            row.Delete();
            row.EndEdit();

            frmMain.Recalc(kID);
            Dsplist();
        }
    }
}
