/*
 * Loads the items of one folder from an opened OST store into the mail grid, shows the selected
 * item in the preview panes, and handles the form's menu, close, licence and animated About panel
 * events. folderCheking walks the folder tree to find the folder whose path matches folderPath and
 * stores it in selectedFolderInfo. One of loadMessage, loadContact or loadCalendar then fills
 * dgvMailDetails with nine-cell rows whose last cell holds the entry ID. A grid click sets
 * selectedIndex, and displayMessage, displayContact, displayCalendar and btnSaveAttch_Click read
 * that ID back from the grid to re-extract the item from myOst. Loaders and the stop, close and
 * exit handlers share the loadStop and msgNotFound flags, and the loaders call
 * Application.DoEvents per item so those handlers can run mid-load.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Linq;
using System.Net.Mail;

using Aspose.Email;
using Aspose.Email.Mapi;
using Aspose.Email.Storage.Pst;


namespace ZentaZa
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Depth-first search over the whole folder tree for the folder whose full path, with
        /// backslashes turned into forward slashes, equals folderPath. The search does not stop on
        /// a match, so if several folders match, the last one visited wins. It only ever sets
        /// msgNotFound to true and never clears it, so the flag keeps whatever state it had before
        /// the call unless an empty match is found.
        /// </summary>
        public void folderCheking(FolderInfoCollection myfolderInfoCollection)
        {
            //access folders in FolderInfoCollection
            foreach (FolderInfo folderInfo in myfolderInfoCollection)
            {
                // RetrieveFullPath uses backslashes, so they are turned into forward slashes to
                // match the separator in folderPath; a path such as "Top\Inbox" becomes
                // "Top/Inbox" before comparing.
                if (folderPath == folderInfo.RetrieveFullPath().Replace("\\", "/"))
                {
                    selectedFolderInfo = folderInfo;
                    // An empty matching folder sets msgNotFound, which makes each loader return
                    // before touching the grid.
                    if (selectedFolderInfo.ContentCount == 0)
                    {
                        msgNotFound = true;
                    }
                }
                // Subfolders are searched even after a match, so every branch of the tree is
                // visited.
                if (folderInfo.HasSubFolders)
                {
                    //get subfolder collection
                    FolderInfoCollection mySubFolderCollection = folderInfo.GetSubFolders();
                    //call folder checking function recursively
                    folderCheking(mySubFolderCollection);
                }
            }
        }

        /// <summary>
        /// Fills the grid with one row per message in selectedFolderInfo, reading flags, times and
        /// size from the enumerated MessageInfo properties rather than extracting each full
        /// message. Rows follow the column order image, attachment image, sender, to, subject,
        /// sent, received, size, entry ID. The entry ID cell at index 8 is what displayMessage and
        /// btnSaveAttch_Click use to find the message again.
        /// </summary>
        public void loadMessage()
        {
            try
            {
                // The initializing label is hidden before the early returns, so it disappears even
                // when nothing is loaded.
                lblInitialize.Visible = false;

                if (loadStop)
                {
                    return;
                }
                if (msgNotFound)
                {
                    return;
                }
                // The progress bar range is the folder's ContentCount, and each enumerated item
                // advances it by one.
                progressBar1.Maximum = selectedFolderInfo.ContentCount;
                msgCount = 0;

                //enumurate selected folder messages 
                foreach (MessageInfo messageInfoItem in selectedFolderInfo.EnumerateMessages())
                {
                    try
                    {
                        // loadStop is checked again per item so btnStop_Click or the exit prompt
                        // can end a long load; the click can only run because of the DoEvents call
                        // at the bottom of the loop.
                        if (loadStop)
                        {
                            break;
                        }
                        if (msgNotFound)
                        {
                            break;
                        }
                        // A missing PR_MESSAGE_FLAGS property becomes 0, so such a message is
                        // shown as unread with no attachment image.
                        MapiMessageFlags messageFlags = (MapiMessageFlags)(messageInfoItem.Properties[MapiPropertyTag.PR_MESSAGE_FLAGS]?.GetInt32() ?? 0);
                        // The sender address is read from the store by entry ID because it is not
                        // taken from the MessageInfo property bag; a missing property gives an
                        // empty string.
                        MapiProperty property = myOst.ExtractProperty(messageInfoItem.EntryId, MapiPropertyTag.PR_SENDER_EMAIL_ADDRESS_W);
                        string senderAddress = property != null ? property.GetString() : string.Empty;
                        // Missing send or delivery times fall back to DateTime.MinValue rather
                        // than leaving the cell empty.
                        DateTime msgSendDateTime = messageInfoItem.Properties[MapiPropertyTag.PR_CLIENT_SUBMIT_TIME]?.GetDateTime() ?? DateTime.MinValue;
                        DateTime msgReceiveDateTime = messageInfoItem.Properties[MapiPropertyTag.PR_MESSAGE_DELIVERY_TIME]?.GetDateTime() ?? DateTime.MinValue;
                        // The size in bytes is divided by 1024 with integer division, so 5000
                        // bytes shows as 4 and anything under 1024 bytes shows as 0.
                        long msgSizeKb = (messageInfoItem.Properties[MapiPropertyTag.PR_MESSAGE_SIZE]?.GetLong() ?? 0) / 1024;

                        // Read + Attachment
                        if ((messageFlags & MapiMessageFlags.MSGFLAG_READ) == MapiMessageFlags.MSGFLAG_READ)
                        {
                            // The four branches differ only in the first two cells: image 18 for
                            // read and image 20 for unread, and image 0 in the second cell only
                            // when the attachment flag is set, otherwise null.
                            if ((messageFlags & MapiMessageFlags.MSGFLAG_HASATTACH) == MapiMessageFlags.MSGFLAG_HASATTACH)
                            {
                                this.dgvMailDetails.Rows.Add(new object[]
                               {
                                imageList1.Images[18],
                                imageList1.Images[0],
                                senderAddress,
                                messageInfoItem.DisplayTo,
                                messageInfoItem.Subject,
                                msgSendDateTime,
                                msgReceiveDateTime,
                                msgSizeKb.ToString(),
                                messageInfoItem.EntryIdString
                               });
                            }
                            else
                            {
                                this.dgvMailDetails.Rows.Add(new object[]
                               {
                                imageList1.Images[18],
                                null,
                                senderAddress,
                                messageInfoItem.DisplayTo,
                                messageInfoItem.Subject,
                                msgSendDateTime,
                                msgReceiveDateTime,
                                msgSizeKb.ToString(),
                                messageInfoItem.EntryIdString
                               });
                            }

                        }
                        else //Unread
                        {
                            if ((messageFlags & MapiMessageFlags.MSGFLAG_HASATTACH) == MapiMessageFlags.MSGFLAG_HASATTACH)
                            {
                                this.dgvMailDetails.Rows.Add(new object[]
                               {
                                imageList1.Images[20],
                                imageList1.Images[0],
                                senderAddress,
                                messageInfoItem.DisplayTo,
                                messageInfoItem.Subject,
                                msgSendDateTime,
                                msgReceiveDateTime,
                                msgSizeKb.ToString(),
                                messageInfoItem.EntryIdString
                               });
                            }
                            else
                            {
                                this.dgvMailDetails.Rows.Add(new object[]
                               {
                                imageList1.Images[20],
                                null,
                                senderAddress,
                                messageInfoItem.DisplayTo,
                                messageInfoItem.Subject,
                                msgSendDateTime,
                                msgReceiveDateTime,
                                msgSizeKb.ToString(),
                                messageInfoItem.EntryIdString
                               });
                            }
                        }

                    }
                    catch
                    {
                    }
                    // The count rises after the inner try, so an item whose row could not be added
                    // still counts; with 10 items and one failure the label reads "10 Items Found"
                    // over 9 rows.
                    msgCount++;
                    lblMailFound.Text = msgCount.ToString() + " Items Found";
                    progressBar1.Value = msgCount;
                    // DoEvents repaints the count and progress bar and dispatches queued clicks
                    // between items.
                    Application.DoEvents();
                }
            }
            catch
            {
            }
            // Reached after a finished, stopped or failed load alike; it leaves loadStop set, so
            // any later call to a loader returns at once while it stays true.
            loadStop = true;
        }

        /// <summary>
        /// Fills the grid with one row per contact, extracting each full message and converting it
        /// to a MapiContact, which is slower than loadMessage's property reads. The cells hold the
        /// display name, companies, file-under name, then business, home and mobile phones, with
        /// the entry ID still at index 8.
        /// </summary>
        public void loadContact()
        {
            try
            {
                lblInitialize.Visible = false;

                if (loadStop)
                {
                    return;
                }
                if (msgNotFound)
                {
                    return;
                }
                progressBar1.Maximum = selectedFolderInfo.ContentCount;
                msgCount = 0;

                foreach (MessageInfo messageInfoItem in selectedFolderInfo.EnumerateMessages())
                {
                    try
                    {
                        if (loadStop)
                        {
                            break;
                        }
                        if (msgNotFound)
                        {
                            break;
                        }
                        // mapiMessage and mapiContact are form fields, so after the loop they hold
                        // the last item processed, not the selected one.
                        mapiMessage = myOst.ExtractMessage(messageInfoItem);
                        mapiContact = (MapiContact)mapiMessage.ToMapiMessageItem();

                        // Unlike loadMessage, the attachment image here comes from the real
                        // attachment count, not from a flag.
                        if (mapiMessage.Attachments.Count != 0)
                        {
                            this.dgvMailDetails.Rows.Add(new object[]
                               {
                                imageList1.Images[19],
                                imageList1.Images[0],
                                mapiContact.NameInfo.DisplayName,
                                mapiContact.Companies,
                                mapiContact.NameInfo.FileUnder,
                                mapiContact.Telephones.BusinessTelephoneNumber,
                                mapiContact.Telephones.HomeTelephoneNumber,
                                mapiContact.Telephones.MobileTelephoneNumber,
                                messageInfoItem.EntryIdString
                               });
                        }
                        else
                        {
                            this.dgvMailDetails.Rows.Add(new object[]
                               {
                                imageList1.Images[19],
                                null,
                                mapiContact.NameInfo.DisplayName,
                                mapiContact.Companies,
                                mapiContact.NameInfo.FileUnder,
                                mapiContact.Telephones.BusinessTelephoneNumber,
                                mapiContact.Telephones.HomeTelephoneNumber,
                                mapiContact.Telephones.MobileTelephoneNumber,
                                messageInfoItem.EntryIdString
                               });
                        }
                    }
                    catch
                    {
                        // Any failure, including an item that does not convert to MapiContact,
                        // still adds a row: the subject fills both the name and file-under columns
                        // and the phone cells are blank, so the entry ID stays reachable from the
                        // grid.
                        this.dgvMailDetails.Rows.Add(new object[]
                                   {
                                    imageList1.Images[19],
                                    null,
                                    messageInfoItem.Subject,
                                    "",
                                    messageInfoItem.Subject,
                                    "",
                                    "",
                                    "",
                                    messageInfoItem.EntryIdString
                                   });
                    }
                    msgCount++;
                    lblMailFound.Text = msgCount.ToString() + " Items Found";
                    progressBar1.Value = msgCount;
                    Application.DoEvents();
                }
            }
            catch
            {
            }
            loadStop = true;
        }

        /// <summary>
        /// Fills the grid with one row per calendar item, converted to MapiCalendar, showing
        /// subject, location, start, end and categories, with an empty eighth cell and the entry ID
        /// at index 8. It resets msgCount before the early returns, unlike the other two loaders.
        /// </summary>
        public void loadCalendar()
        {
            try
            {
                msgCount = 0;
                lblInitialize.Visible = false;
                if (loadStop)
                {
                    return;
                }
                if (msgNotFound)
                {
                    return;
                }
                progressBar1.Maximum = selectedFolderInfo.ContentCount;

                foreach (MessageInfo messageInfoItem in selectedFolderInfo.EnumerateMessages())
                {
                    try
                    {

                        if (loadStop)
                        {
                            break;
                        }
                        if (msgNotFound)
                        {
                            break;
                        }
                        mapiMessage = myOst.ExtractMessage(messageInfoItem);
                        // A conversion failure here lands in the empty catch, so that item adds no
                        // row but is still counted below.
                        mapiCalendar = (MapiCalendar)mapiMessage.ToMapiMessageItem();

                        if (mapiMessage.Attachments.Count != 0)
                        {
                            this.dgvMailDetails.Rows.Add(new object[]
                               {
                                imageList1.Images[9],
                                imageList1.Images[0],
                                mapiCalendar.Subject,
                                mapiCalendar.Location,
                                mapiCalendar.StartDate,
                                mapiCalendar.EndDate,
                                mapiCalendar.Categories,
                                "",
                                messageInfoItem.EntryIdString
                               });
                        }
                        else
                        {
                            this.dgvMailDetails.Rows.Add(new object[]
                               {
                                imageList1.Images[9],
                                null,
                                mapiCalendar.Subject,
                                mapiCalendar.Location,
                                mapiCalendar.StartDate,
                                mapiCalendar.EndDate,
                                mapiCalendar.Categories,
                                "",
                                messageInfoItem.EntryIdString
                               });
                        }
                    }
                    catch
                    {
                    }
                    msgCount++;
                    lblMailFound.Text = msgCount.ToString() + " Items Found";
                    progressBar1.Value = msgCount;
                    Application.DoEvents();
                }

            }
            catch
            {
            }
            loadStop = true;
        }

        /// <summary>
        /// Returns the preview browser, item count, progress bar, grid and message header labels to
        /// their empty state. The contact text boxes and calendar labels are not touched here.
        /// </summary>
        public void allClear()
        {
            myBrowser.DocumentText = "<html><body><center></br><h1><font color='#E6E6E6' size='35px'> Preview</font> </h1 ></center></body ></html >";
            lblMailFound.Text = "0 Items Found";
            progressBar1.Value = 0;
            dgvMailDetails.Rows.Clear();
            // DoEvents lets the emptied grid and label repaint before the header labels are
            // cleared.
            Application.DoEvents();

            lblFrmName.Text = "";
            lbToName.Text = "";
            lblCcName.Text = "";
            lblBccName.Text = "";
            lblSub.Text = "";
            lblAttchName.Text = "";
            lblDateTime.Text = "";
        }

        /// <summary>
        /// Propagates a user's check or uncheck to every descendant of the node.
        /// </summary>
        private void fldrList_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // The code only executes if the user caused the checked state to change
            if (e.Action != TreeViewAction.Unknown)
            {
                // Only nodes with children need propagation; the TreeViewAction.Unknown test above
                // stops the recursion from firing again, because the child check changes made by
                // CheckallChildNodes are programmatic and arrive here with that action.
                if (e.Node.Nodes.Count > 0)
                {
                    /* Calls the CheckAllChildNodes method, passing in the current 
                    Checked value of the TreeNode whose checked state changed. */
                    CheckallChildNodes(e.Node, e.Node.Checked);
                }
            }
        }

        /// <summary>
        /// Sets Checked on every descendant depth-first, so checking a root ticks all folders
        /// beneath it at any depth.
        /// </summary>
        public static void CheckallChildNodes(TreeNode treeNode, bool nodeChecked)
        {
            foreach (TreeNode node in treeNode.Nodes)
            {
                node.Checked = nodeChecked;
                if (node.Nodes.Count > 0)
                {
                    // If the current node has child nodes, call the CheckAllChildsNodes method recursively.
                    CheckallChildNodes(node, nodeChecked);
                }
            }
        }

        /// <summary>
        /// Owner-draw handler that keeps the selected node highlighted when the tree loses focus,
        /// where a TreeView would otherwise show only a faint selection. Every other state is left
        /// to default drawing.
        /// </summary>
        private void fldrList_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            if (e.Node == null) return;

            bool selected = (e.State & TreeNodeStates.Selected) == TreeNodeStates.Selected;
            bool unfocused = !e.Node.TreeView.Focused;

            if (selected && unfocused)
            {
                Font nodeFont = e.Node.NodeFont;
                // A node without its own font uses the tree's font, so the custom text matches
                // nodes drawn by default.
                if (nodeFont == null) nodeFont = e.Node.TreeView.Font;

                e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);
                TextRenderer.DrawText(e.Graphics, e.Node.Text, nodeFont, e.Bounds,
                    SystemColors.HighlightText);
            }
            else
            {
                e.DrawDefault = true;
            }
        }

        /// <summary>
        /// Only raises the flag; a running loader sees it on its next item and breaks out of its
        /// loop.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            loadStop = true;
        }
        
        /// <summary>
        /// Routes a grid click to the detail view matching the selected folder's type. The type
        /// comes from the folder node's Tag, not from the row, so the grid must have been filled
        /// from the currently selected node.
        /// </summary>
        private void dgvMailDetails_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // When the sub-button panel is at height 72, pnlHeight is set to 72 before timer6
            // starts.
            if (pnlSubbutton.Height == 72)
            {
                this.pnlHeight = 72;
                this.timer6.Start();
            }
            if (fldrList.Nodes.Count == 0)
            {
                return;
            }
            else if (fldrList.SelectedNode.FullPath == "")
            {
                return;
            }
            // "IPMRoot" is removed from the tree path, and only paths that still contain a slash
            // go on to display an item.
            string dir = fldrList.SelectedNode.FullPath.Replace("IPMRoot", "");

            //*The sub folders in thirs if loop
            if (dir.Contains("/"))
            {
                // The Tag is matched by substring with "Contact" tested before "Calendar"; any
                // other tag is treated as mail.
                string typeCheck = fldrList.SelectedNode.Tag.ToString();

                // Details are shown only when exactly one row is selected; multi-selection shows
                // nothing.
                if (dgvMailDetails.SelectedRows.Count == 1)
                {
                    // The scan visits every row and stores the selected row's index in
                    // selectedIndex, which the display methods and the attachment saver read
                    // afterwards.
                    int i = 0;
                    while (true)
                    {
                        if (i > dgvMailDetails.Rows.Count - 1)
                        {
                            break;
                        }
                        if (dgvMailDetails.Rows[i].Selected)
                        {
                            if (typeCheck.Contains("Contact"))
                            {
                                selectedIndex = i;
                                displayContact();
                            }
                            else if (typeCheck.Contains("Calendar"))
                            {
                                selectedIndex = i;
                                displayCalendar();
                            }
                            else
                            {
                                selectedIndex = i;
                                displayMessage();

                            }

                        }
                        i++;
                    }
                }

            }
        }

        /// <summary>
        /// Re-extracts the selected message by the entry ID in cell 8, shows its sanitized HTML
        /// body in the preview browser and fills the header labels. It also builds a
        /// comma-separated list of attachment names in attchName. Any error is reported in a
        /// message box, leaving earlier fields as they were.
        /// </summary>
        public void displayMessage()
        {
            try
            {
                mapiMessage = myOst.ExtractMessage(dgvMailDetails.Rows[selectedIndex].Cells[8].Value.ToString());
                myBrowser.ScriptErrorsSuppressed = true;
                // The body passes through bodySanitizer before being shown, and script errors are
                // suppressed so page scripts cannot raise dialogs.
                myBrowser.DocumentText = bodySanitizer.SanitizeDocument(mapiMessage.BodyHtml);
                attachCollection = mapiMessage.Attachments;
                // attchName is reset first so names from the previously shown item do not carry
                // over.
                attchName = null;
                if (attachCollection.Count != 0)
                {
                    foreach (var attach in attachCollection)
                    {
                        // Attachments without a long file name are left out of the list; colons
                        // are dropped from the rest, so "a.txt" and "b:c.pdf" give "a.txt,
                        // bc.pdf".
                        if (!string.IsNullOrEmpty(attach.LongFileName))
                        {
                            if (attchName == null)
                            {
                                attchName = attach.LongFileName.Replace(":", "");
                            }
                            else
                            {
                                attchName = attchName + ", " + attach.LongFileName.Replace(":", "");
                            }

                        }
                    }
                    // The save button follows the attachment count, so it is enabled even if every
                    // attachment was skipped from the name list above.
                    btnSaveAttch.Enabled = true;
                }
                else
                {
                    btnSaveAttch.Enabled = false;
                }
                Application.DoEvents();


                lblFrmName.Text = mapiMessage.SenderEmailAddress;
                lbToName.Text = mapiMessage.DisplayTo;
                lblCcName.Text = mapiMessage.DisplayCc;
                lblBccName.Text = mapiMessage.DisplayBcc;
                lblSub.Text = mapiMessage.Subject;
                lblDateTime.Text = mapiMessage.DeliveryTime.ToString();
                lblAttchName.Text = attchName;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Zentedor OST Converter", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Re-extracts the selected item by the entry ID in cell 8 and fills the contact pane. The
        /// extraction runs before the try, so only conversion and field errors are caught; they
        /// fall back to showing the subject as the name.
        /// </summary>
        public void displayContact()
        {
            mapiMessage = myOst.ExtractMessage(dgvMailDetails.Rows[selectedIndex].Cells[8].Value.ToString());
            try
            {
                mapiContact = (MapiContact)mapiMessage.ToMapiMessageItem();
                // The combo boxes are reset to "Home" and "Primary Phone", matching the home
                // address and default phone written into the text boxes below.
                cmbAddrs.Text = "Home";
                cmbContact.Text = "Primary Phone";

                txtbName.Text = mapiContact.NameInfo.DisplayName;
                txtbNckName.Text = mapiContact.NameInfo.Nickname;
                // Dates are compared as text; when birthday and anniversary render the same, both
                // boxes are cleared instead of showing two identical dates.
                if (mapiContact.Events.Birthday.Date.ToString() == mapiContact.Events.WeddingAnniversary.Date.ToString())
                {
                    txtbDob.Text = "";
                    txtbAnvrs.Text = "";
                }
                else
                {
                    txtbDob.Text = mapiContact.Events.Birthday.Date.ToString();
                    txtbAnvrs.Text = mapiContact.Events.WeddingAnniversary.Date.ToString();
                }
                txtbContact.Text = mapiContact.Telephones.DefaultTelephoneNumber;
                // All five phone numbers and the three addresses are kept in form fields, while
                // the text boxes show only the default phone and the home address.
                prmCon = mapiContact.Telephones.DefaultTelephoneNumber;
                homeCon = mapiContact.Telephones.HomeTelephoneNumber;
                busCon = mapiContact.Telephones.BusinessTelephoneNumber;
                mobCon = mapiContact.Telephones.MobileTelephoneNumber;
                pgrCon = mapiContact.Telephones.PagerTelephoneNumber;
                txtbAddr.Text = mapiContact.PhysicalAddresses.HomeAddress.Address;
                hmeAddr = mapiContact.PhysicalAddresses.HomeAddress.Address;
                busAddr = mapiContact.PhysicalAddresses.WorkAddress.Address;
                othAddr = mapiContact.PhysicalAddresses.OtherAddress.Address;
                rctbMail.Text = mapiContact.ElectronicAddresses.Email1.EmailAddress;
                txtbNote.Text = mapiContact.PersonalInfo.Notes;

                Application.DoEvents();
            }
            catch
            {
                txtbName.Text = mapiMessage.Subject;
            }
        }

        /// <summary>
        /// Re-extracts the selected item by its grid entry ID, converts it to MapiCalendar and
        /// fills the calendar pane with path, subject, location, split start and end date and time,
        /// recurrence start, attachment names and sanitized HTML body. Every error is ignored, so a
        /// failure part way leaves the pane partly updated.
        /// </summary>
        public void displayCalendar()
        {
            try
            {
                mapiMessage = myOst.ExtractMessage(dgvMailDetails.Rows[selectedIndex].Cells[8].Value.ToString());
                mapiCalendar = (MapiCalendar)mapiMessage.ToMapiMessageItem();
                attachCollection = mapiMessage.Attachments;

                attchName = null;
                if (attachCollection.Count != 0)
                {
                    foreach (var attach in attachCollection)
                    {
                        if (!string.IsNullOrEmpty(attach.LongFileName))
                        {
                            if (attchName == null)
                            {
                                attchName = attach.LongFileName.Replace(":", "");
                            }
                            else
                            {
                                attchName = attchName + ", " + attach.LongFileName.Replace(":", "");
                            }

                        }
                        else if (string.IsNullOrEmpty(attach.Extension))
                        {
                            if (attchName == null)
                            {
                                attchName = attach.DisplayName + ".msg";
                            }
                            else
                            {
                                attchName = attchName + ", " + attach.DisplayName + ".msg";
                            }
                        }
                    }

                }
                Application.DoEvents();

                // The path label keeps the text after the last backslash of the node path and
                // turns slashes into backslashes, so "data.ost\Top/Calendar" shows as
                // "Top\Calendar".
                lblPath.Text = fldrList.SelectedNode.FullPath.Substring(fldrList.SelectedNode.FullPath.LastIndexOf("\\") + 1).Replace("/", "\\");
                lblCalSub.Text = mapiCalendar.Subject;
                lblLoc.Text = mapiCalendar.Location;
                string sdate = mapiCalendar.StartDate.ToString();
                // The date string is split at its first space: the part before goes to the date
                // box, and the rest, including any AM/PM marker, goes to the time box. A string
                // without a space makes Substring throw, which the catch swallows.
                txtbStrtDt.Text = sdate.Substring(0, sdate.IndexOf(" "));
                txtbStrtTm.Text = sdate.Substring(sdate.IndexOf(" ") + 1);
                string edate = mapiCalendar.EndDate.ToString();
                txtbEndDt.Text = edate.Substring(0, edate.IndexOf(" "));
                txtbEndTm.Text = edate.Substring(edate.IndexOf(" ") + 1);
                // A non-recurring item has no Recurrence, so the label gets null and shows empty
                // text.
                lblRecu.Text = mapiCalendar.Recurrence?.ClipStart.Date.ToString();
                lblCalAttch.Text = attchName;
                webBrowser2.ScriptErrorsSuppressed = true;
                webBrowser2.DocumentText = bodySanitizer.SanitizeDocument(mapiCalendar.BodyHtml);
                Application.DoEvents();

            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves the selected message's attachments into a chosen folder, re-extracting the message
        /// by the entry ID of the row at selectedIndex.
        /// </summary>
        private void btnSaveAttch_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrower = new FolderBrowserDialog();
            if (folderBrower.ShowDialog() == DialogResult.OK)
            {
                string savePath = folderBrower.SelectedPath + @"\";
                mapiMessage = myOst.ExtractMessage(dgvMailDetails.Rows[selectedIndex].Cells[8].Value.ToString());
                attachCollection = mapiMessage.Attachments;
                if (attachCollection.Count != 0)
                {
                    foreach (var attach in attachCollection)
                    {
                        // Attachments without a long file name are not saved, and names containing
                        // ".msg" are skipped.
                        if (!string.IsNullOrEmpty(attach.LongFileName))
                        {
                            if (attach.LongFileName.Contains(".msg"))
                            {
                                continue;
                            }
                            // Colons are removed and GetFileName keeps only the last path part of
                            // the name, so the file is written directly in the chosen folder.
                            attach.Save(savePath + System.IO.Path.GetFileName(attach.LongFileName.Replace(":", "")));
                        }
                    }
                }
                // The button is disabled and the success box is shown after the loop, whether or
                // not any file was written.
                btnSaveAttch.Enabled = false;
                MessageBox.Show("Attachment save successfully", "Zentedor OST Converter", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public void addFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes the OST file that contains the selected node by removing its root from both the
        /// visible tree and hideTree, then reloads the form state.
        /// </summary>
        private void closeFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var selectedNode = fldrList.SelectedNode;
            if (selectedNode == null)
            {
                MessageBox.Show("Please select the file to close....", "Zentedor OST Converter", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                String pathss = selectedNode.FullPath;
                // The root path is the node path cut just after its last ".ost", so
                // "data.ost\Inbox\Sub" gives "data.ost"; a path with no ".ost" gives its first
                // three characters, since -1 + 4 is 3.
                pathss = pathss.Substring(0, pathss.LastIndexOf(".ost") + 4);
                foreach (TreeNode tn in fldrList.Nodes)
                {
                    if (tn.FullPath == pathss)
                    {
                        tn.Remove();
                    }
                }

                // hideTree gets the same removal so both trees keep the same set of file roots.
                foreach (TreeNode stn in hideTree.Nodes)
                {
                    if (stn.FullPath == pathss)
                    {
                        stn.Remove();
                    }
                }
                // FormMain_Load is called again with null arguments after the trees change, and
                // allClear then empties the grid and preview.
                FormMain_Load(null, null);
                allClear();
            }
        }

        /// <summary>
        /// Asks once, then empties both trees and resets the form the same way as closing a single
        /// file.
        /// </summary>
        private void closeAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure want to close all files", "Zentedor OST Converter", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (result == DialogResult.Yes)
            {
                fldrList.Nodes.Clear();
                hideTree.Nodes.Clear();
                FormMain_Load(null, null);
                allClear();
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Calls the closing handler directly with UserClosing so the menu path shows the same
            // exit confirmation as the window close button.
            this.FormMain_FormClosing(null, new FormClosingEventArgs(CloseReason.UserClosing, false));
        }

        private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the web page with the shell's default handler for the address.
            Process.Start("http://www.Zentedor.com");
        }

        /// <summary>
        /// Only closes started by the user are confirmed; Application.Exit raises FormClosing with
        /// ApplicationExitCall, so it passes here without a second prompt.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                var result = MessageBox.Show("Are you sure you want to exit?", "Zentedor OST Converter", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No)
                {
                    e.Cancel = true;

                }
                else if (result == DialogResult.Yes)
                {
                    // loadStop is set first so a loader still running inside DoEvents stops on its
                    // next item.
                    loadStop = true;
                    e.Cancel = false;
                    Application.Exit();
                }

            }
        }

        /// <summary>
        /// Runs on every activation and locks or unlocks the window depending on globalVarIGN.
        /// While pgogressVisible is set, the system menu's close item is greyed through
        /// EnableMenuItem; otherwise the toolbar, tree and menu are re-enabled. It also sets the
        /// title from the licence type and shows the blocked dialog each time productBlocked is
        /// set.
        /// </summary>
        private void FormMain_Activated(object sender, EventArgs e)
        {
            if (globalVarIGN.pgogressVisible)
            {
                EnableMenuItem(globalVarIGN.hMenu, SC_CLOSE, MF_GRAYED);
            }
            else
            {
                EnableMenuItem(globalVarIGN.hMenu, SC_CLOSE, MF_ENABLED);
                btnAbout.Enabled = true;
                btnActivate.Enabled = true;
                btnAddFiles.Enabled = true;
                btnAddFolder.Enabled = true;
                btnHelp.Enabled = true;
                btnBuy.Enabled = true;
                btnFolderlist.Enabled = true;
                btnMail.Enabled = true;
                btnCalendar.Enabled = true;
                btnContact.Enabled = true;
                fldrList.Enabled = true;
                menuStrip1.Enabled = true;
            }

            // Any licence type other than "Demo" counts as full: activation is disabled and the
            // title says Full Version.
            if (globalVarIGN.licenseType != "Demo")
            {
                this.btnActivate.Enabled = false;
                this.Text = Application.ProductName + " (Full Version)";
            }
            else
                this.Text = Application.ProductName + " (Demo)";

            if (globalVarIGN.productBlocked)
            {
                FormBlocked formBlocked = new FormBlocked();
                formBlocked.ShowDialog();
            }
        }

        /// <summary>
        /// Draws a one-pixel border inside the panel; the width and height are reduced by one
        /// because DrawRectangle paints the right and bottom edges at x + width and y + height,
        /// which would otherwise fall outside the client area.
        /// </summary>
        private void panel11_Paint(object sender, PaintEventArgs e)
        {
            Color c1 = Color.FromArgb(64, 120, 189);
            Panel obj = sender as Panel;
            Rectangle rec = obj.ClientRectangle;
            rec.Width--;
            rec.Height--;
            using (Pen pen = new Pen(c1))
            {
                e.Graphics.DrawRectangle(pen, rec);
            }

        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            // pnlHeight is set to 72 and timer6 is started before the modal activation dialog
            // opens.
            this.pnlHeight = 72;
            this.timer6.Start();
            FormActivate formActivate = new FormActivate();
            formActivate.ShowDialog();
            // Mono raises no Activated when the dialog closes; unlock the window as Windows does then.
            FormMain_Activated(null, null);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {

        }

        private void timer2_Tick(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Undoes btnAbout_Click: it enables every control that handler disabled, sets pnlHeight to
        /// 213 and starts timer2. Activation is re-enabled only for a Demo licence.
        /// </summary>
        private void btnLater_Click(object sender, EventArgs e)
        {
            this.pnlHeight = 213;
            this.timer2.Start();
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
            if (globalVarIGN.licenseType != "Demo")
            {
                this.btnActivate.Enabled = false;
            }
            else
            {
                this.btnActivate.Enabled = true;
            }
        }

        /// <summary>
        /// Grows the About panel by 15 pixels per tick up to 191. From a height of 1, as timer4
        /// leaves it, the heights go 16, 31 up to 181, then 196 on the next tick, which the
        /// following tick snaps back to 191 before stopping.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            if (this.pnlAbout.Height < 191)
            {
                this.pnlAbout.Height = this.pnlAbout.Height + 15;
            }
            else
            {

                this.pnlAbout.Height = 191;
                this.timer3.Stop();

                // The licence text is filled in only when the panel is fully open: validity and
                // licence type for full licences, or a purchase prompt for Demo.
                if (globalVarIGN.licenseType != "Demo")
                {
                    lblPurchase.Text = "Validity : " + globalVarIGN.expiryDate;
                    lblVersion.Text = "Version : " + Application.ProductVersion + "(" + globalVarIGN.licenseType + ")";
                }
                else
                {
                    lblVersion.Text = "Version : " + Application.ProductVersion + " (Demo)";
                    lblPurchase.Text = "Please Purchase a License";
                    this.btnActivate.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Shrinks the About panel by 15 pixels per tick from pnlHeight, not from the panel's
        /// current height, so the result depends on whichever handler last set pnlHeight. From 46
        /// it goes 31, 16, 1, and the next tick pins it at 1, hides it and stops.
        /// </summary>
        private void timer4_Tick(object sender, EventArgs e)
        {
            if (this.pnlAbout.Height > 1)
            {
                this.pnlHeight = this.pnlHeight - 15;
                this.pnlAbout.Height = this.pnlHeight;
            }
            else
            {
                this.pnlAbout.Height = 1;
                this.pnlAbout.Visible = false;

                this.timer4.Stop();
            }
        }

        /// <summary>
        /// Opens the About panel with the timer3 animation and disables the toolbar, tree, grid,
        /// menus and browser scroll bars, so the panel is the only thing in use until
        /// btnLater_Click restores them.
        /// </summary>
        private void btnAbout_Click(object sender, EventArgs e)
        {
            // pnlHeight is set to 72 for timer6 here; timer4 also reads pnlHeight, so this value
            // is shared.
            this.pnlHeight = 72;
            this.timer6.Start();
            this.pnlAbout.Visible = true;
            this.timer3.Start();
            btnAddFiles.Enabled = false;
            btnAddFolder.Enabled = false;
            btnHelp.Enabled = false;
            btnBuy.Enabled = false;
            btnAbout.Enabled = false;
            btnActivate.Enabled = false;
            fldrList.Enabled = false;
            dgvMailDetails.Enabled = false;
            btnNext.Enabled = false;
            myBrowser.ScrollBarsEnabled = false;
            fileToolStripMenuItem.Enabled = false;
            helpToolStripMenuItem.Enabled = false;
            btnFolderlist.Enabled = false;
            btnMail.Enabled = false;
            btnContact.Enabled = false;
            btnCalendar.Enabled = false;
        }
    }
}
