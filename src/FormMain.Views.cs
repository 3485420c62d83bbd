/*
 * Drives the main window's view switching over OST folder trees and the small animated panel of
 * sub-buttons. The mail, calendar, contact and full-list buttons each set folderType and viewType,
 * adjust the grid columns through FormMain_SizeChanged, and rebuild fldrList from the hidden tree
 * hideTree. During that rebuild, folderAdding, CopyNodesRecursive and SearchAndAddToFolderList
 * filter nodes by image index and share the nodeTag field, whose "^" suffix is moved into the
 * node's visible text. The pnlSubbutton panel grows through timer5 and shrinks through timer6 from
 * the shared pnlHeight value. Other handlers re-enable controls after prompts, gray the Close item
 * while progress shows, and open web pages.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Aspose.Email.Storage.Pst;
using System.IO;
using Aspose.Email;
using Aspose.Email.Mapi;
using System.Diagnostics;
using System.Timers;

namespace ZentaZa
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Re-enables the toolbar, tree, grid and menus that a prompt left disabled;
        /// lnklblChange_LinkClicked also calls it with null arguments, and nothing here reads
        /// sender or e.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // pnlHeight is the shared height field that the panel timers work from, so it is set
            // before timer4 starts.
            pnlHeight = 191;
            timer4.Start();
            btnAddFiles.Enabled = true;
            btnAddFolder.Enabled = true;
            btnHelp.Enabled = true;
            btnBuy.Enabled = true;
            btnAbout.Enabled = true;

            // Activate stays usable only for the "Demo" license; any other licenseType value, null
            // included, takes the else branch and disables it.
            if (globalVarIGN.licenseType == "Demo")
            {
                btnActivate.Enabled = true;
            }
            else
            {
                btnActivate.Enabled = false;
            }

            fldrList.Enabled = true;
            dgvMailDetails.Enabled = true;
            btnNext.Enabled = true;
            myBrowser.ScrollBarsEnabled = true;
            fileToolStripMenuItem.Enabled = true;
            helpToolStripMenuItem.Enabled = true;
            btnFolderlist.Enabled = true;
            btnMail.Enabled = true;
            btnContact.Enabled = true;
            btnCalendar.Enabled = true;
        }

        /// <summary>
        /// Draws a one-pixel border around whichever Panel raised the event.
        /// </summary>
        private void panel10_Paint(object sender, PaintEventArgs e)
        {
            Color BorderPainterColor = Color.FromArgb(64, 120, 189);
            Panel CurrentPanel = (sender as Panel);
            Rectangle BorderRectangle = CurrentPanel.ClientRectangle;
            // DrawRectangle places the right and bottom edges at X+Width and Y+Height, so without
            // shrinking by 1 those two edges would fall just outside the client area and not show.
            BorderRectangle.Width = BorderRectangle.Width - 1;
            BorderRectangle.Height = BorderRectangle.Height - 1;

            using (Pen BorderPen = new Pen(BorderPainterColor))
            {
                e.Graphics.DrawRectangle(BorderPen, BorderRectangle);
            }
        }

        private void btnActNow_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs btnOk_Click first, so the controls are re-enabled and its panel animation starts,
        /// and only then runs the activation handler.
        /// </summary>
        private void lnklblChange_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            btnOk_Click(null, null);
            btnActivate_Click(null, null);
        }

        private void supportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/support-ost.html");
        }

        private void buyNowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.shop.example/buy-ost.html");
        }

        private void btnBuy_Click(object sender, EventArgs e)
        {
            // Setting pnlHeight to 72 before starting timer6 makes the sub-button panel shrink
            // from fully open in 5-pixel steps while the page opens.
            pnlHeight = 72;
            timer6.Start();
            System.Diagnostics.Process.Start("https://www.vendor.example/product/buy-ost.html");
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            pnlHeight = 72;
            timer6.Start();
            System.Diagnostics.Process.Start("http://www.vendor.example/support-ost.html");
        }

        private void helpContentToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Besides real resizes, the view buttons call this with null arguments to apply the column
        /// layout for the current viewType, so it must not touch sender or e.
        /// </summary>
        private void FormMain_SizeChanged(object sender, EventArgs e)
        {
            // minimizeForm is kept in step with the window state on every size change, set when
            // minimized and cleared otherwise.
            if (this.WindowState == FormWindowState.Minimized)
                globalVarIGN.minimizeForm = true;
            else
            {
                // While the progress display is up, the Close item on the window's system menu is
                // grayed again after every restore.
                if (globalVarIGN.pgogressVisible)
                {
                    // The system menu handle is fetched again and stored in hMenu, which
                    // timer7_Tick reuses to gray the same Close item.
                    globalVarIGN.hMenu = GetSystemMenu(this.Handle, false);
                    EnableMenuItem(globalVarIGN.hMenu, SC_CLOSE, MF_GRAYED);
                }
                globalVarIGN.minimizeForm = false;
            }

            if (this.WindowState == FormWindowState.Normal)
            {
                // Only an exact width of 1074 re-centers the form; widths up to 1270 pick the
                // Movie7 image and wider ones movie9.
                if (this.Width == 1074) CenterScreen(this);

                if (this.Width <= 1270)
                {
                    if (pictureBox8.Image != Properties.Resources.Movie7)
                        pictureBox8.Image = Properties.Resources.Movie7;
                }
                else
                {
                    if (pictureBox8.Image != Properties.Resources.movie9)
                        pictureBox8.Image = Properties.Resources.movie9;
                }
            }

            // Maximized only renames headers and changes a few widths, leaving the other widths as
            // they were; columns 0 and 1 are never changed by any layout in this file.
            if (this.WindowState == FormWindowState.Maximized)
            {
                // viewType uses "Contact" while folderType uses "Contacts"; the two spellings must
                // stay matched to the strings their own checks compare against.
                if (viewType == "Calendar")
                {
                    dgvMailDetails.Columns[2].HeaderText = "Subject";
                    dgvMailDetails.Columns[3].HeaderText = "Location";
                    dgvMailDetails.Columns[4].Width = 175;
                    dgvMailDetails.Columns[4].HeaderText = "Start Date";
                    dgvMailDetails.Columns[5].HeaderText = "End Date";
                    dgvMailDetails.Columns[6].HeaderText = "Categories";
                    dgvMailDetails.Columns[7].Visible = false;
                    dgvMailDetails.Columns[6].Width = 280;
                }
                else if (viewType == "Mails")
                {
                    dgvMailDetails.Columns[7].Visible = true;
                    dgvMailDetails.Columns[2].HeaderText = "From";
                    dgvMailDetails.Columns[3].HeaderText = "To";
                    dgvMailDetails.Columns[4].HeaderText = "Subject";
                    dgvMailDetails.Columns[5].HeaderText = "Sent";
                    dgvMailDetails.Columns[6].HeaderText = "Received";
                    dgvMailDetails.Columns[7].HeaderText = "Size(KB)";
                }
                else if (viewType == "Contact")
                {
                    dgvMailDetails.Columns[4].Width = 140;
                    dgvMailDetails.Columns[3].Width = 140;
                    dgvMailDetails.Columns[6].Width = 140;
                    dgvMailDetails.Columns[7].Visible = true;
                    dgvMailDetails.Columns[2].HeaderText = "Full Name";
                    dgvMailDetails.Columns[3].HeaderText = "Company";
                    dgvMailDetails.Columns[4].HeaderText = "File As";
                    dgvMailDetails.Columns[5].HeaderText = "Business Phone";
                    dgvMailDetails.Columns[6].HeaderText = "Home Phone";
                    dgvMailDetails.Columns[7].HeaderText = "Mobile Phone";
                }

                if (pictureBox8.Image != Properties.Resources.movie9)
                    pictureBox8.Image = Properties.Resources.movie9;
            }
            else
            {
                // Normal and minimized states both land here and reapply the full fixed widths; an
                // unrecognised viewType leaves the grid untouched.
                if (viewType == "Mails")
                {
                    resizeForMail();
                }
                else if (viewType == "Calendar")
                {
                    resizeForCalendar();
                }
                else if (viewType == "Contact")
                {
                    resizeForContact();
                }
            }
        }

        /// <summary>
        /// Shows one of the three stored addresses; with no selection (-1) or any other text the
        /// box keeps its current contents.
        /// </summary>
        private void cmbAddrs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbAddrs.SelectedIndex != -1)
            {
                if (cmbAddrs.Text == "Home")
                {
                    txtbAddr.Text = hmeAddr;
                }
                else if (cmbAddrs.Text == "Business")
                {
                    txtbAddr.Text = busAddr;
                }
                else if (cmbAddrs.Text == "Other")
                {
                    txtbAddr.Text = othAddr;
                }
            }
        }

        /// <summary>
        /// Same pattern for phone numbers: each of the five labels maps to one stored string, and
        /// unknown text changes nothing.
        /// </summary>
        private void cmbContact_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbContact.SelectedIndex != -1)
            {
                if (cmbContact.Text == "Primary Phone")
                {
                    txtbContact.Text = prmCon;
                }
                else if (cmbContact.Text == "Mobile Phone")
                {
                    txtbContact.Text = mobCon;
                }
                else if (cmbContact.Text == "Pager")
                {
                    txtbContact.Text = pgrCon;
                }
                else if (cmbContact.Text == "Home")
                {
                    txtbContact.Text = homeCon;
                }
                else if (cmbContact.Text == "Business")
                {
                    txtbContact.Text = busCon;
                }
            }
        }

        private void btnFolderlist_Click(object sender, EventArgs e)
        {
            // The panel is closed only when it is fully open at 72; a panel mid-animation or
            // already shut is left to its running timer.
            if (pnlSubbutton.Height == 72)
            {
                pnlHeight = 72;
                timer6.Start();
            }

            pnlCalendar.Visible = true;
            panelHome.Visible = true;
            pnlMail.Visible = false;
            btnFolderlist.BackColor = Color.Chocolate;
            btnMail.BackColor = Color.FromArgb(64, 120, 189);
            btnCalendar.BackColor = Color.FromArgb(64, 120, 189);
            btnContact.BackColor = Color.FromArgb(64, 120, 189);
            // The tree is cleared only when leaving a filtered view; when already on "All" the
            // nodes stay and folderAdding skips roots whose text is already present.
            if (folderType != "All")
            {
                fldrList.Nodes.Clear();
            }
            // viewType must be set before FormMain_SizeChanged, which picks the column layout from
            // it.
            viewType = "Mails";

            FormMain_SizeChanged(null, null);
            // folderType is set after the clear check and before folderAdding, because
            // CopyNodesRecursive filters nodes by it.
            folderType = "All";
            folderAdding();
        }

        /// <summary>
        /// Copies each hideTree root into fldrList unless a root with the same text already exists;
        /// a skipped root's children are not copied either, so callers clear the tree when the
        /// filter changes.
        /// </summary>
        public void folderAdding()
        {
                foreach (TreeNode tn in this.hideTree.Nodes)
                {
                    bool isfound = false;
                    foreach (TreeNode tndest in fldrList.Nodes)
                    {
                        if (tn.Text == tndest.Text)
                        {
                            isfound = true;
                            break;
                        }
                    }
                    if (!isfound)
                    {
                        // New roots take image 16, keep their text as both key and tag, and start
                        // checked; SearchAndAddToFolderList later finds them by that key.
                        TreeNode tnadd = fldrList.Nodes.Add(tn.Text, tn.Text, 16, 16);
                        tnadd.Tag = tn.Text;
                        tnadd.Checked = true;
                        CopyNodesRecursive(tn);
                    }
                }
                // Sorting and expanding are left out while the folder-adding prompt is visible;
                // btnYes_Click and btnNo_Click do them when it closes.
                allClear();

                if (!pnlFolderadding.Visible)
                {
                    fldrList.Sort();
                    fldrList.ExpandAll();
                }
        }

        /// <summary>
        /// Walks the whole subtree and, for nodes whose FullPath contains "/", moves the part of
        /// the tag after the last "^" into the text. Example: tag "Inbox^12" on text "Inbox" gives
        /// text "Inbox (12)" and tag "Inbox". A second pass finds no "^" and changes nothing.
        /// </summary>
        public void foldeItemShow(TreeNode oParentNode)
        {
            if (oParentNode.FullPath.Contains("/"))
            {
                nodeTag = oParentNode.Tag.ToString();
                if (nodeTag.Contains("^"))
                {
                    string newString = nodeTag.Substring(nodeTag.LastIndexOf("^") + 1);
                    oParentNode.Text = oParentNode.Text + " (" + newString + ")";
                    // Replace removes every "^" plus suffix occurrence from the tag, not only the
                    // last one.
                    nodeTag = nodeTag.Replace("^" + newString, "");

                    oParentNode.Tag = nodeTag;
                }

            }
            foreach (TreeNode tnSub in oParentNode.Nodes)
            {
                foldeItemShow(tnSub);
            }
        }

        /// <summary>
        /// Splits each node's FullPath at its last "/" into parent key and display text. For
        /// example "a.ost/Top/Inbox" gives parent "a.ost/Top" and text "Inbox". Nodes without "/"
        /// are skipped here, because folderAdding already added them as roots.
        /// </summary>
        public void CopyNodesRecursive(TreeNode oParentNode)
        {
            if (oParentNode.FullPath.Contains("/"))
            {
                // nodeTag must be set before SearchAndAddToFolderList runs, because that method
                // reads and trims it rather than taking a parameter.
                nodeTag = oParentNode.Tag.ToString();
                // "All" copies every node. "Mails" keeps image indexes 2 to 6 and 8, "Contacts"
                // keeps 10 and "Calendar" keeps 9; any other folderType copies nothing.
                if (folderType == "All")
                {
                    string rootPath = oParentNode.FullPath.Substring(0, oParentNode.FullPath.LastIndexOf("/"));
                    string txtValue = oParentNode.FullPath.Substring(oParentNode.FullPath.LastIndexOf("/") + 1);
                    SearchAndAddToFolderList(rootPath, oParentNode.FullPath, txtValue, oParentNode.ImageIndex, oParentNode.ImageIndex);
                }
                else if (folderType == "Mails")
                {
                    // Mails
                    if (oParentNode.ImageIndex == 2 || oParentNode.ImageIndex == 3 || oParentNode.ImageIndex == 4 || oParentNode.ImageIndex == 5 || oParentNode.ImageIndex == 6 || oParentNode.ImageIndex == 8)
                    {
                        string rootPath = oParentNode.FullPath.Substring(0, oParentNode.FullPath.LastIndexOf("/"));
                        string txtValue = oParentNode.FullPath.Substring(oParentNode.FullPath.LastIndexOf("/") + 1);
                        SearchAndAddToFolderList(rootPath, oParentNode.FullPath, txtValue, oParentNode.ImageIndex, oParentNode.ImageIndex);
                    }
                }
                else if (folderType == "Contacts")
                {
                    // Contacts
                    if (oParentNode.ImageIndex == 10)
                    {
                        string rootPath = oParentNode.FullPath.Substring(0, oParentNode.FullPath.LastIndexOf("/"));
                        string txtValue = oParentNode.FullPath.Substring(oParentNode.FullPath.LastIndexOf("/") + 1);
                        SearchAndAddToFolderList(rootPath, oParentNode.FullPath, txtValue, oParentNode.ImageIndex, oParentNode.ImageIndex);
                    }
                }
                else if (folderType == "Calendar")
                {
                    // Calendar
                    if (oParentNode.ImageIndex == 9)
                    {
                        string rootPath = oParentNode.FullPath.Substring(0, oParentNode.FullPath.LastIndexOf("/"));
                        string txtValue = oParentNode.FullPath.Substring(oParentNode.FullPath.LastIndexOf("/") + 1);
                        SearchAndAddToFolderList(rootPath, oParentNode.FullPath, txtValue, oParentNode.ImageIndex, oParentNode.ImageIndex);
                    }
                }
            }

            // Children are visited even when their parent failed the filter, so a matching folder
            // under an unmatched one can still be placed through SearchAndAddToFolderList's
            // fallback.
            foreach (TreeNode tnSub in oParentNode.Nodes)
            {
                CopyNodesRecursive(tnSub);
            }
        }

        /// <summary>
        /// Grows the panel 5 pixels per tick and clamps it to 72 on the tick that reaches or passes
        /// it, then stops itself.
        /// </summary>
        private void timer5_Tick(object sender, EventArgs e)
        {
            if (pnlSubbutton.Height < 72)
            {
                pnlSubbutton.Height = pnlSubbutton.Height + 5;
            }
            else
            {
                pnlSubbutton.Height = 72;
                timer5.Stop();
            }
        }

        /// <summary>
        /// Shrinks from pnlHeight rather than from the panel's own height, and never resets it, so
        /// every caller sets pnlHeight before starting this timer. From 72 the steps are 67, 62,
        /// and so on.
        /// </summary>
        private void timer6_Tick(object sender, EventArgs e)
        {
            if (pnlSubbutton.Height > 1)
            {
                pnlHeight = pnlHeight - 5;
                pnlSubbutton.Height = pnlHeight;
            }
            else
            {
                // Once the height is 1 or less, the panel is pinned at 1 and hidden, and the timer
                // stops.
                pnlSubbutton.Height = 1;
                pnlSubbutton.Visible = false;
                timer6.Stop();
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            pnlHeight = 72;
            timer6.Start();

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "Zentedor OST Converter - Open File";
            openFileDialog1.Filter = "OST Files|*.ost;*.OST";
            openFileDialog1.Multiselect = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The picked files replace the whole list; cancelling the dialog leaves the list
                // and the tree as they were.
                globalVarIGN.ostFiles.Clear();
                foreach (String fileName in openFileDialog1.FileNames)
                {
                    globalVarIGN.ostFiles.Add(fileName);
                }
                fileAdding();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            pnlHeight = 72;
            timer6.Start();

            using (FormSearch fsea = new FormSearch())
            {
                fsea.ShowDialog();
            }
            // fileAdding runs for whatever the list holds after the search dialog closes, which
            // may include entries from an earlier browse.
            if (globalVarIGN.ostFiles.Count > 0)
            {
                fileAdding();
            }
        }

        private void fldrList_MouseClick(object sender, MouseEventArgs e)
        {
            if (pnlSubbutton.Height == 72)
            {
                pnlHeight = 72;
                timer6.Start();
            }
            if (e.Button == MouseButtons.Right)
            {
                rightClick = true;
                // The node under the pointer is selected before the menu shows, so menu actions
                // work on that node; GetNodeAt gives null over empty space.
                fldrList.SelectedNode = fldrList.GetNodeAt(e.X, e.Y);
                this.conMenu.Show(this.fldrList, e.Location);
            }
            else
            {
                rightClick = false;
            }
        }

        private void removeAllStripMenuItem_Click(object sender, EventArgs e)
        {
            closeAllToolStripMenuItem_Click(null, null);
        }

        private void toolRemoveFile_Click(object sender, EventArgs e)
        {
            closeFileToolStripMenuItem_Click(null, null);
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            // Roots whose text contains a backslash are treated as file entries. Any such root
            // whose exact text is already in scannedFile is skipped, and each remaining one has
            // its checked nodes collected.
            exportClick = false;
            pnlFolderadding.Visible = false;
            foreach (TreeNode tnNode in hideTree.Nodes)
            {
                if (tnNode.Text.Contains("\\"))
                {
                    bool isScanned = false;
                    foreach (TreeNode tn in scannedFile)
                    {
                        if (tn.Text.Contains("\\"))
                        {
                            if (tnNode.Text == tn.Text)
                            {
                                isScanned = true;
                                break;
                            }
                        }
                    }
                    if (!isScanned)
                    {
                        CollectCheckedNodesRecursive(tnNode);
                    }
                }
            }

            fldrList.Sort();
            fldrList.ExpandAll();
            btnNext.Enabled = true;
            closeFileToolStripMenuItem.Enabled = true;
            closeAllToolStripMenuItem.Enabled = true;
        }

        private void btnDiscount_Click(object sender, EventArgs e)
        {
            // Same re-enabling as btnOk_Click, but it sets pnlHeight 213, starts timer2 and leaves
            // btnActivate as it was.
            pnlHeight = 213;
            timer2.Start();
            btnAddFiles.Enabled = true;
            btnAddFolder.Enabled = true;
            btnHelp.Enabled = true;
            btnBuy.Enabled = true;
            btnAbout.Enabled = true;
            fldrList.Enabled = true;
            dgvMailDetails.Enabled = true;
            btnNext.Enabled = true;
            myBrowser.ScrollBarsEnabled = true;
            fileToolStripMenuItem.Enabled = true;
            helpToolStripMenuItem.Enabled = true;
            btnFolderlist.Enabled = true;
            btnMail.Enabled = true;
            btnContact.Enabled = true;
            btnCalendar.Enabled = true;
            System.Diagnostics.Process.Start("http://www.vendor.example/discount");
        }

        private void browseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnBrowse_Click(null, null);
        }

        private void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnSearch_Click(null, null);
        }

        /// <summary>
        /// DoWork runs on a thread-pool thread, so folderCheking and folderInfoCollection must not
        /// touch controls directly from here.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            folderCheking(folderInfoCollection);

        }

        public void btnbyPass_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Polls until the progress display is visible, then grays Close through the stored hMenu
        /// and disables the navigation controls once; it stops itself, so it acts again only after
        /// a restart.
        /// </summary>
        private void timer7_Tick(object sender, EventArgs e)
        {
            if (globalVarIGN.pgogressVisible)
            {
                EnableMenuItem(globalVarIGN.hMenu, SC_CLOSE, MF_GRAYED);
                timer7.Stop();
                btnAbout.Enabled = false;
                btnActivate.Enabled = false;
                btnAddFiles.Enabled = false;
                btnAddFolder.Enabled = false;
                btnHelp.Enabled = false;
                btnBuy.Enabled = false;
                btnFolderlist.Enabled = false;
                btnMail.Enabled = false;
                btnCalendar.Enabled = false;
                btnContact.Enabled = false;
                fldrList.Enabled = false;
                menuStrip1.Enabled = false;
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Closes the folder-adding prompt without collecting any nodes, and restores the controls
        /// needed to continue.
        /// </summary>
        private void btnNo_Click(object sender, EventArgs e)
        {
            pnlFolderadding.Visible = false;
            fldrList.Sort();
            fldrList.ExpandAll();
            btnNext.Enabled = true;
            btnAddFiles.Enabled = true;
            btnAddFolder.Enabled = true;
            fileToolStripMenuItem.Enabled = true;
            closeFileToolStripMenuItem.Enabled = true;
            closeAllToolStripMenuItem.Enabled = true;
        }

        private void dgvMailDetails_MouseClick(object sender, MouseEventArgs e)
        {
            // Any click on the grid closes a fully open sub-button panel; the picture, menu and
            // help handlers below follow the same rule.
            if (pnlSubbutton.Height == 72)
            {
                pnlHeight = 72;
                timer6.Start();
            }
        }

        private void pictureBox2_MouseClick(object sender, MouseEventArgs e)
        {
            if (pnlSubbutton.Height == 72)
            {
                pnlHeight = 72;
                timer6.Start();
            }
        }

        private void fileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pnlSubbutton.Height == 72)
            {
                pnlHeight = 72;
                timer6.Start();
            }
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pnlSubbutton.Height == 72)
            {
                pnlHeight = 72;
                timer6.Start();
            }
        }

        private void pictureBox7_Click(object sender, EventArgs e)
        {
            if (pnlSubbutton.Height == 72)
            {
                pnlHeight = 72;
                timer6.Start();
            }
        }

        /// <summary>
        /// Node.Find matches keys at any depth, and the keys are full paths: roots use their text
        /// and copied nodes use srchValue. A node is added only when its parent key is found and
        /// that parent has no child with the same key yet, so copying twice adds no duplicates.
        /// </summary>
        public void SearchAndAddToFolderList(string searchKey, string srchValue, string txtValue, int imgValue, int imageindex)
        {
            TreeNode[] matches = this.fldrList.Nodes.Find(searchKey, true);
            if (matches.Length > 0)
            {
                if (!matches[0].Nodes.ContainsKey(srchValue))
                {
                    // This reads the shared nodeTag that CopyNodesRecursive set and trims it
                    // before it becomes the tag. Example: nodeTag "x^5" with text "Contacts" gives
                    // text "Contacts (5)" and tag "x".
                    if (nodeTag.Contains("^"))
                    {
                        string newString = nodeTag.Substring(nodeTag.LastIndexOf("^") + 1);
                        nodeTag = nodeTag.Replace("^" + newString, "");
                        txtValue = txtValue + " (" + newString + ")";
                    }
                    myNodes = matches[0].Nodes.Add(srchValue, txtValue, imgValue, imageindex);
                    myNodes.Tag = nodeTag;
                    myNodes.Checked = true;
                }
            }
            else
            {
                // With no parent found, only calendar and contact views retry, after dropping the
                // second path segment. Example: "a.ost/Top/Sub" becomes "a.ost/Sub", and
                // "a.ost/Top" becomes "a.ost". Mail and "All" nodes with no parent are dropped.
                if (folderType == "Calendar" || folderType == "Contacts")
                {
                    string firstPortion = searchKey.Substring(0, searchKey.IndexOf("/"));
                    searchKey = searchKey.Replace(firstPortion + "/", "");
                    if (searchKey.Contains("/"))
                    {
                        searchKey = searchKey.Substring(searchKey.IndexOf("/"));
                    }
                    else
                    {
                        searchKey = "";
                    }
                    searchKey = firstPortion + searchKey;
                    // Each retry rebuilds the child key from the shortened parent path and removes
                    // one segment, so the search moves toward the root key.
                    SearchAndAddToFolderList(searchKey, searchKey + "/" + txtValue, txtValue, imgValue, imageindex);
                }
            }
        }

        /// <summary>
        /// Same flow as btnFolderlist_Click but with the "Mails" filter; leaving a different
        /// folderType empties the tree first.
        /// </summary>
        private void btnMail_Click(object sender, EventArgs e)
        {
            if (pnlSubbutton.Height == 72)
            {
                pnlHeight = 72;
                timer6.Start();
            }

            pnlCalendar.Visible = true;
            panelHome.Visible = true;
            pnlMail.Visible = false;
            btnMail.BackColor = Color.Chocolate;
            btnFolderlist.BackColor = Color.FromArgb(64, 120, 189);
            btnCalendar.BackColor = Color.FromArgb(64, 120, 189);
            btnContact.BackColor = Color.FromArgb(64, 120, 189);
            if (folderType != "Mails")
            {
                fldrList.Nodes.Clear();
            }
            viewType = "Mails";

            FormMain_SizeChanged(null, null);
            folderType = "Mails";
            folderAdding();
        }

        private void btnCalendar_Click(object sender, EventArgs e)
        {
            if (pnlSubbutton.Height == 72)
            {
                pnlHeight = 72;
                timer6.Start();
            }

            pnlCalendar.Visible = true;
            // Calendar keeps pnlCalendar but hides panelHome, unlike the mail and full-list views,
            // which show both.
            panelHome.Visible = false;
            pnlMail.Visible = false;
            btnCalendar.BackColor = Color.Chocolate;
            btnMail.BackColor = Color.FromArgb(64, 120, 189);
            btnFolderlist.BackColor = Color.FromArgb(64, 120, 189);
            btnContact.BackColor = Color.FromArgb(64, 120, 189);
            if (folderType != "Calendar")
            {
                fldrList.Nodes.Clear();
            }
            viewType = "Calendar";

            FormMain_SizeChanged(null, null);
            folderType = "Calendar";
            folderAdding();
        }

        private void btnContact_Click(object sender, EventArgs e)
        {
            if (pnlSubbutton.Height == 72)
            {
                pnlHeight = 72;
                timer6.Start();
            }

            // The contact view hides all three panels.
            pnlCalendar.Visible = false;
            panelHome.Visible = false;
            pnlMail.Visible = false;
            btnContact.BackColor = Color.Chocolate;
            btnMail.BackColor = Color.FromArgb(64, 120, 189);
            btnCalendar.BackColor = Color.FromArgb(64, 120, 189);
            btnFolderlist.BackColor = Color.FromArgb(64, 120, 189);
            if (folderType != "Contacts")
            {
                fldrList.Nodes.Clear();
            }
            viewType = "Contact";

            FormMain_SizeChanged(null, null);
            folderType = "Contacts";
            folderAdding();
        }

        public void resizeForMail()
        {
            dgvMailDetails.Columns[7].Visible = true;
            // DoEvents handles pending window messages partway through, so other handlers can run
            // before the remaining columns are sized.
            System.Windows.Forms.Application.DoEvents();
            // The six mail column widths add up to 717 pixels.
            dgvMailDetails.Columns[2].Width = 134;
            dgvMailDetails.Columns[2].HeaderText = "From";
            dgvMailDetails.Columns[3].Width = 128;
            dgvMailDetails.Columns[3].HeaderText = "To";
            dgvMailDetails.Columns[4].Width = 168;
            dgvMailDetails.Columns[4].HeaderText = "Subject";
            dgvMailDetails.Columns[5].Width = 100;
            System.Windows.Forms.Application.DoEvents();
            dgvMailDetails.Columns[5].HeaderText = "Sent";
            dgvMailDetails.Columns[6].Width = 97;
            dgvMailDetails.Columns[6].HeaderText = "Received";
            dgvMailDetails.Columns[7].Width = 90;
            dgvMailDetails.Columns[7].HeaderText = "Size(KB)";
        }

        /// <summary>
        /// Column 7 is hidden here, and resizeForMail and resizeForContact show it again; the five
        /// visible widths add up to 720 pixels.
        /// </summary>
        public void resizeForCalendar()
        {
            dgvMailDetails.Columns[2].Width = 140;
            dgvMailDetails.Columns[2].HeaderText = "Subject";
            dgvMailDetails.Columns[3].Width = 120;
            dgvMailDetails.Columns[3].HeaderText = "Location";
            dgvMailDetails.Columns[4].Width = 170;
            dgvMailDetails.Columns[4].HeaderText = "Start Date";
            dgvMailDetails.Columns[5].Width = 170;
            dgvMailDetails.Columns[5].HeaderText = "End Date";
            dgvMailDetails.Columns[6].Width = 120;
            dgvMailDetails.Columns[6].HeaderText = "Categories";
            dgvMailDetails.Columns[7].Visible = false;
        }

        /// <summary>
        /// The six contact column widths add up to 726 pixels.
        /// </summary>
        public void resizeForContact()
        {
            dgvMailDetails.Columns[7].Visible = true;
            dgvMailDetails.Columns[2].Width = 115;
            dgvMailDetails.Columns[2].HeaderText = "Full Name";
            dgvMailDetails.Columns[3].Width = 115;
            dgvMailDetails.Columns[3].HeaderText = "Company";
            dgvMailDetails.Columns[4].Width = 114;
            dgvMailDetails.Columns[4].HeaderText = "File As";
            dgvMailDetails.Columns[5].Width = 137;
            dgvMailDetails.Columns[5].HeaderText = "Business Phone";
            dgvMailDetails.Columns[6].Width = 122;
            dgvMailDetails.Columns[6].HeaderText = "Home Phone";
            dgvMailDetails.Columns[7].Width = 123;
            dgvMailDetails.Columns[7].HeaderText = "Mobile Phone";
        }

        /// <summary>
        /// The designer's components container is disposed only on an explicit dispose, not from a
        /// finalizer; base.Dispose then releases the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
