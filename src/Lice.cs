/*
 * Declares a form whose constructor only builds its designer-laid-out controls.
 */
using System;
using System.Windows.Forms;

namespace WhenWasThat
{
    public partial class Lice : Form
    {
        public Lice()
        {
            InitializeComponent();
        }
    }
}
