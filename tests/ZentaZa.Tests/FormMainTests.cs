/*
 * Drives the converter's main window through its private event handlers by reflection, on store
 * files written into a temporary folder for each test. Every test body runs inside Run on an STA
 * thread, where a timer answers the dialogs the handlers open and records what they said in
 * messages. Add feeds paths through the static globalVarIGN.ostFiles list and then calls
 * fileAdding, as a file dialog would. Get, Call, Select and Click reach private controls and
 * handlers by name, and Tree flattens the folder tree into full paths. The helpers use form, so
 * they only work inside a Run body.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ZentaZa.Tests
{
    // Jobs 1-10 through FormMain's own handlers, on stores the tests write. What a file dialog would
    // give is set in globalVarIGN.ostFiles; message boxes and folder dialogs are answered by a timer.
    public class FormMainTests : IDisposable
    {
        /// <summary>
        /// These flags reach private instance members, both FormMain's own and the private fields
        /// of the dialog forms the timer inspects.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// xUnit creates a new instance for each fact, so each test gets its own folder; the "N"
        /// format gives 32 hex digits without hyphens.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "zm" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The timer and the test body both run on the STA thread, so they add to this list in turn
        /// and need no locking.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// Set only inside Run and disposed when the body ends.
        /// </summary>
        private FormMain form;

        private const string Mails =
            "<folder name=\"Inbox\" class=\"IPF.Note\">"
            + "<message class=\"IPM.Note\" read=\"false\"><Subject>Welcome</Subject><SenderEmailAddress>anna@example.com</SenderEmailAddress><DisplayTo>tom@example.com</DisplayTo><ClientSubmitTime>2026-03-02T09:15:00</ClientSubmitTime></message>"
            + "<message class=\"IPM.Note\" read=\"true\"><Subject>Report</Subject><SenderEmailAddress>lars@example.com</SenderEmailAddress><DisplayTo>tom@example.com</DisplayTo>"
            + "<attachment name=\"report.txt\">UTE=</attachment><attachment name=\"agenda.txt\">QWdlbmRh</attachment></message>"
            + "<message class=\"IPM.Note\" read=\"true\"><Subject>Kick-off</Subject><SenderEmailAddress>mia@example.com</SenderEmailAddress><DisplayTo>Tom &lt;tom@example.com&gt;</DisplayTo>"
            + "<DisplayCc>anna@example.com</DisplayCc><DisplayBcc>eva@example.com</DisplayBcc></message>"
            + "<folder name=\"Projects\" class=\"IPF.Note\"><message class=\"IPM.Note\"><Subject>Plan</Subject></message></folder>"
            + "<folder name=\"Archive\" class=\"IPF.Note\"/></folder>";

        /// <summary>
        /// One contact with phone, pager, home and work addresses, mail and notes, and one
        /// appointment that carries an attachment.
        /// </summary>
        private const string Others =
            "<folder name=\"Contacts\" class=\"IPF.Contact\"><message class=\"IPM.Contact\"><DisplayName>Anna Berg</DisplayName><Companies>Northwind</Companies>"
            + "<PrimaryTelephoneNumber>100</PrimaryTelephoneNumber><PagerTelephoneNumber>104</PagerTelephoneNumber><HomeAddress>Storgatan 1</HomeAddress>"
            + "<WorkAddress>Kungsgatan 10</WorkAddress><Email1>anna@example.com</Email1><Notes>Met in spring.</Notes></message></folder>"
            + "<folder name=\"Calendar\" class=\"IPF.Appointment\"><message class=\"IPM.Appointment\"><Subject>Dentist</Subject><Location>City Clinic</Location>"
            + "<StartDate>2026-06-03T15:00:00</StartDate><EndDate>2026-06-03T15:45:00</EndDate><attachment name=\"map.txt\">QWdlbmRh</attachment></message></folder>";

        public FormMainTests()
        {
            // Must exist before any Store call writes into it.
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // ostFiles is static, so it is cleared here to keep later tests from seeing this
            // test's paths; the recursive delete also removes saved attachments and exports.
            globalVarIGN.ostFiles.Clear();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Names may contain subfolders, as in "sub/deeper/b.ost", so the parent folders are
        /// created first; returns the full path that Add expects.
        /// </summary>
        private string Store(string name, string content)
        {
            string path = Path.Combine(dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
            return path;
        }

        private T Get<T>(string field)
        {
            // A wrong name makes GetField return null and this throws, and a wrong T fails the
            // cast, so typos show up at once.
            return (T)typeof(FormMain).GetField(field, Private).GetValue(form);
        }

        private void Call(string handler)
        {
            // Handlers get a null sender and null event args.
            typeof(FormMain).GetMethod(handler, Private).Invoke(form, new object[] { null, null });
        }

        private void Add(params string[] files)
        {
            // Cleared first so the list holds only these files, as one dialog choice would.
            globalVarIGN.ostFiles.Clear();
            globalVarIGN.ostFiles.AddRange(files);
            form.fileAdding();
        }

        private static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            // Pre-order: each node comes before its children, which is the order the Tree
            // assertions list.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes)));
        }

        private string[] Tree()
        {
            return All(Get<TreeView>("fldrList").Nodes).Select(n => n.FullPath).ToArray();
        }

        private void Select(string text)
        {
            TreeView tree = Get<TreeView>("fldrList");
            // StartsWith because node texts carry counts such as "Inbox (3)"; First throws if
            // nothing matches. The tests rely on setting SelectedNode to run the form's selection
            // handling and fill the grid.
            tree.SelectedNode = All(tree.Nodes).First(n => n.Text.StartsWith(text));
        }

        private void Click(int row)
        {
            DataGridView grid = Get<DataGridView>("dgvMailDetails");
            // Clears the selection so that only the target row is selected when the click handler
            // reads it.
            grid.ClearSelection();
            grid.Rows[row].Selected = true;
            Call("dgvMailDetails_CellMouseClick");
        }

        // Runs the body on an STA thread with the main window shown. Message boxes are answered with
        // `answer` and their text kept in `messages`; folder dialogs choose `folder`; other dialogs are
        // closed and their class names kept in `messages`.
        private void Run(Action body, DialogResult answer = DialogResult.Yes, string folder = null)
        {
            // An exception on the worker thread would not reach xUnit, so it is kept here and
            // rethrown after Join.
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    using (form = new FormMain())
                    using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
                    {
                        timer.Tick += (s, e) =>
                        {
                            // Copied to a list because closing or answering a form changes
                            // OpenForms while the loop runs.
                            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                            {
                                // Reads a private field named owner; when it holds a
                                // FolderBrowserDialog, this open form is that dialog. The
                                // null-conditional handles forms without such a field.
                                FolderBrowserDialog dialog = open.GetType().GetField("owner", Private)?.GetValue(open) as FolderBrowserDialog;
                                if (open.GetType().Name == "MessageBoxForm")
                                {
                                    messages.Add((string)open.GetType().GetField("msgbox_text", Private).GetValue(open));
                                    // Setting DialogResult ends the modal loop, and the MessageBox
                                    // call returns this value.
                                    open.DialogResult = answer;
                                }
                                else if (dialog != null)
                                {
                                    dialog.SelectedPath = folder;
                                    open.DialogResult = DialogResult.OK;
                                }
                                else if (open.Modal)
                                {
                                    messages.Add(open.GetType().Name);
                                    open.Close();
                                }
                            }
                        };
                        timer.Start();
                        // Show then DoEvents lets the load handlers run before the body. After
                        // that, ticks arrive only while a modal dialog or a DoEvents loop pumps
                        // messages.
                        form.Show();
                        Application.DoEvents();
                        body();
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            // Windows Forms and its dialogs need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            // A background thread does not keep the test process alive if the window hangs past
            // the timeout.
            thread.IsBackground = true;
            thread.Start();
            // Waits at most 120000 ms, that is two minutes.
            Assert.True(thread.Join(120000), "the main window did not finish");
            if (error != null)
            {
                // Rethrows with the original stack trace kept.
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        [Fact]
        public void MainWindowOpensAsDemo()
        {
            Run(() =>
            {
                Assert.Equal("Zentedor OST Converter (Demo)", form.Text);
                // The contact-number combo is filled with five kinds when the form is created.
                Assert.Equal(5, Get<ComboBox>("cmbContact").Items.Count);
            });
        }

        [Fact]
        public void AddedFileShowsItsFoldersWithCounts_AndAskedAgainIsSkipped_AndAMissingOneReported()
        {
            string file = Store("a.ost", "<store>" + Mails + Others + "</store>");
            // The expected root text uses backslashes; on Windows Path.Combine already yields
            // them, so Replace changes nothing there.
            string root = file.Replace("/", "\\");
            Run(() =>
            {
                Add(file);
                // Children appear in alphabetical order (Calendar, Contacts, Inbox; Archive before
                // Projects) although the XML lists them differently; Archive is empty and shows no
                // count.
                Assert.Equal(new[] { root, root + "/IPMRoot", root + "/IPMRoot/Calendar (1)", root + "/IPMRoot/Contacts (1)", root + "/IPMRoot/Inbox (3)",
                    root + "/IPMRoot/Inbox (3)/Archive", root + "/IPMRoot/Inbox (3)/Projects (1)" }, Tree());
                Assert.Equal("Scanning of the selected file completed successfully.", Get<Label>("lblMessage").Text);

                // The same path again: the timer answers Yes to the skip question, so no second
                // root is added.
                Add(file);
                Assert.Contains("This file already added do you want to skip the file ?", messages.Single());
                Assert.Single(Get<TreeView>("fldrList").Nodes);

                messages.Clear();
                // A path that does not exist: its name appears in the message, and the adding
                // panel ends hidden.
                Add(Path.Combine(dir, "gone.ost"));
                Assert.Contains("gone.ost", messages.Single());
                Assert.False(Get<Panel>("pnlFolderadding").Visible);
                Assert.Single(Get<TreeView>("fldrList").Nodes);
            });
        }

        [Fact]
        public void FileThatIsNotAStoreIsReportedCorrupted()
        {
            string file = Store("broken.ost", "this is not a store");
            Run(() =>
            {
                try
                {
                    // The timer answers the corruption message; the Win32Exception that follows is
                    // ignored.
                    Add(file);
                }
                catch (Win32Exception)
                {
                    // After the message the program opens the support page; this host has no browser.
                }
                Assert.StartsWith("File is Corrupted", messages.Single());
                Assert.Empty(Get<TreeView>("fldrList").Nodes);
            });
        }

        [Fact]
        public void AddFolderAddsEveryStoreBelowIt()
        {
            Store("a.ost", "<store/>");
            Store("sub/deeper/b.ost", "<store/>");
            // Neither the .txt file nor the nesting depth should affect the result: only the two
            // .ost files become roots.
            Store("sub/notes.txt", "not a store");
            Run(() =>
            {
                // The folder dialog is answered with dir through the folder argument of Run.
                Call("btnAddFolder_Click");
                string[] roots = Get<TreeView>("fldrList").Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                Assert.Equal(2, roots.Length);
                Assert.Contains(roots, r => r.EndsWith("a.ost"));
                Assert.Contains(roots, r => r.EndsWith("b.ost"));
            }, folder: dir);
        }

        [Fact]
        public void ViewsFilterTheTree_KeepingFoldersWhoseParentIsFilteredOut()
        {
            string file = Store("a.ost", "<store>" + Mails + Others + "</store>");
            string root = file.Replace("/", "\\");
            Run(() =>
            {
                Add(file);
                Call("btnContact_Click");
                // Contacts appears directly under the root even though its parent IPMRoot is
                // filtered out of this view.
                Assert.Equal(new[] { root, root + "/Contacts (1)" }, Tree());
                Call("btnCalendar_Click");
                Assert.Equal(new[] { root, root + "/Calendar (1)" }, Tree());
                Call("btnMail_Click");
                // The mail view keeps the IPMRoot level and the Inbox subfolders.
                Assert.Equal(new[] { root, root + "/IPMRoot", root + "/IPMRoot/Inbox (3)", root + "/IPMRoot/Inbox (3)/Archive", root + "/IPMRoot/Inbox (3)/Projects (1)" }, Tree());
                Call("btnFolderlist_Click");
                // The full list returns to all seven nodes of the unfiltered tree.
                Assert.Equal(7, Tree().Length);
            });
        }

        [Fact]
        public void MailFolderIsListedAndTheClickedMailPreviewed_AndItsAttachmentsSaved()
        {
            // The file's own folder name is no folder kind: its mails are listed as mails.
            string file = Store("Contacts/a.ost", "<store>" + Mails + "</store>");
            // Chosen by the timer when the attachment save asks for a folder.
            string saved = Path.Combine(dir, "saved");
            Directory.CreateDirectory(saved);
            Run(() =>
            {
                Add(file);
                Select("Inbox");
                DataGridView grid = Get<DataGridView>("dgvMailDetails");
                // Column 4 holds the subject, column 1 is set only for the mail with attachments,
                // and column 2 holds the sender.
                Assert.Equal(new[] { "Welcome", "Report", "Kick-off" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[4].Value));
                Assert.Equal(new[] { false, true, false }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value != null));
                Assert.Equal("lars@example.com", grid.Rows[1].Cells[2].Value);
                Assert.Equal("3 Items Found", Get<Label>("lblMailFound").Text);

                Click(2);
                Assert.Equal("Kick-off", Get<Label>("lblSub").Text);
                Assert.Equal("mia@example.com", Get<Label>("lblFrmName").Text);
                // The &lt; and &gt; entities come back as angle brackets.
                Assert.Equal("Tom <tom@example.com>", Get<Label>("lbToName").Text);
                Assert.Equal("anna@example.com", Get<Label>("lblCcName").Text);
                Assert.Equal("eva@example.com", Get<Label>("lblBccName").Text);

                Click(1);
                Assert.Equal("report.txt, agenda.txt", Get<Label>("lblAttchName").Text);
                Call("btnSaveAttch_Click");
                // messages is still empty here, since the Inbox is selected without any dialog.
                Assert.Equal("Attachment save successfully", messages.Single());

                // Deleting the store and then selecting one of its folders makes the form report
                // the file by name and leaves Add Files usable.
                File.Delete(file);
                Select("Projects");
                Assert.Contains("a.ost", messages.Last());
                Assert.True(Get<Button>("btnAddFiles").Enabled);
            }, folder: saved);
            // Read after Run, once the form is disposed; each attachment is written under its own
            // name in the chosen folder.
            Assert.Equal("Q1", File.ReadAllText(Path.Combine(saved, "report.txt")));
            Assert.Equal("Agenda", File.ReadAllText(Path.Combine(saved, "agenda.txt")));
        }

        [Fact]
        public void ContactIsListedAndShown_WithPhoneAndAddressSwitches()
        {
            string file = Store("a.ost", "<store>" + Others + "</store>");
            Run(() =>
            {
                Add(file);
                Select("Contacts");
                DataGridView grid = Get<DataGridView>("dgvMailDetails");
                Assert.Equal("Anna Berg", grid.Rows.Cast<DataGridViewRow>().Single().Cells[2].Value);
                Assert.Equal("Northwind", grid.Rows[0].Cells[3].Value);

                Click(0);
                Assert.Equal("Anna Berg", Get<RichTextBox>("txtbName").Text);
                Assert.Equal("100", Get<RichTextBox>("txtbContact").Text);
                Assert.Equal("anna@example.com", Get<RichTextBox>("rctbMail").Text);
                Assert.Equal("Met in spring.", Get<RichTextBox>("txtbNote").Text);
                // Changing the selection makes the form show the pager number instead of the
                // primary one.
                Get<ComboBox>("cmbContact").SelectedItem = "Pager";
                Assert.Equal("104", Get<RichTextBox>("txtbContact").Text);
                // Likewise switches the shown address from home to work.
                Get<ComboBox>("cmbAddrs").SelectedItem = "Business";
                Assert.Equal("Kungsgatan 10", Get<RichTextBox>("txtbAddr").Text);
            });
        }

        [Fact]
        public void AppointmentIsListedAndShown()
        {
            string file = Store("a.ost", "<store>" + Others + "</store>");
            Run(() =>
            {
                Add(file);
                Select("Calendar");
                DataGridView grid = Get<DataGridView>("dgvMailDetails");
                Assert.Equal("Dentist", grid.Rows.Cast<DataGridViewRow>().Single().Cells[2].Value);
                Assert.Equal("City Clinic", grid.Rows[0].Cells[3].Value);

                Click(0);
                Assert.Equal("Dentist", Get<Label>("lblCalSub").Text);
                Assert.Equal("City Clinic", Get<Label>("lblLoc").Text);
                // Compared through DateTime.ToString in the current culture, with the date and
                // time boxes joined by one space.
                Assert.Equal(new DateTime(2026, 6, 3, 15, 0, 0).ToString(), Get<RichTextBox>("txtbStrtDt").Text + " " + Get<RichTextBox>("txtbStrtTm").Text);
                // A single appointment has no recurrence; its attachments are still shown.
                Assert.Equal("map.txt", Get<Label>("lblCalAttch").Text);
            });
        }

        [Fact]
        public void CloseFileRemovesItsStore_AndCloseAllEmptiesTheTree()
        {
            string first = Store("a.ost", "<store>" + Mails + "</store>");
            string second = Store("b.ost", "<store>" + Others + "</store>");
            Run(() =>
            {
                // Two stores in one call give two root nodes.
                Add(first, second);
                Select("Projects");
                // Closes the store of the selected node; Projects belongs to the first file, so
                // only the second root stays.
                Call("closeFileToolStripMenuItem_Click");
                Assert.Equal(new[] { second.Replace("/", "\\") }, Get<TreeView>("fldrList").Nodes.Cast<TreeNode>().Select(n => n.Text));

                Call("closeAllToolStripMenuItem_Click");
                Assert.Empty(Get<TreeView>("fldrList").Nodes);
                // The second tree, hideTree, is emptied as well.
                Assert.Empty(Get<TreeView>("hideTree").Nodes);
            });
        }

        [Fact]
        public void NextListsTheCheckedFolders_AfterTheDemoNotice()
        {
            string file = Store("a.ost", "<store>" + Mails + Others + "</store>");
            Run(() =>
            {
                Add(file);
                messages.Clear();
                // Unchecking Contacts leaves it out of the list that Next builds.
                All(Get<TreeView>("fldrList").Nodes).First(n => n.Text.StartsWith("Contacts")).Checked = false;
                Call("btnExport_Click");
                // The demo notice comes first and then the export form; the timer closes both
                // modal forms.
                Assert.Equal(new[] { "FormDemo", "FormExport" }, messages);
                // The first entry is the store path, followed by the checked folders as paths
                // below the root, without IPMRoot or counts.
                Assert.Equal(new[] { file.Replace("/", "\\"), "/Calendar", "/Inbox", "/Inbox/Archive", "/Inbox/Projects" }, globalVarIGN.lstOstpath);
            });
        }

        [Fact]
        public void ExportFormRunsTheChosenFormat_ShowingProgressUntilDone()
        {
            string file = Store("a.ost", "<store>" + Mails + "</store>");
            // Filled directly, as Next would fill it, so the export form can be tested alone.
            globalVarIGN.lstOstpath = new List<string> { file.Replace("/", "\\"), "/Inbox" };
            Run(() =>
            {
                using (FormExport export = new FormExport())
                {
                    export.Show();
                    ((ComboBox)typeof(FormExport).GetField("cmbOutput", Private).GetValue(export)).Text = "MBOX";
                    ((TextBox)typeof(FormExport).GetField("txtbDestination", Private).GetValue(export)).Text = dir;
                    typeof(FormExport).GetMethod("btnConvert_Click", Private).Invoke(export, new object[] { null, null });
                    // The conversion keeps running after the click returns. The loop pumps
                    // messages until the flag drops, which also lets the timer answer the
                    // completion message.
                    Assert.True(globalVarIGN.pgogressVisible);
                    while (globalVarIGN.pgogressVisible)
                    {
                        Application.DoEvents();
                    }
                    // Three items: only /Inbox is listed, so the Projects mail is not counted.
                    Assert.Equal("Total Items : 3", ((Label)typeof(FormExport).GetField("lblTotalmail", Private).GetValue(export)).Text);
                }
            });
            // Checked after Run, once the completion box has been answered.
            Assert.Equal("Export completed. The output is saved in:\n" + globalVarIGN.savePath, messages.Single());
            // One Inbox.mbox is created somewhere below the destination.
            Assert.Single(Directory.GetFiles(dir, "Inbox.mbox", SearchOption.AllDirectories));
        }

        [Fact]
        public void AboutPanelShowsTheDemoLicence_OkAndChangeCloseIt()
        {
            Run(() =>
            {
                Call("btnAbout_Click");
                Panel about = Get<Panel>("pnlAbout");
                // The panel opens by animation; the loop pumps messages until it reaches its full
                // height of 191.
                while (about.Height != 191)
                {
                    Application.DoEvents();
                }
                Assert.Equal("Please Purchase a License", Get<Label>("lblPurchase").Text);
                Assert.EndsWith(" (Demo)", Get<Label>("lblVersion").Text);
                // While the panel is open, Add Files is disabled.
                Assert.False(Get<Button>("btnAddFiles").Enabled);

                Call("btnOk_Click");
                // Ok hides the panel by animation, so the loop waits before the button is checked.
                while (about.Visible)
                {
                    Application.DoEvents();
                }
                Assert.True(Get<Button>("btnAddFiles").Enabled);

                // The change link closes the panel as Ok does, then the activation form (closed by the timer).
                Call("btnAbout_Click");
                // The activation form is modal; the timer closes it and records its name.
                Call("lnklblChange_LinkClicked");
                Assert.Equal(new[] { "FormActivate" }, messages);
                Assert.True(Get<Button>("btnNext").Enabled);
                Assert.True(Get<ToolStripMenuItem>("fileToolStripMenuItem").Enabled);
                Assert.True(Get<DataGridView>("dgvMailDetails").Enabled);
                // Closing activation without a key keeps the demo licence.
                Assert.Equal("Demo", globalVarIGN.licenseType);
            });
        }

        [Fact]
        public void ExitAsksFirst()
        {
            Run(() =>
            {
                Call("exitToolStripMenuItem_Click");
                Assert.Equal("Are you sure you want to exit?", messages.Single());
                // Answered No, so the window stays open.
                Assert.True(form.Visible);
            }, DialogResult.No);
        }
    }
}
