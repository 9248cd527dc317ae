/*
 * Main inventory window: on load it opens the Jet database, adds any missing tables and columns,
 * fills the typed dataset, asks for the password if one is set, and shows one row per managed
 * item. Dsplist is the hub. It copies mstK rows, joined with their category from tblCtg, into the
 * private table dTblTio, sorts them into dVList, and adds one ListViewItem per view row. Because
 * of this, dVList index i and list item i are the same row for every handler and for owner
 * drawing. Menu actions change mstK, tblTr or tblCtg in memory and then call Dsplist. Nothing
 * reaches the database until SaveItem_Click runs, on closing or after a password change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Diagnostics;

namespace WhenWasThat
{
    public partial class Mainlist : System.Windows.Forms.Form
    {
        /// <summary>
        /// Category view sorted by jun. Combo index k (k ≥ 1) maps to dVctg[k-1], because index 0
        /// is the "all" entry added in makeCombo.
        /// </summary>
        DataView dVctg;
        /// <summary>
        /// Gates the minimum-stock alarm mode in the alarm menu handler. It is set to true during
        /// load and after a successful license entry.
        /// </summary>
        bool areha = false;
        /// <summary>
        /// After one failed license entry this becomes 1, and later opens of the license dialog
        /// have their inputs disabled until the application restarts.
        /// </summary>
        int trycnt = 0;
        /// <summary>
        /// Alarm display mode. 0 means no alarm. 1 draws the name and stock columns in bold red
        /// when minzai ≥ last. It is loaded from and saved to tblPswd.
        /// </summary>
        int almflg = 0;
        DataSet adDataSet;
        /// <summary>
        /// Private display table rebuilt by Dsplist. It holds a row's mstK values plus its
        /// category's jun and name, so that rows can be sorted by category order first.
        /// </summary>
        DataTable dTblTio;
        /// <summary>
        /// Sorted view over dTblTio whose indices match listView1 item indices; selection, drawing
        /// and drag handlers all index into it.
        /// </summary>
        DataView dVList;
        /// <summary>
        /// 1 shows the category column (cHttl) at width ttlwt, 0 hides it by setting its width to
        /// 0. It is toggled by the category-column menu item.
        /// </summary>
        private int ttlflg = 0;
        private int ttlwt = 50;
        DataView dViewK;
        /// <summary>
        /// Full connection string, including the decrypted password, built during load. It is
        /// static and internal so that other classes in the assembly can read it.
        /// </summary>
        internal static string cnst1;
        string strcn1;
        /// <summary>
        /// List order: 0 sorts by category order then item order (jun), 1 sorts by stock count. A
        /// column header click toggles it.
        /// </summary>
        private int ListSort = 0;
        /// <summary>
        /// Saved window width and height, restored from tblPswd when a saved size exists.
        /// </summary>
        private int fw;
        private int fh;
        /// <summary>
        /// Folder for the help file. It stays empty unless the registry path read at load contains
        /// the executable, in which case that folder is used.
        /// </summary>
        private string wrkDir = "";
        /// <summary>
        /// When this is 1, closing skips saving settings and data; the shown code only initializes
        /// it.
        /// </summary>
        private int erFlg = 0;

        public Mainlist()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds the connection-string prefix. It ends with the password key so that the password
        /// can be appended directly in Mainlist_Load.
        /// </summary>
        private void tukuru()
        {
            strcn1 = "Provider=Microsoft.Jet.OLEDB.4.0;" +
         "Data Source=|DataDirectory|\\wwt.mdb;" +
         "Jet OLEDB:Database Password=";

        }
        /// <summary>
        /// Refills the category filter combo. It also replaces dVctg, so combo indices and dVctg
        /// positions stay aligned (combo index = dVctg index + 1).
        /// </summary>
        private void makeCombo()
        {
            comboBoxCtg.Items.Clear();
            comboBoxCtg.Items.Add("すべて");
            dVctg = new DataView(wwtDataSet.tblCtg, "", "jun ASC", DataViewRowState.CurrentRows);
            for (int i = 0; i < dVctg.Count; i++)
            {
                comboBoxCtg.Items.Add(dVctg[i]["ctgName"].ToString());

            }
        }
        /// <summary>
        /// Writes all pending dataset changes to the database. Validate and EndEdit commit any edit
        /// still open in a control or binding source. Each adapter's Update then writes that
        /// table's inserted, modified and deleted rows.
        /// </summary>
        private void SaveItem_Click(object sender, EventArgs e)
        {
            this.Validate();
            this.mstKBindingSource.EndEdit();
            this.mstKTableAdapter.Update(this.wwtDataSet.mstK);
            this.tblTrBindingSource.EndEdit();
            this.tblTrTableAdapter.Update(this.wwtDataSet.tblTr);
            this.tblPswdBindingSource.EndEdit();
            this.tblPswdTableAdapter.Update(this.wwtDataSet.tblPswd);
            this.tblCtgBindingSource.EndEdit();
            this.tblCtgTableAdapter.Update(this.wwtDataSet.tblCtg);
        }



        /// <summary>
        /// Startup sequence: build the connection string, migrate the schema, fill the dataset,
        /// backfill new columns, set up dTblTio, apply saved settings, check the password, and
        /// restore the layout. Later steps read tblPswd.Rows[0], so the settings table must contain
        /// at least one row.
        /// </summary>
        private void Mainlist_Load(object sender, EventArgs e)
        {
            tukuru();

            OleDbConnection cnBase1;
            OleDbCommand cm1;
            OleDbDataReader ad1;
            int cntr1;
            int j;
            int jp;

            
            try{

            // The database password is stored RSA-encrypted. These private-key parameters are
            // imported and used to decrypt it.
            RSAParameters Key = new RSAParameters();
            Key.D = new byte[]
            {
                /* RSA key placeholder */
            };

            Key.DP = new byte[]
            {
                /* RSA key placeholder */
            };

            Key.DQ = new byte[]
            {
                /* RSA key placeholder */
            };

            Key.Exponent = new byte[] { 1, 0, 1 };

            Key.InverseQ = new byte[]
            {
                /* RSA key placeholder */
            };

            Key.Modulus = new byte[]
            {
                /* RSA key placeholder */
            };

            Key.P = new byte[]
            {
                /* RSA key placeholder */
            };

            Key.Q = new byte[]
            {
                /* RSA key placeholder */
            };

            byte[] EncCn = {
                /* encrypted password placeholder */
            };

            // Importing the key or decrypting with PKCS#1 v1.5 padding (fOAEP false) throws on
            // failure. So does opening the connection, which tests the decrypted password, and any
            // of these sends control to the fallback below.
            RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();
            RSA.ImportParameters(Key);

            byte[] DecryptedCn = RSA.Decrypt(EncCn, false);
            string strcn2 = System.Text.Encoding.ASCII.GetString(DecryptedCn);
            cnst1 = strcn1 + strcn2;
            cnBase1 = new OleDbConnection(cnst1);
            cnBase1.Open();
            cnBase1.Close();
            }
            catch
            {
                // Fallback password. The connection is not opened here, so a wrong value first
                // fails at the unconditional Open that follows.
                cnst1 = strcn1 + "DB_PASSWORD_PLACEHOLDER";
                cnBase1 = new OleDbConnection(cnst1);
            }

            cnBase1.Open();

            // Schema migration by column count. The same steps run on every start, and each step
            // adds columns only when the table still has fewer than the target count.
            cm1 = new OleDbCommand("select * from mstK", cnBase1);
            ad1 = cm1.ExecuteReader();
            cntr1 = ad1.FieldCount;
            string sample1 = ad1.GetName(cntr1 - 1);//To check new columns are exist or not
            cnBase1.Close();
            // A mstK table with fewer than 10 columns gets the category table plus the ctgID, jun
            // and fcolor columns that category support depends on.
            if (cntr1 < 10)
            {
                cnBase1.Open();
                cm1 = new OleDbCommand("CREATE TABLE tblCtg(ID LONG,CtgName TEXT(50),jun LONG,CONSTRAINT [Index1] PRIMARY KEY ([ID]))", cnBase1);
                cm1.ExecuteNonQuery();
                cnBase1.Close();

                cnBase1.Open();

                cm1 = new OleDbCommand("ALTER TABLE mstK ADD COLUMN ctgID LONG,jun long,fcolor LONG", cnBase1);
                cm1.ExecuteNonQuery();
                cnBase1.Close();

            }



            cnBase1.Open();
            cm1 = new OleDbCommand("select * from tblPswd", cnBase1);
            ad1 = cm1.ExecuteReader();
            cntr1 = ad1.FieldCount;
            sample1 = ad1.GetName(cntr1 - 1);//To check new columns are exist or not
            cnBase1.Close();

            // A tblPswd table with fewer than 15 columns gets the category-column flag (ttlflg)
            // and width (wt).
            if (cntr1 < 15)
            {
                cnBase1.Open();
                cm1 = new OleDbCommand("ALTER TABLE tblPswd ADD COLUMN ttlflg long,wt long", cnBase1);
                cm1.ExecuteNonQuery();
                cnBase1.Close();
            }
            cnBase1.Open();
            cm1 = new OleDbCommand("select * from mstK", cnBase1);
            ad1 = cm1.ExecuteReader();
            j = ad1.FieldCount;
            cnBase1.Close();
            // A mstK table with fewer than 13 columns gets minzai, the threshold the alarm
            // compares stock against. j is checked again after the fill to set minzai to 0.
            if (j < 13)
            {
                cnBase1.Open();
                cm1 = new OleDbCommand("ALTER TABLE mstK ADD COLUMN minzai long", cnBase1);//add minzai

                cm1.ExecuteNonQuery();
                cnBase1.Close();
            }
            cnBase1.Open();
            cm1 = new OleDbCommand("select * from tblPswd", cnBase1);
            ad1 = cm1.ExecuteReader();
            jp = ad1.FieldCount;
            cnBase1.Close();
            // A tblPswd table with fewer than 17 columns gets areha and almflg, which jp later
            // backfills on the settings row.
            if (jp < 17)
            {
                cnBase1.Open();
                cm1 = new OleDbCommand("ALTER TABLE tblPswd ADD COLUMN areha long,almflg long", cnBase1);//add for license
                cm1.ExecuteNonQuery();
                cnBase1.Close();
            }

            // The tables are filled only after migration, so the typed dataset sees the added
            // columns.
            this.tblPswdTableAdapter.Fill(this.wwtDataSet.tblPswd);
            this.tblTrTableAdapter.Fill(this.wwtDataSet.tblTr);
            this.mstKTableAdapter.Fill(this.wwtDataSet.mstK);
            this.tblCtgTableAdapter.Fill(this.wwtDataSet.tblCtg);

            string iPath = "";

            // If the registry key is missing, OpenSubKey returns null and GetValue throws. The
            // empty catch then leaves iPath as "".
            try
            {
                RegistryKey rKey1 = Registry.LocalMachine;

                rKey1 = rKey1.OpenSubKey(@"SOFTWARE\PrineRio\InvMngmnt");

                iPath = (String)rKey1.GetValue("Path");
                rKey1.Close();
            }
            catch
            {

            }


            // iPath is joined to the file name without a separator, so the stored path must end
            // with one. When the check fails, wrkDir stays "" and the help file is looked up
            // relative to the current directory.
            if (File.Exists(iPath + "InvMngmnt.exe"))
            {
                wrkDir = iPath;
            }



            // Backfills apply to the in-memory dataset only. They reach the database when closing
            // saves. Only the first row is checked for DBNull, on the basis that migrated rows are
            // all null together.
            if (wwtDataSet.mstK.Rows.Count > 0 && this.wwtDataSet.mstK.Rows[0]["ctgID"] == System.DBNull.Value)
            {

                DataRow row1;
                // Existing items all go into category 0 and get jun 0, 1, 2 … in kana order. For
                // example, kana A, B, C become jun 0, 1, 2.
                DataView view0 = new DataView(this.wwtDataSet.mstK, "", "kana ASC", DataViewRowState.CurrentRows);
                for (int i = 0; i < view0.Count; i++)
                {

                    row1 = view0[i].Row;
                    row1.BeginEdit();
                    row1["ctgID"] = 0;
                    row1["jun"] = i;
                    row1.EndEdit();
                }
            }
            // A default category with ID 0 is always created when tblCtg is empty. Every ctgID
            // then resolves in Dsplist's Find.
            if (wwtDataSet.tblCtg.Rows.Count == 0)
            {
                DataRow row;
                row = wwtDataSet.tblCtg.NewRow();
                row["ID"] = 0;
                row["ctgName"] = "その他";
                row["jun"] = 0;
                wwtDataSet.tblCtg.Rows.Add(row);
            }
            if (wwtDataSet.mstK.Rows.Count > 0 && this.wwtDataSet.mstK.Rows[0]["fcolor"] == System.DBNull.Value)
            {

                DataRow row2;
                DataView view1 = new DataView(this.wwtDataSet.mstK, "", "kana ASC", DataViewRowState.CurrentRows);
                for (int j2 = 0; j2 < view1.Count; j2++)
                {
                    row2 = view1[j2].Row;
                    row2.BeginEdit();

                    // Existing items get black text, stored as an ARGB integer, which DrawSubItem
                    // turns back into a color.
                    row2["fcolor"] = Color.Black.ToArgb();
                    row2.EndEdit();
                }
            }
            if (wwtDataSet.tblPswd.Rows.Count > 0 && this.wwtDataSet.tblPswd.Rows[0]["ttlflg"] == System.DBNull.Value)
            {

                DataRow row3;
                DataView view2 = new DataView(this.wwtDataSet.tblPswd, "", "ID ASC", DataViewRowState.CurrentRows);
                for (int j3 = 0; j3 < view2.Count; j3++)
                {
                    row3 = view2[j3].Row;
                    row3.BeginEdit();
                    row3["ttlflg"] = 0;
                    row3["wt"] = 50;
                    row3.EndEdit();
                }
            }
            if (j < 13)
            {
                DataRow upRow1;
                for (int i = 0; i < wwtDataSet.mstK.Rows.Count; i++)
                {
                    upRow1 = this.wwtDataSet.mstK.Rows[i];
                    upRow1.BeginEdit();
                    upRow1["minzai"] = 0;
                    upRow1.EndEdit();
                }
            }
            if (jp < 17)
            {
                DataRow row10 = wwtDataSet.tblPswd.Rows[0];
                row10.BeginEdit();
                row10["areha"] = 0;
                row10["almflg"] = 0;
                row10.EndEdit();
            }




            // Column types match how Dsplist copies rows and how the draw code converts them
            // (Int64 for numbers and fcolor). ID is the key.
            adDataSet = new DataSet("adDataSet");
            dTblTio = adDataSet.Tables.Add("Tio");
            dTblTio.Columns.Add("ID", System.Type.GetType("System.Int64"));
            dTblTio.Columns.Add("ctgID", System.Type.GetType("System.Int64"));
            dTblTio.Columns.Add("ctgjun", System.Type.GetType("System.Int64"));
            dTblTio.Columns.Add("jun", System.Type.GetType("System.Int64"));
            dTblTio.Columns.Add("unitp", System.Type.GetType("System.Int64"));
            dTblTio.Columns.Add("last", System.Type.GetType("System.Int64"));
            dTblTio.Columns.Add("sNum", System.Type.GetType("System.Int64"));
            dTblTio.Columns.Add("name", System.Type.GetType("System.String"));
            dTblTio.Columns.Add("bmemo", System.Type.GetType("System.String"));
            dTblTio.Columns.Add("kdate", System.Type.GetType("System.DateTime"));
            dTblTio.Columns.Add("minzai", System.Type.GetType("System.Int64"));
            dTblTio.Columns.Add("fcolor", System.Type.GetType("System.Int64"));
            dTblTio.Columns.Add("ctgName", System.Type.GetType("System.String"));


            dTblTio.PrimaryKey = new DataColumn[] { dTblTio.Columns["ID"] };


            DataRow downRow1 = wwtDataSet.tblPswd.Rows[0];
            almflg = Convert.ToInt32(downRow1["almflg"]);
            areha = true;
            ttlflg = Convert.ToInt32(downRow1["ttlflg"]);
            ttlwt = Convert.ToInt32(downRow1["wt"]);

            // A width of 0 hides the category column without removing it, so subitem positions
            // stay fixed.
            if (ttlflg == 0)
            {
                cHttl.Width = 0;
            }
            else
            {
                cHttl.Width = ttlwt;
            }

            // With no password set, the list is built directly. Setting SelectedIndex also raises
            // SelectedIndexChanged, which builds it too.
            if (downRow1["pswd"] == System.DBNull.Value || string.IsNullOrEmpty(downRow1["pswd"].ToString()))
            {
                ListSort = 0;

                makeCombo();
                comboBoxCtg.SelectedIndex = 0;
                Dsplist();
            }
            else
            {
                // Prompts until the entered text matches exactly (ordinal CompareTo result 0).
                // Cancel leaves the window open but disables the list and the edit and settings
                // menus.
                while (true)
                {
                    Pswd pwcs = new Pswd();

                    if (pwcs.ShowDialog() == DialogResult.OK)
                    {
                        if (pwcs.textBoxPass.Text.CompareTo(downRow1["pswd"].ToString()) == 0)
                        {
                            dViewK = new DataView(this.wwtDataSet.mstK, "", "kana ASC", DataViewRowState.CurrentRows);


                            makeCombo();
                            comboBoxCtg.SelectedIndex = 0;
                            Dsplist();
                            break;
                        }
                        MessageBox.Show("パスワードが間違っています", "Error");
                    }
                    else
                    {
                        listView1.Enabled = false;
                        カテゴリー編集ToolStripMenuItem.Enabled = false;
                        設定ToolStripMenuItem.Enabled = false;

                        break;
                    }
                }
            }

            DataRow setRow = this.wwtDataSet.tblPswd.Rows[0];
            // Layout and font settings are applied only when a window width has been saved before.
            // The first run keeps the designer defaults.
            if (setRow["fw"] != System.DBNull.Value)
            {
                fw = Convert.ToInt32(setRow["fw"]);
                fh = Convert.ToInt32(setRow["fh"]);
                columnHeader1.Width = Convert.ToInt32(setRow["w0"]);
                columnHeaderD.Width = Convert.ToInt32(setRow["w1"]);
                columnHeaderZS.Width = Convert.ToInt32(setRow["w2"]);
                columnHeaderZU.Width = Convert.ToInt32(setRow["w3"]);
                columnHeader5.Width = Convert.ToInt32(setRow["w4"]);
                columnHeader6.Width = Convert.ToInt32(setRow["w5"]);
                columnHeaderZK.Width = Convert.ToInt32(setRow["w6"]);
               
                // Font style is stored as a number: italic 1, bold 2, both 3, the same scheme that
                // FormClosing writes.
                listView1.Font = fontset(setRow["ftn"].ToString(), Convert.ToSingle(setRow["ftsz"]), Convert.ToInt32(setRow["ftst"]));
                comboBoxCtg.Font = listView1.Font;



                Rectangle scrrct = Screen.PrimaryScreen.Bounds;
                
                int scrHeight = scrrct.Height;
                int scrWidth = Screen.PrimaryScreen.Bounds.Width;

                Size = new Size(fw, fh);

                // The 55 pixels left over hold the 26-pixel menu strip and 26-pixel tool strip
                // above the bottom-docked list.
                listView1.Height = ClientSize.Height - 55;
                this.StartPosition = FormStartPosition.Manual;
                // Centers the window on the primary screen, then moves it 20 pixels up and left.
                // For example, on a 1920×1080 screen with a 740×400 window it lands at (570, 320).
                Location = new Point((scrWidth - this.Width) / 2 - 20, (scrHeight - this.Height) / 2 - 20);
               
            }
            // Autoscaling may have scaled the list again after SizeChanged had fitted it, so it is fitted once more.
            Mainlist_SizeChanged(sender, e);
        }
       
        /// <summary>
        /// Maps the stored style number to FontStyle. Any value other than 1–3, including 0, gives
        /// Regular.
        /// </summary>
        private Font fontset(string ftname,float ftsize,int ftnum)
        {
            Font resf;
            switch (ftnum)
            {
                case 1:
                    resf = new Font(ftname, ftsize, FontStyle.Italic);
                    break;
                case 2:
                    resf = new Font(ftname, ftsize, FontStyle.Bold);
                    break;
                case 3:
                    resf = new Font(ftname, ftsize, FontStyle.Bold | FontStyle.Italic);
                    break;
                default:
                    resf = new Font(ftname, ftsize, FontStyle.Regular);
                     break;
            }
            
            return resf;

        }
               /// <summary>
               /// Rebuilds dTblTio, dVList and the list items from the current filter, sort and
               /// settings. Every change to items or movements calls it so the display stays in
               /// sync.
               /// </summary>
               private void Dsplist()
        {
            listView1.Items.Clear();
            dTblTio.Rows.Clear();
            string str1 = "";
            DataRow row1;
            // Combo index 0 ("all") leaves the filter empty. Index k filters on the category at
            // dVctg[k-1].
            if (comboBoxCtg.SelectedIndex > 0)
            {
                str1 = "ctgID=" + dVctg[comboBoxCtg.SelectedIndex - 1]["ID"].ToString();
            }

            dViewK = new DataView(this.wwtDataSet.mstK, str1, "ID ASC", DataViewRowState.CurrentRows);


            for (int i = 0; i < dViewK.Count; i++)
            {
                row1 = dTblTio.NewRow();
                row1["ID"] = dViewK[i]["ID"];
                row1["name"] = dViewK[i]["name"];
                row1["ctgID"] = dViewK[i]["ctgID"];
                row1["jun"] = dViewK[i]["jun"];
                row1["unitp"] = dViewK[i]["unitp"];
                row1["sNum"] = dViewK[i]["sNum"];
                row1["last"] = dViewK[i]["last"];
                row1["fcolor"] = dViewK[i]["fcolor"];
                row1["minzai"] = dViewK[i]["minzai"];
                // Every item's ctgID must exist in tblCtg, otherwise Find returns null and the
                // next line throws. The default category with ID 0 in Mainlist_Load covers items that
                // have just been migrated.
                DataRow kRow = wwtDataSet.tblCtg.Rows.Find(row1["ctgID"]);

                row1["ctgjun"] = kRow["jun"];
                row1["ctgName"] = kRow["CtgName"];

                dTblTio.Rows.Add(row1);
            }

            // When ListSort is 0, rows are ordered by category jun, then by item jun. This
            // grouping is what the category-change divider and the drag reordering rely on.
            string strsort = "";
            if (ListSort == 0)
            {
                strsort = "ctgjun ASC,jun ASC";
            }
            if (ListSort == 1)
            {
                // In stock-count mode ties are broken by ID, which keeps the order stable between
                // rebuilds.
                strsort = "last ASC,ID ASC";
            }


            dVList = new DataView(dTblTio, "", strsort, DataViewRowState.CurrentRows);
            for (int i = 0; i < dVList.Count; i++)
            {
                string gname1 = dVList[i]["name"].ToString();

                String nLast = "";
                String unitp = "";
                String nDay = "";
                String nIO = "";
                String nmemo = "";
                String zkei1 = "";

                nLast = string.Format("{0:0}", dVList[i]["last"]);

                // The verbatim string keeps a literal backslash before the number, and #,##0 adds
                // thousands separators. For example, 12345 becomes \12,345.
                unitp = string.Format(@"\{0:#,##0}", dVList[i]["unitp"]);

                zkei1 = string.Format(@"\{0:#,##0}", dVList[i]["sNum"]);
                // Only the newest movement is shown (latest kdate, then highest ID): its time,
                // whether it was incoming or outgoing, and its memo. Items with no movements leave
                // these columns blank.
                DataView dViewTr = new DataView(this.wwtDataSet.tblTr, "kID=" + dVList[i]["ID"].ToString(), "kdate DESC,ID DESC", DataViewRowState.CurrentRows);


                if (dViewTr.Count > 0)
                {
                    DataRowView dvTr0;
                    dvTr0 = dViewTr[0];
                    DateTime kdate = Convert.ToDateTime(dvTr0["kdate"]);
                    nDay = string.Format("{0:yy/MM/dd(ddd) HH:mm}", kdate);
                    if (Convert.ToBoolean(dvTr0["inoFlg"]))
                    {
                        nIO = "入庫";
                    }
                    else
                    {
                        nIO = "出庫";
                    }
                    nmemo = dvTr0["mem"].ToString();
                }
                String gctgName = "";
                // In category order the category name appears only on the first row and where
                // ctgID changes from the previous row. In stock-count order it appears on every
                // row, because rows of one category are no longer adjacent.
                if (ttlflg == 1)
                {
                    if (ListSort == 0 && i - 1 >= 0 && Convert.ToInt64(dVList[i]["ctgID"]) != Convert.ToInt64(dVList[i-1]["ctgID"]))
                    {
                        gctgName = dVList[i]["ctgName"].ToString();
                    }
                    else if (ListSort == 1)
                    {
                        gctgName = dVList[i]["ctgName"].ToString();
                    }
                    else if (i == 0)
                    {
                        gctgName = dVList[i]["ctgName"].ToString();
                    }
                }
                // The order must match the listView1 column order: category, item, stock count,
                // stock value (sNum), unit price, date, in/out, memo.
                string[] data = { gctgName/*ctgname*/, gname1/*kname*/, nLast /*zaikosu*/,zkei1,unitp/*unitp*/, nDay/*kdate*/, nIO/*inoflg*/, nmemo/*memo*/ };
                ListViewItem lvi = new ListViewItem(data);
                listView1.Items.Add(lvi);
            }
        }

        /// <summary>
        /// Also handles the context menu's in/out item. It opens the history dialog for the first
        /// selected row and shares this form's font and column widths. The list is rebuilt
        /// afterwards because the dialog can change movements and item totals.
        /// </summary>
        private void listView1_DoubleClick(object sender, EventArgs e)
        {



            ListView.SelectedIndexCollection sc = listView1.SelectedIndices;
            if (sc.Count == 0)
            {
                MessageBox.Show("選択されていません。", "Error");
                return;
            }
            int itemSlt = sc[0];
            long kSelcID;
            kSelcID = Convert.ToInt64(dVList[itemSlt]["ID"]);
            


            Sublist sublist = new Sublist(kSelcID);
         
            sublist.Text = dVList[itemSlt]["name"].ToString()+" 履歴";
            sublist.frmMain = this;
            sublist.Ft = listView1.Font;
            sublist.datewdth = columnHeaderD.Width;
            sublist.zkwdth = columnHeaderZK.Width;
            sublist.zswdth = columnHeaderZS.Width;
            sublist.zuwdth = columnHeaderZU.Width;
            
            sublist.ShowDialog();
            Dsplist();
        }



        /// <summary>
        /// Stores window size, column widths, font and flags in the settings row, then saves every
        /// table.
        /// </summary>
        private void Mainlist_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (erFlg == 1)
            {
                return;
            }

            //Settingsを保存
            DataRow row1 = this.wwtDataSet.tblPswd.Rows[0];
            
            row1.BeginEdit();
            // A minimized form would report a tiny size, so width and height are not saved in that
            // state.
            if (this.WindowState != FormWindowState.Minimized)
            {
                row1["fw"] = Width;
                row1["fh"] = Height;
            }
            row1["w0"] = columnHeader1.Width;
            row1["w1"] = columnHeaderD.Width;
            row1["w2"] = columnHeaderZS.Width;
            row1["w3"] = columnHeaderZU.Width;
            row1["w4"] = columnHeader5.Width;
            row1["w5"] = columnHeader6.Width;
            row1["w6"] = columnHeaderZK.Width;
            
            row1["ftn"] = listView1.Font.Name;
            row1["ftsz"] = listView1.Font.Size;
            // Encodes the font style for fontset. For example, bold italic gives 1 + 2 = 3.
            int ftst = 0;
            if (listView1.Font.Italic) ftst++;
            if (listView1.Font.Bold) ftst += 2;
            row1["ftst"] = ftst;
            //save in font
            


            row1["ttlflg"] = ttlflg;
            row1["wt"] = ttlwt;
            row1["almflg"] = almflg;

            row1.EndEdit();

            SaveItem_Click(sender, e);


        }
        /// <summary>
        /// An existing password must be re-entered before PswdSet opens, and cancelling aborts. The
        /// save runs right after, so the change is written even if the application later closes
        /// without saving.
        /// </summary>
        private void パスワード設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow row1 = this.wwtDataSet.tblPswd.Rows[0];

            if (row1["pswd"] != System.DBNull.Value && !string.IsNullOrEmpty(row1["pswd"].ToString()))
            {
                while (true)
                {
                    Pswd pass1 = new Pswd();


                    if (pass1.ShowDialog() == DialogResult.OK)
                    {
                        if (pass1.textBoxPass.Text.CompareTo(row1["pswd"].ToString()) == 0)
                        {
                            break;
                        }
                        MessageBox.Show("パスワードが間違っています", "Error");
                    }
                    else
                    {
                        return;
                    }
                }
            }
            PswdSet pswdSet = new PswdSet();
            pswdSet.frmMain = this;
            pswdSet.ShowDialog();


            SaveItem_Click(sender, e);
        }

        /// <summary>
        /// Any column click toggles between the two orders; which column was clicked does not
        /// matter.
        /// </summary>
        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (ListSort == 0)
            {
                ListSort = 1;
            }
            else
            {
                ListSort = 0;
            }

            Dsplist();
        }

        /// <summary>
        /// Owner-drawn header. It fills the background, draws the left and bottom lines, and writes
        /// the text in a fixed bold font inside 6-pixel side margins. Left-aligned headers keep
        /// StringFormat's default near alignment.
        /// </summary>
        private void listView1_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            using (StringFormat sf = new StringFormat())
            {
                switch (e.Header.TextAlign)
                {
                    case HorizontalAlignment.Center:
                        sf.Alignment = StringAlignment.Center;
                        break;
                    case HorizontalAlignment.Right:
                        sf.Alignment = StringAlignment.Far;
                        break;
                }

                e.Graphics.FillRectangle(Brushes.Honeydew, e.Bounds);
                e.Graphics.DrawLine(Pens.Gainsboro, e.Bounds.X, 0, e.Bounds.X, e.Bounds.Height);
                e.Graphics.DrawLine(Pens.Gainsboro, e.Bounds.X, e.Bounds.Height - 1, e.Bounds.X + e.Bounds.Width, e.Bounds.Height - 1);

                Rectangle rectangle = new Rectangle(e.Bounds.X+6, e.Bounds.Y + 4, e.Bounds.Width-12, 12);

                using (Font font = new Font("Helvetica", 8, FontStyle.Bold))
                {
                    e.Graphics.DrawString(e.Header.Text, font, Brushes.Teal, rectangle, sf);
                }
            }
        }

        /// <summary>
        /// Draws one cell. The text color comes from the item's fcolor via dVList at the same
        /// index. Even rows get a tinted background, and the category column is always black.
        /// </summary>
        private void listView1_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            StringFormat sf = new StringFormat();
            switch (e.Header.TextAlign)
            {
                case HorizontalAlignment.Center:
                    sf.Alignment = StringAlignment.Center;
                    break;

                case HorizontalAlignment.Right:
                    sf.Alignment = StringAlignment.Far;
                    break;
            }
            Rectangle stringRect = new Rectangle(e.Bounds.X+6, e.Bounds.Y+1, e.Bounds.Width-12, e.Bounds.Height);

            SolidBrush tcol1 = new SolidBrush(Color.FromArgb(Convert.ToInt32(dVList[e.Item.Index]["fcolor"])));

             if (!e.Item.Selected)
            {
                if (e.Item.Index % 2 == 0)
                {
                    e.Graphics.FillRectangle(Brushes.LemonChiffon, e.Bounds);
                }

                // When the alarm is off, only the color rules apply.
                if (almflg == 0)
                {
                    if (e.Header.Index != 0)
                    {
                        e.Graphics.DrawString(e.SubItem.Text, listView1.Font, tcol1, stringRect, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString(e.SubItem.Text, listView1.Font, Brushes.Black, stringRect, sf);
                    }
                }
                else if (almflg == 1)
                {

                    Boolean alarmDrawn = false;
                    // Alarm mode checks only the item and stock columns. For example, with minzai
                    // 3 and last 3 they turn bold red, while last 4 stays normal.
                    if (e.Header.Index == 2 || e.Header.Index == 1)
                    {
                        Int64 last = Convert.ToInt64(dVList[e.Item.Index]["last"]);
                        Int64 minzai = Convert.ToInt64(dVList[e.Item.Index]["minzai"]);
                        if (minzai >= last)
                        {
                            alarmDrawn = true;
                            Font boldFont = new Font(listView1.Font.Name, listView1.Font.Size, FontStyle.Bold);
                            e.Graphics.DrawString(e.SubItem.Text, boldFont, Brushes.Red, stringRect, sf);
                            boldFont.Dispose();

                        }
                    }
                    if (!alarmDrawn)
                    {
                        if (e.Header.Index != 0)
                        {
                            e.Graphics.DrawString(e.SubItem.Text, listView1.Font, tcol1, stringRect, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(e.SubItem.Text, listView1.Font, Brushes.Black, stringRect, sf);
                        }
                    }
                }


            }
            else
            {
                // A selected row ignores fcolor and the alarm and uses white text on the highlight
                // color.
                e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);
                e.Graphics.DrawString(e.SubItem.Text, listView1.Font, Brushes.White, stringRect, sf);
            }
           
            // Draws a line along the top of the first row of each new category. It is drawn only
            // in category order, where rows of one category are adjacent.
            if (ttlflg == 1 && ListSort == 0 )
            {
                if (e.Item.Index - 1 >= 0 && Convert.ToInt64(dVList[e.Item.Index]["ctgID"]) != Convert.ToInt64(dVList[e.Item.Index - 1]["ctgID"]))
                {
                    Pen myPen = new Pen(Color.DarkSeaGreen, 1);
                    e.Graphics.DrawLine(myPen, e.Bounds.X, e.Bounds.Y, e.Bounds.X + e.Bounds.Width, e.Bounds.Y);
                    myPen.Dispose();
                }
            }
            sf.Dispose();
            tcol1.Dispose();
        }

        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Version vercs = new Version();

            vercs.ShowDialog();
        }

        /// <summary>
        /// Opens the help file through the shell. Any failure, including a missing file, shows the
        /// message below.
        /// </summary>
        private void 使い方ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Mono's shell execute hands a file that is not executable to no viewer (Access
                // denied), so there the help file is given to xdg-open; a missing one still fails below.
                if (Type.GetType("Mono.Runtime") != null && File.Exists(wrkDir + "wwthelp.txt"))
                    Process.Start("xdg-open", "\"" + wrkDir + "wwthelp.txt\"");
                else
                    Process.Start(wrkDir + "wwthelp.txt");
            }
            catch
            {
                MessageBox.Show("ヘルプファイルがなく、開けません");
            }
        }
        /// <summary>
        /// Applies the chosen font only to the list. It is saved at closing and restored at the
        /// next load, where the combo also receives it.
        /// </summary>
        private void フォント設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fontDialog1.ShowEffects = false;
            fontDialog1.Font = listView1.Font;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                listView1.Font = fontDialog1.Font;

            }
        }

        /// <summary>
        /// Recomputes the totals of the first selected item. With nothing selected it silently
        /// returns.
        /// </summary>
        private void 再計算ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection sc = listView1.SelectedIndices;
            if (sc.Count == 0)
            {

                return;
            }

            int itemSlt = sc[0];
            Recalc(Convert.ToInt64(dVList[itemSlt]["ID"]));
            Dsplist();
        }

        /// <summary>
        /// Recomputes the item's last, unitp, sNum and sID from its movements in tblTr. Called by
        /// 再計算 and by Sublist after each addition or deletion.
        /// </summary>
        internal void Recalc(long kID)
        {
            // Find requires kID to exist in mstK.
            DataRow kRow = wwtDataSet.mstK.Rows.Find(kID);

            DataView dVtr = new DataView(this.wwtDataSet.tblTr, "kID=" + kRow["ID"].ToString(), "kdate DESC,ID DESC", DataViewRowState.CurrentRows);
            // Current stock is the sum of incoming quantities minus outgoing quantities. For
            // example, in 15 and out 8 gives last 7.
            int last = 0;
            for (int i = 0; i < dVtr.Count; i++)
            {
                if (Convert.ToBoolean(dVtr[i]["inoFlg"]))
                {
                    last += Convert.ToInt32(dVtr[i]["diff"]);
                }
                else
                {
                    last -= Convert.ToInt32(dVtr[i]["diff"]);
                }
            }

            kRow.BeginEdit();
            kRow["last"] = last;
            kRow.EndEdit();

            // Values the stock by assuming it came from the newest receipts. The loop walks
            // incoming movements newest first until their quantities cover last.
            DataView dVtr2 = new DataView(this.wwtDataSet.tblTr, "inoFlg=true AND kID=" + kRow["ID"].ToString(), "kdate DESC,ID DESC", DataViewRowState.CurrentRows);
            int last2 = 0;
            Int64 unitpz = 0;
            
            // With no receipts, the unit price and value are zero; sID is left as it was.
            if (dVtr2.Count == 0)
            {
                kRow.BeginEdit();
                kRow["last"] = last;
                kRow["unitp"] = 0;
                kRow["sNum"] = 0;
                kRow.EndEdit();
            }
            


            for (int i = 0; i < dVtr2.Count; i++)
            {


                last2 += Convert.ToInt32(dVtr2[i]["diff"]);

                // For example, receipts newest first are 5 units for 500, then 10 for 800, with
                // last 7. The first step gives last2 5 and unitpz 500. The second gives last2 15,
                // unitp 800/10 = 80, and sNum = 500 + (10-8)*800/10 = 660. When last is 0, the
                // first receipt already satisfies the test and sNum becomes 0.
                if (last2 >= last)
                {

                    kRow.BeginEdit();
                    kRow["last"] = last;
                    kRow["sID"] = dVtr2[i]["ID"];
                    kRow["unitp"] = Convert.ToInt32(dVtr2[i]["price"]) / Convert.ToInt32(dVtr2[i]["diff"]);
                    // The multiplication happens before the integer division, so only the final
                    // result is truncated.
                    kRow["sNum"] = unitpz + (Convert.ToInt32(dVtr2[i]["diff"]) - (last2 - last)) * Convert.ToInt32(dVtr2[i]["price"]) / Convert.ToInt32(dVtr2[i]["diff"]);
                    kRow.EndEdit();
                    break;
                }
                unitpz += Convert.ToInt64(dVtr2[i]["price"]); 
            }
        }

        /// <summary>
        /// Keeps the bottom-docked list filling the area below the two strips. It skips the
        /// minimized state, whose client size is near zero.
        /// </summary>
        private void Mainlist_SizeChanged(object sender, EventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                listView1.Height = ClientSize.Height - 55;
            }

        }

        /// <summary>
        /// Runs when the menu is entered or the pointer enters the settings menu. It refreshes the
        /// check marks from ttlflg and almflg, so they reflect state changed elsewhere.
        /// </summary>
        private void menuStrip1_Enter(object sender, EventArgs e)
        {

            if (ttlflg == 0)
            {
                カテゴリー列ToolStripMenuItem.Checked = false;
            }
            else
            {
                カテゴリー列ToolStripMenuItem.Checked = true;
            }
            なしToolStripMenuItem.Checked = false;
            前回経過日数と比較ToolStripMenuItem.Checked = false;
            if (almflg == 0)
            {
                なしToolStripMenuItem.Checked = true;
            }
            else if (almflg == 1)
            {
                前回経過日数と比較ToolStripMenuItem.Checked = true;
            }

        }

        private void カテゴリー列ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Flips between 0 and 1, since 1 - 1 = 0 and 1 - 0 = 1.
            ttlflg = 1 - ttlflg;
            if (ttlflg == 0)
            {
                cHttl.Width = 0;
            }
            else
            {
                cHttl.Width = ttlwt;
            }
            Dsplist();

        }

        /// <summary>
        /// After the category editor confirms, the combo and dVctg are rebuilt, and the filter is
        /// reset to "all" because old indices may no longer match.
        /// </summary>
        private void カテゴリー編集ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CtgList ctgls = new CtgList();
            ctgls.frmM = this;
            ctgls.Ft = listView1.Font;
            if (ctgls.ShowDialog() == DialogResult.OK)
            {
                makeCombo();
                Dsplist();
                comboBoxCtg.SelectedIndex = 0;


            }
        }

        /// <summary>
        /// Opens KmstEdit with sID -10 rather than the ID of an existing item.
        /// </summary>
        private void 管理対象マスタ新規作成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KmstEdit knew = new KmstEdit();
            knew.frmM = this;
            knew.Ft = listView1.Font;
            knew.sID = -10;
            if (knew.ShowDialog() == DialogResult.OK)
            {
                // The filter follows the dialog's chosen category only when a category filter was
                // active. "All" stays "all".
                if (comboBoxCtg.SelectedIndex > 0)
                {
                    comboBoxCtg.SelectedIndex = knew.selComboIndx;

                }
                Dsplist();
            }
        }

        /// <summary>
        /// Edits the first selected item. After OK it follows the dialog's category in the same way
        /// as creating an item does.
        /// </summary>
        private void 管理対象マスタ編集ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection sc = listView1.SelectedIndices;
            if (sc.Count == 0)
            {
                MessageBox.Show("選択されていません。", "Error");
                return;
            }
            int itemSlt = sc[0];
            long kSelcID;
            kSelcID = Convert.ToInt64(dVList[itemSlt]["ID"]);

            KmstEdit kedit = new KmstEdit();
            kedit.frmM = this;
            kedit.Ft = listView1.Font;
            kedit.sID = kSelcID;
            if (kedit.ShowDialog() == DialogResult.OK)
            {
                if (comboBoxCtg.SelectedIndex > 0)
                {
                    comboBoxCtg.SelectedIndex = kedit.selComboIndx;

                }

                Dsplist();
            }
        }

        /// <summary>
        /// Asks for confirmation twice, then deletes the item and all of its movements in memory.
        /// The deletion reaches the database when the data is saved.
        /// </summary>
        private void 管理対象マスタ削除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListView.SelectedIndexCollection sc = listView1.SelectedIndices;
            if (sc.Count == 0)
            {
                MessageBox.Show("選択されていません。", "Error");
                return;
            }
            int itemSlt = sc[0];
            long kSelcID;
            kSelcID = Convert.ToInt64(dVList[itemSlt]["ID"]);
            String Kname = dVList[itemSlt]["name"].ToString();
            if (MessageBox.Show("マスタ「" + Kname + "」を削除します。よろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            if (MessageBox.Show("属するデータも全て削除されます。よろしいですか？", "再確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            DataRow row;
            row = this.wwtDataSet.mstK.Rows.Find(kSelcID);
            row.BeginEdit();
            row.Delete();
            row.EndEdit();

            DataView view1;
            // A deleted row leaves a CurrentRows view at once. The loop therefore deletes view1[0]
            // each time, for the count taken beforehand.
            view1 = new DataView(this.wwtDataSet.tblTr, "kID=" + kSelcID, "ID ASC", DataViewRowState.CurrentRows);
            int kcnt3;
            DataRowView gydata1;

            kcnt3 = view1.Count; 
            int i;
            
              for (i = 0; i < kcnt3; i++)
              {
                  gydata1 = view1[0];
                  gydata1.BeginEdit();
                  gydata1.Delete();
                  gydata1.EndEdit();
              }
            
             



            Dsplist();

        
        }

        /// <summary>
        /// Moves every selected item into one chosen category. The IDs are collected first, because
        /// Dsplist rebuilds dVList.
        /// </summary>
        private void 一括カテゴリー変更ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            ListView.SelectedIndexCollection sc = listView1.SelectedIndices;
            if (sc.Count == 0)
            {
                return;
            }
            List<long> fromlist = new List<long>();

            for (int i = 0; i < sc.Count; i++)
            {
                DataRowView drowV1 = dVList[sc[i]];
                fromlist.Add(Convert.ToInt64(drowV1["ID"]));

            }
            CtgChg ctgChg = new CtgChg();
            ctgChg.frmM = this;
            ctgChg.Ft = listView1.Font;
            if (ctgChg.ShowDialog() == DialogResult.OK)
            {
                // selIndx is treated as a dVctg position, and the combo index is that position +
                // 1.
                long ctgid = Convert.ToInt64(dVctg[ctgChg.selIndx]["ID"]);

                DataView dViewk = new DataView(this.wwtDataSet.mstK, "ctgID=" + ctgid.ToString(), "jun DESC", DataViewRowState.CurrentRows);
                long lastJun = 0;
                if (dViewk.Count > 0)
                {

                    // Moved items are appended after the highest jun in the target category. For
                    // example, with jun 0–4 present, three moved items get 5, 6 and 7. An empty
                    // category starts at 0.
                    lastJun =Convert.ToInt64(dViewk[0]["jun"])+1 ;
                }
                for (int i = 0; i < fromlist.Count; i++)
                {
                    DataRow upRow1;

                    upRow1 = this.wwtDataSet.mstK.Rows.Find(fromlist[i]);
                    upRow1.BeginEdit();
                    upRow1["jun"] = lastJun;
                    upRow1["ctgID"] = ctgid;
                    upRow1.EndEdit();
                    lastJun += 1;

                }
                comboBoxCtg.SelectedIndex = ctgChg.selIndx + 1;
                Dsplist();

            }


        }

        /// <summary>
        /// Bitmaps and files show the copy cursor. Anything else, including a dragged list item,
        /// shows move.
        /// </summary>
        private void listView1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Bitmap) || e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.Move;

            }

        }

        /// <summary>
        /// Reorders items within one category by renumbering jun. The dragged row takes the target
        /// row's jun, and each row in between shifts one step toward the gap.
        /// </summary>
        private void listView1_DragDrop(object sender, DragEventArgs e)
        {

            if (e.Data.GetDataPresent(typeof(System.Windows.Forms.ListViewItem)))
            {
                //ドラッグされてきたデータをListViewItemとして取得
                ListViewItem dragItem = 
                    (ListViewItem)e.Data.GetData(typeof(System.Windows.Forms.ListViewItem));
                //マウス カーソルを座標に変換
                Point p = listView1.PointToClient(new Point(e.X, e.Y));

                ListViewItem item1 = listView1.GetItemAt(p.X, p.Y);
                int toIdx = listView1.Items.IndexOf(item1);

                // Dropping below the last item counts as a drop on the last item.
                if (toIdx == -1)
                {
                    toIdx = listView1.Items.Count - 1;
                }
                int fromIdx = dragItem.Index;
                if (toIdx != fromIdx)
                {

                        // Both guards are needed because jun order is only meaningful inside one
                        // category, and only the category sort shows rows in jun order.
                        if (comboBoxCtg.SelectedIndex <= 0)
                        {
                            MessageBox.Show("順番の変更はカテゴリーを選択して行ってください");
                            return;
                        }
                        if (ListSort == 1)
                        {
                            MessageBox.Show("順番の変更は個数順表示の時にはできません");
                            return;
                        }

                    if (toIdx > fromIdx)
                    {

                        DataRowView dvrow0 = dVList[fromIdx];
                        Int64 ztjun = Convert.ToInt64(dvrow0["jun"]);

                        dvrow0.BeginEdit();
                        // 100000 parks the dragged row at the end of the sorted dVList, assuming
                        // every jun is below it. After the other rows shift, the dragged row is
                        // found at index Count-1.
                        dvrow0["jun"] = 100000;
                        dvrow0.EndEdit();
                        // The rows after the source move up one place and each takes its
                        // predecessor's jun. For example, with A0 B1 C2 D3 and A dropped on C, B
                        // gets 0, C gets 1, then A gets 2, giving B C A D.
                        for (int i = fromIdx; i < toIdx ; i++)
                        {
                            // After the parked row moved to the end, index i now holds the row
                            // that followed it. Both the display row and its mstK row are updated,
                            // because only mstK is saved.
                            dvrow0 = dVList[i];
                           Int64 rowJun = Convert.ToInt64(dvrow0["jun"]);
                            DataRow upRow1= this.wwtDataSet.mstK.Rows.Find(dvrow0["ID"]);
                            upRow1.BeginEdit();
                            upRow1["jun"] = ztjun;
                            upRow1.EndEdit();

                            dvrow0.BeginEdit();
                            dvrow0["jun"] = ztjun;
                            dvrow0.EndEdit();
                            ztjun = rowJun;


                        }
                        dvrow0 = dVList[dVList.Count-1];
                        dvrow0.BeginEdit();
                        dvrow0["jun"] = ztjun;
                        dvrow0.EndEdit();
                        DataRow upRow2 = this.wwtDataSet.mstK.Rows.Find(dvrow0["ID"]);
                        upRow2.BeginEdit();
                        upRow2["jun"] = ztjun;
                        upRow2.EndEdit();

                    }
                    else if (toIdx < fromIdx)
                    {

                        DataRowView dvrow0 = dVList[fromIdx];
                        Int64 ztjun = Convert.ToInt64(dvrow0["jun"]);

                        dvrow0.BeginEdit();
                        dvrow0["jun"] = 100000;
                        dvrow0.EndEdit();
                        // Moving up works the other way: rows from just above the source down to
                        // the target each take the jun of the row below. The parked row then takes
                        // the target's old jun.
                        for (int i = fromIdx-1; i >= toIdx; i--)
                        {
                            dvrow0 = dVList[i];
                            Int64 rowJun = Convert.ToInt64(dvrow0["jun"]);
                            dvrow0.BeginEdit();
                            dvrow0["jun"] = ztjun;
                            dvrow0.EndEdit();
                            DataRow upRow1 = this.wwtDataSet.mstK.Rows.Find(dvrow0["ID"]);
                            upRow1.BeginEdit();
                            upRow1["jun"] = ztjun;
                            upRow1.EndEdit();
                            ztjun = rowJun;


                        }
                        dvrow0 = dVList[dVList.Count - 1];
                        dvrow0.BeginEdit();
                        dvrow0["jun"] = ztjun;
                        dvrow0.EndEdit();
                        DataRow upRow2 = this.wwtDataSet.mstK.Rows.Find(dvrow0["ID"]);
                        upRow2.BeginEdit();
                        upRow2["jun"] = ztjun;
                        upRow2.EndEdit();
                    } 
                    if (toIdx != fromIdx)
                    {
                        Dsplist();
                        // After the rebuild the moved item sits at toIdx, so it is reselected and
                        // scrolled into view there.
                        if (toIdx >= 0)
                        {
                            listView1.SelectedIndices.Add(toIdx);
                            listView1.EnsureVisible(toIdx);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Starts a move drag carrying the ListViewItem, which DragDrop reads back by type.
        /// </summary>
        private void listView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            //ドラッグ＆ドロップを始める。引数たちは、それぞれ
            //ドラッグされるデータ
            //マウスカーソルの表示を次のどれにするか
            //Copy、Move、Scroll、All、Link、None
            listView1.DoDragDrop(
                e.Item,
                DragDropEffects.Move);
        }

        /// <summary>
        /// Records the category column width only while it is shown, so hiding it (width 0) does
        /// not overwrite the saved width.
        /// </summary>
        private void listView1_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            if (ttlflg == 1)
            {
                ttlwt = cHttl.Width;
            }
        }

        private void comboBoxCtg_SelectedIndexChanged(object sender, EventArgs e)
        {

            Dsplist();
        }

        /// <summary>
        /// Turns the alarm off and redraws the list.
        /// </summary>
        private void なしToolStripMenuItem_Click(object sender, EventArgs e)
        {
            almflg = 0;
            Dsplist();
        }

        /// <summary>
        /// Alarm mode 1 is available only while areha is true.
        /// </summary>
        private void 前回経過日数と比較ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (areha)
            {
                almflg = 1;
                Dsplist();
            }
            else
            {
                MessageBox.Show("フリー版では使用できません。", "通知", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Accepts a number only if it lies between the codes computed for 12 days ago and today.
        /// Both text boxes must hold exactly 5 characters, and their 10 characters are compared as
        /// one string.
        /// </summary>
        private void ライセンス登録ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Lice lice1 = new Lice();
            if (trycnt > 0)
            {
                lice1.label1.Text = "一度アプリを閉じてください。";
                lice1.textBox1.Enabled = false;
                lice1.button1.Enabled = false;
                lice1.textBox2.Enabled = false;
                lice1.textBox3.Enabled = false;
            }
            if (lice1.ShowDialog() == DialogResult.OK)
            {
                DateTime sysdate1 = DateTime.Today.Date;
                string issue1 = lice1.textBox1.Text;
                string lno1 = lice1.textBox2.Text + lice1.textBox3.Text;
                string licnow;
                string licbefor;
                string lic2;
                DateTime d0 = sysdate1;
                string tmstr = string.Format("{0:yyyyMMdd}", d0);
                lic2 = license(tmstr, issue1);
                licnow = lic2;
                d0 = d0.AddDays(-12);
                tmstr = string.Format("{0:yyyyMMdd}", d0);
                lic2 = license(tmstr, issue1);
                licbefor = lic2;
                // CompareTo compares strings, not numbers.
                if (licbefor.CompareTo(lno1) <= 0 && licnow.CompareTo(lno1) >= 0 && lice1.textBox2.TextLength == 5 && lice1.textBox3.TextLength == 5)
                {
                    DataRow setRow = this.wwtDataSet.tblPswd.Rows[0];

                    setRow.BeginEdit();
                    // The licensed flag is stored in the settings row and saved with the other
                    // data at closing.
                    setRow["areha"] = 1;
                    setRow.EndEdit();
                    areha = true;

                    MessageBox.Show("登録を完了しました。", "通知", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    trycnt = 1;
                    MessageBox.Show("ライセンス番号が正しくありません。", "通知", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Computes a code from a yyyyMMdd date (dashes removed) and a string. The date number goes
        /// through a fixed multiply-and-add sequence, then the sum of the string's UTF-16 code
        /// units times 990020 is added. The decimal text of the result is returned.
        /// </summary>
        private string license(string issue,string VecNo)
        {

            string smString1 = "";
            smString1 = issue.Replace("-", "");// Date 
            Int64 numa, numb, numc, numd, numd10;
            numa = Convert.ToInt64(smString1);
            
            numb = 165;
            numc = 27725;
            numd = 737;
            numd10 = 1465;
            
            Int64 p1,p2;
            
            p1 = numa * numb + numc;
            p1 = p1 * numd + numd10;

            int i1, i2;
            i1 = VecNo.Length;
            Int64 rhs1;
            rhs1 = 0;
            // Adds each character's code unit. An empty string adds nothing.
            for (i2 = 0; i2 < i1; i2++)
            {
                int i3;
                i3 = VecNo[i2];
                rhs1 += i3;
            }
            p1 += rhs1 * 990020;
            
            string Lno1 = p1.ToString();
            return Lno1;


        }

}
}
