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
    }
}
