// Stand-in for Aspose.Email's MAPI classes (namespace Aspose.Email.Mapi): only the members the
// program calls, written from its callers, over the plain XML store format of PersonalStorage.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Aspose.Email.PersonalInfo;
using MimeKit;

namespace Aspose.Email.Mapi
{
    [Flags]
    public enum MapiMessageFlags
    {
        MSGFLAG_READ = 0x1,
        MSGFLAG_HASATTACH = 0x10
    }

    public enum ContactSaveFormat
    {
        VCard
    }

    public static class MapiPropertyTag
    {
        public const long PR_MESSAGE_FLAGS = 0x0E070003;
        public const long PR_SENDER_EMAIL_ADDRESS_W = 0x0C1F001F;
        public const long PR_CLIENT_SUBMIT_TIME = 0x00390040;
        public const long PR_MESSAGE_DELIVERY_TIME = 0x0E060040;
        public const long PR_MESSAGE_SIZE = 0x0E080003;
    }

    public class MapiProperty
    {
        private readonly object value;

        internal MapiProperty(object value)
        {
            this.value = value;
        }

        public int GetInt32()
        {
            return Convert.ToInt32(value);
        }

        public long GetLong()
        {
            return Convert.ToInt64(value);
        }

        public string GetString()
        {
            return (string)value;
        }

        public DateTime GetDateTime()
        {
            return (DateTime)value;
        }
    }

    // The indexer gives null where the store holds no value.
    public class MapiPropertyCollection
    {
        private readonly Dictionary<long, MapiProperty> properties = new Dictionary<long, MapiProperty>();

        internal MapiPropertyCollection(MapiMessage message)
        {
            int flags = (message.element.Attribute("read")?.Value == "false" ? 0 : 0x1) | (message.Attachments.Count > 0 ? 0x10 : 0);
            properties[MapiPropertyTag.PR_MESSAGE_FLAGS] = new MapiProperty(flags);
            // The read flag and the size are worked out here from the item's XML: the size is the
            // UTF-8 length of that XML text. Aspose.Email reads both from properties stored with
            // the message.
            properties[MapiPropertyTag.PR_MESSAGE_SIZE] = new MapiProperty((long)Encoding.UTF8.GetByteCount(message.element.ToString()));
            if (message.SenderEmailAddress != "")
            {
                properties[MapiPropertyTag.PR_SENDER_EMAIL_ADDRESS_W] = new MapiProperty(message.SenderEmailAddress);
            }
            if (message.ClientSubmitTime != DateTime.MinValue)
            {
                properties[MapiPropertyTag.PR_CLIENT_SUBMIT_TIME] = new MapiProperty(message.ClientSubmitTime);
            }
            if (message.DeliveryTime != DateTime.MinValue)
            {
                properties[MapiPropertyTag.PR_MESSAGE_DELIVERY_TIME] = new MapiProperty(message.DeliveryTime);
            }
        }

        public MapiProperty this[long tag]
        {
            get
            {
                MapiProperty property;
                return properties.TryGetValue(tag, out property) ? property : null;
            }
        }
    }

    public class MapiAttachment
    {
        private readonly XElement element;

        internal MapiAttachment(XElement element)
        {
            this.element = element;
        }

        public string LongFileName
        {
            get { return (string)element.Attribute("name") ?? ""; }
        }

        public string DisplayName
        {
            get { return Path.GetFileNameWithoutExtension(LongFileName); }
        }

        public string Extension
        {
            get { return Path.GetExtension(LongFileName); }
        }

        internal byte[] Data
        {
            get { return Convert.FromBase64String(element.Value.Trim()); }
        }

        public void Save(string fileName)
        {
            File.WriteAllBytes(fileName, Data);
        }
    }

    public class MapiAttachmentCollection : List<MapiAttachment>
    {
        internal MapiAttachmentCollection(IEnumerable<MapiAttachment> attachments) : base(attachments)
        {
        }
    }

