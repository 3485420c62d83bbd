/*
 * Lets the user pick a ready drive, walks it recursively on the UI thread for .ost files and lists
 * each one found, already checked. Add copies the checked paths into globalVarIGN.ostFiles and
 * sets DialogResult to OK. The walk keeps the window responsive by calling Application.DoEvents at
 * every folder, and that is also how Cancel or closing reaches it: FormClosing sets searchStop,
 * and each pending searchFolder call returns at its next check. A close that does not come from
 * Add empties ostFiles, so a cancelled dialog leaves no selection behind.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ZentaZa
{
    public partial class FormSearch : Form
    {
        /// <summary>
        /// Reset at the start of each search and set by FormClosing; a close during the walk
        /// unwinds the whole recursion through it.
        /// </summary>
        bool searchStop = false;
        /// <summary>
        /// Environment.TickCount of the last status update, compared against the current tick count
        /// in searchFolder.
        /// </summary>
        int statusTick = 0;

        public FormSearch()
        {
            InitializeComponent();
        }

        private void FormSearch_Load(object sender, EventArgs e)
        {
            cmbDrive.Items.Clear();
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.IsReady)
                {
                    cmbDrive.Items.Add(drive.Name);
                }
            }
            // With no ready drive nothing is selected, and a later Search click stops at the
            // SelectedIndex check.
            if (cmbDrive.Items.Count > 0)
            {
                cmbDrive.SelectedIndex = 0;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (cmbDrive.SelectedIndex < 0)
            {
                MessageBox.Show("Please select a drive...", "Zentedor OST Converter", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // DoEvents runs while the walk goes on, so these controls stay disabled; otherwise a
            // second click could start a nested search that clears lstFiles mid-walk, or Add could
            // take a half-built list.
            btnSearch.Enabled = false;
            btnAdd.Enabled = false;
            cmbDrive.Enabled = false;
            // The drive's root name from GetDrives, for example "C:\", is the starting folder.
            searchFiles(cmbDrive.Text);
            btnSearch.Enabled = true;
            btnAdd.Enabled = true;
            cmbDrive.Enabled = true;
        }

        //Search the drive for OST files
        internal void searchFiles(string root)
        {
            searchStop = false;
            lstFiles.Items.Clear();
            searchFolder(root);
            // If the search was stopped by a close, this count covers only the files found before
            // the stop.
            lblStatus.Text = lstFiles.Items.Count + " file(s) found";
        }

        private void searchFolder(string folder)
        {
            // Lets clicks and repaints through while the recursion runs on the UI thread; Cancel's
            // close is seen through searchStop right after this.
            System.Windows.Forms.Application.DoEvents();
            if (searchStop)
            {
                return;
            }
            // The label is repainted at most five times a second: a repaint for every folder makes the search many times slower.
            if (Environment.TickCount - statusTick > 200)
            {
                lblStatus.Text = "Searching : " + folder;
                statusTick = Environment.TickCount;
            }
            // Any exception, such as an unreadable folder, abandons the rest of this folder. Files
            // already listed from it stay, and the walk goes on with the parent's next subfolder.
            try
            {
                // A pattern with a three-letter extension also matches longer extensions that
                // start with it, so a file ending in ".ostx" is listed too.
                foreach (string file in Directory.GetFiles(folder, "*.ost"))
                {
                    // Items.Add returns the new item's index, which is used to check it.
                    lstFiles.SetItemChecked(lstFiles.Items.Add(file), true);
                }
                foreach (string directory in Directory.GetDirectories(folder))
                {
                    // Links and junctions are passed over: they can point back up the tree.
                    if (directory.Contains("$RECYCLE.BIN") == false && directory.Contains("System Volume Information") == false && (File.GetAttributes(directory) & FileAttributes.ReparsePoint) == 0)
                    {
                        searchFolder(directory);
                    }
                }
            }
            catch
            {

            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (lstFiles.CheckedItems.Count == 0)
            {
                MessageBox.Show("Please select some file...", "Zentedor OST Converter", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Cleared first, so pressing Add again replaces the selection instead of adding
            // duplicates.
            globalVarIGN.ostFiles.Clear();
            foreach (string file in lstFiles.CheckedItems)
            {
                globalVarIGN.ostFiles.Add(file);
            }
            // On a dialog shown modally this closes the form; FormClosing then sees OK and keeps
            // ostFiles.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // Only Add leaves files for FormMain to load.
        private void FormSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            searchStop = true;
            if (this.DialogResult != DialogResult.OK)
            {
                globalVarIGN.ostFiles.Clear();
            }
        }
    }
}
