// Stand-in for Aspose.Email's Outlook store and MBOX classes (namespaces Aspose.Email.Storage.Pst,
// Aspose.Email.Storage.Mbox, Aspose.Email.Tools.Search): only the members the program calls,
// written from its callers. It reads and writes its own plain XML store format (see README), not
// Outlook's binary PST/OST: <store> is the root folder; <folder name=".." class=".."> holds
// <message> and <folder> elements.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using Aspose.Email.Mapi;
using Aspose.Email.Tools.Search;

namespace Aspose.Email.Storage.Pst
{
    public enum FileFormatVersion
    {
        Unicode
    }

    public class PersonalStorage : IDisposable
    {
        private readonly string fileName;
        private readonly XDocument document;
        // Entry ids are given on loading, in document order, and not written.
        internal readonly List<XElement> entries;

        private PersonalStorage(string fileName, XDocument document)
        {
            this.fileName = fileName;
            this.document = document;
            entries = document.Root.Descendants("message").ToList();
        }

        public static PersonalStorage FromFile(string fileName)
        {
            XDocument document;
            using (FileStream stream = File.OpenRead(fileName))
            {
                try
                {
                    document = XDocument.Load(stream);
                }
                catch (XmlException)
                {
                    throw new Exception("The file appears to be corrupted.");
                }
            }
            if (document.Root.Name != "store")
            {
                throw new Exception("The file appears to be corrupted.");
            }
            return new PersonalStorage(fileName, document);
        }

        // The store file is written at once, and every added folder or message writes through.
        public static PersonalStorage Create(string fileName, FileFormatVersion version)
        {
            // The version argument is ignored in this stub, unlike Aspose.Email, which uses it to
            // choose the format of the PST it creates.
            PersonalStorage storage = new PersonalStorage(fileName, new XDocument(new XElement("store")));
            storage.Save();
            return storage;
        }

        public FolderInfo RootFolder
        {
            get { return new FolderInfo(this, document.Root); }
        }

        public MapiMessage ExtractMessage(MessageInfo messageInfo)
        {
            return ExtractMessage(messageInfo.EntryIdString);
        }

        public MapiMessage ExtractMessage(string entryId)
        {
            return new MapiMessage(new XElement(entries[int.Parse(entryId)]));
        }

        public MapiProperty ExtractProperty(byte[] entryId, long tag)
        {
            return new MessageInfo(this, entries[BitConverter.ToInt32(entryId, 0)]).Properties[tag];
        }

        internal void Save()
        {
            document.Save(fileName);
        }

        /// <summary>
        /// This stub does nothing here, since every change is already saved; Aspose.Email's
        /// PersonalStorage releases its open file on Dispose.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class FolderInfo
    {
        private readonly PersonalStorage storage;
        private readonly XElement element;

        internal FolderInfo(PersonalStorage storage, XElement element)
        {
            this.storage = storage;
            this.element = element;
        }

        public string DisplayName
        {
            get { return (string)element.Attribute("name") ?? ""; }
        }

        public int ContentCount
        {
            get { return element.Elements("message").Count(); }
        }

        public bool HasSubFolders
        {
            get { return element.Elements("folder").Any(); }
        }

        // "\Inbox\Work" for Work under Inbox; the root folder gives "".
        public string RetrieveFullPath()
        {
            return string.Concat(element.AncestorsAndSelf("folder").Reverse().Select(f => "\\" + (string)f.Attribute("name")));
        }

        public FolderInfoCollection GetSubFolders()
        {
            return new FolderInfoCollection(element.Elements("folder").Select(f => new FolderInfo(storage, f)));
        }

        public FolderInfo GetSubFolder(string name)
        {
            return GetSubFolders().FirstOrDefault(f => f.DisplayName == name);
        }

        public FolderInfo AddSubFolder(string name)
        {
            return AddSubFolder(name, "IPF.Note");
        }

        public FolderInfo AddSubFolder(string name, string containerClass)
        {
            XElement folder = new XElement("folder", new XAttribute("name", name), new XAttribute("class", containerClass));
            element.Add(folder);
            storage.Save();
            return new FolderInfo(storage, folder);
        }

        public void AddMessage(MapiMessage message)
        {
            Add(message.element);
        }

        internal void Add(XElement message)
        {
            XElement copy = new XElement(message);
            element.Add(copy);
            storage.entries.Add(copy);
            storage.Save();
        }

        public IEnumerable<MessageInfo> EnumerateMessages()
        {
            return element.Elements("message").Select(m => new MessageInfo(storage, m));
        }

        public MessageInfoCollection GetContents(int startIndex, int count)
        {
            return new MessageInfoCollection(EnumerateMessages().Skip(startIndex).Take(count));
        }

        // The query keeps the messages sent on or after its Since date and before its Before date.
        public MessageInfoCollection GetContents(MailQuery query)
        {
            return new MessageInfoCollection(EnumerateMessages().Where(m =>
            {
                MapiProperty sent = m.Properties[MapiPropertyTag.PR_CLIENT_SUBMIT_TIME];
                DateTime sentDate = sent == null ? DateTime.MinValue : sent.GetDateTime();
                return (query.since == null || sentDate >= query.since) && (query.before == null || sentDate < query.before);
            }));
        }
    }

