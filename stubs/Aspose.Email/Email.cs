// Stand-in for the paid Aspose.Email library (namespace Aspose.Email): only the members the program
// calls, written from its callers. Messages live in the plain XML store format of PersonalStorage
// (see README); EML is written and read by MimeKit, MSG is written by MsgKit.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using MimeKit;

namespace Aspose.Email
{
    // Holds no licence and checks none; no licence file is made or read.
    public class License
    {
        public void SetLicense(string licenseName)
        {
        }
    }

    public sealed class SaveOptions
    {
        internal readonly bool msg;

        private SaveOptions(bool msg)
        {
            this.msg = msg;
        }

        public static readonly SaveOptions DefaultEml = new SaveOptions(false);
        public static readonly SaveOptions DefaultMsg = new SaveOptions(true);
    }

    public class MailMessage : IDisposable
    {
        internal readonly MimeMessage mime;

        private MailMessage(MimeMessage mime)
        {
            this.mime = mime;
        }

        public static MailMessage Load(string fileName)
        {
            return new MailMessage(MimeMessage.Load(fileName));
        }

        public void Dispose()
        {
            mime.Dispose();
        }
    }

    // One item of a store: a <message> element whose children are its fields.
    public abstract class StoreItem
    {
        internal readonly XElement element;

        internal StoreItem(XElement element)
        {
            this.element = element;
        }

        internal string Field(string name)
        {
            return (string)element.Element(name) ?? "";
        }

        internal DateTime DateField(string name)
        {
            string text = (string)element.Element(name);
            return string.IsNullOrEmpty(text) ? DateTime.MinValue : DateTime.ParseExact(text, "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
