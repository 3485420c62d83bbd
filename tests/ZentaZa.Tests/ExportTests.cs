/*
 * Runs each export and upload of IGNConversion against small store files written by hand into a
 * fresh temp folder, then checks what lands on disk. Each test first resets every globalVarIGN
 * option through Options, sets the few it varies, and calls one conversion. It then reads the
 * result back: PST files and the server mailbox through PersonalStorage, EML and MBOX through
 * MimeKit, MSG through OpenMcdf, and VCF cards and the log as text. Output goes under outDir into
 * a folder made by the run, so Files searches every level and Tail strips that folder off. The
 * constructor creates dir, and Dispose deletes it with all below.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Aspose.Email.Clients.Exchange;
using Aspose.Email.Storage.Pst;
using MimeKit;
using OpenMcdf;
using Xunit;

namespace ZentaZa.Tests
{
    // Jobs 11-18: the exports of IGNConversion, called as FormExport calls them, read back through
    // the stand-in's public API, MimeKit and OpenMcdf. The demo licence (50 items a folder) is in force.
    public class ExportTests : IDisposable
    {
        /// <summary>
        /// A new GUID for each instance gives each test its own folder; xUnit builds a new instance
        /// per test, so no output is shared between tests.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "zx" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// outDir itself is not created here. The conversion has to make it, and Files throws if
        /// nothing was written, since Directory.GetFiles needs the folder to exist.
        /// </summary>
        private readonly string outDir;

        public ExportTests()
        {
            outDir = Path.Combine(dir, "out");
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            try
            {
                // A failed cleanup, such as a file still open, is ignored so it cannot turn a
                // passed test into a failure.
                Directory.Delete(dir, true);
            }
            catch
            {
            }
        }

        // A store file written by hand; the list entry is its Windows-style path ("\tmp\..\a.ost").
        private string Store(string name, params string[] folders)
        {
            // Only the returned list entry has its slashes changed; the file is written at the
            // platform path built here.
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, "<store>" + string.Concat(folders) + "</store>");
            return path.Replace('/', '\\');
        }

        /// <summary>
        /// Names go in unescaped, so a folder name must not hold quotes, ampersands or angle
        /// brackets. Every folder gets class IPF.Note, the Contacts and Calendar folders too.
        /// </summary>
        private static string F(string name, params string[] items)
        {
            return "<folder name=\"" + name + "\" class=\"IPF.Note\">" + string.Concat(items) + "</folder>";
        }

        private static string M(string subject, string sent = "2026-03-02T09:15:00", string body = "&lt;p&gt;Hi&lt;/p&gt;", string more = "")
        {
            return "<message class=\"IPM.Note\" read=\"true\"><Subject>" + subject + "</Subject><SenderName>Anna Berg</SenderName>"
                + "<SenderEmailAddress>anna@example.com</SenderEmailAddress><DisplayTo>Tom Hale &lt;tom@example.com&gt;</DisplayTo>"
                + "<BodyHtml>" + body + "</BodyHtml><ClientSubmitTime>" + sent + "</ClientSubmitTime><DeliveryTime>" + sent + "</DeliveryTime>" + more + "</message>";
        }

        /// <summary>
        /// Builds a bare item of any class from raw field XML; it is used for distribution lists,
        /// appointments and tasks, and by Contact.
        /// </summary>
        private static string Item(string messageClass, string fields)
        {
            return "<message class=\"" + messageClass + "\" read=\"true\">" + fields + "</message>";
        }

        private static string Contact(string name, string phone, string mail)
        {
            // Subject and DisplayName both hold the name, and the cards in the VCF test are named
            // after it, for example Anna Berg.vcf.
            return Item("IPM.Contact", "<Subject>" + name + "</Subject><DisplayName>" + name + "</DisplayName><MobileTelephoneNumber>" + phone
                + "</MobileTelephoneNumber><Email1>" + mail + "</Email1>");
        }

        // Every globalVarIGN field the conversions read, as FormExport sets them.
        private void Options(string format, params string[] sources)
        {
            // The sources list alternates a store path with the folder paths chosen in it, as the
            // calls below pass them. A fresh list on each call means a test that runs twice starts
            // from the same sources.
            globalVarIGN.lstOstpath = new List<string>(sources);
            globalVarIGN.strdestPath = outDir;
            globalVarIGN.stroutputFormat = format;
            // Every option is set, not only the ones a test needs, because globalVarIGN is static
            // and would keep the previous test's values; a stale boolStop or boolDatefilter would
            // change the run.
            globalVarIGN.strNameformat = "Subject";
            globalVarIGN.boolSprtfile = false;
            globalVarIGN.boolSplitfile = false;
            globalVarIGN.strSplitsize = "1 GB";
            globalVarIGN.boolDatefilter = false;
            globalVarIGN.datefrom = DateTime.Today;
            globalVarIGN.dateto = DateTime.Today;
            globalVarIGN.boolSysfolder = false;
            globalVarIGN.boolStop = false;
            globalVarIGN.boolPause = false;
            globalVarIGN.boolClose = false;
            // savePath starts as null so a test can read the value that the conversion sets.
            globalVarIGN.savePath = null;
            globalVarIGN.iewClient = null;
        }

        private string[] Files(string pattern)
        {
            // Sorting the full paths lets tests compare results in a fixed order and index them by
            // position.
            return Directory.GetFiles(outDir, pattern, SearchOption.AllDirectories).OrderBy(f => f).ToArray();
        }

        // The output path below the run's "Zentedor<time>" folder: ".../Zentedor<time>/EML/a/x.eml" gives "EML/a/x.eml".
        private string Tail(string path)
        {
            // The path must lie below outDir, for example outDir /t/out and /t/out/Z1/EML/a/x.eml
            // give Z1/EML/a/x.eml and then EML/a/x.eml. A file directly in outDir has no slash, so
            // IndexOf gives -1 and the whole name comes back.
            string rel = path.Substring(outDir.Length + 1).Replace('\\', '/');
            return rel.Substring(rel.IndexOf('/') + 1);
        }

        private static FolderInfo Sub(FolderInfo folder, params string[] names)
        {
            foreach (string name in names)
            {
                // The walk goes one level at a time, so a missing folder fails with its name
                // rather than with a NullReferenceException on the next step.
                folder = folder.GetSubFolder(name);
                Assert.True(folder != null, "missing folder " + name);
            }
            return folder;
        }

        private static string[] Subjects(FolderInfo folder)
        {
            // Subjects come in store order, because EnumerateMessages follows the folder's message
            // elements.
            return folder.EnumerateMessages().Select(m => m.Subject).ToArray();
        }

        [Fact]
        public void Pst_OneFile_HoldsEachSourceUnderItsName_AndWritesTheLog()
        {
            // Only /Inbox and /Inbox/Projects are chosen, so Sent Items must be absent. All output
            // still sits under a folder named a, the source file name without its extension.
            Options("PST", Store("a.ost", F("Inbox", M("Hello"), F("Projects", M("Plan"))), F("Sent Items", M("Reply"))), "/Inbox", "/Inbox/Projects");

            IGNConversion.saveIntoOutlook();

            string pst = Assert.Single(Files("*.pst"));
            Assert.StartsWith("Zentedor PST_", Path.GetFileName(pst));
            // The conversion records its output folder in savePath; the comparison evens out the
            // slashes and a trailing separator.
            Assert.Equal(Path.GetDirectoryName(pst), globalVarIGN.savePath.Replace('\\', '/').TrimEnd('/'));
            FolderInfo root = PersonalStorage.FromFile(pst).RootFolder;
            Assert.Equal(new[] { "a" }, root.GetSubFolders().Select(f => f.DisplayName));
            Assert.Equal(new[] { "Hello" }, Subjects(Sub(root, "a", "Inbox")));
            Assert.Equal(new[] { "Plan" }, Subjects(Sub(root, "a", "Inbox", "Projects")));
            Assert.Null(Sub(root, "a").GetSubFolder("Sent Items"));
            string log = File.ReadAllText(Assert.Single(Files("ZentedorRecoveryLog.txt")));
            Assert.Contains("File Name :\ta.ost", log);
            // The totals count only chosen folders: two folders holding Hello and Plan; Reply in
            // Sent Items is left out.
            Assert.Contains("Total Folders :\t2", log);
            Assert.Contains("Total Mails :\t2", log);
        }

        [Fact]
        public void Pst_SeparateFiles_OnePstPerSource_WithFoldersAtItsRoot()
        {
            Options("PST", Store("a.ost", F("Inbox", M("From a"))), "/Inbox", Store("b.ost", F("Inbox", M("From b"))), "/Inbox");
            // With separate files, each source gets a PST named after it, and its folders sit at
            // that PST's root, without the a level used in the one-file case.
            globalVarIGN.boolSprtfile = true;

            IGNConversion.saveIntoOutlook();

            string[] psts = Files("*.pst");
            Assert.Equal(new[] { "a.pst", "b.pst" }, psts.Select(Tail));
            Assert.Equal(new[] { "From a" }, Subjects(Sub(PersonalStorage.FromFile(psts[0]).RootFolder, "Inbox")));
            Assert.Equal(new[] { "From b" }, Subjects(Sub(PersonalStorage.FromFile(psts[1]).RootFolder, "Inbox")));
        }

        [Fact]
        public void Pst_Split_StartsANewFileAtTheSize_KeepingEveryMessage()
        {
            // Eight messages of about 300 KB each, about 2.4 MB in all, against a 1 MB split size,
            // so at least two files are needed.
            string body = new string('x', 300 * 1024);
            string[] subjects = Enumerable.Range(1, 8).Select(i => "Big " + i).ToArray();
            Options("PST", Store("a.ost", F("Inbox", subjects.Select(s => M(s, body: body)).ToArray())), "/Inbox");
            globalVarIGN.boolSplitfile = true;
            globalVarIGN.strSplitsize = "1 MB";

            IGNConversion.saveIntoOutlook();

            string[] psts = Files("*.pst");
            Assert.True(psts.Length > 1, "expected more than one PST, got " + psts.Length);
            // Each part may be up to twice the split size rather than exactly 1 MB.
            Assert.All(psts, p => Assert.True(new FileInfo(p).Length < 2 * 1024 * 1024, p));
            // Each part repeats the a/Inbox chain. The sorted subjects of all parts must equal the
            // eight originals, so no message is dropped or written twice; Big 1 to Big 8 sort in
            // their own order.
            string[] all = psts.SelectMany(p => Subjects(Sub(PersonalStorage.FromFile(p).RootFolder, "a", "Inbox"))).OrderBy(s => s).ToArray();
            Assert.Equal(subjects, all);
        }

        [Fact]
        public void Eml_NamedByPattern_AreReadableMimeMessages()
        {
            // The attachment is stored as base64 and compared after MIME decoding.
            string attachment = Convert.ToBase64String(Encoding.ASCII.GetBytes("Q1 120"));
            Options("EML", Store("a.ost", F("Inbox",
                M("Welcome", "2026-03-02T09:15:00", more: "<attachment name=\"report.txt\">" + attachment + "</attachment>"),
                M("Agenda: Q2", "2026-04-10T14:02:00"), M("Agenda: Q2", "2026-04-10T18:00:00"))), "/Inbox");
            // With the date first in the pattern, en-GB gives the date text the dd/MM/yyyy form.
            // The finally block restores the old culture even if the export throws, since the
            // culture is shared with later tests.
            globalVarIGN.strNameformat = "Date(YYYY - MM - DD) + Subject";
            CultureInfo culture = CultureInfo.CurrentCulture;
            try
            {
                CultureInfo.CurrentCulture = new CultureInfo("en-GB");
                IGNConversion.saveIntoEml();
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }

            string[] emls = Files("*.eml");
            // The colon in Agenda: Q2 is left out of the file name, and the second message with
            // the same name gets (1). The list follows the sorted paths, not the send times.
            Assert.Equal(new[] { "EML/a/Inbox/2026-03-02Welcome.eml", "EML/a/Inbox/2026-04-10Agenda Q2(1).eml", "EML/a/Inbox/2026-04-10Agenda Q2.eml" },
                emls.Select(Tail));
            MimeMessage mime = MimeMessage.Load(emls[0]);
            Assert.Equal("Welcome", mime.Subject);
            Assert.Equal("anna@example.com", mime.From.Mailboxes.Single().Address);
            Assert.Equal("tom@example.com", mime.To.Mailboxes.Single().Address);
            MimePart part = (MimePart)mime.Attachments.Single();
            Assert.Equal("report.txt", part.FileName);
            using (MemoryStream data = new MemoryStream())
            {
                part.Content.DecodeTo(data);
                Assert.Equal("Q1 120", Encoding.ASCII.GetString(data.ToArray()));
            }
            // emls[2] is the file without the suffix; its Subject keeps the colon that only the
            // file name drops.
            Assert.Equal("Agenda: Q2", MimeMessage.Load(emls[2]).Subject);
        }

        [Fact]
        public void Msg_OneCompoundFilePerMessage()
        {
            Options("MSG", Store("a.ost", F("Inbox", M("Hello"), M("Plan"))), "/Inbox");

            IGNConversion.saveIntoMsg();

            string[] msgs = Files("*.msg");
            // Each message becomes one .msg file named by its subject in the folder's directory.
            Assert.Equal(new[] { "MSG/a/Inbox/Hello.msg", "MSG/a/Inbox/Plan.msg" }, msgs.Select(Tail));
            foreach (string msg in msgs)
            {
                // The file header is checked before the file is opened as a compound file.
                Assert.Equal(new byte[] { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1 }, File.ReadAllBytes(msg).Take(8));
                using (RootStorage root = RootStorage.OpenRead(msg))
                using (CfbStream subject = root.OpenStream("__substg1.0_0037001F"))
                using (MemoryStream text = new MemoryStream())
                {
                    subject.CopyTo(text);
                    // The stream is read as UTF-16 with trailing nulls trimmed, and it must equal
                    // the file name, which here is the plain subject.
                    Assert.Equal(Path.GetFileNameWithoutExtension(msg), Encoding.Unicode.GetString(text.ToArray()).TrimEnd('\0'));
                }
            }
        }

        [Fact]
        public void Mbox_OneFilePerFolder_WithSeparatorsAndQuotedFromLines()
        {
            // Two's body has a line starting with From, which must be written as >From so that a
            // reader does not take it as the start of a new message.
            Options("MBOX", Store("a.ost", F("Inbox", M("One"), M("Two", body: "&lt;p&gt;Hi&lt;/p&gt;\nFrom the desk of Anna\n"), M("Three"),
                F("Projects", M("Plan")))), "/Inbox", "/Inbox/Projects");

            IGNConversion.saveIntoMbox();

            string[] mboxes = Files("*.mbox");
            // Each chosen folder gives one MBOX; the subfolder's file sits in a directory named
            // after its parent, next to the parent's Inbox.mbox.
            Assert.Equal(new[] { "MBOX/a/Inbox.mbox", "MBOX/a/Inbox/Projects.mbox" }, mboxes.Select(Tail));
            string text = File.ReadAllText(mboxes[0]);
            Assert.StartsWith("From anna@example.com ", text);
            // Exactly three lines start with From, the separators of the three messages; the
            // quoted body line starts with > and is not counted.
            Assert.Equal(3, text.Split('\n').Count(l => l.StartsWith("From ")));
            Assert.Contains("\n>From the desk of Anna\n", text);
            List<string> subjects = new List<string>();
            using (FileStream stream = File.OpenRead(mboxes[0]))
            {
                // Parsing the file back as mbox must give the three messages in order, which shows
                // that the quoted line stayed inside message Two.
                MimeParser parser = new MimeParser(stream, MimeFormat.Mbox);
                while (!parser.IsEndOfStream)
                {
                    subjects.Add(parser.ParseMessage().Subject);
                }
            }
            Assert.Equal(new[] { "One", "Two", "Three" }, subjects);
        }

        [Fact]
        public void Vcf_OneCardPerContact_EachSourceInItsOwnFolder()
        {
            // A distribution list in a contact folder is passed over.
            Options("VCF", Store("a.ost", F("Contacts", Item("IPM.DistList", "<Subject>Team</Subject>"), Contact("Anna Berg", "+46 70 555 0103", "anna@example.com").Replace("</message>", "<HomeAddress>12 Elm Road, Springfield</HomeAddress></message>"))), "/Contacts",
                Store("b.ost", F("Contacts", Contact("Lars Dahl", "+46 73 555 0203", "lars@example.com"))), "/Contacts");

            IGNConversion.saveIntoVcf();

            string[] cards = Files("*.vcf");
            Assert.Equal(new[] { "VCF/a/Contacts/Anna Berg.vcf", "VCF/b/Contacts/Lars Dahl.vcf" }, cards.Select(Tail));
            string card = File.ReadAllText(cards[0]);
            // vCard 3.0 lines end with CRLF, so every check includes the line breaks around its
            // line.
            Assert.StartsWith("BEGIN:VCARD\r\nVERSION:3.0\r\n", card);
            Assert.Contains("\r\nFN:Anna Berg\r\n", card);
            Assert.Contains("\r\nTEL;TYPE=CELL:+46 70 555 0103\r\n", card);
            Assert.Contains("\r\nEMAIL;TYPE=INTERNET:anna@example.com\r\n", card);
            Assert.Contains("\r\nADR;TYPE=HOME:;;12 Elm Road\\, Springfield;;;;\r\n", card);
            Assert.EndsWith("END:VCARD\r\n", card);
            Assert.Contains("\r\nFN:Lars Dahl\r\n", File.ReadAllText(cards[1]));
        }

        [Fact]
        public void DateFilter_KeepsOnlyMessagesSentInRange_TheEndDayIncluded_AndANewRangeNextTime()
        {
            // The range runs from 1 February 13:00 to 30 April 13:00, yet April's mail at 17:45 on
            // the 30th is kept, so the end day counts in full. January and May fall outside, and
            // no mail falls on 1 February, so the time of datefrom is not tested.
            string source = Store("a.ost", F("Inbox", M("January", "2026-01-15T10:00:00"), M("March", "2026-03-02T09:15:00"),
                M("April", "2026-04-30T17:45:00"), M("May", "2026-05-20T08:30:00")));
            Options("PST", source, "/Inbox");
            globalVarIGN.boolDatefilter = true;
            globalVarIGN.datefrom = new DateTime(2026, 2, 1, 13, 0, 0);
            globalVarIGN.dateto = new DateTime(2026, 4, 30, 13, 0, 0);

            IGNConversion.saveIntoOutlook();

            string first = Assert.Single(Files("*.pst"));
            Assert.Equal(new[] { "March", "April" }, Subjects(Sub(PersonalStorage.FromFile(first).RootFolder, "a", "Inbox")));

            Directory.Delete(outDir, true);
            Options("PST", source, "/Inbox");
            globalVarIGN.boolDatefilter = true;
            globalVarIGN.datefrom = new DateTime(2026, 5, 1);
            globalVarIGN.dateto = new DateTime(2026, 5, 31);

            IGNConversion.saveIntoOutlook();

            Assert.Equal(new[] { "May" }, Subjects(Sub(PersonalStorage.FromFile(Assert.Single(Files("*.pst"))).RootFolder, "a", "Inbox")));
        }

        [Fact]
        public void DemoLicence_ExportsTheFirst50ItemsOfAFolder()
        {
            // Sixty messages, M01 to M60. Two digits keep name order equal to store order, so the
            // first 50 names sorted are the folder's first 50 items.
            string[] subjects = Enumerable.Range(1, 60).Select(i => "M" + i.ToString("00")).ToArray();
            Options("EML", Store("a.ost", F("Inbox", subjects.Select(s => M(s)).ToArray())), "/Inbox");

            IGNConversion.saveIntoEml();

            Assert.Equal(subjects.Take(50), Files("*.eml").Select(Path.GetFileNameWithoutExtension));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SystemFolders_AreLeftOutUnlessChosen(bool include)
        {
            // Sync Issues lies under NON_IPM_SUBTREE and is chosen either way, so only
            // boolSysfolder decides whether its MBOX is written.
            Options("MBOX", Store("a.ost", F("Inbox", M("Hello")), F("NON_IPM_SUBTREE", F("Sync Issues", M("Conflict")))), "/Inbox", "/NON_IPM_SUBTREE/Sync Issues");
            globalVarIGN.boolSysfolder = include;

            IGNConversion.saveIntoMbox();

            string[] expected = include ? new[] { "MBOX/a/Inbox.mbox", "MBOX/a/NON_IPM_SUBTREE/Sync Issues.mbox" } : new[] { "MBOX/a/Inbox.mbox" };
            Assert.Equal(expected, Files("*.mbox").Select(Tail));
        }

        [Theory]
        [InlineData("Subject", "Hi")]
        [InlineData("Subject + Date(DD - MM - YYYY)", "Hi25-12-2023")]
        [InlineData("From + Subject + Date(YYYY - MM - DD)", "Anna BergHi2023-12-25")]
        [InlineData("Date(DD - MM - YYYY) + From + Subject", "25-12-2023Anna BergHi")]
        [InlineData("Date(YYYY - MM - DD) + From + Subject", "2023-12-25Anna BergHi")]
        [InlineData("Date(MM - DD - YYYY) + From + Subject", "12-25-2023Anna BergHi")]
        [InlineData("Date(YYYY - MM - DD) + Subject", "2023-12-25Hi")]
        public void CreateFileName_FollowsThePattern(string pattern, string expected)
        {
            // mailDate is the date text of an en-GB short date ("dd/MM/yyyy"); the sender is cleaned.
            IGNConversion.mailDate = "25/12/2023";
            // The date parts are rebuilt from the text in the order the pattern gives, without the
            // spaces around the dashes: 25/12/2023 with YYYY - MM - DD gives 2023-12-25. The colon
            // leaves Anna: Berg as Anna Berg.
            IGNConversion.mailFrom = "Anna: Berg";
            IGNConversion.mailSubject = "Hi";
            globalVarIGN.strNameformat = pattern;

            Assert.Equal(expected, IGNConversion.createFileName());

            // A culture that writes dates with dots ("dd.MM.yyyy") gives the same name.
            IGNConversion.mailDate = "25.12.2023";
            // The subject is set again so the second check does not depend on what the first call
            // left in mailSubject.
            IGNConversion.mailSubject = "Hi";
            Assert.Equal(expected, IGNConversion.createFileName());
        }

        [Fact]
        public void Upload_BuildsTheFolderChainInTheMailbox_AndReusesItNextTime()
        {
            string source = Store("a.ost", F("Inbox", M("Hello"), F("Projects", M("Plan"))),
                F("Contacts", Contact("Anna Berg", "+46 70 555 0103", "anna@example.com"), F("Friends", Contact("Lars Dahl", "+46 73 555 0203", "lars@example.com"))),
                F("Calendar", Item("IPM.Appointment", "<Subject>Kick-off</Subject><StartDate>2026-05-25T10:00:00</StartDate><EndDate>2026-05-25T11:00:00</EndDate>")),
                F("Tasks", Item("IPM.Task", "<Subject>Report</Subject>")));
            // The mailbox folder comes from ZENTEDOR_MAILBOX_DIR, which points to the test's own
            // folder and is restored in finally; the user's mailbox is read back as tester.ost.
            string mailboxes = Path.Combine(dir, "server");
            Directory.CreateDirectory(mailboxes);
            string before = Environment.GetEnvironmentVariable("ZENTEDOR_MAILBOX_DIR");
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // Noting whether Desktop existed lets the finally block remove it only if it appeared
            // during the test and is empty.
            bool hadDesktop = Directory.Exists(desktop);
            List<string> logs = new List<string>();
            try
            {
                Environment.SetEnvironmentVariable("ZENTEDOR_MAILBOX_DIR", mailboxes);
                // The two runs are identical. The second must reuse the folder chain, so each
                // folder appears once while its items double, as Enumerable.Repeat with run
                // expects.
                for (int run = 1; run <= 2; run++)
                {
                    Options("Office 365 / Exchange", source, "/Inbox", "/Inbox/Projects", "/Contacts", "/Calendar", "/Contacts/Friends", "/Tasks");
                    // The user name, tester, names the mailbox file read below.
                    globalVarIGN.iewClient = EWSClient.GetEWSClient("https://mail.example/ews", "tester", "secret");

                    IGNConversion.uploadIntoServer();

                    logs.Add(globalVarIGN.savePath.Replace('\\', '/'));
                    FolderInfo root = PersonalStorage.FromFile(Path.Combine(mailboxes, "tester.ost")).RootFolder;
                    // Source contacts go into the mailbox's own top-level Contacts folder, next to
                    // a, while the Friends folder below them is made inside the a chain.
                    Assert.Equal(new[] { "a", "Contacts" }, root.GetSubFolders().Select(f => f.DisplayName).OrderBy(n => n));
                    Assert.Equal(new[] { "Calendar", "Contacts", "Inbox", "Tasks" }, Sub(root, "a").GetSubFolders().Select(f => f.DisplayName).OrderBy(n => n));
                    Assert.Equal(new[] { "Projects" }, Sub(root, "a", "Inbox").GetSubFolders().Select(f => f.DisplayName));
                    Assert.Equal(Enumerable.Repeat("Hello", run), Subjects(Sub(root, "a", "Inbox")));
                    Assert.Equal(Enumerable.Repeat("Plan", run), Subjects(Sub(root, "a", "Inbox", "Projects")));
                    Assert.Equal(Enumerable.Repeat("Kick-off", run), Subjects(Sub(root, "a", "Calendar")));
                    Assert.Equal(Enumerable.Repeat("Report", run), Subjects(Sub(root, "a", "Tasks")));
                    Assert.Equal(Enumerable.Repeat("Anna Berg", run), Subjects(Sub(root, "Contacts")));
                    // A folder below Contacts is made in the chain and holds its own items.
                    Assert.Equal(Enumerable.Repeat("Lars Dahl", run), Subjects(Sub(root, "a", "Contacts", "Friends")));
                    // Each run records its log folder in savePath, and these folders are deleted
                    // in finally.
                    Assert.Contains("Total Mails :\t", File.ReadAllText(Path.Combine(logs.Last(), "ZentedorRecoveryLog.txt")));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("ZENTEDOR_MAILBOX_DIR", before);
                // Distinct guards against both runs reporting the same folder, which would
                // otherwise be deleted twice.
                foreach (string log in logs.Distinct().Where(Directory.Exists))
                {
                    Directory.Delete(log, true);
                }
                if (!hadDesktop && Directory.Exists(desktop) && !Directory.EnumerateFileSystemEntries(desktop).Any())
                {
                    Directory.Delete(desktop);
                }
            }
        }
    }
}
