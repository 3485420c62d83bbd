/*
 * Tests the file search form and the activation form on their own, without the main window. The
 * search test builds a real folder tree with two .ost files at different depths, a text file and
 * an empty folder, runs searchFiles and the Add handler, and compares the shared
 * globalVarIGN.ostFiles with the expected paths. The activation test runs on an STA thread where a
 * timer reads and closes the failure message box.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ZentaZa.Tests
{
    /// <summary>
    /// Each test cleans up after itself, so the class needs no Dispose.
    /// </summary>
    public class FormSearchActivateTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        [Fact]
        public void SearchFindsOstFilesInNestedFolders()
        {
            string root = Path.Combine(Path.GetTempPath(), "zentaza-search-" + Guid.NewGuid().ToString("N"));
            string[] ostFiles =
            {
                Path.Combine(root, "top.ost"),
                Path.Combine(root, "a", "b", "deep.ost"),
            };
            Directory.CreateDirectory(Path.Combine(root, "a", "b"));
            // The empty folder and notes.txt check that the search skips folders without stores
            // and files that are not .ost.
            Directory.CreateDirectory(Path.Combine(root, "empty"));
            foreach (string file in ostFiles)
            {
                File.WriteAllText(file, "<store/>");
            }
            File.WriteAllText(Path.Combine(root, "a", "notes.txt"), "not a store");
            try
            {
                using (FormSearch form = new FormSearch())
                {
                    // Called on a form that is never shown; btnAdd_Click then copies the found
                    // paths into ostFiles.
                    form.searchFiles(root);
                    typeof(FormSearch).GetMethod("btnAdd_Click", Private).Invoke(form, new object[] { null, EventArgs.Empty });
                }

                // Sorted on both sides, so the search order does not matter.
                Assert.Equal(ostFiles.OrderBy(f => f), globalVarIGN.ostFiles.OrderBy(f => f));
            }
            finally
            {
                // In finally, so the static list and the files are removed even when the assertion
                // fails.
                globalVarIGN.ostFiles.Clear();
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void ActivationIsRefusedAndLicenceStaysDemo()
        {
            // Written by the timer inside the thread and read only after Join.
            string caption = null, message = null;
            Exception error = null;

            // The handler's MessageBox is modal: a WinForms timer ticking inside its loop reads and closes it.
            Thread thread = new Thread(() =>
            {
                try
                {
                    using (FormActivate form = new FormActivate())
                    using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
                    {
                        ((TextBox)typeof(FormActivate).GetField("txtbKey", Private).GetValue(form)).Text = "ABCD-EFGH-1234";
                        timer.Tick += (s, e) =>
                        {
                            // Any open form other than FormActivate is taken to be the message
                            // box; the loop breaks after closing it because OpenForms has changed.
                            foreach (Form open in Application.OpenForms)
                            {
                                if (!(open is FormActivate))
                                {
                                    caption = open.Text;
                                    message = open.GetType().GetField("msgbox_text", Private)?.GetValue(open) as string;
                                    open.Close();
                                    break;
                                }
                            }
                        };
                        timer.Start();
                        // Invoke returns only after the message box closes; its modal loop is what
                        // lets the timer tick.
                        typeof(FormActivate).GetMethod("btnActivate_Click", Private).Invoke(form, new object[] { null, EventArgs.Empty });
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();

            // Waits at most 30000 ms; a box the timer never closed would fail here.
            Assert.True(thread.Join(30000), "the activation message box was not closed");
            Assert.Null(error);
            Assert.Equal("Zentedor OST Converter", caption);
            Assert.StartsWith("Activation failed", message);
            Assert.Equal("Demo", globalVarIGN.licenseType);
        }
    }
}
