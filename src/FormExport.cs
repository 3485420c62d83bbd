using System;
using System.Threading;
using System.Windows.Forms;
using Aspose.Email.Clients.Exchange;

namespace ZentaZa
{
    public partial class FormExport : Form
    {
        Thread exportThread;

        public FormExport()
        {
            InitializeComponent();
            cmbOutput.SelectedIndex = 0;
            cmbSplitsize.SelectedIndex = 0;
            cmbNameformat.SelectedIndex = 0;
        }

        private void cmbOutput_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnlPst.Visible = cmbOutput.Text == "PST";
            pnlNameformat.Visible = cmbOutput.Text == "EML" || cmbOutput.Text == "MSG";
            pnlServer.Visible = cmbOutput.Text == "Office 365 / Exchange";
            pnlDestination.Visible = !pnlServer.Visible;
        }

        private void chkSplitfile_CheckedChanged(object sender, EventArgs e)
        {
            cmbSplitsize.Enabled = chkSplitfile.Checked;
        }

        private void chkDatefilter_CheckedChanged(object sender, EventArgs e)
        {
            dtpFrom.Enabled = chkDatefilter.Checked;
            dtpTo.Enabled = chkDatefilter.Checked;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                txtbDestination.Text = fbd.SelectedPath;
            }
        }

        private void btnConvert_Click(object sender, EventArgs e)
        {
            if (pnlServer.Visible)
            {
                if (txtbServer.Text == "" || txtbUser.Text == "" || txtbPassword.Text == "")
                {
                    MessageBox.Show("Please enter the server address, user name and password.", "Zentedor OST Converter", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                try
                {
                    globalVarIGN.iewClient = EWSClient.GetEWSClient(txtbServer.Text, txtbUser.Text, txtbPassword.Text);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Could not sign in to the server: " + ex.Message, "Zentedor OST Converter", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else if (txtbDestination.Text == "")
            {
                MessageBox.Show("Please select the destination folder.", "Zentedor OST Converter", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            globalVarIGN.stroutputFormat = cmbOutput.Text;
            globalVarIGN.strdestPath = txtbDestination.Text;
            globalVarIGN.boolSprtfile = chkSprtfile.Checked;
            globalVarIGN.boolSplitfile = chkSplitfile.Checked;
            globalVarIGN.strSplitsize = cmbSplitsize.Text;
            globalVarIGN.boolDatefilter = chkDatefilter.Checked;
            globalVarIGN.datefrom = dtpFrom.Value;
            globalVarIGN.dateto = dtpTo.Value;
            globalVarIGN.boolSysfolder = chkSysfolder.Checked;
            globalVarIGN.strNameformat = cmbNameformat.Text;

            globalVarIGN.boolStop = false;
            globalVarIGN.boolPause = false;
            globalVarIGN.boolClose = false;
            globalVarIGN.readingMessage = false;
            globalVarIGN.savePath = null;
            globalVarIGN.strCurfile = null;
            globalVarIGN.strCurfolder = null;
            globalVarIGN.intMailcount = 0;
            globalVarIGN.intTotmail = 0;
            globalVarIGN.intTotalmail = 0;
            globalVarIGN.secondsCount = 0;
            globalVarIGN.minutesCount = 0;
            globalVarIGN.pgogressVisible = true;

            pnlOptions.Enabled = false;
            btnConvert.Enabled = false;
            btnPause.Enabled = true;
            btnStop.Enabled = true;

            exportThread = new Thread(() =>
            {
                try
                {
                    if (globalVarIGN.stroutputFormat == "PST")
                    {
                        IGNConversion.saveIntoOutlook();
                    }
                    else if (globalVarIGN.stroutputFormat == "EML")
                    {
                        IGNConversion.saveIntoEml();
                    }
                    else if (globalVarIGN.stroutputFormat == "MSG")
                    {
                        IGNConversion.saveIntoMsg();
                    }
                    else if (globalVarIGN.stroutputFormat == "MBOX")
                    {
                        IGNConversion.saveIntoMbox();
                    }
                    else if (globalVarIGN.stroutputFormat == "VCF")
                    {
                        IGNConversion.saveIntoVcf();
                    }
                    else
                    {
                        IGNConversion.uploadIntoServer();
                    }
                }
                catch
                {
                    globalVarIGN.boolClose = true;
                }
            });
            exportThread.IsBackground = true;
            exportThread.Start();
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!globalVarIGN.boolPause)
            {
                globalVarIGN.secondsCount++;
                if (globalVarIGN.secondsCount >= 60)
                {
                    globalVarIGN.secondsCount = 0;
                    globalVarIGN.minutesCount++;
                }
            }
            lblCurfile.Text = "File : " + globalVarIGN.strCurfile;
            lblCurfolder.Text = "Folder : " + globalVarIGN.strCurfolder;
            lblMailcount.Text = "Items : " + globalVarIGN.intMailcount + " of " + globalVarIGN.intTotmail;
            lblTotalmail.Text = "Total Items : " + globalVarIGN.intTotalmail;
            lblTime.Text = "Elapsed Time : " + globalVarIGN.minutesCount.ToString("00") + ":" + globalVarIGN.secondsCount.ToString("00");
            lblReading.Visible = globalVarIGN.readingMessage;

            if (globalVarIGN.boolClose)
            {
                timer1.Stop();
                globalVarIGN.pgogressVisible = false;
                lblReading.Visible = false;
                btnPause.Enabled = false;
                btnStop.Enabled = false;
                if (globalVarIGN.savePath == null)
                {
                    MessageBox.Show("The export could not be completed.", "Zentedor OST Converter", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (globalVarIGN.boolStop)
                {
                    MessageBox.Show("Export stopped. The output so far is saved in:\n" + globalVarIGN.savePath, "Zentedor OST Converter", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Export completed. The output is saved in:\n" + globalVarIGN.savePath, "Zentedor OST Converter", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            if (globalVarIGN.boolPause)
            {
                globalVarIGN.boolPause = false;
                btnPause.Text = "Pause";
            }
            else
            {
                globalVarIGN.boolPause = true;
                btnPause.Text = "Resume";
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            globalVarIGN.boolStop = true;
            globalVarIGN.boolPause = false;
            btnPause.Text = "Pause";
            btnPause.Enabled = false;
            btnStop.Enabled = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormExport_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (globalVarIGN.pgogressVisible)
            {
                if (MessageBox.Show("The export is running. Do you want to stop it?", "Zentedor OST Converter", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    globalVarIGN.boolStop = true;
                    globalVarIGN.boolPause = false;
                    exportThread.Join();
                    timer1.Stop();
                    globalVarIGN.pgogressVisible = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
