using System;
using System.Windows.Forms;

namespace ZentaZa
{
    public partial class FormSearch : Form
    {
        public FormSearch()
        {
            InitializeComponent();
        }
    }
}
