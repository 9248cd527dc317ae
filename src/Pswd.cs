/*
 * Password prompt; the designer part sets OK and Cancel results.
 */
using System;
using System.Windows.Forms;

namespace WhenWasThat
{
    public partial class Pswd : Form
    {
        public Pswd()
        {
            InitializeComponent();
        }
    }
}