    public interface IMapiMessageItem
    {
    }

    public class MapiMessage : StoreItem, IMapiMessageItem, IDisposable
    {
        internal MapiMessage(XElement element) : base(element)
        {
        }

        public string Subject { get { return Field("Subject"); } }
        public string SenderName { get { return Field("SenderName"); } }
        public string SenderEmailAddress { get { return Field("SenderEmailAddress"); } }
        public string DisplayTo { get { return Field("DisplayTo"); } }
        public string DisplayCc { get { return Field("DisplayCc"); } }
        public string DisplayBcc { get { return Field("DisplayBcc"); } }
        public string BodyHtml { get { return Field("BodyHtml"); } }
        public DateTime ClientSubmitTime { get { return DateField("ClientSubmitTime"); } }
        public DateTime DeliveryTime { get { return DateField("DeliveryTime"); } }

        public MapiAttachmentCollection Attachments
        {
            get { return new MapiAttachmentCollection(element.Elements("attachment").Select(a => new MapiAttachment(a))); }
        }

        // The item kind follows the message class.
        public IMapiMessageItem ToMapiMessageItem()
        {
            switch ((string)element.Attribute("class"))
            {
                case "IPM.Contact":
                    return new MapiContact(element);
                case "IPM.Appointment":
                    return new MapiCalendar(element);
                case "IPM.Task":
                    return new MapiTask(element);
                default:
                    return this;
            }
        }

        /// <summary>
        /// Only the sender, recipients, subject, dates, HTML body and attachments are written, in
        /// either format; the message's other properties are lost, whereas Aspose.Email carries
        /// them into the saved file.
        /// </summary>
        public void Save(string fileName, SaveOptions options)
        {
            if (options.msg)
            {
                SaveMsg(fileName);
                return;
            }
            MimeMessage mime = new MimeMessage();
            mime.From.Add(new MailboxAddress(SenderName, SenderEmailAddress));
            AddRecipients(DisplayTo, (name, address) => mime.To.Add(new MailboxAddress(name, address)));
            AddRecipients(DisplayCc, (name, address) => mime.Cc.Add(new MailboxAddress(name, address)));
            AddRecipients(DisplayBcc, (name, address) => mime.Bcc.Add(new MailboxAddress(name, address)));
            mime.Subject = Subject;
            if (ClientSubmitTime != DateTime.MinValue)
            {
                mime.Date = ClientSubmitTime;
            }
            BodyBuilder body = new BodyBuilder();
            body.HtmlBody = BodyHtml;
            foreach (MapiAttachment attachment in Attachments)
            {
                body.Attachments.Add(attachment.LongFileName, attachment.Data);
            }
            mime.Body = body.ToMessageBody();
            mime.WriteTo(fileName);
        }

        private void SaveMsg(string fileName)
        {
            using (MsgKit.Email email = new MsgKit.Email(new MsgKit.Sender(SenderEmailAddress, SenderName), Subject))
            {
                AddRecipients(DisplayTo, (name, address) => email.Recipients.AddTo(address, name));
                AddRecipients(DisplayCc, (name, address) => email.Recipients.AddCc(address, name));
                AddRecipients(DisplayBcc, (name, address) => email.Recipients.AddBcc(address, name));
                email.BodyHtml = BodyHtml;
                if (ClientSubmitTime != DateTime.MinValue)
                {
                    email.SentOn = ClientSubmitTime;
                }
                if (DeliveryTime != DateTime.MinValue)
                {
                    email.ReceivedOn = DeliveryTime;
                }
                foreach (MapiAttachment attachment in Attachments)
                {
                    email.Attachments.Add(new MemoryStream(attachment.Data), attachment.LongFileName);
                }
                email.Save(fileName);
            }
        }

