using System;
using System.Windows.Forms;

namespace ZentaZa
{
    public partial class FormExport : Form
    {
        public FormExport()
        {
            InitializeComponent();
        }
    }
}
