// Stand-in for an Exchange / Office 365 server and Aspose.Email's EWS client (namespace
// Aspose.Email.Clients.Exchange): a mail server can't be had here. Each mailbox is kept on this
// machine as a store file "<user>.ost" in the folder named by the environment variable
// ZENTEDOR_MAILBOX_DIR (by default the temp folder), so the program itself can open it and show
// what was uploaded. Folder uris are "/" for the mailbox root and "/A/B" below it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Aspose.Email.Mapi;
using Aspose.Email.PersonalInfo;
using Aspose.Email.Storage.Pst;

namespace Aspose.Email.Clients.Exchange
{
    public enum ExchangeFolderType
    {
        Appointment,
        Contact,
        Task
    }

    public class ExchangeMailboxInfo
    {
        public string RootUri { get; internal set; }
    }

    public class ExchangeFolderInfo
    {
        public string DisplayName { get; internal set; }
        public string Uri { get; internal set; }
    }

    public class ExchangeFolderInfoCollection : List<ExchangeFolderInfo>
    {
    }

    public interface IEWSClient
    {
        ExchangeMailboxInfo MailboxInfo { get; }
        ExchangeFolderInfo CreateFolder(string parentFolderUri, string folderName);
        ExchangeFolderInfo CreateFolder(string parentFolderUri, string folderName, ExchangeFolderType folderType);
        ExchangeFolderInfoCollection ListSubFolders(string folderUri);
        /// <summary>
        /// The markAsSent argument is ignored in this stub's AppendMessage, so every message is
        /// stored in the same way; in Aspose.Email a true value marks the appended message as sent.
        /// </summary>
        void AppendMessage(string folderUri, MapiMessage message, bool markAsSent);
        void CreateAppointment(MapiCalendar appointment, string folderUri);
        void CreateTask(string folderUri, MapiTask task);
        void CreateContact(Contact contact);
    }

    public class EWSClient : IEWSClient
    {
        private readonly PersonalStorage mailbox;

        private EWSClient(PersonalStorage mailbox)
        {
            this.mailbox = mailbox;
            MailboxInfo = new ExchangeMailboxInfo { RootUri = "/" };
        }

        // A sign-in with an empty user name or password is refused.
        public static IEWSClient GetEWSClient(string mailboxUri, string username, string password)
        {
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
            {
                throw new Exception("The server refused the sign-in: a user name and a password are needed.");
            }
            string folder = Environment.GetEnvironmentVariable("ZENTEDOR_MAILBOX_DIR") ?? Path.GetTempPath();
            string fileName = Path.Combine(folder, username + ".ost");
            return new EWSClient(File.Exists(fileName) ? PersonalStorage.FromFile(fileName) : PersonalStorage.Create(fileName, FileFormatVersion.Unicode));
        }

        public ExchangeMailboxInfo MailboxInfo { get; private set; }

        private FolderInfo Folder(string folderUri)
        {
            FolderInfo folder = mailbox.RootFolder;
            foreach (string name in folderUri.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                folder = folder.GetSubFolder(name);
                if (folder == null)
                {
                    throw new Exception("The folder " + folderUri + " does not exist.");
                }
            }
            return folder;
        }

        public ExchangeFolderInfo CreateFolder(string parentFolderUri, string folderName)
        {
            return CreateFolder(parentFolderUri, folderName, "IPF.Note");
        }

        public ExchangeFolderInfo CreateFolder(string parentFolderUri, string folderName, ExchangeFolderType folderType)
        {
            return CreateFolder(parentFolderUri, folderName, "IPF." + folderType);
        }

        private ExchangeFolderInfo CreateFolder(string parentFolderUri, string folderName, string containerClass)
        {
            FolderInfo parent = Folder(parentFolderUri);
            if (parent.GetSubFolder(folderName) != null)
            {
                throw new Exception("A folder named " + folderName + " already exists.");
            }
            parent.AddSubFolder(folderName, containerClass);
            return new ExchangeFolderInfo { DisplayName = folderName, Uri = parentFolderUri.TrimEnd('/') + "/" + folderName };
        }

        public ExchangeFolderInfoCollection ListSubFolders(string folderUri)
        {
            ExchangeFolderInfoCollection folders = new ExchangeFolderInfoCollection();
            folders.AddRange(Folder(folderUri).GetSubFolders().Select(f => new ExchangeFolderInfo { DisplayName = f.DisplayName, Uri = folderUri.TrimEnd('/') + "/" + f.DisplayName }));
            return folders;
        }

        public void AppendMessage(string folderUri, MapiMessage message, bool markAsSent)
        {
            Folder(folderUri).AddMessage(message);
        }

        public void CreateAppointment(MapiCalendar appointment, string folderUri)
        {
            Folder(folderUri).Add(appointment.element);
        }

        public void CreateTask(string folderUri, MapiTask task)
        {
            Folder(folderUri).Add(task.element);
        }

        // Contacts go into the mailbox's Contacts folder.
        public void CreateContact(Contact contact)
        {
            FolderInfo contacts = mailbox.RootFolder.GetSubFolder("Contacts") ?? mailbox.RootFolder.AddSubFolder("Contacts", "IPF.Contact");
            contacts.Add(contact.element);
        }
    }
}