        // Recipients are ";"-separated "Name <address>" or plain addresses.
        private static void AddRecipients(string recipients, Action<string, string> add)
        {
            foreach (string recipient in recipients.Split(';').Select(r => r.Trim()).Where(r => r != ""))
            {
                MailboxAddress mailbox;
                if (MailboxAddress.TryParse(recipient, out mailbox))
                {
                    add(mailbox.Name ?? "", mailbox.Address);
                }
                else
                {
                    add(recipient, "");
                }
            }
        }

        public void Dispose()
        {
        }
    }

    public class MapiContact : StoreItem, IMapiMessageItem
    {
        internal MapiContact(XElement element) : base(element)
        {
            NameInfo = new MapiContactNamePropertySet { DisplayName = Field("DisplayName"), Nickname = Field("Nickname"), FileUnder = Field("FileUnder") };
            Telephones = new MapiContactTelephonePropertySet
            {
                BusinessTelephoneNumber = Field("BusinessTelephoneNumber"),
                HomeTelephoneNumber = Field("HomeTelephoneNumber"),
                MobileTelephoneNumber = Field("MobileTelephoneNumber"),
                DefaultTelephoneNumber = Field("PrimaryTelephoneNumber"),
                PagerTelephoneNumber = Field("PagerTelephoneNumber")
            };
            Events = new MapiContactEventPropertySet { Birthday = DateField("Birthday"), WeddingAnniversary = DateField("WeddingAnniversary") };
            PhysicalAddresses = new MapiContactPhysicalAddressPropertySet
            {
                HomeAddress = new MapiContactPhysicalAddress { Address = Field("HomeAddress") },
                WorkAddress = new MapiContactPhysicalAddress { Address = Field("WorkAddress") },
                OtherAddress = new MapiContactPhysicalAddress { Address = Field("OtherAddress") }
            };
            ElectronicAddresses = new MapiContactElectronicAddressPropertySet { Email1 = new MapiContactElectronicAddress { EmailAddress = Field("Email1") } };
            PersonalInfo = new MapiContactPersonalInfoPropertySet { Notes = Field("Notes") };
        }

        public string Companies { get { return Field("Companies"); } }
        public MapiContactNamePropertySet NameInfo { get; private set; }
        public MapiContactTelephonePropertySet Telephones { get; private set; }
        public MapiContactEventPropertySet Events { get; private set; }
        public MapiContactPhysicalAddressPropertySet PhysicalAddresses { get; private set; }
        public MapiContactElectronicAddressPropertySet ElectronicAddresses { get; private set; }
        public MapiContactPersonalInfoPropertySet PersonalInfo { get; private set; }

        public static explicit operator Contact(MapiContact contact)
        {
            return new Contact(contact.element);
        }

        // vCard 3.0, written here: fields the store holds no value for are left out.
        public void Save(string fileName, ContactSaveFormat format)
        {
            StringBuilder card = new StringBuilder("BEGIN:VCARD\r\nVERSION:3.0\r\n");
            Func<string, string> escape = value => value.Replace("\\", "\\\\").Replace(",", "\\,").Replace(";", "\\;").Replace("\r\n", "\\n").Replace("\n", "\\n");
            Action<string, string> line = (name, value) =>
            {
                if (value != "")
                {
                    card.Append(name + ":" + escape(value) + "\r\n");
                }
            };
            // The seven ADR parts keep plain ";" between them; the street is the third.
            Action<string, string> address = (name, value) =>
            {
                if (value != "")
                {
                    card.Append(name + ":;;" + escape(value) + ";;;;\r\n");
                }
            };
            line("FN", NameInfo.DisplayName);
            card.Append("N:" + NameInfo.DisplayName.Replace(";", "\\;") + ";;;;\r\n");
            line("NICKNAME", NameInfo.Nickname);
            line("ORG", Companies);
            line("TEL;TYPE=PREF,VOICE", Telephones.DefaultTelephoneNumber);
            line("TEL;TYPE=WORK,VOICE", Telephones.BusinessTelephoneNumber);
            line("TEL;TYPE=HOME,VOICE", Telephones.HomeTelephoneNumber);
            line("TEL;TYPE=CELL", Telephones.MobileTelephoneNumber);
            line("TEL;TYPE=PAGER", Telephones.PagerTelephoneNumber);
            address("ADR;TYPE=HOME", PhysicalAddresses.HomeAddress.Address);
            address("ADR;TYPE=WORK", PhysicalAddresses.WorkAddress.Address);
            address("ADR;TYPE=POSTAL", PhysicalAddresses.OtherAddress.Address);
            line("EMAIL;TYPE=INTERNET", ElectronicAddresses.Email1.EmailAddress);
            line("BDAY", Events.Birthday == DateTime.MinValue ? "" : Events.Birthday.ToString("yyyy-MM-dd"));
            line("X-ANNIVERSARY", Events.WeddingAnniversary == DateTime.MinValue ? "" : Events.WeddingAnniversary.ToString("yyyy-MM-dd"));
            line("NOTE", PersonalInfo.Notes);
            card.Append("END:VCARD\r\n");
            File.WriteAllText(fileName, card.ToString(), new UTF8Encoding(false));
        }
    }

