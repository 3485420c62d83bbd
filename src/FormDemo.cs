/*
 * Demo-limit notice whose Buy Now button tries to open the purchase page, then closes the dialog.
 */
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

        private void btnBuyNow_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://www.vendor.example/product/buy-ost.html");
            }
            catch
            {

            }
            // This line is reached even when the launch throws, because the catch swallows the
            // error.
            this.Close();
        }
    }
}
