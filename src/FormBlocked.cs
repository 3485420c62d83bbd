using System;
using System.Windows.Forms;

namespace ZentaZa
{
    public partial class FormBlocked : Form
    {
        public FormBlocked()
        {
            InitializeComponent();
        }

        // A blocked copy does not go on: closing this notice ends the program.
        private void FormBlocked_FormClosed(object sender, FormClosedEventArgs e)
        {
            Environment.Exit(0);
        }
    }
}
