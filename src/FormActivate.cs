/*
 * Dialog that reads a license key and passes the trimmed key to LicenseServer.Activate. On success
 * it stores a "Full" license type and the returned expiry date in shared globalVarIGN fields, then
 * closes. On failure it stays open so the key can be retyped.
 */
using System;
using System.Windows.Forms;
using Vendor.Licensing;

namespace ZentaZa
{
    public partial class FormActivate : Form
    {
        public FormActivate()
        {
            InitializeComponent();
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty and never reaches the activation call.
            if (txtbKey.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the license key...", "Zentedor OST Converter", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string expiryDate;
            if (LicenseServer.Activate(txtbKey.Text.Trim(), out expiryDate))
            {
                globalVarIGN.licenseType = "Full";
                globalVarIGN.expiryDate = expiryDate;
                MessageBox.Show("Zentedor OST Converter has been activated successfully.", "Zentedor OST Converter", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            else
            {
                MessageBox.Show("Activation failed. The license key was not accepted.", "Zentedor OST Converter", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
