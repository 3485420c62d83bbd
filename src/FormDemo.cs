using System;
using System.Windows.Forms;

namespace ZentaZa
{
    public partial class FormDemo : Form
    {
        public FormDemo()
        {
            InitializeComponent();
        }
    }
}
