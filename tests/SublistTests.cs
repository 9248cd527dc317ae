/*
 * Drives Mainlist and its movement dialog as a user would, on a fresh database for each test. Open
 * seeds one item, Movements opens the dialog for it and hands the dialog and any message boxes to
 * queued answers, and Add enters one movement inside such an answer. Each test then checks the
 * item's figures or the stored movement rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WhenWasThat.Tests
{
    public class SublistTests
    {
        // One item (ID 1, in category 0) with the given last, unitp and sNum, plus more SQL.
        static Mainlist Open(string figures, string sql = "")
        {
            // figures fills last, unitp and sNum in that order, so "99,1,1" seeds wrong figures
            // for a recalculation to overwrite.
            Ui.Sql(Ui.NewDatabase(), "INSERT INTO mstK(ID,name,kana,last,unitp,sNum,sID,ctgID,jun,fcolor,minzai) VALUES(1,'米','こめ'," + figures + ",0,0,0,-16777216,0);" + sql);
            return Ui.Open();
        }

        // Double-clicks the item; the answers then use Sublist and any message boxes, in order.
        static void Movements(Mainlist main, params Action<Form>[] answers)
        {
            // Answers are queued before the handler runs because the dialog is modal and is
            // answered only while it is open.
            Ui.Answer(answers);
            Ui.Select(main, 0);
            Ui.Call(main, "listView1_DoubleClick");
            Ui.AssertAllAnswered();
        }

        // Enters one movement at 09:30 on 2024-01-day, as a user would, and clicks 登録.
        static void Add(Form f, int day, bool receipt, string diff, string price = "")
        {
            Ui.Control<DateTimePicker>(f, "dateTimePicker1").Value = new DateTime(2024, 1, day);
            Ui.Control<DateTimePicker>(f, "dateTimePicker2").Value = new DateTime(2024, 1, day, 9, 30, 0);
            Ui.Control<RadioButton>(f, receipt ? "radioButtonIn" : "radioButtonOut").Checked = true;
            Ui.Control<TextBox>(f, "textBoxDiff").Text = diff;
            Ui.Control<TextBox>(f, "textBoxPrice").Text = price;
            Ui.Control<TextBox>(f, "textBoxMem").Text = "m" + day;
            Ui.Control<Button>(f, "buttonAdd").PerformClick();
        }

        // 在庫数, 在庫総額 and 現在単価 of the item in the main list.
        static string[] Figures(Mainlist main)
        {
            var item = Ui.List(main).Items[0];
            return new[] { item.SubItems[2].Text, item.SubItems[3].Text, item.SubItems[4].Text };
        }

        [Fact]
        public void ReceiptsAndAnIssueSetStockValueAndPriceAndDeletingTheIssueRestoresStock()
        {
            var main = Open("0,0,0");
            string[] rows = null;
            Movements(main, f =>
            {
                Add(f, 1, true, "4", "480");
                Add(f, 2, true, "5", "500");
                Add(f, 3, false, "2", "100");
                // Rows are read before Close, newest first, each row's cells joined with |.
                rows = Ui.Control<ListView>(f, "listView1").Items.Cast<ListViewItem>()
                    .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
                f.Close();
            });
            string day = "{0:yy/MM/dd(ddd) HH:mm}|";
            // Each receipt shows its unit price (480/4 = 120, 500/5 = 100). The issue shows \0
            // although 100 was entered.
            Assert.Equal(new[]
            {
                string.Format(day + @"出庫|2|\0||m3", new DateTime(2024, 1, 3, 9, 30, 0)),
                string.Format(day + @"入庫|5|\500|\100|m2", new DateTime(2024, 1, 2, 9, 30, 0)),
                string.Format(day + @"入庫|4|\480|\120|m1", new DateTime(2024, 1, 1, 9, 30, 0)),
            }, rows);
            // The receipts give 980 for 9 units, and the issue of 2 takes 2 × 120 = 240, leaving 7
            // and \740.
            Assert.Equal(new[] { "7", @"\740", @"\120" }, Figures(main));

            Movements(main, f =>
            {
                // Item 0 is the newest row, which is the issue of day 3.
                Ui.Control<ListView>(f, "listView1").Items[0].Selected = true;
                Ui.Control<Button>(f, "buttonDel").PerformClick();
                f.Close();
            }, Ui.Message("出庫」を削除します", DialogResult.Yes));
            // Deleting the issue returns its 2 units and 240, giving 9 and \980.
            Assert.Equal(new[] { "9", @"\980", @"\120" }, Figures(main));
            Assert.Equal(2, Ui.Field<wwtDataSet>(main, "wwtDataSet").tblTr.Select("").Length);
            main.Close();
        }

        [Fact]
        public void QuantityZeroIsRefused()
        {
            var main = Open("0,0,0");
            // The message box is answered while the 登録 click is still running inside the dialog.
            Movements(main, f => { Add(f, 1, true, "0", "100"); f.Close(); }, Ui.Message("数量は1以上の整数"));
            Assert.Empty(Ui.Field<wwtDataSet>(main, "wwtDataSet").tblTr.Rows);
            main.Close();
        }

        [Fact]
        public void RecalcCorrectsFiguresSetWrongByHand()
        {
            // These rows repeat the first test's movements, so a recalculation must reach the same
            // 7, \740 and \120.
            var main = Open("99,1,1", "INSERT INTO tblTr VALUES(1,1,'2024-01-01 09:30:00',1,4,480,''),(2,1,'2024-01-02 09:30:00',1,5,500,''),(3,1,'2024-01-03 09:30:00',0,2,0,'');");
            Assert.Equal("99", Figures(main)[0]);
            Ui.Select(main, 0);
            Ui.Click(main, "再計算ToolStripMenuItem");
            Assert.Equal(new[] { "7", @"\740", @"\120" }, Figures(main));
            main.Close();
        }
    }
}
