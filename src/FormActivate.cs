using System;
using System.Windows.Forms;

namespace ZentaZa
{
    public partial class FormActivate : Form
    {
        public FormActivate()
        {
            InitializeComponent();
        }
    }
}
