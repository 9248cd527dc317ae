/*
 * Checks the main list window against a small seeded database: filtering, sorting, drag
 * reordering, deletion, the category column, the stock alarm colouring, the font setting and the
 * messages shown when nothing is selected. Tests call private event handlers by name through
 * Ui.Call and read private fields through Ui.Field, so renaming a handler or control breaks them.
 * Several tests close the window and then query the database file to check what closing wrote.
 * Some reopen the window to check that a saved setting comes back.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WhenWasThat.Tests
{
    public class MainListTests
    {
        // 食品: 米 (stock 5) and 塩 (stock 1, at its minimum 2 or below); 日用品: 石鹸 (stock 3).
        static string Seed()
        {
            string dir = Ui.NewDatabase();
            Ui.Sql(dir, "INSERT INTO tblCtg VALUES(1,'食品',0);INSERT INTO tblCtg VALUES(2,'日用品',1);" +
                "INSERT INTO mstK(ID,name,kana,unitp,sNum,last,sID,ctgID,jun,fcolor,minzai) VALUES(1,'米','こめ',0,0,5,0,1,0,-16777216,2);" +
                "INSERT INTO mstK(ID,name,kana,unitp,sNum,last,sID,ctgID,jun,fcolor,minzai) VALUES(2,'塩','しお',0,0,1,0,1,1,-16777216,2);" +
                "INSERT INTO mstK(ID,name,kana,unitp,sNum,last,sID,ctgID,jun,fcolor,minzai) VALUES(3,'石鹸','せっけん',0,0,3,0,2,0,-16777216,0);");
            return dir;
        }

        static string[] Column(Mainlist main, int column)
        {
            // Column 0 is the category column and column 1 the item name.
            return Ui.List(main).Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
        }

        static void Combo(Mainlist main, int index)
        {
            Ui.Field<ToolStripComboBox>(main, "comboBoxCtg").SelectedIndex = index;
        }

        [Fact]
        public void CategoryFilterShowsOneCategoryAndAllShowsEveryGroup()
        {
            Seed();
            var main = Ui.Open();
            Assert.Equal(new[] { "米", "塩", "石鹸" }, Column(main, 1));
            // Index 2 is 日用品, since index 0 is すべて.
            Combo(main, 2);
            Assert.Equal(new[] { "石鹸" }, Column(main, 1));
            Combo(main, 0);
            Assert.Equal(new[] { "米", "塩", "石鹸" }, Column(main, 1));
            main.Close();
        }

        [Fact]
        public void HeaderClickSwitchesToStockOrderAndBack()
        {
            Seed();
            var main = Ui.Open();
            // Clicking column 2 sorts by stock, 1, 3 and 5; a second click goes back to category
            // and jun order.
            Ui.Call(main, "listView1_ColumnClick", new ColumnClickEventArgs(2));
            Assert.Equal(new[] { "塩", "石鹸", "米" }, Column(main, 1));
            Ui.Call(main, "listView1_ColumnClick", new ColumnClickEventArgs(2));
            Assert.Equal(new[] { "米", "塩", "石鹸" }, Column(main, 1));
            main.Close();
        }

        static void Drag(Mainlist main, int from, int to)
        {
            var list = Ui.List(main);
            Rectangle b = list.Items[to].Bounds;
            // DragEventArgs carries screen coordinates, so a point 20 pixels into the target row
            // and halfway down it is converted with PointToScreen.
            Point p = list.PointToScreen(new Point(b.X + 20, b.Y + b.Height / 2));
            var e = new DragEventArgs(new DataObject(list.Items[from]), 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move);
            Ui.Call(main, "listView1_DragDrop", e);
        }

        [Fact]
        public void DragReordersWithinACategoryOnlyAndTheOrderIsSaved()
        {
            string dir = Seed();
            var main = Ui.Open();
            // The drag is refused with a message under すべて and again in stock order; 塩 moves above
            // 米 only after the list is back in jun order within 食品.
            Ui.Answer(Ui.Message("カテゴリーを選択して"));
            Drag(main, 1, 0);
            Combo(main, 1);
            Ui.Call(main, "listView1_ColumnClick", new ColumnClickEventArgs(2));
            Ui.Answer(Ui.Message("個数順表示"));
            Drag(main, 1, 0);
            Ui.Call(main, "listView1_ColumnClick", new ColumnClickEventArgs(2));
            Assert.Equal(new[] { "米", "塩" }, Column(main, 1));
            Drag(main, 1, 0);
            Assert.Equal(new[] { "塩", "米" }, Column(main, 1));
            main.Close();
            Ui.AssertAllAnswered();
            // The new order is read back from the file, sorted by jun, after the window has
            // closed.
            Assert.Equal(new object[] { "塩", "米" }, Ui.Query(dir, "SELECT name FROM mstK WHERE ctgID=1 ORDER BY jun").Rows.Cast<System.Data.DataRow>().Select(r => r[0]).ToArray());
        }

        [Fact]
        public void DeleteAsksTwiceThenRemovesTheItemAndItsMovements()
        {
            string dir = Seed();
            // tblTr row 1 records a movement of 塩 (kID 2) and row 2 one of 米, so only row 1 should
            // be removed.
            Ui.Sql(dir, "INSERT INTO tblTr VALUES(1,2,'2026-12-01 10:00:00',1,1,100,'');INSERT INTO tblTr VALUES(2,1,'2026-12-01 10:00:00',1,5,500,'');");
            var main = Ui.Open();
            Ui.Select(main, 1);
            // Answering No to the second question is expected to cancel the whole delete, leaving
            // all three items.
            Ui.Answer(Ui.Message("「塩」を削除します", DialogResult.Yes), Ui.Message("属するデータ", DialogResult.No));
            Ui.Click(main, "管理対象マスタ削除ToolStripMenuItem");
            Assert.Equal(3, Ui.List(main).Items.Count);
            Ui.Select(main, 1);
            Ui.Answer(Ui.Message("「塩」を削除します", DialogResult.Yes), Ui.Message("属するデータ", DialogResult.Yes));
            Ui.Click(main, "管理対象マスタ削除ToolStripMenuItem");
            Assert.Equal(new[] { "米", "石鹸" }, Column(main, 1));
            main.Close();
            Ui.AssertAllAnswered();
            Assert.Equal(0, Ui.Query(dir, "SELECT * FROM mstK WHERE ID=2").Rows.Count);
            Assert.Equal(1, Ui.Query(dir, "SELECT * FROM tblTr").Rows.Count);
        }

        [Fact]
        public void CategoryColumnShowsNamesPerGroupAndKeepsItsWidth()
        {
            string dir = Seed();
            var main = Ui.Open();
            var column = Ui.Field<ColumnHeader>(main, "cHttl");
            Assert.Equal(0, column.Width);
            Ui.Click(main, "カテゴリー列ToolStripMenuItem");
            // The category name is expected only on the first row of each group, and blank on the
            // rows below it.
            Assert.Equal(new[] { "食品", "", "日用品" }, Column(main, 0));
            // Hiding the column after setting 80 should keep 80 as the width to restore; the third
            // click shows the column again before closing, so ttlflg 1 and wt 80 are saved.
            column.Width = 80;
            Ui.Click(main, "カテゴリー列ToolStripMenuItem");
            Assert.Equal(0, column.Width);
            Ui.Click(main, "カテゴリー列ToolStripMenuItem");
            main.Close();
            var settings = Ui.Query(dir, "SELECT ttlflg, wt FROM tblPswd").Rows[0];
            Assert.Equal(new object[] { 1L, 80L }, settings.ItemArray);
            main = Ui.Open();
            Assert.Equal(80, Ui.Field<ColumnHeader>(main, "cHttl").Width);
            main.Close();
        }

        // Draws one cell of the list as the ListView would and tells whether it came out red.
        static bool DrawnRed(Mainlist main, int row, int column)
        {
            var list = Ui.List(main);
            using (var bitmap = new Bitmap(200, 30))
            using (var g = Graphics.FromImage(bitmap))
            {
                var item = list.Items[row];
                // The event args cover the whole 200 by 30 bitmap, and the cell counts as red if
                // any one of its 6000 pixels is exactly Color.Red.
                var e = new DrawListViewSubItemEventArgs(g, new Rectangle(0, 0, 200, 30), item, item.SubItems[column], row, column, list.Columns[column], 0);
                Ui.Call(main, "listView1_DrawSubItem", e);
                for (int x = 0; x < 200; x++)
                    for (int y = 0; y < 30; y++)
                        if (bitmap.GetPixel(x, y).ToArgb() == Color.Red.ToArgb()) return true;
            }
            return false;
        }

        [Fact]
        public void AlarmDrawsItemsAtOrBelowMinimumInRedAndIsSaved()
        {
            string dir = Seed();
            var main = Ui.Open();
            // 塩 has stock 1 against a minimum of 2, so its name and stock cells turn red only once
            // the alarm is on, while 米 with stock 5 stays uncoloured.
            Assert.False(DrawnRed(main, 1, 1));
            Ui.Click(main, "前回経過日数と比較ToolStripMenuItem");
            Assert.True(DrawnRed(main, 1, 1));
            Assert.True(DrawnRed(main, 1, 2));
            Assert.False(DrawnRed(main, 0, 1));
            Ui.Call(main, "menuStrip1_Enter");
            Assert.True(Ui.Field<ToolStripMenuItem>(main, "前回経過日数と比較ToolStripMenuItem").Checked);
            Assert.False(Ui.Field<ToolStripMenuItem>(main, "なしToolStripMenuItem").Checked);
            main.Close();
            // almflg 1 in tblPswd records the chosen alarm mode; after reopening, choosing なし
            // turns the red off again.
            Assert.Equal(1L, Ui.Query(dir, "SELECT almflg FROM tblPswd").Rows[0][0]);
            main = Ui.Open();
            Ui.Click(main, "なしToolStripMenuItem");
            Assert.False(DrawnRed(main, 1, 1));
            main.Close();
        }

        [Fact]
        public void FontSettingChangesTheListFontAndTheNextStartKeepsIt()
        {
            string dir = Seed();
            var main = Ui.Open();
            // The font dialog's lists are found by their contents, one holding "12" and one
            // holding "Bold Italic", not by their names.
            Ui.Answer(f =>
            {
                foreach (Control c in f.Controls)
                {
                    var box = c as ListBox;
                    if (box != null && box.Items.Contains("12")) box.SelectedItem = "12";
                    if (box != null && box.Items.Contains("Bold Italic")) box.SelectedItem = "Bold Italic";
                }
                f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            });
            Ui.Click(main, "フォント設定ToolStripMenuItem");
            Ui.AssertAllAnswered();
            Assert.Equal(12, Ui.List(main).Font.Size);
            main.Close();
            // ftst 3 is FontStyle.Bold (1) combined with FontStyle.Italic (2), and the size is
            // stored as a double.
            Assert.Equal(new object[] { 12.0, 3L }, Ui.Query(dir, "SELECT ftsz, ftst FROM tblPswd").Rows[0].ItemArray);
            main = Ui.Open();
            Assert.True(Ui.List(main).Font.Bold && Ui.List(main).Font.Italic);
            main.Close();
        }

        [Fact]
        public void WithoutSelectionItemCommandsSayNothingIsSelected()
        {
            Seed();
            var main = Ui.Open();
            // Each of the three commands needs a selected row, so each should show the message and
            // change nothing.
            foreach (string menu in new[] { "入出庫ToolStripMenuItem", "管理対象マスタ編集ToolStripMenuItem", "管理対象マスタ削除ToolStripMenuItem" })
            {
                Ui.Answer(Ui.Message("選択されていません。"));
                Ui.Click(main, menu);
            }
            Ui.AssertAllAnswered();
            Assert.Equal(3, Ui.List(main).Items.Count);
            main.Close();
        }
    }
}
