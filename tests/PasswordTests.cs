/*
 * Checks the password prompt at start, the password change dialog and the licence dialog. A
 * database whose tblPswd has pswd set to abc makes start-up ask for the password before the main
 * window can be used. Type builds one dialog answer that fills the boxes of either the single-box
 * Pswd form or a two-box form and then presses OK.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace WhenWasThat.Tests
{
    public class PasswordTests
    {
        static Action<Form> Type(params string[] texts)
        {
            return f =>
            {
                // Pswd takes one entry; any other form is treated as the new-password form with an
                // entry and its repeat, so texts needs two strings there.
                string[] boxes = f is Pswd ? new[] { "textBoxPass" } : new[] { "textBoxPass1", "textBoxPass2" };
                for (int i = 0; i < boxes.Length; i++) Ui.Control<TextBox>(f, boxes[i]).Text = texts[i];
                Ui.Control<Button>(f, "buttonOK").PerformClick();
            };
        }

        static string WithPassword()
        {
            string dir = Ui.NewDatabase();
            Ui.Sql(dir, "UPDATE tblPswd SET pswd='abc'");
            return dir;
        }

        [Fact]
        public void StartRefusesWrongPasswordThenShowsList()
        {
            WithPassword();
            Ui.Answer(Type("x"), Ui.Message("パスワードが間違っています"), Type("abc"));
            var main = Ui.Open();
            Ui.AssertAllAnswered();
            Assert.True(Ui.List(main).Enabled);
            Assert.Equal("すべて", Ui.Field<ToolStripComboBox>(main, "comboBoxCtg").Items[0]);
            main.Close();
        }

        [Fact]
        public void CancelAtStartLeavesListAndMenusDisabled()
        {
            WithPassword();
            // Cancelling the prompt is expected to leave the list and the settings menu disabled
            // and the category combo unfilled.
            Ui.Answer(f => Ui.Control<Button>(f, "buttonCancel").PerformClick());
            var main = Ui.Open();
            Assert.False(Ui.List(main).Enabled);
            Assert.False(Ui.Field<ToolStripMenuItem>(main, "設定ToolStripMenuItem").Enabled);
            Assert.Empty(Ui.Field<ToolStripComboBox>(main, "comboBoxCtg").Items);
            main.Close();
        }

        [Fact]
        public void PasswordSettingChangesAndSavesPassword()
        {
            string dir = WithPassword();
            bool stayed = false;
            // Start-up and the change command each ask for abc first. The mismatched pair new and
            // neu must leave the dialog open with DialogResult None before the matching pair is
            // saved.
            Ui.Answer(Type("abc"), Type("abc"),
                f => { Type("new", "neu")(f); stayed = f.DialogResult == DialogResult.None; Type("new", "new")(f); },
                Ui.Message("一致しません"));
            var main = Ui.Open();
            Ui.Click(main, "パスワード設定ToolStripMenuItem");
            main.Close();
            Ui.AssertAllAnswered();
            Assert.True(stayed);
            Assert.Equal("new", Ui.Query(dir, "select pswd from tblPswd").Rows[0][0]);
        }

        [Fact]
        public void WrongLicenceIsRefusedAndDialogLockedNextTime()
        {
            Ui.NewDatabase();
            Form again = null;
            // A made-up number is refused, and the next time the dialog opens it should show a
            // notice to close the app, with its inputs and button disabled.
            Ui.Answer(f =>
            {
                Ui.Control<TextBox>(f, "textBox1").Text = "test";
                Ui.Control<TextBox>(f, "textBox2").Text = "00000";
                Ui.Control<TextBox>(f, "textBox3").Text = "00000";
                Ui.Control<Button>(f, "button1").PerformClick();
            }, Ui.Message("ライセンス番号が正しくありません"), f => { again = f; f.DialogResult = DialogResult.Cancel; });
            var main = Ui.Open();
            Ui.Click(main, "ライセンス登録ToolStripMenuItem");
            Ui.Click(main, "ライセンス登録ToolStripMenuItem");
            Ui.AssertAllAnswered();
            Assert.Equal("一度アプリを閉じてください。", Ui.Control<Label>(again, "label1").Text);
            foreach (var name in new[] { "textBox1", "textBox2", "textBox3", "button1" })
                Assert.False(Ui.Control<Control>(again, name).Enabled);
            main.Close();
        }
    }
}