    public class FolderInfoCollection : List<FolderInfo>
    {
        internal FolderInfoCollection(IEnumerable<FolderInfo> folders) : base(folders)
        {
        }
    }

    public class MessageInfo
    {
        private readonly MapiMessage message;

        internal MessageInfo(PersonalStorage storage, XElement element)
        {
            message = new MapiMessage(element);
            EntryIdString = storage.entries.IndexOf(element).ToString();
            Properties = new MapiPropertyCollection(message);
        }

        public string Subject
        {
            get { return message.Subject; }
        }

        public string DisplayTo
        {
            get { return message.DisplayTo; }
        }

        public string EntryIdString { get; private set; }

        public byte[] EntryId
        {
            get { return BitConverter.GetBytes(int.Parse(EntryIdString)); }
        }

        public MapiPropertyCollection Properties { get; private set; }
    }

    public class MessageInfoCollection : List<MessageInfo>
    {
        internal MessageInfoCollection(IEnumerable<MessageInfo> messages) : base(messages)
        {
        }
    }

    // One builder is reused: each call of Since or Before replaces that bound.
    public class PersonalStorageQueryBuilder
    {
        public DateComparisonField SentDate { get; } = new DateComparisonField();

        public MailQuery GetQuery()
        {
            return new MailQuery { since = SentDate.since, before = SentDate.before };
        }
    }
}

namespace Aspose.Email.Tools.Search
{
    public class MailQuery
    {
        internal DateTime? since;
        internal DateTime? before;
    }

    public class DateComparisonField
    {
        internal DateTime? since;
        internal DateTime? before;

        // Every bound set on a builder stays in its query, joined with AND: the tighter one holds.
        public void Since(DateTime date)
        {
            since = since > date ? since : date;
        }

        public void Before(DateTime date)
        {
            before = before < date ? before : date;
        }
    }
}

namespace Aspose.Email.Storage.Mbox
{
    public abstract class MboxStorageWriter : IDisposable
    {
        public abstract void WriteMessage(MailMessage message);

        public abstract void Dispose();
    }

    // mboxrd: a "From " line starts each message, and any body line that starts with ">*From " gets
    // one more ">".
    public class MboxrdStorageWriter : MboxStorageWriter
    {
        private static readonly Encoding bytes = Encoding.GetEncoding("iso-8859-1");
        private readonly Stream stream;
        private readonly bool leaveOpen;

        public MboxrdStorageWriter(Stream stream, bool leaveOpen)
        {
            this.stream = stream;
            this.leaveOpen = leaveOpen;
        }

        public override void WriteMessage(MailMessage message)
        {
            MimeKit.MailboxAddress sender = message.mime.From.Mailboxes.FirstOrDefault();
            string address = sender == null || sender.Address == "" ? "MAILER-DAEMON" : sender.Address;
            StringBuilder text = new StringBuilder("From " + address + " " + message.mime.Date.UtcDateTime.ToString("ddd MMM d HH:mm:ss yyyy", CultureInfo.InvariantCulture) + "\n");
            using (MemoryStream mime = new MemoryStream())
            {
                message.mime.WriteTo(new MimeKit.FormatOptions { NewLineFormat = MimeKit.NewLineFormat.Unix }, mime);
                foreach (string line in bytes.GetString(mime.ToArray()).TrimEnd('\n').Split('\n'))
                {
                    text.Append((Regex.IsMatch(line, "^>*From ") ? ">" : "") + line + "\n");
                }
            }
            text.Append("\n");
            byte[] data = bytes.GetBytes(text.ToString());
            stream.Write(data, 0, data.Length);
        }

        public override void Dispose()
        {
            stream.Flush();
            if (!leaveOpen)
            {
                stream.Dispose();
            }
        }
    }
}
