/*
 * Checks what survives closing and reopening the main window, and how an older database file is
 * brought up to date. Closing should write table rows, window size, column width and list font,
 * and the next start should restore them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace WhenWasThat.Tests
{
    public class StartTests
    {
        [Fact]
        public void ClosingSavesDataAndSettingsThatTheNextStartBringsBack()
        {
            string dir = Ui.NewDatabase();
            var main = Ui.Open();
            var combo = Ui.Field<ToolStripComboBox>(main, "comboBoxCtg");
            Assert.Equal(new object[] { "すべて", "その他" }, new object[] { combo.Items[0], combo.Items[1] });
            var data = Ui.Field<wwtDataSet>(main, "wwtDataSet");
            // Values follow mstK's columns in order, with null for bmemo and kdate and the colour
            // stored as an ARGB integer.
            data.mstK.Rows.Add(1, "米", "こめ", 400, 800, 2, 1, null, null, 0, 0, Color.Black.ToArgb(), 1);
            data.tblTr.Rows.Add(1, 1, new DateTime(2026, 12, 1, 9, 30, 0), true, 2, 800, "5kg");
            main.Size = new Size(800, 500);
            Ui.Field<ColumnHeader>(main, "columnHeader1").Width = 170;
            Ui.List(main).Font = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);
            main.Close();

            main = Ui.Open();
            data = Ui.Field<wwtDataSet>(main, "wwtDataSet");
            Assert.Equal("米", data.mstK.Rows.Find(1L)["name"]);
            Assert.Equal(new DateTime(2026, 12, 1, 9, 30, 0), data.tblTr.Rows.Find(1L)["kdate"]);
            Assert.Equal("米", Ui.List(main).Items[0].SubItems[1].Text);
            Assert.Equal(new Size(800, 500), main.Size);
            Assert.Equal(170, Ui.Field<ColumnHeader>(main, "columnHeader1").Width);
            Assert.Equal(12, Ui.List(main).Font.Size);
            Assert.True(Ui.List(main).Font.Bold);
            // Changes made after reopening should also reach the file when the window closes.
            data.tblTr.Rows.Find(1L)["mem"] = "10kg";
            data.mstK.Rows.Find(1L)["kdate"] = new DateTime(2026, 12, 2);
            main.Close();
            Assert.Equal("10kg", Ui.Query(dir, "SELECT mem FROM tblTr").Rows[0][0]);
        }

        [Fact]
        public void OlderDatabaseIsUpgradedOnceAndItsItemsGoToCategoryZero()
        {
            // mstK lacks ctgID, jun, fcolor and minzai, tblPswd has 14 columns, and there is no
            // tblCtg.
            string dir = Ui.NewDatabase(
                "CREATE TABLE mstK(ID LONG,name TEXT(50),kana TEXT(50),unitp LONG,sNum LONG,last LONG,sID LONG,bmemo TEXT(255),kdate DATETIME,CONSTRAINT [Index1] PRIMARY KEY ([ID]));" +
                "CREATE TABLE tblTr(ID LONG,kID LONG,kdate DATETIME,inoFlg YESNO,diff LONG,price LONG,mem TEXT(255),CONSTRAINT [Index1] PRIMARY KEY ([ID]));" +
                "CREATE TABLE tblPswd(ID LONG,pswd TEXT(50),fw LONG,fh LONG,w0 LONG,w1 LONG,w2 LONG,w3 LONG,w4 LONG,w5 LONG,w6 LONG,ftn TEXT(50),ftsz DOUBLE,ftst LONG,CONSTRAINT [Index1] PRIMARY KEY ([ID]));" +
                "INSERT INTO tblPswd(ID) VALUES(1);" +
                "INSERT INTO mstK(ID,name,kana,unitp,sNum,last,sID) VALUES(1,'醤油','しょうゆ',0,0,0,0);");
            // Opening twice checks that a file the first open has already upgraded still opens and
            // shows its item.
            for (int i = 0; i < 2; i++)
            {
                var main = Ui.Open();
                Assert.Equal("醤油", Ui.List(main).Items[0].SubItems[1].Text);
                main.Close();
            }
            // mstK should grow from 9 to 13 columns and tblPswd from 14 to 18. A その他 category with
            // ID 0 should be created and the old item placed in it, with black as its colour.
            Assert.Equal(13, Ui.Query(dir, "SELECT * FROM mstK").Columns.Count);
            Assert.Equal(18, Ui.Query(dir, "SELECT * FROM tblPswd").Columns.Count);
            Assert.Equal("その他", Ui.Query(dir, "SELECT CtgName FROM tblCtg WHERE ID=0").Rows[0][0]);
            DataRow item = Ui.Query(dir, "SELECT * FROM mstK").Rows[0];
            Assert.Equal(0L, item["ctgID"]);
            Assert.Equal((long)Color.Black.ToArgb(), item["fcolor"]);
        }
    }
}
