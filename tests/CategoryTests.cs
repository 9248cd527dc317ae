/*
 * Drives the item and category dialogs from the main window and checks the list order and stored
 * rows that result. Each test seeds a fresh database with three categories and three items and
 * opens the main window. It passes the dialog answers and expected messages to Ui.Answer, clicks a
 * menu item, then calls Ui.AssertAllAnswered. The main window's combo box lists すべて first, so a
 * category's combo index is one more than its place in jun order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WhenWasThat.Tests
{
    public class CategoryTests
    {
        // Categories その他, 食品, 日用品 in jun order; 米 and 塩 in 食品, 石鹸 in 日用品.
        static Mainlist Open()
        {
            string dir = Ui.NewDatabase();
            Ui.Sql(dir, "INSERT INTO tblCtg VALUES(0,'その他',0),(1,'食品',1),(2,'日用品',2);" +
                "INSERT INTO mstK(ID,name,kana,unitp,sNum,last,sID,ctgID,jun,fcolor,minzai) VALUES" +
                "(1,'米','こめ',0,0,0,0,1,3,-16777216,0),(2,'塩','しお',0,0,0,0,1,5,-16777216,0),(3,'石鹸','せっけん',0,0,0,0,2,0,-16777216,0);");
            return Ui.Open();
        }

        /// <summary>
        /// Column 1 of each list row holds the item name.
        /// </summary>
        static string Names(Mainlist m) => string.Join(",", Ui.List(m).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
        static DataSet Db(Mainlist m) => Ui.Field<wwtDataSet>(m, "wwtDataSet");
        static ToolStripComboBox Combo(Mainlist m) => Ui.Field<ToolStripComboBox>(m, "comboBoxCtg");
        static void Set(Form f, string box, string text) => Ui.Control<TextBox>(f, box).Text = text;
        static void Pick(Form f, string list, int i) => Ui.Control<ListControl>(f, list).SelectedIndex = i;
        static void Press(Form f, string button) => Ui.Control<Button>(f, button).PerformClick();

        [Fact]
        public void NewItemGoesAfterTheLastOfItsCategory()
        {
            var main = Open();
            // Index 1 is その他; after saving, the window is expected to switch to the new item's
            // category 食品, index 2.
            Combo(main).SelectedIndex = 1;
            Ui.Answer(f => { Set(f, "textBoxName", "砂糖"); Set(f, "textBoxKana", "さとう"); Set(f, "textBoxMinzai", "2"); Pick(f, "comboBoxCtg", 1); Press(f, "buttonOK"); });
            Ui.Click(main, "管理対象マスタ新規作成ToolStripMenuItem");
            Ui.AssertAllAnswered();
            Assert.Equal(2, Combo(main).SelectedIndex);
            Assert.Equal("米,塩,砂糖", Names(main));
            var r = Db(main).Tables["mstK"].Rows.Find(4L);
            // 食品 holds 米 at jun 3 and 塩 at jun 5, so the new item is expected at jun 6, one past
            // the largest jun in its category rather than the category's item count.
            Assert.Equal(new object[] { "さとう", 1L, 6L, 0L, 0L, 0L, 0L, 2L, Color.Black.ToArgb() },
                new[] { "kana", "ctgID", "jun", "last", "unitp", "sNum", "sID", "minzai", "fcolor" }.Select(c => c == "fcolor" ? Convert.ToInt32(r[c]) : r[c]).ToArray());
            main.Close();
        }

        [Fact]
        public void EditRenamesAndMovesAnItem()
        {
            var main = Open();
            Ui.Select(main, 0);
            // 日用品's only item 石鹸 has jun 0, so moving 米 there is expected to give it jun 1 and put
            // it last in that group.
            Ui.Answer(f => { Set(f, "textBoxName", "玄米"); Pick(f, "comboBoxCtg", 2); Press(f, "buttonOK"); });
            Ui.Click(main, "管理対象マスタ編集ToolStripMenuItem");
            Ui.AssertAllAnswered();
            Assert.Equal("塩,石鹸,玄米", Names(main));
            Assert.Equal(1L, Db(main).Tables["mstK"].Rows.Find(1L)["jun"]);
            main.Close();
        }

        [Fact]
        public void EditRefusesEmptyNameAndBadMinzai()
        {
            var main = Open();
            Ui.Select(main, 1);
            // The dialog should stay open after each refused OK: an empty name, a non-whole
            // minimum of 1.5 and a negative minimum of -1 each give a message. Cancel then closes
            // it with nothing changed.
            Ui.Answer(f =>
                {
                    Set(f, "textBoxName", ""); Press(f, "buttonOK");
                    Set(f, "textBoxName", "岩塩"); Set(f, "textBoxMinzai", "1.5"); Press(f, "buttonOK");
                    Set(f, "textBoxMinzai", "-1"); Press(f, "buttonOK");
                    Press(f, "buttonCancel");
                },
                Ui.Message("名前"), Ui.Message("必要最低在庫"), Ui.Message("必要最低在庫"));
            Ui.Click(main, "管理対象マスタ編集ToolStripMenuItem");
            Ui.AssertAllAnswered();
            Assert.Equal("米,塩,石鹸", Names(main));
            main.Close();
        }

        [Fact]
        public void CtgChgMovesSelectedItems()
        {
            var main = Open();
            Ui.Select(main, 0, 1);
            // Both 食品 items go to 日用品 and are expected after 石鹸, keeping their own order.
            Ui.Answer(f => { Pick(f, "listBoxCtg", 2); Press(f, "buttonOK"); });
            Ui.Click(main, "一括カテゴリー変更ToolStripMenuItem");
            Ui.AssertAllAnswered();
            Assert.Equal(3, Combo(main).SelectedIndex);
            Assert.Equal("石鹸,米,塩", Names(main));
            main.Close();
        }

        [Fact]
        public void CtgChgNeedsASelection()
        {
            var main = Open();
            Ui.Select(main, 0);
            // OK with no category picked gives a message and keeps the dialog open for Cancel.
            Ui.Answer(f => { Press(f, "buttonOK"); Press(f, "buttonCancel"); }, Ui.Message("選択されていません"));
            Ui.Click(main, "一括カテゴリー変更ToolStripMenuItem");
            Ui.AssertAllAnswered();
            Assert.Equal(0, Combo(main).SelectedIndex);
            Assert.Equal("米,塩,石鹸", Names(main));
            main.Close();
        }

        [Fact]
        public void CtgListAddsRenamesAndDeletesOnlyEmptyCategories()
        {
            var main = Open();
            string mid = null;
            Ui.Answer(f =>
                {
                    var list = Ui.Control<ListBox>(f, "listBoxCtg");
                    Set(f, "textBoxName", "調味料"); Press(f, "buttonAdd");
                    Set(f, "textBoxName", "薬"); Press(f, "buttonChg");
                    // The new category gets ID 3 and jun 3 and the rename applies to it, so mid
                    // should read その他,食品,日用品,薬3.
                    mid = string.Join(",", list.Items.Cast<object>()) + Db(main).Tables["tblCtg"].Rows.Find(3L)["jun"];
                    // 食品 still has items, so its delete is refused; the empty 薬 at index 3 is
                    // deleted after a Yes.
                    list.SelectedIndex = 1; Press(f, "buttonDel");
                    list.SelectedIndex = 3; Press(f, "buttonDel");
                    Press(f, "buttonClose");
                },
                Ui.Message("削除できません"), Ui.Message("「薬」を削除します", DialogResult.Yes));
            Ui.Click(main, "カテゴリー編集ToolStripMenuItem");
            Ui.AssertAllAnswered();
            Assert.Equal("その他,食品,日用品,薬3", mid);
            Assert.Equal(new object[] { "すべて", "その他", "食品", "日用品" }, Combo(main).Items.Cast<object>());
            Assert.Equal("米,塩,石鹸", Names(main));
            main.Close();
        }
    }
}