    public class MapiContactNamePropertySet
    {
        public string DisplayName { get; internal set; }
        public string Nickname { get; internal set; }
        public string FileUnder { get; internal set; }
    }

    public class MapiContactTelephonePropertySet
    {
        public string BusinessTelephoneNumber { get; internal set; }
        public string HomeTelephoneNumber { get; internal set; }
        public string MobileTelephoneNumber { get; internal set; }
        public string DefaultTelephoneNumber { get; internal set; }
        public string PagerTelephoneNumber { get; internal set; }
    }

    public class MapiContactEventPropertySet
    {
        public DateTime Birthday { get; internal set; }
        public DateTime WeddingAnniversary { get; internal set; }
    }

    public class MapiContactPhysicalAddressPropertySet
    {
        public MapiContactPhysicalAddress HomeAddress { get; internal set; }
        public MapiContactPhysicalAddress WorkAddress { get; internal set; }
        public MapiContactPhysicalAddress OtherAddress { get; internal set; }
    }

    public class MapiContactPhysicalAddress
    {
        public string Address { get; internal set; }
    }

    public class MapiContactElectronicAddressPropertySet
    {
        public MapiContactElectronicAddress Email1 { get; internal set; }
    }

    public class MapiContactElectronicAddress
    {
        public string EmailAddress { get; internal set; }
    }

    public class MapiContactPersonalInfoPropertySet
    {
        public string Notes { get; internal set; }
    }

    public class MapiCalendar : StoreItem, IMapiMessageItem
    {
        internal MapiCalendar(XElement element) : base(element)
        {
        }

        public string Subject { get { return Field("Subject"); } }
        public string Location { get { return Field("Location"); } }
        public DateTime StartDate { get { return DateField("StartDate"); } }
        public DateTime EndDate { get { return DateField("EndDate"); } }
        public string Categories { get { return Field("Categories"); } }
        public string BodyHtml { get { return Field("BodyHtml"); } }

        // A recurring appointment keeps the start of its pattern in <ClipStart>; a single one has no recurrence.
        public MapiCalendarEventRecurrence Recurrence
        {
            // Only ClipStart is filled in here; Aspose.Email's recurrence also holds the
            // recurrence pattern.
            get { return Field("ClipStart") == "" ? null : new MapiCalendarEventRecurrence { ClipStart = DateField("ClipStart") }; }
        }
    }

    public class MapiCalendarEventRecurrence
    {
        public DateTime ClipStart { get; internal set; }
    }

    /// <summary>
    /// This stub's task exposes no fields, unlike Aspose.Email's MapiTask, which has a subject and
    /// the task's dates among others.
    /// </summary>
    public class MapiTask : StoreItem, IMapiMessageItem
    {
        internal MapiTask(XElement element) : base(element)
        {
        }
    }
}
