using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace WhenWasThat.Tests
{
    public class StartTests
    {
        [Fact]
        public void NewDatabaseOpensWithDefaultCategory()
        {
            Ui.NewDatabase();
            var main = Ui.Open();
            var combo = Ui.Field<ToolStripComboBox>(main, "comboBoxCtg");
            Assert.Equal(new object[] { "すべて", "その他" }, new object[] { combo.Items[0], combo.Items[1] });
            main.Close();
        }
    }
}
