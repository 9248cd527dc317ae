/*
 * Puts Application.ProductVersion into the about dialog's version label after the designer builds
 * the form.
 */
using System;
using System.Windows.Forms;

namespace WhenWasThat
{
    public partial class Version : Form
    {
        public Version()
        {
            InitializeComponent();
            labelVersion.Text = "バージョン " + Application.ProductVersion;
        }
    }
}
