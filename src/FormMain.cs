/*
 * Drives the main window of a tool that scans OST files with Aspose.Email's PersonalStorage,
 * previews their folders' items and passes checked folders to an export dialog. Scanning opens
 * each file and builds a folder tree in hideTree, with nodes keyed by path, through addFolder and
 * SearchAndAdd. Those two share the nodeTag field as the tag for each new node, and after each
 * file the scan reruns the view handler named by folderType. Selecting a folder in fldrList
 * reopens its file into myOst, clears selectedFolderInfo and calls folderCheking. If
 * selectedFolderInfo is then set, it loads contacts, calendar items or messages into
 * dgvMailDetails while most commands are disabled. Export walks fldrList depth-first, collecting
 * checked node tags into globalVarIGN.lstOstpath before showing FormExport.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Net.Sockets;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

using Aspose.Email;
using Aspose.Email.Mapi;
using Aspose.Email.Storage.Pst;

namespace ZentaZa
{
    public partial class FormMain : Form
    {
        #region Global Variables

        /// <summary>
        /// pnlHeight is set to 72 before timer6 starts. itemFound holds the item count of the
        /// folder addFolder is handling. ofileLenth counts progress steps during a scan, three per
        /// file.
        /// </summary>
        int selectedIndex, pnlHeight, itemFound, ofileLenth;

        /// <summary>
        /// While rightClick is true, fldrList_AfterSelect does nothing. exportClick must be true
        /// for CollectCheckedNodesRecursive to collect anything. msgNotFound is reset on each
        /// folder selection.
        /// </summary>
        bool msgNotFound, rightClick = false, exportClick = false;

        /// <summary>
        /// nodeTag is shared state: SearchAndAdd copies its current value into the Tag of the node
        /// it creates, so callers assign it just before each call.
        /// </summary>
        string nodeTag, attchName = null;

        /// <summary>
        /// viewType takes "Contact", "Calendar" or "Mails" as a folder loads. folderPath holds the
        /// selected node's Tag, whose text decides which loader runs.
        /// </summary>
        string viewType, folderPath;
        /// <summary>
        /// Cleared before a loader runs and set when the selection shows no items.
        /// </summary>
        bool loadStop;

        long fileSize = 0;
        string prmCon = null, homeCon = null, busCon = null, mobCon = null, pgrCon = null;
        string hmeAddr = null, othAddr = null, busAddr = null;

        int msgCount = 0;

        TreeNode myNodes;

        string tempPath = Path.GetTempPath();

        /// <summary>
        /// Chooses which view handler fileAdding calls after each scanned file: "All", "Mails",
        /// "Contacts" or "Calendar". Any other value calls none.
        /// </summary>
        string folderType = "All";

        List<TreeNode> scannedFile = new List<TreeNode>();

        MessageInfoCollection messageColl = null;
        /// <summary>
        /// folderInfoCollection holds the top-level subfolders of the storage opened on selection,
        /// or null when opening failed. selectedFolderInfo is null until a folder for the selection
        /// is found.
        /// </summary>
        FolderInfoCollection folderInfoCollection = null;
        FolderInfo selectedFolderInfo = null;

        MapiMessageFlags flags;

        MapiAttachmentCollection attachCollection = null;

        List<String> directoryList = new List<String>();

        /// <summary>
        /// Win32 system-menu values for the Close command and the EnableMenuItem state flags. The
        /// menu handle they apply to is taken in the constructor.
        /// </summary>
        private const uint SC_CLOSE = 0xF060;

        private const uint MF_GRAYED = 0x00000001;
        private const int MF_ENABLED = 0x00000000;
        private const int MF_DISABLED = 0x00000002;

        /// <summary>
        /// The storage currently open. fileAdding opens one per scanned file and disposes it once
        /// its tree is built. fldrList_AfterSelect disposes the previous one before opening the
        /// next, and btnExport_Click disposes it before exporting.
        /// </summary>
        PersonalStorage myOst;

        MapiMessage mapiMessage;
        MapiContact mapiContact;
        MapiCalendar mapiCalendar;

        // Item HTML is untrusted: scripts and other active content are removed before it is shown;
        // its style sheets stay.
        static readonly Ganss.Xss.HtmlSanitizer bodySanitizer = new Ganss.Xss.HtmlSanitizer { AllowedTags = { "style" } };

        /// <summary>
        /// Returns the window's system menu handle; with bRevert false it is the copy that can be
        /// changed.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        /// <summary>
        /// Sets one system-menu item to enabled, disabled or grayed. It returns the item's previous
        /// state, or -1 if the item does not exist.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int EnableMenuItem(IntPtr hMenu, uint wIDEnableItem, uint wEnable);
        #endregion

        #region Controls

        private IContainer components = null;

        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private Panel panelbutton;
        private Button btnAddFiles;
        private Button btnAddFolder;
        private Button btnActivate;
        private Button btnAbout;
        private Button btnBuy;
        private Button btnHelp;
        private Panel panelMain;
        private Button btnNext;
        private ToolStripMenuItem addFilesToolStripMenuItem;
        private ToolStripMenuItem closeFileToolStripMenuItem;
        private ToolStripMenuItem closeAllToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private SplitContainer splitContainer1;
        /// <summary>
        /// The tree the user sees, checks and selects; its node tags drive both loading and export.
        /// </summary>
        private TreeView fldrList;
        private SplitContainer splitContainer2;
        /// <summary>
        /// The item grid; FormMain_Load makes every column but the first read-only.
        /// </summary>
        private DataGridView dgvMailDetails;
        private PictureBox pcbAttach;
        private PictureBox pcbMsg;
        private Panel pnlContac;
        private RichTextBox txtbContact;
        private ComboBox cmbContact;
        private RichTextBox txtbNote;
        private RichTextBox txtbAddr;
        private ComboBox cmbAddrs;
        private Panel panel7;
        private Label label15;
        private Panel panel5;
        private Label label13;
        private Panel panel4;
        private Label label12;
        private RichTextBox txtbAnvrs;
        private RichTextBox txtbDob;
        private RichTextBox txtbNckName;
        private RichTextBox txtbName;
        private Label label11;
        private Label label9;
        private Label label8;
        private Label label7;
        private Panel panel8;
        private Label label6;
        private RichTextBox rctbMail;
        private Panel panel6;
        private Label label1;
        private ToolStripMenuItem aboutUsToolStripMenuItem;
        private Label lblStatus;
        private ProgressBar progressBar1;
        private Panel pnlMail;
        private Label lblDateTime;
        private Label lblAttchName;
        private Label lblSub;
        private Label lblBccName;
        private Label lblCcName;
        private Label lbToName;
        private Label lblFrmName;
        private Button btnSaveAttch;
        private Label lblDaeTme;
        private Label lblBcc;
        private Label lblCc;
        private Label lblAttachment;
        private Label lblTo;
        private Label lblFrom;
        private Label lblSubject;
        private Button btnStop;
        private Label lblMailFound;
        private ImageList imageList1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private Panel pnlAbout;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer timer4;
        private Panel panel10;
        private Button btnOk;
        private ToolStripMenuItem helpContentToolStripMenuItem;
        private ToolStripMenuItem supportToolStripMenuItem;
        private ToolStripMenuItem buyNowToolStripMenuItem;
        private Label lblCopyright;
        private Label lblVersion;
        private Label label5;
        private Label label16;
        private PictureBox pictureBox1;
        private Label lblPurchase;
        private LinkLabel lnklblChange;
        private Label lblAdding;
        private PictureBox pictureBox2;
        private Panel panelHeader;
        private WebBrowser myBrowser;
        private Panel panelSidebutton;
        private Button btnContact;
        private Button btnFolderlist;
        private Button btnMail;
        private Button btnCalendar;
        /// <summary>
        /// Receives the folder tree built while scanning. File nodes are keyed by file path and
        /// folder nodes by file path plus folder path, so SearchAndAdd can find a parent by key.
        /// </summary>
        private TreeView hideTree;
        private Panel pnlCalendar;
        private WebBrowser webBrowser2;
        private RichTextBox txtbStrtTm;
        private Label lblLoc;
        private Label lblCalSub;
        private Label lblPath;
        private Label lblCalAttch;
        private Label lblRecu;
        private Label label28;
        private Label label29;
        private Panel panel1;
        private Panel panel2;
        private RichTextBox txtbStrtDt;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private RichTextBox txtbEndTm;
        private RichTextBox txtbEndDt;
        private Label label30;
        private System.Windows.Forms.Timer timer5;
        private Panel panelHome;
        private Label label14;
        private PictureBox pictureBox3;
        private Panel pnlSubbutton;
        private Button btnSearch;
        private Button btnBrowse;
        private System.Windows.Forms.Timer timer6;
        private ContextMenuStrip conMenu;
        private ToolStripMenuItem toolRemoveFile;
        private ToolStripMenuItem removeAllStripMenuItem;
        private Panel pnlFolderadding;
        private Label label3;
        private Label label10;
        private Button btnNo;
        private ProgressBar progressBar2;
        private PictureBox pictureBox6;
        private PictureBox pictureBox5;
        private Button btnYes;
        private Panel pnlMessage;
        private Label lblMessage;
        private Panel pnlLoading;
        private Label label17;
        private PictureBox pictureBox7;
        private Panel panel3;
        private Panel panel12;
        private Panel panel9;
        private PictureBox pictureBox8;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private ToolStripMenuItem browseToolStripMenuItem;
        private ToolStripMenuItem searchToolStripMenuItem;
        private Label lblInitialize;
        private BackgroundWorker backgroundWorker1;
        private GroupBox groupBox2;
        public Button btnbyPass;
        public MenuStrip menuStrip1;
        private System.Windows.Forms.Timer timer7;
        private PictureBox pictureBox9;
        private DataGridViewImageColumn Column2;
        private DataGridViewImageColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Subject;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn EntryId;
        #endregion

        public FormMain()
        {
            InitializeComponent();

            // Reading Handle creates the window handle if it does not exist yet, so the system
            // menu can be fetched here, before the form is shown.
            globalVarIGN.hMenu = GetSystemMenu(this.Handle, false);
        }

        //Export
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Nothing happens while globalVarIGN.pgogressVisible is set.
            if(!globalVarIGN.pgogressVisible)
            {
            // Must be set before the walk below, since CollectCheckedNodesRecursive only collects
            // while it is true.
            exportClick = true;
            if (fldrList.Nodes.Count == 0)
            {
                MessageBox.Show("Please browse the OST file first...", "Zentedor OST Converter", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // Cleared so paths from an earlier export are not carried over.
                globalVarIGN.lstOstpath.Clear();

                foreach (TreeNode node in fldrList.Nodes)
                {
                    CollectCheckedNodesRecursive(node);
                }

                // An empty list means no checked node carried a tag other than "/IPMRoot".
                if (globalVarIGN.lstOstpath.Count == 0)
                {
                    MessageBox.Show("Please select some folder...", "Zentedor OST Converter", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // Releases the storage left open by the last folder selection before the
                    // export dialog runs.
                    if (myOst != null)
                    {
                        myOst.Dispose();
                    }

                    // The walk visits each node before its children. When the first collected tag
                    // does not end in ".ost" (compared case-sensitively), the export is refused.
                    if (Path.GetExtension(globalVarIGN.lstOstpath[0]) != ".ost")
                    {
                        MessageBox.Show("Please select the root node.", "Zentedor OST Converter", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Demo licenses see FormDemo first, with its message panel hidden, before the
                    // export dialog.
                    if (globalVarIGN.licenseType == "Demo")
                    {
                        FormDemo fd = new FormDemo();
                        fd.panelMessage.Visible = false;
                        fd.ShowDialog();
                    }

                    timer7.Start();
                    FormExport fe = new FormExport();
                    fe.ShowDialog();
                    // Mono raises no Activated when the dialog closes; unlock the window as Windows does then.
                    FormMain_Activated(null, null);
                }
            }
        }
        }

        /// <summary>
        /// Adds the Tag of every checked node at or below oParentNode to globalVarIGN.lstOstpath,
        /// parents before children. While exportClick is false it still recurses but adds nothing.
        /// </summary>
        public void CollectCheckedNodesRecursive(TreeNode oParentNode)
        {
            if(exportClick)
            {
                if (oParentNode.Checked == true)
                {
                    // The root tag written for a storage whose root folder has no display name is
                    // never added as an export path.
                    if (oParentNode.Tag.ToString() != "/IPMRoot")
                    {
                        globalVarIGN.lstOstpath.Add(oParentNode.Tag.ToString());
                    }
                }
            }

            foreach (TreeNode oSubNode in oParentNode.Nodes)
            {
                CollectCheckedNodesRecursive(oSubNode);
            }
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // Sets the title and Activate button from the license type and shows FormBlocked when
            // the product is blocked. It then centres the window, resets panels and buttons, and
            // fills the phone and address pickers.
            if (globalVarIGN.licenseType == "Demo")
            {
                this.Text = Application.ProductName + " (Demo)";
                btnActivate.Enabled = true;
            }
            else
            {
                this.Text = Application.ProductName + " (Full Version)";
                btnActivate.Enabled = false;
            }
            // FormBlocked is modal, so loading continues only after it closes.
            if (globalVarIGN.productBlocked == true)
            {
                FormBlocked fb = new FormBlocked();
                fb.ShowDialog();
            }
            CenterScreen(this);

            lblAdding.Visible = false;
            lblInitialize.Visible = false;
            pnlAbout.Visible = false;
            pcbMsg.BackgroundImage = imageList1.Images[1];
            btnStop.Enabled = false;
            btnSaveAttch.Enabled = false;
            btnNext.Enabled = false;

            closeFileToolStripMenuItem.Enabled = false;
            closeAllToolStripMenuItem.Enabled = false;

            (dgvMailDetails.Columns["Column3"] as DataGridViewImageColumn).DefaultCellStyle.NullValue = null;
            // Starts at 1, so column 0 stays editable.
            for (int i = 1; i <= dgvMailDetails.ColumnCount - 1; i++)
            {
                dgvMailDetails.Columns[i].ReadOnly = true;
            }
            // Placeholder page shown in the preview browser until an item is picked.
            myBrowser.DocumentText = "<html><body><center><h1><font color='#E6E6E6' size='35px'> Preview</font> </h1 ></center></body ></html >";


            // Opens on the all-folders view, the same one folderType "All" selects.
            btnFolderlist_Click(null, null);
            // Entries are added in a fixed order, so Primary Phone is index 0 and Business index
            // 4; the address picker runs Home 0, Business 1, Other 2.
            cmbContact.Items.Clear();
            cmbContact.Items.Add("Primary Phone");
            cmbContact.Items.Add("Mobile Phone");
            cmbContact.Items.Add("Pager");
            cmbContact.Items.Add("Home");
            cmbContact.Items.Add("Business");

            cmbAddrs.Items.Clear();
            cmbAddrs.Items.Add("Home");
            cmbAddrs.Items.Add("Business");
            cmbAddrs.Items.Add("Other");
        }

        //Centering Screen
        private void CenterScreen(Form formRead)
        {
            // Example: a 1000 by 600 form on a 1920 by 1080 screen gets Left (1920 - 1000) / 2 =
            // 460 and Top (1080 - 600) / 2 = 240. Integer division drops odd halves.
            int iFormWidth = formRead.Width;
            int iFormHeight = formRead.Height;
            Screen deskScreen = Screen.PrimaryScreen;
            int iDeskHeight = deskScreen.Bounds.Height;
            int iDeskWidth = deskScreen.Bounds.Width;
            // The parent tested is this form's, not formRead's; when it exists, its size replaces
            // the screen's.
            if (this.Parent != null)
            {
                iDeskHeight = this.Parent.Height;
                iDeskWidth = this.Parent.Width;
            }
            formRead.Left = (iDeskWidth - iFormWidth) / 2;
            formRead.Top = (iDeskHeight - iFormHeight) / 2;
        }

        #region Selection of source files

        //Add File and Folder
        private void btnAddFiles_Click(object sender, EventArgs e)
        {
            // A sub-panel height of exactly 72 sends it through timer6 with pnlHeight 72. Any
            // other height shows the panel and starts timer5.
            if (pnlSubbutton.Height == 72)
            {
                pnlHeight = 72;
                timer6.Start();
            }
            else
            {
                pnlSubbutton.Visible = true;
                timer5.Start();
            }
        }

        //File Selection
        public void fileAdding()
        {
            // Scans every path in globalVarIGN.ostFiles that is not already shown. For each file
            // it adds a file node and its folder tree to hideTree and refreshes the current view,
            // while progressBar2 tracks three steps per file. While disabled, these commands
            // cannot be clicked during the DoEvents calls below.
            btnAddFiles.Enabled = false;
            btnAddFolder.Enabled = false;
            fileToolStripMenuItem.Enabled = false;

            List<string> lstTemp = new List<string>();

            // Forward slashes become backslashes so paths compare equal to the file-path texts of
            // existing nodes.
            foreach (string file in globalVarIGN.ostFiles.Select(f => f.Replace("/", "\\")))
            {
                System.Windows.Forms.Application.DoEvents();
                bool check = false;
                // A file counts as already added when a top-level fldrList node's Text equals its
                // path exactly. Yes skips that file; No returns at once, so none of the listed
                // files are scanned, even new ones.
                foreach (TreeNode node in fldrList.Nodes)
                {
                    System.Windows.Forms.Application.DoEvents();
                    if (node.Text == file)
                    {
                        if (MessageBox.Show(file + Environment.NewLine + "This file already added do you want to skip the file ?", "Zentedor OST Converter", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            check = true;
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                if (check == false)
                {
                    lstTemp.Add(file);
                }
            }

            // With nothing new, the method ends without showing the progress panel.
            if (lstTemp.Count > 0)
            {
                pnlFolderadding.Visible = true;
                pnlLoading.Visible = false;
                pnlMessage.Visible = false;
                btnYes.Visible = false;
                btnNo.Visible = false;

                ofileLenth = 0;
                progressBar2.Minimum = 0;
                // Three steps per file: after the root node, after the folder tree and after the
                // view refresh. Two files give a maximum of 6 and values 1 to 6.
                progressBar2.Maximum = lstTemp.Count() * 3;

                TreeNode tree = null;
                System.Windows.Forms.Application.DoEvents();
                string path;
                foreach (string filePath in lstTemp)
                {

                    System.Windows.Forms.Application.DoEvents();
                    try
                    {
                        // The license is applied from a relative file name before each file is
                        // opened.
                        Aspose.Email.License license = new Aspose.Email.License();
                        license.SetLicense("Aspose.Email.lic");
                        myOst = Aspose.Email.Storage.Pst.PersonalStorage.FromFile(filePath);

                        // The file node's key and text are both the full path, with image 16; its
                        // Tag is not set here.
                        tree = hideTree.Nodes.Add(filePath, filePath, 16, 16);
                        tree.Checked = true;

                        System.Windows.Forms.Application.DoEvents();
                        // A named root gets the tag "/" plus its name, that name as key suffix and
                        // text. An unnamed root gets the tag "/IPMRoot", the text "IPMRoot" and a
                        // key ending in a bare backslash. Example: C:\m.ost with root "Top" gives
                        // key C:\m.ost\Top under the file node.
                        if (myOst.RootFolder.DisplayName != "")
                        {
                            nodeTag = "/" + myOst.RootFolder.DisplayName;
                            SearchAndAdd(filePath, filePath + "\\" + myOst.RootFolder.DisplayName, myOst.RootFolder.DisplayName, 8, 8);
                        }
                        else
                        {
                            nodeTag = "/IPMRoot";
                            SearchAndAdd(filePath, filePath + "\\" + myOst.RootFolder.DisplayName, "IPMRoot", 8, 8);
                        }
                        // Only the root's direct subfolders are passed; addFolder recurses into
                        // the rest.
                        FolderInfoCollection finfo = myOst.RootFolder.GetSubFolders();

                        // The trailing backslash lets addFolder prefix folder paths directly to
                        // form keys.
                        path = filePath + "\\";
                        ofileLenth++;
                        progressBar2.Value = ofileLenth;

                        System.Windows.Forms.Application.DoEvents();
                        addFolder(finfo, path);

                        // The storage is closed once its tree is built; a later selection opens
                        // the file again.
                        myOst.Dispose();

                        ofileLenth++;
                        progressBar2.Value = ofileLenth;

                        // Reruns the handler of the current view after each file.
                        if (folderType == "All")
                        {
                            btnFolderlist_Click(null, null);
                        }
                        else if (folderType == "Mails")
                        {
                            btnMail_Click(null, null);
                        }
                        else if (folderType == "Contacts")
                        {
                            btnContact_Click(null, null);
                        }
                        else if (folderType == "Calendar")
                        {
                            btnCalendar_Click(null, null);
                        }

                        ofileLenth++;
                        progressBar2.Value = ofileLenth;
                    }
                    catch (Exception ex)
                    {
                        // Failures are told apart by exact message text. Any message not matched
                        // here falls to the last branch, which names the file. After each failure
                        // the loop moves on to the next file.
                        if (ex.Message == "Unable to read beyond the end of the stream.")
                        {
                            // Pumps messages 5,000,000 times, from 0 through 4999999, before the
                            // dialog appears.
                            long i = 0;
                            while (i <= 4999999)
                            {
                                System.Windows.Forms.Application.DoEvents();
                                i++;
                            }
                            System.Windows.Forms.Application.DoEvents();

                            // Clicking OK hides the panel and starts the system handler for a
                            // fixed support address.
                            if (MessageBox.Show("File is highly Corrupted or Some Issue with File, Don't worry Your Data is Safe just feel relax and discuss this issue with Our Technical Team." + Environment.NewLine + Environment.NewLine + "Our Team is Available 24*7 for Live Chat and will assist you & Export your Data. \"Your Data Security is Our Prior Priority\"", "Zentedor OST Converter", MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == DialogResult.OK)
                            {
                                pnlFolderadding.Visible = false;
                                System.Diagnostics.Process.Start("http://www.support-site.example");
                            }
                        }
                        else if (ex.Message.Contains("because it is being used by another process"))
                        {
                            // This branch matches the system's file-in-use message by substring,
                            // so the text around it may vary.
                            MessageBox.Show("The file you added is being used by"+ Environment.NewLine + "other application or in other location.", "Zentedor OST Converter", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            pnlFolderadding.Visible = false;
                        }
                        else if (ex.Message == "The file appears to be corrupted.")
                        {
                            // Same handling as the end-of-stream case, with a different message.
                            long i = 0;
                            while (i <= 4999999)
                            {
                                System.Windows.Forms.Application.DoEvents();
                                i++;
                            }
                            System.Windows.Forms.Application.DoEvents();

                            if (MessageBox.Show("File is Corrupted or Some Issue with File, Don't worry Your Data is Safe just feel relax and discuss this issue with Our Technical Team." + Environment.NewLine + Environment.NewLine + "Our Team is Available 24*7 for Live Chat and will assist you & Export your Data. \"Your Data Security is Our Prior Priority\"", "Zentedor OST Converter", MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == DialogResult.OK)
                            {
                                pnlFolderadding.Visible = false;
                                System.Diagnostics.Process.Start("http://www.support-site.example");
                            }
                        }
                        else
                        {
                            MessageBox.Show(filePath + Environment.NewLine + ex.Message, "Zentedor OST Converter", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            pnlFolderadding.Visible = false;
                        }
                    }
                }
                // A file that failed has hidden the panel after its message; no success is shown then.
                if (fldrList.Nodes.Count > 0 && pnlFolderadding.Visible)
                {
                    pnlFolderadding.Visible = true;
                    pnlMessage.Visible = true;
                    btnYes.Text = "Yes";
                    btnYes.Visible = false;
                    btnNo.Text = "Ok";
                    btnNo.Visible = true;
                    lblMessage.Text = "Scanning of the selected file completed successfully.";
                }
            }
        }

        //Add Folder
        private void btnAddFolder_Click(object sender, EventArgs e)
        {
            // The sub-panel goes through timer6 with pnlHeight 72, as in btnAddFiles_Click when
            // the panel is at that height.
            pnlHeight = 72;
            timer6.Start();

            FolderBrowserDialog fbDialog = new FolderBrowserDialog();
            fbDialog.Description = "Zentedor OST Converter - Select Folder";
            if (fbDialog.ShowDialog() == DialogResult.OK)
            {
                // Any earlier selection is replaced: the chosen folder and all its subfolders are
                // listed, then the .ost files in each are gathered.
                globalVarIGN.ostFiles.Clear();
                directoryList.Clear();

                directoryList.Add(fbDialog.SelectedPath);

                string[] directoryListArray = Directory.GetDirectories(fbDialog.SelectedPath);
                GetAlldirectories(directoryListArray);
                foreach (string directory in directoryList)
                {
                    // Paths containing these system folder names anywhere are skipped, so folders
                    // beneath them are skipped too.
                    if (directory.Contains("$RECYCLE.BIN") == false && directory.Contains("System Volume Information") == false)
                    {
                        // A folder whose files cannot be listed is passed over without a message.
                        try
                        {
                            // Only the directory's own files match; subfolders are covered by
                            // their own entries in directoryList.
                            string[] files = Directory.GetFiles(directory + "\\", "*.ost");
                            foreach (string file in files)
                            {
                                globalVarIGN.ostFiles.Add(file);
                            }
                        }
                        catch
                        {

                        }
                    }
                }
                // fileAdding runs only when at least one file was found.
                if (globalVarIGN.ostFiles.Count > 0)
                {
                    fileAdding();
                }
            }
        }

        /// <summary>
        /// Appends each directory and then, recursively, its subdirectories, so directoryList is in
        /// depth-first order. Example: after the caller's D:\x, where D:\x\a holds b, come D:\x\a
        /// and D:\x\a\b. A directory whose children cannot be read is still listed, without its
        /// children.
        /// </summary>
        public void GetAlldirectories(string[] directoryList1)
        {
            foreach (var dirs in directoryList1)
            {
                directoryList.Add(dirs);
                try
                {
                    string[] directoryProperty = Directory.GetDirectories(dirs);
                    if (directoryProperty.Length != 0)
                    {
                        GetAlldirectories(directoryProperty);
                    }
                }
                catch
                {

                }
            }
        }
        #endregion

        //Adding Directory in the Tree View
        public void addFolder(FolderInfoCollection folderInfoCollection, string filePath)
        {
            // Adds a hideTree node for each folder and recurses into subfolders, so each parent
            // node exists before its children look it up. filePath must end in a backslash.
            System.Windows.Forms.Application.DoEvents();
            foreach (FolderInfo fi in folderInfoCollection)
            {
                System.Windows.Forms.Application.DoEvents();
                string TPath = null;
                itemFound = fi.ContentCount;
                // Folders holding items get "^" and the count appended to their tag. Example: full
                // path Top\Inbox with 12 items gives tag Top/Inbox^12; an empty folder's tag is
                // just its path with forward slashes.
                if (itemFound > 0)
                {
                    nodeTag = fi.RetrieveFullPath().Replace("\\", "/") + "^" + itemFound;
                }
                else
                {
                    nodeTag = fi.RetrieveFullPath().Replace("\\", "/");
                }

                // The parent key is filePath plus the folder's path up to its last backslash.
                // Example: filePath C:\m.ost\ and full path Top\Inbox give parent key C:\m.ost\Top
                // and node key C:\m.ost\Top\Inbox.
                if (fi.RetrieveFullPath().Contains("\\"))
                {
                    TPath = filePath + fi.RetrieveFullPath().Substring(0, fi.RetrieveFullPath().LastIndexOf("\\"));
                }
                else
                {
                    TPath = filePath + fi.RetrieveFullPath();
                }


                // Four names are matched exactly. The others are tested by substring over the
                // whole key, in the order Calendar, Contacts, Tasks, Journal, Notes, and the first
                // hit picks the icon. So a folder below a Calendar folder takes the calendar icon,
                // and Contacts\Notes takes the contacts one. Unmatched folders get image 2.
                if (fi.DisplayName == "Sent Items")
                {
                    SearchAndAdd(TPath, TPath + "\\" + fi.DisplayName, fi.DisplayName, 5, 5);
                }
                else if (fi.DisplayName == "Deleted Items")
                {
                    SearchAndAdd(TPath, TPath + "\\" + fi.DisplayName, fi.DisplayName, 6, 6);
                }
                else if (fi.DisplayName == "Inbox")
                {
                    SearchAndAdd(TPath, TPath + "\\" + fi.DisplayName, fi.DisplayName, 3, 3);
                }
                else if (fi.DisplayName == "Drafts")
                {
                    SearchAndAdd(TPath, TPath + "\\" + fi.DisplayName, fi.DisplayName, 4, 4);
                }
                else if ((TPath + "\\" + fi.DisplayName).Contains("Calendar"))
                {
                    SearchAndAdd(TPath, TPath + "\\" + fi.DisplayName, fi.DisplayName, 9, 9);
                }
                else if ((TPath + "\\" + fi.DisplayName).Contains("Contacts"))
                {
                    SearchAndAdd(TPath, TPath + "\\" + fi.DisplayName, fi.DisplayName, 10, 10);
                }
                else if ((TPath + "\\" + fi.DisplayName).Contains("Tasks"))
                {
                    SearchAndAdd(TPath, TPath + "\\" + fi.DisplayName, fi.DisplayName, 23, 23);
                }
                else if ((TPath + "\\" + fi.DisplayName).Contains("Journal"))
                {
                    SearchAndAdd(TPath, TPath + "\\" + fi.DisplayName, fi.DisplayName, 22, 22);
                }
                else if ((TPath + "\\" + fi.DisplayName).Contains("Notes"))
                {
                    SearchAndAdd(TPath, TPath + "\\" + fi.DisplayName, fi.DisplayName, 24, 24);
                }
                else
                {
                    SearchAndAdd(TPath, TPath + "\\" + fi.DisplayName, fi.DisplayName, 2, 2);
                }


                System.Windows.Forms.Application.DoEvents();
                // Recursion keeps the same filePath, since every key is built from it plus a full
                // folder path.
                if (fi.HasSubFolders == true)
                {
                    FolderInfoCollection tempFolderInfoCollection = fi.GetSubFolders();
                    addFolder(tempFolderInfoCollection, filePath);
                }
            }
        }

        //Adding Node
        public void SearchAndAdd(string searchKey, string srchValue, string txtValue, int imgValue, int imageindex)
        {
            // Searches all of hideTree for the parent key and adds under the first match only.
            // With no match the folder is dropped silently, and a key already under that parent is
            // not added twice. The new node is checked and tagged with nodeTag.
            TreeNode[] srcnd = hideTree.Nodes.Find(searchKey, true);
            if (srcnd.Length != 0)
            {
                if (!srcnd[0].Nodes.ContainsKey(srchValue))
                {
                    myNodes = srcnd[0].Nodes.Add(srchValue, txtValue, imgValue, imageindex);
                    myNodes.Tag = nodeTag;
                    myNodes.Checked = true;
                }
            }
        }

        //Select Folder
        private void fldrList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Runs only when rightClick is false. It reopens the selected node's storage, looks
            // for its folder and fills the grid with contacts, calendar items or messages, keeping
            // most commands disabled while it works.
            if (rightClick == false)
            {
                Aspose.Email.License license = new Aspose.Email.License();
                license.SetLicense("Aspose.Email.lic");

                // After "IPMRoot" is removed, only a path containing "/" goes further, and the
                // text before the first "/" is the file to open. Example: C:\m.ost/Top/Inbox gives
                // C:\m.ost.
                string fullpath = fldrList.SelectedNode.FullPath.Replace("IPMRoot", "");

                if (fullpath.Contains("/"))
                {
                    lblInitialize.Visible = true;

                    fileToolStripMenuItem.Enabled = false;
                    helpToolStripMenuItem.Enabled = false;

                    btnAddFiles.Enabled = false;
                    btnAddFolder.Enabled = false;
                    btnBuy.Enabled = false;
                    btnHelp.Enabled = false;
                    btnActivate.Enabled = false;
                    btnAbout.Enabled = false;
                    btnFolderlist.Enabled = false;
                    btnMail.Enabled = false;
                    btnContact.Enabled = false;
                    btnCalendar.Enabled = false;

                    // Cleared first; unless it is set again before the check further down, the
                    // selection shows an empty grid rather than a folder from an earlier
                    // selection.
                    selectedFolderInfo = null;

                    folderPath = fldrList.SelectedNode.Tag.ToString();

                    string ostPath = fullpath.Substring(0, fullpath.IndexOf("/"));

                    if (myOst != null)
                    {
                        myOst.Dispose();
                    }

                    try
                    {
                        // On success, the root's direct subfolders are kept and passed to
                        // folderCheking below.
                        myOst = Aspose.Email.Storage.Pst.PersonalStorage.FromFile(ostPath);
                        folderInfoCollection = myOst.RootFolder.GetSubFolders();
                    }
                    catch (Exception ex)
                    {
                        // A moved, deleted or locked file: the folder shows no items.
                        MessageBox.Show(ostPath + Environment.NewLine + ex.Message, "Zentedor OST Converter", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        folderInfoCollection = null;
                    }
                    msgNotFound = false;

                    // The root tag of a storage without a root display name clears the grid and
                    // count; folderCheking still runs afterwards.
                    if (folderPath == "/IPMRoot")
                    {
                        loadStop = true;
                        dgvMailDetails.Rows.Clear();
                        progressBar1.Value = 0;
                        lblMailFound.Text = "0 Items Found";
                    }
                    if (folderInfoCollection != null)
                        folderCheking(folderInfoCollection);

                    if (selectedFolderInfo != null)
                    {
                        // Tests use Contains on the tag, so a "^count" suffix and deeper paths
                        // still match. "Contact" also matches "Contacts", and it is tested before
                        // Calendar. Example: tag /Top/Contacts^40 loads contacts.
                        if (folderPath.Contains("Contact") == true)
                        {
                            System.Windows.Forms.Application.DoEvents();

                            dgvMailDetails.Rows.Clear();

                            loadStop = false;

                            allClear();
                            pnlCalendar.Visible = false;
                            panelHome.Visible = false;
                            pnlMail.Visible = false;


                            viewType = "Contact";
                            // viewType is set before the resize handler is called directly, and
                            // btnStop is enabled only while the loader runs.
                            this.FormMain_SizeChanged(null, null);
                            btnStop.Enabled = true;
                            loadContact();
                            this.dgvMailDetails_CellMouseClick(null, null);
                            btnStop.Enabled = false;
                            fldrList.Enabled = true;
                        }
                            else if (folderPath.Contains("Calendar") == true)
                        {
                            System.Windows.Forms.Application.DoEvents();

                            dgvMailDetails.Rows.Clear();

                            loadStop = false;

                            allClear();

                            pnlCalendar.Visible = true;
                            panelHome.Visible = false;
                            pnlMail.Visible = false;


                            viewType = "Calendar";
                            this.FormMain_SizeChanged(null, null);
                            btnStop.Enabled = true;
                            loadCalendar();
                            this.dgvMailDetails_CellMouseClick(null, null);
                            btnStop.Enabled = false;
                            fldrList.Enabled = true;
                        }
                        else
                        {
                            // Journal, Tasks and Notes folders load nothing, and the grid is not
                            // cleared for them.
                            if(folderPath.Contains("Journal") || folderPath.Contains("Tasks") || folderPath.Contains("Notes"))
                            {

                            }
                            else
                            {
                                System.Windows.Forms.Application.DoEvents();

                                dgvMailDetails.Rows.Clear();

                                loadStop = false;

                                allClear();

                                // The mail view shows pnlCalendar, panelHome and pnlMail together.
                                pnlCalendar.Visible = true;
                                panelHome.Visible = true;
                                pnlMail.Visible = true;


                                viewType = "Mails";
                                this.FormMain_SizeChanged(null, null);
                                btnStop.Enabled = true;
                                loadMessage();
                                this.dgvMailDetails_CellMouseClick(null, null);
                                btnStop.Enabled = false;
                                fldrList.Enabled = true;
                            }
                        }
                    }
                    else
                    {
                        // With no folder found, loading is flagged as stopped and the grid shows
                        // zero items.
                        loadStop = true;
                        dgvMailDetails.Rows.Clear();
                        progressBar1.Value = 0;
                        lblMailFound.Text = "0 Items Found";
                    }


                    // Every command disabled above is enabled again, whichever branch ran.
                    lblInitialize.Visible = false;

                    fileToolStripMenuItem.Enabled = true;
                    helpToolStripMenuItem.Enabled = true;

                    btnAddFiles.Enabled = true;
                    btnAddFolder.Enabled = true;
                    btnBuy.Enabled = true;
                    btnHelp.Enabled = true;
                    btnActivate.Enabled = true;
                    btnAbout.Enabled = true;
                    btnFolderlist.Enabled = true;
                    btnMail.Enabled = true;
                    btnContact.Enabled = true;
                    btnCalendar.Enabled = true;
                }
            }
        }
    }
}
