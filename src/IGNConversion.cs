/*
 * Copies chosen folders out of PST or OST mail stores into PST files, EML or MSG files, MBOX
 * files, vCard files, or folders of an Exchange mailbox reached through globalVarIGN.iewClient.
 * Each public save method walks globalVarIGN.lstOstpath in order. In that list, an entry with a
 * backslash is a source file to open, and each later entry without one is a "/"-separated folder
 * path inside that file. The matching sub method recurses from the source root until a folder's
 * full path equals the entry, then copies the folder's items either through a sent-date query or
 * in pages of 2000. Counters, paging values and the open source store are static and shared. The
 * loops poll globalVarIGN for stop and pause, and each run ends by appending totals to a text log
 * and setting globalVarIGN.boolClose.
 */
using Aspose.Email.Clients.Exchange;
using Aspose.Email.Clients;
using Aspose.Email.Mapi;
using Aspose.Email.Storage.Pst;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Aspose.Email;
using Aspose.Email.Storage.Mbox;
using Aspose.Email.Tools.Search;
using Aspose.Email.PersonalInfo;

namespace ZentaZa
{
    /// <summary>
    /// Holds no instance state, because every field and method is static. One run at a time shares
    /// the counters, paging values and source store declared below, and a second run started before
    /// the first ends would overwrite them.
    /// </summary>
    class IGNConversion
    {
        /// <summary>
        /// Number added to the next split PST name, as in "(1)" and then "(2)". It starts at 1 and
        /// this class only ever increments it, so numbering carries on across sources and folders
        /// instead of restarting per file.
        /// </summary>
        public static int fileNumber = 1;
        /// <summary>
        /// Items counted for the current source file. They are written as "Total Mails" when the
        /// next source starts or the run ends, and reset at each source-file entry.
        /// </summary>
        public static int totalMail = 0;
        /// <summary>
        /// Selected folders finished for the current source file. They are logged as "Total
        /// Folders" next to totalMail and reset together with it.
        /// </summary>
        public static int totalFolder = 0;
        /// <summary>
        /// Items handled so far in the folder being paged. The last page's length is worked out as
        /// totalMessages minus this value.
        /// </summary>
        public static int msgCount = 0;
        /// <summary>
        /// Zero-based offset of the page being fetched, computed as (pageIndex - 1) times
        /// messagesPerPage.
        /// </summary>
        public static int startIndex = 0;
        /// <summary>
        /// ContentCount of the folder being paged. It is also copied into globalVarIGN.intTotmail
        /// as that folder's total.
        /// </summary>
        public static int totalMessages = 0;
        /// <summary>
        /// Page size. It is set to 2000 at the start of each paged folder and lowered to the
        /// remainder for the last page, which is why each folder sets it again before paging.
        /// </summary>
        public static int messagesPerPage = 0;
        /// <summary>
        /// Number of pages, rounded up from totalMessages divided by messagesPerPage. It is 0 for
        /// an empty folder, and then no page is fetched at all.
        /// </summary>
        public static int totalPages = 0;
        /// <summary>
        /// Inputs read by createFileName. Each save loop sets all three before calling it, and
        /// createFileName overwrites mailDate and mailSubject with its results.
        /// </summary>
        public static string mailDate, mailFrom, mailSubject;
        /// <summary>
        /// Starts as the system temp folder. saveIntoMbox replaces it with an ostHtml subfolder of
        /// that folder, and the new value stays for the rest of the process.
        /// </summary>
        public static string tempPath = System.IO.Path.GetTempPath();
        /// <summary>
        /// Output folder of the current run, set by each save method. The sub methods take a
        /// parameter with the same name that hides this field inside them.
        /// </summary>
        public static string savePath = null;
        /// <summary>
        /// Split limit in bytes. It is parsed again from globalVarIGN.strSplitsize before every
        /// message while splitting is on.
        /// </summary>
        public static double fileSize = 0;
        /// <summary>
        /// File information for the output PST being filled. It is created anew before each size
        /// check, so Length reads the file's size on disk at that moment.
        /// </summary>
        public static FileInfo fileInfo = null;
        /// <summary>
        /// Source store shared by the EML, MSG, MBOX, VCF and upload paths. A new source-file entry
        /// disposes the previous store before opening the next one, and each of those save methods
        /// disposes it once its list is done.
        /// </summary>
        public static PersonalStorage myOst = null;
        /// <summary>
        /// Last message read from a source store. Every sub method except the paged upload branch
        /// reuses this one field.
        /// </summary>
        public static MapiMessage mapiMessage = null;
        /// <summary>
        /// Contact made from mapiContact by an explicit conversion, then passed to CreateContact in
        /// subFolder.
        /// </summary>
        public static Contact newContact = null;
        /// <summary>
        /// Contact item of the current message. subFolder sets it through a cast, and
        /// subsaveIntoVcf sets it with "as", so there a non-contact item gives null.
        /// </summary>
        public static MapiContact mapiContact = null;
        /// <summary>
        /// Calendar item cast from the current message before CreateAppointment. If the cast fails,
        /// the catch skips the send, but the item is still counted.
        /// </summary>
        public static MapiCalendar mapiCalendar = null;
        /// <summary>
        /// Task item cast from a message in a folder whose display name contains "Tasks".
        /// </summary>
        public static MapiTask mapitask = null;
        /// <summary>
        /// Deepest server folder reached by the last createFolder call. subFolder sends
        /// appointments, tasks and messages to its Uri, so if createFolder matched nothing, the
        /// value left by an earlier folder is used.
        /// </summary>
        public static Aspose.Email.Clients.Exchange.ExchangeFolderInfo newfolderInfo;
        /// <summary>
        /// Message summaries of the current page or date query. Each page and each folder replaces
        /// it.
        /// </summary>
        public static MessageInfoCollection messageInfoColl = null;
        /// <summary>
        /// Message loaded back from a temporary EML file in the MBOX date-filter branch. The paged
        /// branch uses a local variable for this instead.
        /// </summary>
        public static MailMessage mailMessage = null;
        /// <summary>
        /// The query builder of the last date-filtered folder. Each such folder gets a new one,
        /// as a builder keeps every bound set on it.
        /// </summary>
        public static PersonalStorageQueryBuilder queryBuilder = new PersonalStorageQueryBuilder();

        #region Save into Outlook PST
        /// <summary>
        /// Copies the selected folders into PST output. With globalVarIGN.boolSprtfile off, all
        /// sources share one timestamped PST, and each source gets a top-level folder named after
        /// it. With the flag on, each source gets its own PST named after the source file. Here
        /// pstStorage is the output and myPst is the source; subsaveIntoOutlook receives this myPst
        /// as its myOst and pstStorage as its myPst.
        /// </summary>
        public static void saveIntoOutlook()
        {
            string getfileName;
            // Loads the license file before any store is opened. Every public save method in this
            // class starts with the same step.
            Aspose.Email.License License = new Aspose.Email.License();
            License.SetLicense("Aspose.Email.lic");
            // The run folder name holds the date and time to the second plus the AM/PM designator.
            // Two runs started within the same second therefore share one folder and one log.
            savePath = globalVarIGN.strdestPath + "\\Zentedor" + System.DateTime.Now.ToString("dd-MM-yy HH-mm-ss-tt")+ "\\";
            if (!Directory.Exists(savePath))
            {
                Directory.CreateDirectory(savePath);
            }
            string destPath = savePath;
            string pstFileName = null;
            // Run-wide total. It is reset here and raised for each message stored from any source.
            globalVarIGN.intTotalmail = 0;
            FolderInfo folderInfo = null;
            string rootFolder = null;
            PersonalStorage pstStorage = null;
            PersonalStorage myPst = null;

            // In single-output mode the PST is created once, before any source is read. Its name
            // uses a year-first timestamp, unlike the day-first name of the run folder.
            if (globalVarIGN.boolSprtfile == false)
            {
                pstFileName = "Zentedor PST_" + System.DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss");
                pstStorage = PersonalStorage.Create(savePath + pstFileName + ".pst", FileFormatVersion.Unicode);
            }

            // Entries are handled in list order. A source path must come before its folder paths,
            // because each folder entry works on whichever source was opened last.
            foreach (string single_file in globalVarIGN.lstOstpath)
            {
                // A stop request ends the whole run. The totals of the current source are still
                // written to the log after the loop.
                if (globalVarIGN.boolStop)
                {
                    break;
                }
                // While paused, this loop keeps pumping Windows Forms messages so other handlers
                // can run and clear boolPause. No conversion work advances until then.
                while (globalVarIGN.boolPause)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
                // A backslash marks a file-system path, so this entry opens a new source. Folder
                // paths inside a store use "/" and go to the else branch.
                if (single_file.Contains("\\"))
                {
                    getfileName = single_file.Substring(single_file.LastIndexOf("\\") + 1);
                    // The log is only ever appended to during a run; it is opened and closed again
                    // for each source.
                    StreamWriter logWrite1 = new StreamWriter(File.Open(destPath + "\\ZentedorRecoveryLog.txt", FileMode.Append));
                    FileInfo fi = new FileInfo(destPath + "\\ZentedorRecoveryLog.txt");
                    // A non-empty log means an earlier source has already been handled. Its totals
                    // and end time are written before the new source's header. The time text is
                    // cut at its last "." to drop the fraction of a second, so 14:05:09.1234567
                    // becomes 14:05:09.
                    if (fi.Length != 0)
                    {
                        logWrite1.WriteLine("Total Folders :\t" + totalFolder);
                        logWrite1.WriteLine("Total Mails :\t" + totalMail);
                        logWrite1.WriteLine("Ending Time :\t" + System.DateTime.Now.TimeOfDay.ToString().Substring(0, System.DateTime.Now.TimeOfDay.ToString().LastIndexOf(".")));
                    }
                    logWrite1.WriteLine("File Name :\t" + getfileName);
                    logWrite1.WriteLine("Starting Time :\t" + System.DateTime.Now.TimeOfDay.ToString().Substring(0, System.DateTime.Now.TimeOfDay.ToString().LastIndexOf(".")));
                    logWrite1.Close();
                    // Both counters restart so that the next log block reports this source alone.
                    totalFolder = 0;
                    totalMail = 0;
                    // The extension is cut at the last ".", so a file named "Mailbox.backup.ost"
                    // gives "Mailbox.backup" for folder and file names.
                    getfileName = getfileName.Substring(0, getfileName.LastIndexOf("."));
                    // strCurfile gets the source name with ".pst" added, whatever the source's own
                    // extension was.
                    globalVarIGN.strCurfile = getfileName + ".pst";
                    // In separate-output mode the output PST is named after the source. The
                    // previous source's output is disposed before the new one is created, so only
                    // one output file is open at a time.
                    if (globalVarIGN.boolSprtfile == true)
                    {
                        pstFileName = getfileName;
                        rootFolder = getfileName;
                        if (pstStorage != null)
                        {
                            pstStorage.Dispose();
                        }
                        pstStorage = PersonalStorage.Create(savePath + pstFileName + ".pst", FileFormatVersion.Unicode);
                    }
                    else
                    {
                        // In single-output mode the source gets a folder of its own name under the
                        // PST root. If an earlier source had the same name, that folder is reused.
                        // It becomes the parent of every folder copied from this source.
                        rootFolder = getfileName;
                        folderInfo = pstStorage.RootFolder.GetSubFolder(getfileName);
                        if (folderInfo == null)
                        {
                            folderInfo = pstStorage.RootFolder.AddSubFolder(getfileName);
                        }
                    }
                    //Source Ost or Pst
                    if (myPst != null)
                    {
                        myPst.Dispose();
                    }
                    // The new source serves every folder entry that follows until the next file
                    // entry replaces it.
                    myPst = PersonalStorage.FromFile(single_file);
                }
                else
                {
                    // Any failure while copying one folder entry is swallowed, and the loop moves
                    // on to the next entry.
                    try
                    {
                        // The search for the selected folder always starts from the top-level
                        // folders under the source root.
                        Aspose.Email.Storage.Pst.FolderInfoCollection folderInfoCollection = myPst.RootFolder.GetSubFolders();

                        // Unless system folders were chosen, any path inside NON_IPM_SUBTREE is
                        // skipped without touching the output.
                        if (globalVarIGN.boolSysfolder == false)
                        {
                            if (!single_file.Contains("/NON_IPM_SUBTREE"))
                            {
                                subsaveIntoOutlook(folderInfoCollection, single_file, folderInfo, myPst, pstStorage, savePath, pstFileName, rootFolder);
                            }
                        }
                        else
                        {
                            subsaveIntoOutlook(folderInfoCollection, single_file, folderInfo, myPst, pstStorage, savePath, pstFileName, rootFolder);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            // Both stores are closed once, after the last entry has been handled.
            myPst.Dispose();
            pstStorage.Dispose();

            // intMailcount is set to intTotmail, which holds the total of the last folder handled,
            // replacing the running count.
            globalVarIGN.intMailcount = globalVarIGN.intTotmail;
            // The last source's totals are logged here, since no later file entry will write them.
            StreamWriter logWrite = new StreamWriter(File.Open(destPath + "\\ZentedorRecoveryLog.txt", FileMode.Append));
            logWrite.WriteLine("Total Folders :\t" + totalFolder);
            logWrite.WriteLine("Total Mails :\t" + totalMail);
            logWrite.WriteLine("Ending Time :\t" + System.DateTime.Now.TimeOfDay.ToString().Substring(0, System.DateTime.Now.TimeOfDay.ToString().LastIndexOf(".")));
            logWrite.Close();
            // The run folder is passed on through globalVarIGN.savePath. boolClose is set as the
            // final step, after the log is complete.
            globalVarIGN.savePath = savePath;
            globalVarIGN.boolClose = true;
        }

        /// <summary>
        /// The parameter myOst is the source being read and myPst is the output PST being written.
        /// targetFolder is the output parent passed down unchanged until the selected folder is
        /// reached.
        /// </summary>
        public static void subsaveIntoOutlook(FolderInfoCollection folderInfoCollection, string msgPath, FolderInfo targetFolder, PersonalStorage myOst, PersonalStorage myPst, string savePath, string pstFileName, string rootFolder)
        {
            // Keeps the output the caller owns. Only PST files created by splitting inside this
            // call are compared against it and disposed here.
            PersonalStorage callerPst = myPst;
            // Each folder either is the selected one, lies on the path to it, or is ignored.
            foreach (FolderInfo folderInfo in folderInfoCollection)
            {
                // The stop flag is checked at every folder, page and item, so a stop takes effect
                // within one item.
                if (globalVarIGN.boolStop)
                {
                    break;
                }
                while (globalVarIGN.boolPause)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
                // A folder matches only when its full path, with backslashes turned into "/",
                // equals the entry exactly. Partial matches are handled by the else branch, which
                // goes down one level.
                if (msgPath == folderInfo.RetrieveFullPath().Replace("\\", "/"))
                {
                    // Per-folder progress restarts here: intTotmail becomes this folder's total,
                    // and intMailcount counts its stored items.
                    globalVarIGN.intTotmail = 0;
                    globalVarIGN.intMailcount = 0;
                    // strCurfolder takes the display name of the matched folder, not its full
                    // path.
                    globalVarIGN.strCurfolder = folderInfo.DisplayName;
                    // Removes the first character, the leading "/", so splitting does not give an
                    // empty first segment. For example, "/Inbox/Projects" splits into "Inbox" and
                    // "Projects".
                    msgPath = msgPath.Remove(0, 1);
                    FolderInfo newTargetFolder;
                    string[] folderlevel = msgPath.Split('/');
                    // The source path is rebuilt level by level in the output. Folders that
                    // already exist are reused, and missing ones are created with a container
                    // class chosen from the segment name.
                    if (globalVarIGN.boolSprtfile)
                    {
                        foreach (string level in folderlevel)
                        {
                            // In separate-output mode the first segment is placed directly under
                            // the PST root. Each later segment goes under the folder found or made
                            // for the one before it.
                            if (level == folderlevel[0])
                            {
                                targetFolder = myPst.RootFolder.GetSubFolder(level);
                                if (targetFolder == null)
                                {
                                    // The name tests run in order, so a name containing both
                                    // "Contact" and "Calendar" becomes a contact folder. The IPF
                                    // values are the container classes handed to AddSubFolder.
                                    if (level.Contains("Contact"))
                                    {
                                        targetFolder = myPst.RootFolder.AddSubFolder(level, "IPF.Contact");
                                    }
                                    else if (level.Contains("Calendar"))
                                    {
                                        targetFolder = myPst.RootFolder.AddSubFolder(level, "IPF.Appointment");
                                    }
                                    else if (level.Contains("Task"))
                                    {
                                        targetFolder = myPst.RootFolder.AddSubFolder(level, "IPF.Task");
                                    }
                                    else if (level.Contains("Notes"))
                                    {
                                        targetFolder = myPst.RootFolder.AddSubFolder(level, "IPF.Notes");
                                    }
                                    else
                                    {
                                        // Segments containing "Journal" are skipped. The skip
                                        // leaves targetFolder at the parent, so any deeper segments
                                        // are attached to that parent.
                                        if (level.Contains("Journal"))
                                        {
                                            continue;
                                        }
                                        targetFolder = myPst.RootFolder.AddSubFolder(level);
                                    }
                                }
                            }
                            else
                            {
                                // An existing child is reused as it is, whatever its class. Only
                                // newly created folders get a class from the name.
                                newTargetFolder = targetFolder.GetSubFolder(level);
                                if (newTargetFolder == null)
                                {
                                    if (level.Contains("Contact"))
                                    {
                                        targetFolder = targetFolder.AddSubFolder(level, "IPF.Contact");
                                    }
                                    else if (level.Contains("Calendar"))
                                    {
                                        targetFolder = targetFolder.AddSubFolder(level, "IPF.Appointment");
                                    }
                                    else if (level.Contains("Task"))
                                    {
                                        targetFolder = targetFolder.AddSubFolder(level, "IPF.Task");
                                    }
                                    else if (level.Contains("Notes"))
                                    {
                                        targetFolder = targetFolder.AddSubFolder(level, "IPF.Notes");
                                    }
                                    else
                                    {
                                        if (level.Contains("Journal"))
                                        {
                                            continue;
                                        }
                                        targetFolder = targetFolder.AddSubFolder(level);
                                    }
                                }
                                else
                                {
                                    targetFolder = newTargetFolder;
                                }
                            }
                        }
                    }
                    else
                    {
                        // In single-output mode every segment, the first one included, goes under
                        // targetFolder. At the start, targetFolder is the folder named after the
                        // source.
                        foreach (string level in folderlevel)
                        {
                            newTargetFolder = targetFolder.GetSubFolder(level);
                            if (newTargetFolder == null)
                            {
                                if (level.Contains("Contact"))
                                {
                                    targetFolder = targetFolder.AddSubFolder(level, "IPF.Contact");
                                }
                                else if (level.Contains("Calendar"))
                                {
                                    targetFolder = targetFolder.AddSubFolder(level, "IPF.Appointment");
                                }
                                else if (level.Contains("Task"))
                                {
                                    targetFolder = targetFolder.AddSubFolder(level, "IPF.Task");
                                }
                                else
                                {
                                    // Notes segments are skipped here as well as Journal ones,
                                    // leaving targetFolder at the parent. Separate-output mode
                                    // creates Notes folders instead.
                                    if (level.Contains("Notes"))
                                    {
                                        continue;
                                    }
                                    if (level.Contains("Journal"))
                                    {
                                        continue;
                                    }
                                    targetFolder = targetFolder.AddSubFolder(level);
                                }
                            }
                            else
                            {
                                targetFolder = newTargetFolder;
                            }
                        }
                    }
                    // Elapsed-time counters and the reading flag are reset for this folder.
                    // readingMessage is cleared once the first list of messages has arrived.
                    globalVarIGN.secondsCount = 0;
                    globalVarIGN.minutesCount = 0;
                    globalVarIGN.readingMessage = true;
                    // With the date filter on, one query returns every match at once. Without it,
                    // the folder is read in pages of 2000.
                    if (globalVarIGN.boolDatefilter)
                    {
                        try
                        {
                            // Only messages whose sent date falls in the chosen range are fetched.
                            // Both bounds use the date part only, so the time of day is ignored and
                            // the end day is included.
                            queryBuilder = new PersonalStorageQueryBuilder();
                            queryBuilder.SentDate.Since(globalVarIGN.datefrom.Date);
                            queryBuilder.SentDate.Before(globalVarIGN.dateto.Date.AddDays(1));
                            messageInfoColl = folderInfo.GetContents(queryBuilder.GetQuery());
                            // intTotmail becomes the number of matches, not the folder's
                            // ContentCount.
                            globalVarIGN.intTotmail = messageInfoColl.Count;
                        }
                        catch
                        {
                            messageInfoColl = null;
                        }
                        globalVarIGN.readingMessage = false;
                        // After a failed query there is no list, and nothing is copied for this
                        // folder.
                        if (messageInfoColl != null)
                        {
                            foreach (MessageInfo messageInfo in messageInfoColl)
                            {
                                if (globalVarIGN.boolStop)
                                {
                                    break;
                                }
                                while (globalVarIGN.boolPause)
                                {
                                    System.Windows.Forms.Application.DoEvents();
                                }
                                // With a license type of "Demo", the folder stops once 50 items
                                // are stored. intMailcount restarts for each folder, so the cap
                                // applies to each selected folder separately.
                                if (globalVarIGN.licenseType == "Demo")
                                {
                                    if (globalVarIGN.intMailcount >= 50)
                                    {
                                        break;
                                    }
                                }
                                // The full message is read from the source only at this point, one
                                // item at a time.
                                mapiMessage = myOst.ExtractMessage(messageInfo);
                                // Splitting checks the current output file's size before each
                                // message. A file can therefore pass the limit by the size of the
                                // last message added before a new file starts.
                                if (globalVarIGN.boolSplitfile)
                                {
                                    // The path is built from pstFileName, which changes after each
                                    // split, so the check always looks at the newest file made in
                                    // this call.
                                    fileInfo = new FileInfo(savePath + pstFileName + ".pst");
                                    // The size text is a number followed by " MB" or " GB". "500
                                    // MB" gives 500 × 1024 × 1024 = 524,288,000 bytes, and "2 GB"
                                    // gives 2,147,483,648. Any other text leaves fileSize at its
                                    // previous value.
                                    if (globalVarIGN.strSplitsize.Contains("MB"))
                                    {
                                        fileSize = (Convert.ToDouble(globalVarIGN.strSplitsize.Replace(" MB", "")) * 1024 * 1024);

                                    }
                                    else if (globalVarIGN.strSplitsize.Contains("GB"))
                                    {
                                        fileSize = (Convert.ToDouble(globalVarIGN.strSplitsize.Replace(" GB", "")) * 1024 * 1024 * 1024);
                                    }
                                    // Once the file has reached the limit, a new PST is started
                                    // with the base name and the next number.
                                    if (Convert.ToDouble(fileInfo.Length) >= fileSize)
                                    {
                                        // Any "(n)" suffix is cut off at the first "(" before the
                                        // new number is added. With fileNumber at 2, "Mailbox(1)"
                                        // becomes "Mailbox(2)". A base name that itself contains
                                        // "(" is cut at that point as well.
                                        string[] currFile = pstFileName.Split('(');
                                        pstFileName = currFile[0];
                                        // pstFileName is this call's own copy of the string, so
                                        // saveIntoOutlook and later calls still see the name they
                                        // passed in.
                                        pstFileName = pstFileName + "(" + fileNumber + ")";
                                        fileNumber++;
                                        // A split file made here is closed before the next one;
                                        // the caller's file stays open for the later folders.
                                        if (myPst != callerPst)
                                        {
                                            myPst.Dispose();
                                        }
                                        // The new file starts empty, so the folder chain for the
                                        // current path is rebuilt in it before the message is
                                        // added.
                                        myPst = PersonalStorage.Create(savePath + pstFileName + ".pst", FileFormatVersion.Unicode);
                                        // In separate-output mode the chain starts again at the
                                        // new root. Here only "Contact" and "Calendar" names get a
                                        // class, and Task, Notes and Journal segments become plain
                                        // folders instead of being skipped.
                                        if (globalVarIGN.boolSprtfile)
                                        {
                                            foreach (string level in folderlevel)
                                            {
                                                if (level == folderlevel[0])
                                                {
                                                    targetFolder = myPst.RootFolder.GetSubFolder(level);
                                                    if (targetFolder == null)
                                                    {
                                                        if (level.Contains("Contact"))
                                                        {
                                                            targetFolder = myPst.RootFolder.AddSubFolder(level, "IPF.Contact");
                                                        }
                                                        else if (level.Contains("Calendar"))
                                                        {
                                                            targetFolder = myPst.RootFolder.AddSubFolder(level, "IPF.Appointment");
                                                        }
                                                        else
                                                        {
                                                            targetFolder = myPst.RootFolder.AddSubFolder(level);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    newTargetFolder = targetFolder.GetSubFolder(level);
                                                    if (newTargetFolder == null)
                                                    {
                                                        if (level.Contains("Contact"))
                                                        {
                                                            targetFolder = targetFolder.AddSubFolder(level, "IPF.Contact");
                                                        }
                                                        else if (level.Contains("Calendar"))
                                                        {
                                                            targetFolder = targetFolder.AddSubFolder(level, "IPF.Appointment");
                                                        }
                                                        else
                                                        {
                                                            targetFolder = targetFolder.AddSubFolder(level);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        targetFolder = newTargetFolder;
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // In single-output mode the folder named after the
                                            // source, rootFolder, is recreated first, and the
                                            // whole path is rebuilt under it.
                                            targetFolder = myPst.RootFolder.GetSubFolder(rootFolder);
                                            if (targetFolder == null)
                                            {
                                                targetFolder = myPst.RootFolder.AddSubFolder(rootFolder);
                                            }
                                            foreach (string level in folderlevel)
                                            {
                                                newTargetFolder = targetFolder.GetSubFolder(level);
                                                if (newTargetFolder == null)
                                                {
                                                    if (level.Contains("Contact"))
                                                    {
                                                        targetFolder = targetFolder.AddSubFolder(level, "IPF.Contact");
                                                    }
                                                    else if (level.Contains("Calendar"))
                                                    {
                                                        targetFolder = targetFolder.AddSubFolder(level, "IPF.Appointment");
                                                    }
                                                    else
                                                    {
                                                        targetFolder = targetFolder.AddSubFolder(level);
                                                    }
                                                }
                                                else
                                                {
                                                    targetFolder = newTargetFolder;
                                                }
                                            }
                                        }
                                    }
                                }
                                // A message the target PST rejects is dropped silently and not
                                // counted, so the totals report messages stored.
                                try
                                {
                                    targetFolder.AddMessage(mapiMessage);
                                }
                                catch
                                {
                                    continue;
                                }
                                // intMailcount follows the folder, intTotalmail follows the whole
                                // run, and totalMail feeds the per-source log lines.
                                globalVarIGN.intMailcount++;
                                globalVarIGN.intTotalmail++;
                                totalMail++;
                            }
                        }
                    }
                    else
                    {
                        // A failure anywhere in paging ends this folder silently. The folder is
                        // still counted below.
                        try
                        {
                            // ContentCount gives the number of items to page through; the rounding
                            // of the page count is shown in the comment below.
                            totalMessages = folderInfo.ContentCount;
                            globalVarIGN.intTotmail = totalMessages;
                            messagesPerPage = 2000;
                            // The division is rounded up to whole pages. For example, 4500
                            // messages give 4500 / 2000 = 2 whole pages. Since 2 * 2000 = 4000
                            // is less than 4500, one more page is added, making 3.
                            totalPages = totalMessages / messagesPerPage;
                            if (totalMessages > (totalPages * messagesPerPage))
                                totalPages++;
                            msgCount = 0;
                            // Pages are numbered from 1. The stop flag and the Demo cap are
                            // checked both before each page and before each item.
                            for (int pageIndex = 1; pageIndex <= totalPages; ++pageIndex)
                            {
                                if (globalVarIGN.boolStop)
                                {
                                    break;
                                }

                                if (globalVarIGN.licenseType == "Demo")
                                {
                                    if (globalVarIGN.intMailcount >= 50)
                                    {
                                        break;
                                    }
                                }
                                // For 4500 items, pages 1 and 2 start at 0 and 2000 and read 2000
                                // each. Page 3 starts at 4000 and, once 4000 items have been
                                // counted, reads 4500 − 4000 = 500.
                                startIndex = (pageIndex - 1) * messagesPerPage;
                                if (pageIndex == totalPages)
                                {
                                    messagesPerPage = totalMessages - msgCount;
                                }
                                // Only one page of summaries is held at a time. The full messages
                                // are read one by one below.
                                messageInfoColl = folderInfo.GetContents(startIndex, messagesPerPage);
                                // The flag is cleared after the first page arrives and stays
                                // cleared for the pages after it.
                                globalVarIGN.readingMessage = false;
                                foreach (MessageInfo messageInfo in messageInfoColl)
                                {
                                    if (globalVarIGN.boolStop)
                                    {
                                        break;
                                    }
                                    while (globalVarIGN.boolPause)
                                    {
                                        System.Windows.Forms.Application.DoEvents();
                                    }
                                    if (globalVarIGN.licenseType == "Demo")
                                    {
                                        if (globalVarIGN.intMailcount >= 50)
                                        {
                                            break;
                                        }
                                    }
                                    mapiMessage = myOst.ExtractMessage(messageInfo);
                                    // This split handling repeats the one in the date-filter
                                    // branch, so a change to either one needs the same change in
                                    // the other.
                                    if (globalVarIGN.boolSplitfile)
                                    {
                                        fileInfo = new FileInfo(savePath + pstFileName + ".pst");
                                        if (globalVarIGN.strSplitsize.Contains("MB"))
                                        {
                                            fileSize = (Convert.ToDouble(globalVarIGN.strSplitsize.Replace(" MB", "")) * 1024 * 1024);

                                        }
                                        else if (globalVarIGN.strSplitsize.Contains("GB"))
                                        {
                                            fileSize = (Convert.ToDouble(globalVarIGN.strSplitsize.Replace(" GB", "")) * 1024 * 1024 * 1024);
                                        }
                                        // The comparison uses the size on disk, measured again
                                        // before every message.
                                        if (Convert.ToDouble(fileInfo.Length) >= fileSize)
                                        {
                                            string[] currFile = pstFileName.Split('(');
                                            pstFileName = currFile[0];
                                            pstFileName = pstFileName + "(" + fileNumber + ")";
                                            fileNumber++;
                                            // The caller's own output is never disposed here, only
                                            // split files made by this call.
                                            if (myPst != callerPst)
                                            {
                                                myPst.Dispose();
                                            }
                                            myPst = PersonalStorage.Create(savePath + pstFileName + ".pst", FileFormatVersion.Unicode);
                                            if (globalVarIGN.boolSprtfile)
                                            {
                                                foreach (string level in folderlevel)
                                                {
                                                    if (level == folderlevel[0])
                                                    {
                                                        targetFolder = myPst.RootFolder.GetSubFolder(level);
                                                        if (targetFolder == null)
                                                        {
                                                            if (level.Contains("Contact"))
                                                            {
                                                                targetFolder = myPst.RootFolder.AddSubFolder(level, "IPF.Contact");
                                                            }
                                                            else if (level.Contains("Calendar"))
                                                            {
                                                                targetFolder = myPst.RootFolder.AddSubFolder(level, "IPF.Appointment");
                                                            }
                                                            else
                                                            {
                                                                targetFolder = myPst.RootFolder.AddSubFolder(level);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        newTargetFolder = targetFolder.GetSubFolder(level);
                                                        if (newTargetFolder == null)
                                                        {
                                                            if (level.Contains("Contact"))
                                                            {
                                                                targetFolder = targetFolder.AddSubFolder(level, "IPF.Contact");
                                                            }
                                                            else if (level.Contains("Calendar"))
                                                            {
                                                                targetFolder = targetFolder.AddSubFolder(level, "IPF.Appointment");
                                                            }
                                                            else
                                                            {
                                                                targetFolder = targetFolder.AddSubFolder(level);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            targetFolder = newTargetFolder;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // As in the date-filter branch, the source's own
                                                // folder comes first in single-output mode.
                                                targetFolder = myPst.RootFolder.GetSubFolder(rootFolder);
                                                if (targetFolder == null)
                                                {
                                                    targetFolder = myPst.RootFolder.AddSubFolder(rootFolder);
                                                }
                                                foreach (string level in folderlevel)
                                                {
                                                    newTargetFolder = targetFolder.GetSubFolder(level);
                                                    if (newTargetFolder == null)
                                                    {
                                                        if (level.Contains("Contact"))
                                                        {
                                                            targetFolder = targetFolder.AddSubFolder(level, "IPF.Contact");
                                                        }
                                                        else if (level.Contains("Calendar"))
                                                        {
                                                            targetFolder = targetFolder.AddSubFolder(level, "IPF.Appointment");
                                                        }
                                                        else
                                                        {
                                                            targetFolder = targetFolder.AddSubFolder(level);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        targetFolder = newTargetFolder;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    try
                                    {
                                        // A message the output rejects skips the counters below,
                                        // msgCount included.
                                        targetFolder.AddMessage(mapiMessage);
                                    }
                                    catch
                                    {
                                        continue;
                                    }
                                    globalVarIGN.intMailcount++;
                                    globalVarIGN.intTotalmail++;
                                    totalMail++;
                                    // msgCount grows only for added items, and the last page's
                                    // size above is worked out from it.
                                    msgCount++;
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    // The last split file made for this folder is closed.
                    if (myPst != callerPst)
                    {
                        myPst.Dispose();
                    }
                    // totalFolder counts the folder once, however its copying ended.
                    totalFolder++;
                }
                else
                {
                    // A folder whose path appears inside the entry lies on the way to the selected
                    // one, so its children are searched next with the same output parent and
                    // stores. Any other folder is ignored.
                    if (msgPath.Contains(folderInfo.RetrieveFullPath().Replace("\\", "/")))
                    {

                        // A folder with no children ends that branch of the descent.
                        if (folderInfo.HasSubFolders)
                        {
                            FolderInfoCollection folderInfoCollection1 = folderInfo.GetSubFolders();
                            subsaveIntoOutlook(folderInfoCollection1, msgPath, targetFolder, myOst, myPst, savePath, pstFileName, rootFolder);
                        }
                    }

                }
            }
        }
        #endregion

        #region Save Into EML
        /// <summary>
        /// Saves each selected folder's messages as .eml files. They go into the run folder's
        /// format subfolder, with one directory per source and nested directories for each folder
        /// path. Folder entries whose path contains "Contact" or "Calendar" are skipped. The
        /// handling of source entries and the log follows saveIntoOutlook.
        /// </summary>
        public static void saveIntoEml()
        {
            string getfileName;
            Aspose.Email.License License = new Aspose.Email.License();
            License.SetLicense("Aspose.Email.lic");
            globalVarIGN.intTotalmail = 0;
            // The log goes directly in the run folder. Messages go one level down, in a folder
            // named by globalVarIGN.stroutputFormat.
            string destPath = globalVarIGN.strdestPath + "\\Zentedor" + System.DateTime.Now.ToString("dd-MM-yy HH-mm-ss-tt") + "\\";
            savePath = destPath + globalVarIGN.stroutputFormat + "\\";
            if (!Directory.Exists(savePath))
            {
                Directory.CreateDirectory(savePath);
            }
            string emlPath = null;

            foreach (string single_file in globalVarIGN.lstOstpath)
            {
                if (globalVarIGN.boolStop)
                {
                    break;
                }
                while (globalVarIGN.boolPause)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
                if (single_file.Contains("\\"))
                {
                    getfileName = single_file.Substring(single_file.LastIndexOf("\\") + 1);
                    StreamWriter logWrite1 = new StreamWriter(File.Open(destPath + "\\ZentedorRecoveryLog.txt", FileMode.Append));
                    FileInfo fi = new FileInfo(destPath + "\\ZentedorRecoveryLog.txt");
                    if (fi.Length != 0)
                    {
                        logWrite1.WriteLine("Total Folders :\t" + totalFolder);
                        logWrite1.WriteLine("Total Mails :\t" + totalMail);
                        logWrite1.WriteLine("Ending Time :\t" + System.DateTime.Now.TimeOfDay.ToString().Substring(0, System.DateTime.Now.TimeOfDay.ToString().LastIndexOf(".")));
                    }
                    logWrite1.WriteLine("File Name :\t" + getfileName);
                    logWrite1.WriteLine("Starting Time :\t" + System.DateTime.Now.TimeOfDay.ToString().Substring(0, System.DateTime.Now.TimeOfDay.ToString().LastIndexOf(".")));
                    logWrite1.Close();
                    totalFolder = 0;
                    totalMail = 0;
                    getfileName = getfileName.Substring(0, getfileName.LastIndexOf("."));
                    // strCurfile gets ".ost" added here, whatever the source's own extension.
                    globalVarIGN.strCurfile = getfileName + ".ost";
                    // Each source gets its own directory, named without the extension. emlPath
                    // points into it for the folder entries that follow.
                    Directory.CreateDirectory(savePath + getfileName);
                    emlPath = savePath + getfileName + "\\";
                    //Source Ost or Pst
                    if (myOst != null)
                    {
                        myOst.Dispose();
                    }
                    myOst = PersonalStorage.FromFile(single_file);
                }
                else
                {
                    // The root's subfolders are read for every folder entry, before the filters
                    // below are applied.
                    Aspose.Email.Storage.Pst.FolderInfoCollection folderInfoCollection = myOst.RootFolder.GetSubFolders();
                    // A path containing "Contact" or "Calendar" anywhere, at any level, is left
                    // out of EML output.
                    if (!single_file.Contains("Contact"))
                    {
                        if (!single_file.Contains("Calendar"))
                        {
                            if (globalVarIGN.boolSysfolder == false)
                            {
                                if (!single_file.Contains("/NON_IPM_SUBTREE"))
                                {
                                    subsaveIntoEml(folderInfoCollection, single_file, emlPath, myOst);
                                }
                            }
                            else
                            {
                                subsaveIntoEml(folderInfoCollection, single_file, emlPath, myOst);
                            }
                        }
                    }
                }
            }
            // The last source opened is disposed once the whole list is done.
            myOst.Dispose();
            // As in the PST path, intMailcount ends as the last folder's total.
            globalVarIGN.intMailcount = globalVarIGN.intTotmail;
            StreamWriter logWrite = new StreamWriter(File.Open(destPath + "\\ZentedorRecoveryLog.txt", FileMode.Append));
            logWrite.WriteLine("Total Folders :\t" + totalFolder);
            logWrite.WriteLine("Total Mails :\t" + totalMail);
            logWrite.WriteLine("Ending Time :\t" + System.DateTime.Now.TimeOfDay.ToString().Substring(0, System.DateTime.Now.TimeOfDay.ToString().LastIndexOf(".")));
            logWrite.Close();
            globalVarIGN.savePath = savePath;
            globalVarIGN.boolClose = true;
        }

        /// <summary>
        /// Finds the selected folder by the same recursive descent as subsaveIntoOutlook and saves
        /// each of its messages as EML, in a directory that mirrors the folder path. Failures are
        /// caught at two levels. A failed save is caught inside, and the message is still counted.
        /// A failure to read or name a message skips it without counting it.
        /// </summary>
        public static void subsaveIntoEml(FolderInfoCollection folderInfoCollection, string msgPath, string savePath, PersonalStorage myOst)
        {
            foreach (FolderInfo folderInfo in folderInfoCollection)
            {
                if (globalVarIGN.boolStop)
                {
                    break;
                }
                while (globalVarIGN.boolPause)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
                // The exact-path test selects the folder; the else branch only goes deeper.
                if (msgPath == folderInfo.RetrieveFullPath().Replace("\\", "/"))
                {
                    globalVarIGN.intTotmail = 0;
                    globalVarIGN.intMailcount = 0;
                    globalVarIGN.strCurfolder = folderInfo.DisplayName;
                    // Colons are removed so the path can serve as a directory name. Its "/"
                    // separators then give nested directories, so "/Inbox/Projects" ends up as an
                    // Inbox directory holding a Projects directory under savePath.
                    string separaionType = msgPath.Replace(":", "");
                    System.IO.Directory.CreateDirectory(savePath + separaionType);

                    string destFilename;
                    globalVarIGN.secondsCount = 0;
                    globalVarIGN.minutesCount = 0;
                    globalVarIGN.readingMessage = true;
                    // The same sent-date bounds as in subsaveIntoOutlook apply. Here the query and
                    // the Count read sit outside any try.
                    if (globalVarIGN.boolDatefilter)
                    {
                        queryBuilder = new PersonalStorageQueryBuilder();
                        queryBuilder.SentDate.Since(globalVarIGN.datefrom.Date);
                        queryBuilder.SentDate.Before(globalVarIGN.dateto.Date.AddDays(1));
                        messageInfoColl = folderInfo.GetContents(queryBuilder.GetQuery());

                        globalVarIGN.readingMessage = false;
                        globalVarIGN.intTotmail = messageInfoColl.Count;
                        foreach (MessageInfo messageInfo in messageInfoColl)
                        {
                            // Each item has its own try, so one failing message skips only itself.
                            try
                            {
                                if (globalVarIGN.boolStop)
                                {
                                    break;
                                }
                                while (globalVarIGN.boolPause)
                                {
                                    System.Windows.Forms.Application.DoEvents();
                                }
                                if (globalVarIGN.licenseType == "Demo")
                                {
                                    if (globalVarIGN.intMailcount >= 50)
                                    {
                                        break;
                                    }
                                }
                                mapiMessage = myOst.ExtractMessage(messageInfo);
                                // mailDate keeps the text before the first space of DeliveryTime's
                                // culture-dependent string. For formats that put the date first,
                                // that is the date part.
                                mailDate = mapiMessage.DeliveryTime.ToString().Substring(0, mapiMessage.DeliveryTime.ToString().IndexOf(" "));
                                mailFrom = mapiMessage.SenderName;
                                // The subject is passed through StringExtention.clean before it
                                // becomes part of a file name.
                                mailSubject = StringExtention.clean(mapiMessage.Subject);
                                // createFileName reads the three fields just set and returns the
                                // base name for the chosen naming format.
                                destFilename = createFileName();
                                try
                                {
                                    // A name already in use gets the lowest free number. If
                                    // Report.eml and Report(1).eml both exist, the message is
                                    // saved as Report(2).eml.
                                    if (File.Exists(savePath + separaionType + "\\" + destFilename + ".eml") == true)
                                    {
                                        int fileSuffex = 1;
                                        while (File.Exists(savePath + separaionType + "\\" + destFilename + "(" + fileSuffex.ToString() + ")" + ".eml") == true)
                                        {
                                            fileSuffex++;
                                        }
                                        mapiMessage.Save(savePath + separaionType + "\\" + destFilename + "(" + fileSuffex.ToString() + ")" + ".eml", SaveOptions.DefaultEml);
                                    }
                                    else
                                    {
                                        mapiMessage.Save(savePath + separaionType + "\\" + destFilename + ".eml", SaveOptions.DefaultEml);

                                    }
                                }
                                catch
                                {
                                }
                                // These counters run even when the save above failed, so the
                                // totals count messages attempted.
                                globalVarIGN.intMailcount++;
                                globalVarIGN.intTotalmail++;
                                totalMail++;
                            }
                            catch
                            {

                            }
                        }
                    }
                    else
                    {
                        // Paging follows the scheme described in subsaveIntoOutlook: 2000 per
                        // page, with the last page sized from msgCount.
                        try
                        {
                            totalMessages = folderInfo.ContentCount;
                            globalVarIGN.intTotmail = totalMessages;
                            messagesPerPage = 2000;
                            totalPages = totalMessages / messagesPerPage;
                            if (totalMessages > (totalPages * messagesPerPage))
                                totalPages++;
                            msgCount = 0;
                            for (int pageIndex = 1; pageIndex <= totalPages; ++pageIndex)
                            {
                                if (globalVarIGN.boolStop)
                                {
                                    break;
                                }
                                if (globalVarIGN.licenseType == "Demo")
                                {
                                    if (globalVarIGN.intMailcount >= 50)
                                    {
                                        break;
                                    }
                                }
                                startIndex = (pageIndex - 1) * messagesPerPage;
                                if (pageIndex == totalPages)
                                {
                                    messagesPerPage = totalMessages - msgCount;
                                }
                                // Each page's summaries replace the previous page's in the shared
                                // messageInfoColl.
                                messageInfoColl = folderInfo.GetContents(startIndex, messagesPerPage);
                                globalVarIGN.readingMessage = false;
                                foreach (MessageInfo messageInfo in messageInfoColl)
                                {
                                    try
                                    {
                                        if (globalVarIGN.boolStop)
                                        {
                                            break;
                                        }
                                        while (globalVarIGN.boolPause)
                                        {
                                            System.Windows.Forms.Application.DoEvents();
                                        }
                                        if (globalVarIGN.licenseType == "Demo")
                                        {
                                            if (globalVarIGN.intMailcount >= 50)
                                            {
                                                break;
                                            }
                                        }
                                        mapiMessage = myOst.ExtractMessage(messageInfo);
                                        mailDate = mapiMessage.DeliveryTime.ToString().Substring(0, mapiMessage.DeliveryTime.ToString().IndexOf(" "));
                                        mailFrom = mapiMessage.SenderName;
                                        mailSubject = StringExtention.clean(mapiMessage.Subject);
                                        destFilename = createFileName();
                                        try
                                        {
                                            // The same lowest-free-number rule as in the
                                            // date-filter branch names duplicates.
                                            if (File.Exists(savePath + separaionType + "\\" + destFilename + ".eml") == true)
                                            {
                                                int fileSuffex = 1;
                                                while (File.Exists(savePath + separaionType + "\\" + destFilename + "(" + fileSuffex.ToString() + ")" + ".eml") == true)
                                                {
                                                    fileSuffex++;
                                                }
                                                mapiMessage.Save(savePath + separaionType + "\\" + destFilename + "(" + fileSuffex.ToString() + ")" + ".eml", SaveOptions.DefaultEml);
                                            }
                                            else
                                            {
                                                mapiMessage.Save(savePath + separaionType + "\\" + destFilename + ".eml", SaveOptions.DefaultEml);

                                            }
                                        }
                                        catch
                                        {
                                        }
                                        globalVarIGN.intMailcount++;
                                        globalVarIGN.intTotalmail++;
                                        totalMail++;
                                        // msgCount rises for each item that got this far, whether
                                        // or not its save succeeded.
                                        msgCount++;

                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    // The folder is counted even if paging stopped early through the outer catch.
                    totalFolder++;
                }
                else
                {
                    // Descends only along folders whose path appears inside the entry.
                    if (msgPath.Contains(folderInfo.RetrieveFullPath().Replace("\\", "/")))
                    {

                        if (folderInfo.HasSubFolders)
                        {
                            Aspose.Email.Storage.Pst.FolderInfoCollection folderInfoCollection1 = folderInfo.GetSubFolders();
                            subsaveIntoEml(folderInfoCollection1, msgPath, savePath, myOst);
                        }
                    }

                }
            }
        }
        #endregion

        #region Save Into MSG
        /// <summary>
        /// Saves each selected folder's messages as .msg files through subsaveIntoMsg. It leaves
        /// out the same "Contact" and "Calendar" entries as saveIntoEml and shares its layout of
        /// run folder, format folder and per-source directory.
        /// </summary>
        public static void saveIntoMsg()
        {
            string getfileName;
            Aspose.Email.License License = new Aspose.Email.License();
            License.SetLicense("Aspose.Email.lic");
            globalVarIGN.intTotalmail = 0;
            string destPath = globalVarIGN.strdestPath + "\\Zentedor" + System.DateTime.Now.ToString("dd-MM-yy HH-mm-ss-tt") + "\\";
            savePath = destPath + globalVarIGN.stroutputFormat + "\\";
            if (!Directory.Exists(savePath))
            {
                Directory.CreateDirectory(savePath);
            }
            string msgPath = null;

            foreach (string single_file in globalVarIGN.lstOstpath)
            {
                if (globalVarIGN.boolStop)
                {
                    break;
                }
                while (globalVarIGN.boolPause)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
                // As in the other save methods, a backslash means a new source file.
                if (single_file.Contains("\\"))
                {
                    getfileName = single_file.Substring(single_file.LastIndexOf("\\") + 1);
                    StreamWriter logWrite1 = new StreamWriter(File.Open(destPath + "\\ZentedorRecoveryLog.txt", FileMode.Append));
                    FileInfo fi = new FileInfo(destPath + "\\ZentedorRecoveryLog.txt");
                    if (fi.Length != 0)
                    {
                        logWrite1.WriteLine("Total Folders :\t" + totalFolder);
                        logWrite1.WriteLine("Total Mails :\t" + totalMail);
                        logWrite1.WriteLine("Ending Time :\t" + System.DateTime.Now.TimeOfDay.ToString().Substring(0, System.DateTime.Now.TimeOfDay.ToString().LastIndexOf(".")));
                    }
                    logWrite1.WriteLine("File Name :\t" + getfileName);
                    logWrite1.WriteLine("Starting Time :\t" + System.DateTime.Now.TimeOfDay.ToString().Substring(0, System.DateTime.Now.TimeOfDay.ToString().LastIndexOf(".")));
                    logWrite1.Close();
                    totalFolder = 0;
                    totalMail = 0;
                    getfileName = getfileName.Substring(0, getfileName.LastIndexOf("."));
                    // strCurfile gets ".ost" added, matching saveIntoEml.
                    globalVarIGN.strCurfile = getfileName + ".ost";
                    Directory.CreateDirectory(savePath + getfileName);
                    // msgPath here is this source's output directory, not a folder path, and it is
                    // passed to subsaveIntoMsg as its savePath.
                    msgPath = savePath + getfileName + "\\";
                    //Source Ost or Pst
                    if (myOst != null)
                    {
                        myOst.Dispose();
                    }
                    myOst = PersonalStorage.FromFile(single_file);
                }
                else
                {
                    // The top-level folders of the current source are read for every folder entry.
                    Aspose.Email.Storage.Pst.FolderInfoCollection folderInfoCollection = myOst.RootFolder.GetSubFolders();
                    if (!single_file.Contains("Contact"))
                    {
                        if (!single_file.Contains("Calendar"))
                        {
                            if (globalVarIGN.boolSysfolder == false)
                            {
                                if (!single_file.Contains("/NON_IPM_SUBTREE"))
                                {
                                    subsaveIntoMsg(folderInfoCollection, single_file, msgPath, myOst);
                                }
                            }
                            else
                            {
                                subsaveIntoMsg(folderInfoCollection, single_file, msgPath, myOst);
                            }
                        }
                    }
                }
            }
            // The last source opened is disposed after the final entry.
            myOst.Dispose();
            globalVarIGN.intMailcount = globalVarIGN.intTotmail;
            StreamWriter logWrite = new StreamWriter(File.Open(destPath + "\\ZentedorRecoveryLog.txt", FileMode.Append));
            logWrite.WriteLine("Total Folders :\t" + totalFolder);
            logWrite.WriteLine("Total Mails :\t" + totalMail);
            logWrite.WriteLine("Ending Time :\t" + System.DateTime.Now.TimeOfDay.ToString().Substring(0, System.DateTime.Now.TimeOfDay.ToString().LastIndexOf(".")));
            logWrite.Close();
            globalVarIGN.savePath = savePath;
            globalVarIGN.boolClose = true;
        }

        /// <summary>
        /// Works like subsaveIntoEml but writes .msg files with SaveOptions.DefaultMsg. Its msgPath
        /// parameter is the selected folder path from the list, and its savePath is the per-source
        /// directory built by saveIntoMsg.
        /// </summary>
        public static void subsaveIntoMsg(FolderInfoCollection folderInfoCollection, string msgPath, string savePath, PersonalStorage myOst)
        {
            foreach (FolderInfo folderInfo in folderInfoCollection)
            {
                if (globalVarIGN.boolStop)
                {
                    break;
                }
                while (globalVarIGN.boolPause)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
                if (msgPath == folderInfo.RetrieveFullPath().Replace("\\", "/"))
                {
                    globalVarIGN.intTotmail = 0;
                    globalVarIGN.intMailcount = 0;
                    globalVarIGN.strCurfolder = folderInfo.DisplayName;
                    // Colons are removed from the folder path, and its "/" separators give nested
                    // directories, as in the EML path.
                    string separaionType = msgPath.Replace(":", "");
                    System.IO.Directory.CreateDirectory(savePath + separaionType);

                    string destFilename;
                    globalVarIGN.secondsCount = 0;
                    globalVarIGN.minutesCount = 0;
                    globalVarIGN.readingMessage = true;
                    if (globalVarIGN.boolDatefilter)
                    {
                        queryBuilder = new PersonalStorageQueryBuilder();
                        queryBuilder.SentDate.Since(globalVarIGN.datefrom.Date);
                        queryBuilder.SentDate.Before(globalVarIGN.dateto.Date.AddDays(1));
                        // The query keeps messages sent from the start of datefrom's day up to,
                        // but not including, the day after dateto.
                        messageInfoColl = folderInfo.GetContents(queryBuilder.GetQuery());
                        globalVarIGN.readingMessage = false;
                        globalVarIGN.intTotmail = messageInfoColl.Count;
                        foreach (MessageInfo messageInfo in messageInfoColl)
                        {
                            // A failure to read or name one message skips that message without
                            // counting it.
                            try
                            {
                                if (globalVarIGN.boolStop)
                                {
                                    break;
                                }
                                while (globalVarIGN.boolPause)
                                {
                                    System.Windows.Forms.Application.DoEvents();
                                }
                                if (globalVarIGN.licenseType == "Demo")
                                {
                                    if (globalVarIGN.intMailcount >= 50)
                                    {
                                        break;
                                    }
                                }
                                mapiMessage = myOst.ExtractMessage(messageInfo);
                                // The date part is the text before the first space of
                                // DeliveryTime's string, as in the EML path.
                                mailDate = mapiMessage.DeliveryTime.ToString().Substring(0, mapiMessage.DeliveryTime.ToString().IndexOf(" "));
                                mailFrom = mapiMessage.SenderName;
                                mailSubject = StringExtention.clean(mapiMessage.Subject);
                                destFilename = createFileName();

                                try
                                {
                                    // When the name is taken, a "(n)" suffix with the lowest free
                                    // n is added before ".msg".
                                    if (File.Exists(savePath + separaionType + "\\" + destFilename + ".msg") == true)
                                    {
                                        int fileSuffex = 1;
                                        while (File.Exists(savePath + separaionType + "\\" + destFilename + "(" + fileSuffex.ToString() + ")" + ".msg") == true)
                                        {
                                            fileSuffex++;
                                        }
                                        mapiMessage.Save(savePath + separaionType + "\\" + destFilename + "(" + fileSuffex.ToString() + ")" + ".msg", SaveOptions.DefaultMsg);
                                    }
                                    else
                                    {
                                        mapiMessage.Save(savePath + separaionType + "\\" + destFilename + ".msg", SaveOptions.DefaultMsg);

                                    }
                                }
                                catch
                                {
                                }
                                // Counted whether or not the save above succeeded.
                                globalVarIGN.intMailcount++;
                                globalVarIGN.intTotalmail++;
                                totalMail++;
                            }
                            catch
                            {
                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            // An empty folder gives 0 pages, so nothing is fetched and
                            // readingMessage stays set.
                            totalMessages = folderInfo.ContentCount;
                            globalVarIGN.intTotmail = totalMessages;
                            messagesPerPage = 2000;
                            totalPages = totalMessages / messagesPerPage;
                            if (totalMessages > (totalPages * messagesPerPage))
                                totalPages++;
                            msgCount = 0;
                            for (int pageIndex = 1; pageIndex <= totalPages; ++pageIndex)
                            {
                                if (globalVarIGN.boolStop)
                                {
                                    break;
                                }
                                if (globalVarIGN.licenseType == "Demo")
                                {
                                    if (globalVarIGN.intMailcount >= 50)
                                    {
                                        break;
                                    }
                                }
                                // startIndex uses the full page size, because messagesPerPage is
                                // only lowered on the last page.
                                startIndex = (pageIndex - 1) * messagesPerPage;
                                if (pageIndex == totalPages)
                                {
                                    messagesPerPage = totalMessages - msgCount;
                                }
                                messageInfoColl = folderInfo.GetContents(startIndex, messagesPerPage);
                                globalVarIGN.readingMessage = false;
                                foreach (MessageInfo messageInfo in messageInfoColl)
                                {
                                    try
                                    {
                                        if (globalVarIGN.boolStop)
                                        {
                                            break;
                                        }
                                        while (globalVarIGN.boolPause)
                                        {
                                            System.Windows.Forms.Application.DoEvents();
                                        }
                                        if (globalVarIGN.licenseType == "Demo")
                                        {
                                            if (globalVarIGN.intMailcount >= 50)
                                            {
                                                break;
                                            }
                                        }
                                        mapiMessage = myOst.ExtractMessage(messageInfo);
                                        mailDate = mapiMessage.DeliveryTime.ToString().Substring(0, mapiMessage.DeliveryTime.ToString().IndexOf(" "));
                                        mailFrom = mapiMessage.SenderName;
                                        mailSubject = StringExtention.clean(mapiMessage.Subject);
                                        destFilename = createFileName();

                                        try
                                        {
                                            if (File.Exists(savePath + separaionType + "\\" + destFilename + ".msg") == true)
                                            {
                                                int fileSuffex = 1;
                                                while (File.Exists(savePath + separaionType + "\\" + destFilename + "(" + fileSuffex.ToString() + ")" + ".msg") == true)
                                                {
                                                    fileSuffex++;
                                                }
                                                mapiMessage.Save(savePath + separaionType + "\\" + destFilename + "(" + fileSuffex.ToString() + ")" + ".msg", SaveOptions.DefaultMsg);
                                            }
                                            else
                                            {
                                                mapiMessage.Save(savePath + separaionType + "\\" + destFilename + ".msg", SaveOptions.DefaultMsg);

                                            }
                                        }
                                        catch
                                        {
                                        }

                                        globalVarIGN.intMailcount++;
                                        globalVarIGN.intTotalmail++;
                                        totalMail++;
                                        // msgCount sizes the final page, as in the other paged
                                        // loops.
                                        msgCount++;
                                    }
                                    catch
                                    {
                                    }

                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    // totalFolder counts the folder once its paging has ended, normally or through
                    // the catch.
                    totalFolder++;
                }
                else
                {
                    // Folders on the path to the entry are searched recursively; any other folder
                    // is ignored.
                    if (msgPath.Contains(folderInfo.RetrieveFullPath().Replace("\\", "/")))
                    {

                        if (folderInfo.HasSubFolders)
                        {
                            Aspose.Email.Storage.Pst.FolderInfoCollection folderInfoCollection1 = folderInfo.GetSubFolders();
                            subsaveIntoMsg(folderInfoCollection1, msgPath, savePath, myOst);
                        }
                    }

                }
            }
        }
        #endregion
        #region Save into Mbox
        /// <summary>
        /// Writes one mbox file per selected folder, leaving out "Contact" and "Calendar" entries
        /// like the EML and MSG paths. Each message becomes a MailMessage by being saved as a
        /// temporary EML file in an ostHtml temp folder, loaded back, and then deleted.
        /// </summary>
        public static void saveIntoMbox()
        {
            string getfileName;
            Aspose.Email.License License = new Aspose.Email.License();
            License.SetLicense("Aspose.Email.lic");
            globalVarIGN.intTotalmail = 0;
            string destPath = globalVarIGN.strdestPath + "\\Zentedor" + System.DateTime.Now.ToString("dd-MM-yy HH-mm-ss-tt") + "\\";
            savePath = destPath + globalVarIGN.stroutputFormat + "\\";
            if (!Directory.Exists(savePath))
            {
                Directory.CreateDirectory(savePath);
            }
            // When the temp subfolder already exists, its leftover files are cleared before use.
            // tempPath is that subfolder in both cases.
            tempPath = System.IO.Path.GetTempPath() + "ostHtml" + "\\";
            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }
            else
            {
                // Only files at the top of the temp folder are deleted; any subfolders stay.
                string[] files = Directory.GetFiles(tempPath);

                foreach (string filePath in files)
                    File.Delete(filePath);
            }
            string msgPath = null;

            foreach (string single_file in globalVarIGN.lstOstpath)
            {
                if (globalVarIGN.boolStop)
                {
                    break;
                }
                while (globalVarIGN.boolPause)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
                if (single_file.Contains("\\"))
                {
                    getfileName = single_file.Substring(single_file.LastIndexOf("\\") + 1);
                    StreamWriter logWrite1 = new StreamWriter(File.Open(destPath + "\\ZentedorRecoveryLog.txt", FileMode.Append));
                    FileInfo fi = new FileInfo(destPath + "\\ZentedorRecoveryLog.txt");
                    if (fi.Length != 0)
                    {
                        logWrite1.WriteLine("Total Folders :\t" + totalFolder);
                        logWrite1.WriteLine("Total Mails :\t" + totalMail);
                        logWrite1.WriteLine("Ending Time :\t" + System.DateTime.Now.TimeOfDay.ToString().Substring(0, System.DateTime.Now.TimeOfDay.ToString().LastIndexOf(".")));
                    }
                    logWrite1.WriteLine("File Name :\t" + getfileName);
                    logWrite1.WriteLine("Starting Time :\t" + System.DateTime.Now.TimeOfDay.ToString().Substring(0, System.DateTime.Now.TimeOfDay.ToString().LastIndexOf(".")));
                    logWrite1.Close();
                    totalFolder = 0;
                    totalMail = 0;
                    getfileName = getfileName.Substring(0, getfileName.LastIndexOf("."));
                    globalVarIGN.strCurfile = getfileName + ".ost";
                    Directory.CreateDirectory(savePath + getfileName);
                    // The per-source directory is passed to subsaveIntoMbox as its savePath,
                    // together with the cleared temp folder.
                    msgPath = savePath + getfileName + "\\";
                    //Source Ost or Pst
                    if (myOst != null)
                    {
                        myOst.Dispose();
                    }
                    myOst = PersonalStorage.FromFile(single_file);
                }
                else
                {
                    Aspose.Email.Storage.Pst.FolderInfoCollection folderInfoCollection = myOst.RootFolder.GetSubFolders();
                    if (!single_file.Contains("Contact"))
                    {
                        if (!single_file.Contains("Calendar"))
                        {
                            if (globalVarIGN.boolSysfolder == false)
                            {
                                if (!single_file.Contains("/NON_IPM_SUBTREE"))
                                {
                                    subsaveIntoMbox(folderInfoCollection, single_file, msgPath, myOst, tempPath);
                                }
                            }
                            else
                            {
                                subsaveIntoMbox(folderInfoCollection, single_file, msgPath, myOst, tempPath);
                            }
                        }
                    }
                }
            }
            // The source is disposed once all entries are done, as in the other save methods.
            myOst.Dispose();
            globalVarIGN.intMailcount = globalVarIGN.intTotmail;
            StreamWriter logWrite = new StreamWriter(File.Open(destPath + "\\ZentedorRecoveryLog.txt", FileMode.Append));
            logWrite.WriteLine("Total Folders :\t" + totalFolder);
            logWrite.WriteLine("Total Mails :\t" + totalMail);
            logWrite.WriteLine("Ending Time :\t" + System.DateTime.Now.TimeOfDay.ToString().Substring(0, System.DateTime.Now.TimeOfDay.ToString().LastIndexOf(".")));
            logWrite.Close();
            globalVarIGN.savePath = savePath;
            globalVarIGN.boolClose = true;
        }

        /// <summary>
        /// Finds the selected folder by the same descent and streams its messages into a new mbox
        /// file named after the folder. An exception outside the per-message catch, such as a
        /// failure to create the file, skips the folder without counting it.
        /// </summary>
        public static void subsaveIntoMbox(FolderInfoCollection folderInfoCollection, string msgPath, string savePath, PersonalStorage myOst, string tempPath)
        {
            foreach (FolderInfo folderInfo in folderInfoCollection)
            {
                if (globalVarIGN.boolStop)
                {
                    break;
                }
                while (globalVarIGN.boolPause)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
                if (msgPath == folderInfo.RetrieveFullPath().Replace("\\", "/"))
                {
                    globalVarIGN.intTotmail = 0;
                    globalVarIGN.intMailcount = 0;
                    globalVarIGN.strCurfolder = folderInfo.DisplayName;
                    // The directory is the parent of the selected folder, and the file carries the
                    // folder's display name. For "/Inbox/Projects" the directory is "/Inbox" under
                    // savePath and the file is Projects.mbox.
                    string separaionType = msgPath.Substring(0, msgPath.LastIndexOf("/"));
                    System.IO.Directory.CreateDirectory(savePath + separaionType);
                    try
                    {
                        // FileMode.Create replaces an existing file. Two selected folders with the
                        // same parent path and display name therefore leave only the later one's
                        // messages.
                        using (Stream stm = new FileStream(savePath + separaionType + "\\" + folderInfo.DisplayName + ".mbox", FileMode.Create))
                        {

                            // One writer wraps the file stream for this folder. Every message,
                            // from either branch, goes through it before the using blocks close
                            // it.
                            using (MboxStorageWriter writer = new MboxrdStorageWriter(stm, true))
                            {

                                globalVarIGN.secondsCount = 0;
                                globalVarIGN.minutesCount = 0;
                                globalVarIGN.readingMessage = true;
                                if (globalVarIGN.boolDatefilter)
                                {
                                    queryBuilder = new PersonalStorageQueryBuilder();
                                    queryBuilder.SentDate.Since(globalVarIGN.datefrom.Date);
                                    queryBuilder.SentDate.Before(globalVarIGN.dateto.Date.AddDays(1));
                                    messageInfoColl = folderInfo.GetContents(queryBuilder.GetQuery());
                                    globalVarIGN.readingMessage = false;
                                    globalVarIGN.intTotmail = messageInfoColl.Count;
                                    foreach (MessageInfo messageInfo in messageInfoColl)
                                    {
                                        if (globalVarIGN.boolStop)
                                        {
                                            break;
                                        }
                                        while (globalVarIGN.boolPause)
                                        {
                                            System.Windows.Forms.Application.DoEvents();
                                        }
                                        if (globalVarIGN.licenseType == "Demo")
                                        {
                                            if (globalVarIGN.intMailcount >= 50)
                                            {
                                                break;
                                            }
                                        }
                                        mapiMessage = myOst.ExtractMessage(messageInfo);
                                        try
                                        {
                                            // The temporary file is named from the cleaned subject
                                            // and deleted right after writing, so a later message
                                            // with the same subject can reuse the name.
                                            string destFilename = StringExtention.clean(mapiMessage.Subject);
                                            mapiMessage.Save(tempPath + destFilename + ".eml", SaveOptions.DefaultEml);
                                            mailMessage = Aspose.Email.MailMessage.Load(tempPath + destFilename + ".eml");
                                            // The loaded message is written, then disposed before
                                            // its temporary file is deleted.
                                            writer.WriteMessage(mailMessage);
                                            mailMessage.Dispose();
                                            System.IO.File.Delete(tempPath + destFilename + ".eml");
                                        }
                                        catch
                                        {

                                        }

                                        // Counted even when the conversion or the write above
                                        // failed and was caught.
                                        globalVarIGN.intMailcount++;
                                        globalVarIGN.intTotalmail++;
                                        totalMail++;

                                    }
                                }
                                else
                                {
                                    try
                                    {
                                        // Paging follows the same 2000-item scheme as the other
                                        // sub methods.
                                        totalMessages = folderInfo.ContentCount;
                                        globalVarIGN.intTotmail = totalMessages;
                                        messagesPerPage = 2000;
                                        totalPages = totalMessages / messagesPerPage;
                                        if (totalMessages > (totalPages * messagesPerPage))
                                            totalPages++;
                                        msgCount = 0;
                                        for (int pageIndex = 1; pageIndex <= totalPages; ++pageIndex)
                                        {
                                            if (globalVarIGN.boolStop)
                                            {
                                                break;
                                            }
                                            if (globalVarIGN.licenseType == "Demo")
                                            {
                                                if (globalVarIGN.intMailcount >= 50)
                                                {
                                                    break;
                                                }
                                            }
                                            startIndex = (pageIndex - 1) * messagesPerPage;
                                            if (pageIndex == totalPages)
                                            {
                                                messagesPerPage = totalMessages - msgCount;
                                            }
                                            messageInfoColl = folderInfo.GetContents(startIndex, messagesPerPage);
                                            globalVarIGN.readingMessage = false;
                                            foreach (MessageInfo messageInfo in messageInfoColl)
                                            {
                                                if (globalVarIGN.boolStop)
                                                {
                                                    break;
                                                }
                                                while (globalVarIGN.boolPause)
                                                {
                                                    System.Windows.Forms.Application.DoEvents();
                                                }
                                                if (globalVarIGN.licenseType == "Demo")
                                                {
                                                    if (globalVarIGN.intMailcount >= 50)
                                                    {
                                                        break;
                                                    }
                                                }
                                                mapiMessage = myOst.ExtractMessage(messageInfo);
                                                try
                                                {
                                                    // Same round trip as the date-filter branch, through
                                                    // a local message instead of the static field.
                                                    string destFilename = StringExtention.clean(mapiMessage.Subject);
                                                    mapiMessage.Save(tempPath + destFilename + ".eml", SaveOptions.DefaultEml);
                                                    Aspose.Email.MailMessage loadedMessage = Aspose.Email.MailMessage.Load(tempPath + destFilename + ".eml");

                                                    writer.WriteMessage(loadedMessage);
                                                    loadedMessage.Dispose();
                                                    System.IO.File.Delete(tempPath + destFilename + ".eml");
                                                }
                                                catch
                                                {
                                                }

                                                globalVarIGN.intMailcount++;
                                                globalVarIGN.intTotalmail++;
                                                totalMail++;
                                                // msgCount feeds the size of the last page.
                                                msgCount++;
                                            }
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            // The stream is flushed after the writer's using block has ended.
                            stm.Flush();
                        }
                        // Counted only when the mbox file was opened and its using blocks finished
                        // without an exception escaping.
                        totalFolder++;
                    }
                    catch (Exception)
                    {
                    }

                }
                else
                {
                    // Descends toward the entry along folders whose path appears inside it.
                    if (msgPath.Contains(folderInfo.RetrieveFullPath().Replace("\\", "/")))
                    {

                        if (folderInfo.HasSubFolders)
                        {
                            Aspose.Email.Storage.Pst.FolderInfoCollection folderInfoCollection1 = folderInfo.GetSubFolders();
                            subsaveIntoMbox(folderInfoCollection1, msgPath, savePath, myOst, tempPath);
                        }
                    }

                }
            }
        }
        #endregion

        #region Upload Into Server
        /// <summary>
        /// Copies selected folders into the mailbox of globalVarIGN.iewClient. Each source becomes
        /// a folder under the mailbox root named after the source file, without extension. Under
        /// it, createFolder rebuilds each selected folder path before the items are sent.
        /// </summary>
        public static void uploadIntoServer()
        {
            Aspose.Email.License License = new Aspose.Email.License();
            License.SetLicense("Aspose.Email.lic");
            globalVarIGN.intTotalmail = 0;
            // The log folder is created on the user's desktop, not in strdestPath. This local
            // savePath hides the static field, and it is what ends up in globalVarIGN.savePath.
            string savePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop) + "\\Zentedor" + System.DateTime.Now.ToString("dd-MM-yy HH-mm-ss-tt")+ "\\";
            Directory.CreateDirectory(savePath);
            string destPath = savePath;
            string folderName = null;

            foreach (string single_file in globalVarIGN.lstOstpath)
            {
                if (globalVarIGN.boolStop)
                {
                    break;
                }
                while (globalVarIGN.boolPause)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
                if (single_file.Contains("\\"))
                {
                    folderName = single_file.Substring(single_file.LastIndexOf("\\") + 1);
                    StreamWriter logWrite1 = new StreamWriter(File.Open(destPath + "\\ZentedorRecoveryLog.txt", FileMode.Append));
                    FileInfo fi = new FileInfo(destPath + "\\ZentedorRecoveryLog.txt");
                    if (fi.Length != 0)
                    {
                        logWrite1.WriteLine("Total Folders :\t" + totalFolder);
                        logWrite1.WriteLine("Total Mails :\t" + totalMail);
                        logWrite1.WriteLine("Ending Time :\t" + System.DateTime.Now.TimeOfDay.ToString().Substring(0, System.DateTime.Now.TimeOfDay.ToString().LastIndexOf(".")));
                    }
                    logWrite1.WriteLine("File Name :\t" + folderName);
                    logWrite1.WriteLine("Starting Time :\t" + System.DateTime.Now.TimeOfDay.ToString().Substring(0, System.DateTime.Now.TimeOfDay.ToString().LastIndexOf(".")));
                    logWrite1.Close();
                    totalFolder = 0;
                    totalMail = 0;

                    folderName = folderName.Substring(0, folderName.LastIndexOf("."));
                    // strCurfile gets ".ost" added, as in the file-based save methods.
                    globalVarIGN.strCurfile = folderName + ".ost";
                    //Source Ost or Pst
                    if (myOst != null)
                    {
                        myOst.Dispose();
                    }
                    myOst = PersonalStorage.FromFile(single_file);

                    // A failure to create the source's folder is ignored. The folder entries below
                    // look the folder up by display name, so an existing folder with that name is
                    // used just the same.
                    try
                    {
                        globalVarIGN.iewClient.CreateFolder(globalVarIGN.iewClient.MailboxInfo.RootUri, folderName);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // The source's top-level folders are read for every folder entry, before the
                    // server is queried.
                    Aspose.Email.Storage.Pst.FolderInfoCollection folderInfoCollection = myOst.RootFolder.GetSubFolders();
                    // The mailbox root is listed again for every folder entry. Each root folder
                    // whose display name equals the source name receives the copy, so two such
                    // folders would each get one.
                    ExchangeFolderInfoCollection ExchangeFolderInfoSubcoll = globalVarIGN.iewClient.ListSubFolders(globalVarIGN.iewClient.MailboxInfo.RootUri);
                    foreach (ExchangeFolderInfo subinfo in ExchangeFolderInfoSubcoll)
                    {
                        if (subinfo.DisplayName == folderName)
                        {
                            if (globalVarIGN.boolSysfolder == false)
                            {
                                if (!single_file.Contains("/NON_IPM_SUBTREE"))
                                {
                                    subFolder(folderInfoCollection, single_file, subinfo, myOst, tempPath);
                                }
                            }
                            else
                            {
                                subFolder(folderInfoCollection, single_file, subinfo, myOst, tempPath);
                            }
                        }
                    }
                }
            }
            // The last source is disposed after the final entry, as in the other save methods.
            myOst.Dispose();
            globalVarIGN.intMailcount = globalVarIGN.intTotmail;
            StreamWriter logWrite = new StreamWriter(File.Open(destPath + "\\ZentedorRecoveryLog.txt", FileMode.Append));
            logWrite.WriteLine("Total Folders :\t" + totalFolder);
            logWrite.WriteLine("Total Mails :\t" + totalMail);
            logWrite.WriteLine("Ending Time :\t" + System.DateTime.Now.TimeOfDay.ToString().Substring(0, System.DateTime.Now.TimeOfDay.ToString().LastIndexOf(".")));
            logWrite.Close();
            globalVarIGN.savePath = savePath;
            globalVarIGN.boolClose = true;
        }

        /// <summary>
        /// Finds the selected source folder by the same recursive descent and sends its items to
        /// the server by kind. Contacts, appointments, tasks and other messages each use their own
        /// client call. A failed send is caught and the item is still counted.
        /// </summary>
        public static void subFolder(FolderInfoCollection folderInfoCollection, string msgPath, ExchangeFolderInfo rootFolder, PersonalStorage myOst, string tempPath)
        {
            foreach (FolderInfo folderInfo in folderInfoCollection)
            {
                if (globalVarIGN.boolStop)
                {
                    break;
                }
                while (globalVarIGN.boolPause)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
                if (msgPath == folderInfo.RetrieveFullPath().Replace("\\", "/"))
                {

                    // myPos is the index of the first path segment createFolder handles. 0 starts
                    // at the top segment, directly under the source's server folder.
                    int myPos = 0;
                    // A contact folder skips folder creation. Contacts go through CreateContact,
                    // which is given no target folder; items of other folders go to the chain.
                    if (!folderInfo.DisplayName.Contains("Contact"))
                    {
                        createFolder(msgPath, rootFolder, myPos);
                    }

                    globalVarIGN.intTotmail = 0;
                    globalVarIGN.intMailcount = 0;
                    globalVarIGN.strCurfolder = folderInfo.DisplayName;
                    globalVarIGN.secondsCount = 0;
                    globalVarIGN.minutesCount = 0;
                    globalVarIGN.readingMessage = true;
                    if (globalVarIGN.boolDatefilter)
                    {
                        queryBuilder = new PersonalStorageQueryBuilder();
                        queryBuilder.SentDate.Since(globalVarIGN.datefrom.Date);
                        queryBuilder.SentDate.Before(globalVarIGN.dateto.Date.AddDays(1));
                        // Only messages whose sent date falls between the start of datefrom's day
                        // and the end of dateto's day are returned.
                        messageInfoColl = folderInfo.GetContents(queryBuilder.GetQuery());
                        globalVarIGN.readingMessage = false;
                        globalVarIGN.intTotmail = messageInfoColl.Count;
                        foreach (MessageInfo messageInfo in messageInfoColl)
                        {
                            if (globalVarIGN.boolStop)
                            {
                                break;
                            }
                            while (globalVarIGN.boolPause)
                            {
                                System.Windows.Forms.Application.DoEvents();
                            }
                            if (globalVarIGN.licenseType == "Demo")
                            {
                                if (globalVarIGN.intMailcount >= 50)
                                {
                                    break;
                                }
                            }
                            mapiMessage = myOst.ExtractMessage(messageInfo);
                            try
                            {
                                // The kind is chosen from the source folder's display name.
                                // "Tasks" is tested with a final s, while createFolder tests
                                // "Task" against the whole path.
                                if (folderInfo.DisplayName.Contains("Contact"))
                                {
                                    // The cast throws for an item that is not a contact. The catch
                                    // then skips the send, but the item is still counted below.
                                    mapiContact = (MapiContact)mapiMessage.ToMapiMessageItem();
                                    newContact = (Contact)mapiContact;
                                    globalVarIGN.iewClient.CreateContact(newContact);

                                }
                                else if (folderInfo.DisplayName.Contains("Calendar"))
                                {
                                    mapiCalendar = (MapiCalendar)mapiMessage.ToMapiMessageItem();
                                    // Appointments, tasks and plain messages all go to
                                    // newfolderInfo, the folder createFolder ended on for this
                                    // path.
                                    globalVarIGN.iewClient.CreateAppointment(mapiCalendar, newfolderInfo.Uri);
                                }
                                else if (folderInfo.DisplayName.Contains("Tasks"))
                                {
                                    mapitask = (MapiTask)mapiMessage.ToMapiMessageItem();
                                    globalVarIGN.iewClient.CreateTask(newfolderInfo.Uri, mapitask);
                                }
                                else
                                {
                                    globalVarIGN.iewClient.AppendMessage(newfolderInfo.Uri, mapiMessage, true);
                                }
                                // The message is disposed only after a successful send, since an
                                // exception jumps straight to the catch.
                                mapiMessage.Dispose();
                            }
                            catch
                            {
                            }

                            globalVarIGN.intMailcount++;
                            globalVarIGN.intTotalmail++;
                            totalMail++;
                        }
                    }
                    else
                    {
                        try
                        {
                            // Paging follows the same scheme as the file-based paths: 2000 per
                            // page, with the last page sized from msgCount.
                            totalMessages = folderInfo.ContentCount;
                            globalVarIGN.intTotmail = totalMessages;
                            messagesPerPage = 2000;
                            totalPages = totalMessages / messagesPerPage;
                            if (totalMessages > (totalPages * messagesPerPage))
                                totalPages++;
                            msgCount = 0;
                            for (int pageIndex = 1; pageIndex <= totalPages; ++pageIndex)
                            {
                                if (globalVarIGN.boolStop)
                                {
                                    break;
                                }
                                if (globalVarIGN.licenseType == "Demo")
                                {
                                    if (globalVarIGN.intMailcount >= 50)
                                    {
                                        break;
                                    }
                                }
                                startIndex = (pageIndex - 1) * messagesPerPage;
                                if (pageIndex == totalPages)
                                {
                                    messagesPerPage = totalMessages - msgCount;
                                }
                                // Each page has its own try, so a failure while reading one page
                                // moves on to the next page number.
                                try
                                {
                                    messageInfoColl = folderInfo.GetContents(startIndex, messagesPerPage);
                                    globalVarIGN.readingMessage = false;
                                    foreach (MessageInfo messageInfo in messageInfoColl)
                                    {
                                        if (globalVarIGN.boolStop)
                                        {
                                            break;
                                        }
                                        while (globalVarIGN.boolPause)
                                        {
                                            System.Windows.Forms.Application.DoEvents();
                                        }
                                        if (globalVarIGN.licenseType == "Demo")
                                        {
                                            if (globalVarIGN.intMailcount >= 50)
                                            {
                                                break;
                                            }
                                        }
                                        // The paged branch uses a local message and leaves the
                                        // static mapiMessage untouched.
                                        MapiMessage mapiMessage1 = myOst.ExtractMessage(messageInfo);
                                        try
                                        {
                                            if (folderInfo.DisplayName.Contains("Contact"))
                                            {
                                                mapiContact = (MapiContact)mapiMessage1.ToMapiMessageItem();
                                                newContact = (Contact)mapiContact;
                                                globalVarIGN.iewClient.CreateContact(newContact);
                                            }
                                            else if (folderInfo.DisplayName.Contains("Calendar"))
                                            {
                                                mapiCalendar = (MapiCalendar)mapiMessage1.ToMapiMessageItem();
                                                globalVarIGN.iewClient.CreateAppointment(mapiCalendar, newfolderInfo.Uri);
                                            }
                                            else if (folderInfo.DisplayName.Contains("Tasks"))
                                            {
                                                mapitask = (MapiTask)mapiMessage1.ToMapiMessageItem();
                                                globalVarIGN.iewClient.CreateTask(newfolderInfo.Uri, mapitask);
                                            }
                                            else
                                            {
                                                globalVarIGN.iewClient.AppendMessage(newfolderInfo.Uri, mapiMessage1, true);
                                            }
                                            mapiMessage1.Dispose();
                                        }
                                        catch
                                        {
                                        }
                                        globalVarIGN.intMailcount++;
                                        globalVarIGN.intTotalmail++;
                                        totalMail++;
                                        // msgCount rises for every item that reaches this point,
                                        // whether or not it was sent.
                                        msgCount++;
                                    }
                                }
                                catch
                                {
                                }

                            }
                        }
                        catch
                        {

                        }
                    }
                    // The folder is counted once its items have been tried.
                    totalFolder++;
                }
                else
                {
                    // Folders on the path to the entry are searched recursively, with the same
                    // server parent.
                    if (msgPath.Contains(folderInfo.RetrieveFullPath().Replace("\\", "/")))
                    {

                        if (folderInfo.HasSubFolders)
                        {
                            Aspose.Email.Storage.Pst.FolderInfoCollection folderInfoCollection1 = folderInfo.GetSubFolders();
                            subFolder(folderInfoCollection1, msgPath, rootFolder, myOst, tempPath);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Creates the server folders for one source folder path, one segment per call, and
        /// recurses into each folder it makes. The folder for the last segment is stored in
        /// newfolderInfo. For "/Inbox/Projects" with myPos 0, it creates Inbox under rootFolder,
        /// finds it in the listing, calls itself with 1 to create Projects there, and stores
        /// Projects.
        /// </summary>
        public static void createFolder(string msgPath, ExchangeFolderInfo rootFolder, int myPos)
        {
            string currPath;
            // A leading "/" is dropped so that the first segment is not empty.
            if (msgPath.Substring(0, 1) == "/")
            {
                currPath = msgPath.Remove(0, 1);
            }
            else
            {
                currPath = msgPath;
            }
            string[] filePath = currPath.Split('/');
            // Creation failures are ignored. The listing below finds a folder with the segment's
            // name whether it was just made or already there.
            try
            {
                // The folder type comes from the whole path, not from the segment. Every level of
                // a path containing "Calendar" is made an appointment folder, and "Calendar" is
                // tested before "Contact" and "Task".
                if (msgPath.Contains("Calendar"))
                {
                    globalVarIGN.iewClient.CreateFolder(rootFolder.Uri, filePath[myPos], ExchangeFolderType.Appointment);
                }
                else if (msgPath.Contains("Contact"))
                {
                    globalVarIGN.iewClient.CreateFolder(rootFolder.Uri, filePath[myPos], ExchangeFolderType.Contact);
                }
                else if (msgPath.Contains("Task"))
                {
                    globalVarIGN.iewClient.CreateFolder(rootFolder.Uri, filePath[myPos], ExchangeFolderType.Task);
                }
                else
                {
                    globalVarIGN.iewClient.CreateFolder(rootFolder.Uri, filePath[myPos]);
                }
            }
            catch
            {
            }

            // The parent is listed after the create step, so the child's folder info and its Uri
            // come from the server.
            ExchangeFolderInfoCollection ExchangeFolderInfoSubcoll = globalVarIGN.iewClient.ListSubFolders(rootFolder.Uri);
            foreach (ExchangeFolderInfo subinfo in ExchangeFolderInfoSubcoll)
            {
                if (globalVarIGN.boolStop)
                {
                    break;
                }
                while (globalVarIGN.boolPause)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
                // Names are compared exactly. If nothing matches, recursion stops and
                // newfolderInfo keeps its earlier value.
                if (subinfo.DisplayName == filePath[myPos])
                {
                    if (myPos < (filePath.Length - 1))
                    {
                        myPos = myPos + 1;
                        createFolder(msgPath, subinfo, myPos);
                    }
                    else
                    {
                        newfolderInfo = subinfo;
                    }
                }
            }
        }

        #endregion

        #region Save into VCF
        /// <summary>
        /// Exports contacts. Only folder entries whose path contains "Contact" are handled, and
        /// each becomes a directory of vCard files under the source's directory. The source and log
        /// handling match the other save methods.
        /// </summary>
        public static void saveIntoVcf()
        {
            string getfileName;
            Aspose.Email.License License = new Aspose.Email.License();
            License.SetLicense("Aspose.Email.lic");
            globalVarIGN.intTotalmail = 0;
            string destPath = globalVarIGN.strdestPath + "\\Zentedor" + System.DateTime.Now.ToString("dd-MM-yy HH-mm-ss-tt") + "\\";
            savePath = destPath + globalVarIGN.stroutputFormat + "\\";
            if (!Directory.Exists(savePath))
            {
                Directory.CreateDirectory(savePath);
            }
            string vcfPath = null;

            foreach (string single_file in globalVarIGN.lstOstpath)
            {
                if (globalVarIGN.boolStop)
                {
                    break;
                }
                while (globalVarIGN.boolPause)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
                if (single_file.Contains("\\"))
                {
                    getfileName = single_file.Substring(single_file.LastIndexOf("\\") + 1);
                    StreamWriter logWrite1 = new StreamWriter(File.Open(destPath + "\\ZentedorRecoveryLog.txt", FileMode.Append));
                    FileInfo fi = new FileInfo(destPath + "\\ZentedorRecoveryLog.txt");
                    if (fi.Length != 0)
                    {
                        logWrite1.WriteLine("Total Folders :\t" + totalFolder);
                        logWrite1.WriteLine("Total Mails :\t" + totalMail);
                        logWrite1.WriteLine("Ending Time :\t" + System.DateTime.Now.TimeOfDay.ToString().Substring(0, System.DateTime.Now.TimeOfDay.ToString().LastIndexOf(".")));
                    }
                    logWrite1.WriteLine("File Name :\t" + getfileName);
                    logWrite1.WriteLine("Starting Time :\t" + System.DateTime.Now.TimeOfDay.ToString().Substring(0, System.DateTime.Now.TimeOfDay.ToString().LastIndexOf(".")));
                    logWrite1.Close();
                    totalFolder = 0;
                    totalMail = 0;
                    getfileName = getfileName.Substring(0, getfileName.LastIndexOf("."));
                    globalVarIGN.strCurfile = getfileName + ".ost";
                    Directory.CreateDirectory(savePath + getfileName);
                    // vcfPath is this source's output directory and becomes the savePath of
                    // subsaveIntoVcf.
                    vcfPath = savePath + getfileName + "\\";
                    //Source Ost or Pst
                    if (myOst != null)
                    {
                        myOst.Dispose();
                    }
                    myOst = PersonalStorage.FromFile(single_file);
                }
                else
                {
                    // Folder entries without "Contact" in their path are passed over, which is the
                    // reverse of the EML, MSG and MBOX filters.
                    if (single_file.Contains("Contact"))
                    {
                        Aspose.Email.Storage.Pst.FolderInfoCollection folderInfoCollection = myOst.RootFolder.GetSubFolders();
                        if (globalVarIGN.boolSysfolder == false)
                        {
                            if (!single_file.Contains("/NON_IPM_SUBTREE"))
                            {
                                subsaveIntoVcf(folderInfoCollection, single_file, vcfPath, myOst);
                            }
                        }
                        else
                        {
                            subsaveIntoVcf(folderInfoCollection, single_file, vcfPath, myOst);

                        }
                    }
                }
            }
            // The last source is disposed once the list is done.
            myOst.Dispose();
            globalVarIGN.intMailcount = globalVarIGN.intTotmail;
            StreamWriter logWrite = new StreamWriter(File.Open(destPath + "\\ZentedorRecoveryLog.txt", FileMode.Append));
            logWrite.WriteLine("Total Folders :\t" + totalFolder);
            logWrite.WriteLine("Total Mails :\t" + totalMail);
            logWrite.WriteLine("Ending Time :\t" + System.DateTime.Now.TimeOfDay.ToString().Substring(0, System.DateTime.Now.TimeOfDay.ToString().LastIndexOf(".")));
            logWrite.Close();
            globalVarIGN.savePath = savePath;
            globalVarIGN.boolClose = true;
        }

        /// <summary>
        /// Pages through the selected contact folder, with no date filter, and writes one .vcf file
        /// per contact. Each file is named from the contact's display name, with a number added
        /// when names clash.
        /// </summary>
        public static void subsaveIntoVcf(FolderInfoCollection folderInfoCollection, string msgPath, string savePath, PersonalStorage myOst)
        {
            foreach (FolderInfo folderInfo in folderInfoCollection)
            {
                if (globalVarIGN.boolStop)
                {
                    break;
                }
                while (globalVarIGN.boolPause)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
                if (msgPath == folderInfo.RetrieveFullPath().Replace("\\", "/"))
                {
                    // One try covers the whole folder, so an uncaught failure ends its remaining
                    // pages. The folder is still counted afterwards.
                    try
                    {
                        globalVarIGN.intTotmail = 0;
                        globalVarIGN.intMailcount = 0;
                        globalVarIGN.strCurfolder = folderInfo.DisplayName;
                        // The folder path is appended as it is, without removing colons. Its "/"
                        // separators give nested directories below the source directory.
                        Directory.CreateDirectory(savePath + msgPath);
                        globalVarIGN.secondsCount = 0;
                        globalVarIGN.minutesCount = 0;
                        globalVarIGN.readingMessage = true;
                        // ContentCount includes every item in the folder, including items that
                        // turn out not to be contacts.
                        totalMessages = folderInfo.ContentCount;
                        globalVarIGN.intTotmail = totalMessages;
                        messagesPerPage = 2000;
                        totalPages = totalMessages / messagesPerPage;
                        if (totalMessages > (totalPages * messagesPerPage))
                            totalPages++;
                        msgCount = 0;
                        for (int pageIndex = 1; pageIndex <= totalPages; ++pageIndex)
                        {
                            if (globalVarIGN.boolStop)
                            {
                                break;
                            }
                            if (globalVarIGN.licenseType == "Demo")
                            {
                                if (globalVarIGN.intMailcount >= 50)
                                {
                                    break;
                                }
                            }
                            startIndex = (pageIndex - 1) * messagesPerPage;
                            if (pageIndex == totalPages)
                            {
                                messagesPerPage = totalMessages - msgCount;
                            }
                            // Summaries for one page at a time, as in the other paged loops.
                            messageInfoColl = folderInfo.GetContents(startIndex, messagesPerPage);
                            globalVarIGN.readingMessage = false;
                            foreach (MessageInfo messageInfo in messageInfoColl)
                            {
                                if (globalVarIGN.boolStop)
                                {
                                    break;
                                }
                                while (globalVarIGN.boolPause)
                                {
                                    System.Windows.Forms.Application.DoEvents();
                                }
                                if (globalVarIGN.licenseType == "Demo")
                                {
                                    if (globalVarIGN.intMailcount >= 50)
                                    {
                                        break;
                                    }
                                }
                                // An item that is not a contact, such as a distribution list, is
                                // skipped and not counted.
                                mapiContact = myOst.ExtractMessage(messageInfo).ToMapiMessageItem() as MapiContact;
                                if (mapiContact == null)
                                {
                                    continue;
                                }
                                // The display name, passed through StringExtention.clean, becomes
                                // the file name.
                                string destFilename = StringExtention.clean(mapiContact.NameInfo.DisplayName);
                                try
                                {
                                    // Two contacts with the same name get "(1)", "(2)" and so on,
                                    // using the lowest number not yet taken.
                                    if (File.Exists(savePath + msgPath + "\\" + destFilename + ".vcf") == true)
                                    {
                                        int fileSuffex = 1;
                                        while (File.Exists(savePath + msgPath + "\\" + destFilename + "(" + fileSuffex.ToString() + ")" + ".vcf") == true)
                                        {
                                            fileSuffex++;
                                        }
                                        mapiContact.Save(savePath + msgPath + "\\" + destFilename + "(" + fileSuffex.ToString() + ")" + ".vcf", ContactSaveFormat.VCard);
                                    }
                                    else
                                    {
                                        mapiContact.Save(savePath + msgPath + "\\" + destFilename + ".vcf", ContactSaveFormat.VCard);

                                    }
                                }
                                catch
                                {
                                }
                                // Counted even when the save failed and was caught, but not when
                                // the item was skipped as a non-contact.
                                globalVarIGN.intMailcount++;
                                globalVarIGN.intTotalmail++;
                                totalMail++;
                                msgCount++;
                            }
                        }
                    }
                    catch
                    {
                    }
                    // Counted even when the catch above ended the folder early.
                    totalFolder++;
                }
                else
                {
                    // Descends toward the entry along folders whose path appears inside it.
                    if (msgPath.Contains(folderInfo.RetrieveFullPath().Replace("\\", "/")))
                    {

                        if (folderInfo.HasSubFolders)
                        {
                            Aspose.Email.Storage.Pst.FolderInfoCollection folderInfoCollection1 = folderInfo.GetSubFolders();
                            subsaveIntoVcf(folderInfoCollection1, msgPath, savePath, myOst);
                        }
                    }

                }
            }
        }
        #endregion

        /// <summary>
        /// Builds a base file name from mailDate, mailFrom and mailSubject according to
        /// globalVarIGN.strNameformat. The parts are joined with no separator, the sender passes
        /// through StringExtention.clean first, and the result is also left in mailSubject.
        /// </summary>
        public static string createFileName()
        {
            string[] date;
            // The date text is split on "-" when present, otherwise on "/" or ".". The index
            // mapping assumes a day-month-year order.
            if (mailDate.Contains("-"))
            {
                date = mailDate.Split('-');
            }
            else
            {
                date = mailDate.Split('/', '.');
            }
            // The "Subject" format, and any format text not matched below, return the subject
            // unchanged.
            if (globalVarIGN.strNameformat == "Subject")
            {
            }
            else if (globalVarIGN.strNameformat == "Subject + Date(DD - MM - YYYY)")
            {
                // If the date splits into parts a, b and c, this gives the subject directly
                // followed by "a-b-c".
                mailDate = date[0] + "-" + date[1] + "-" + date[2];
                mailSubject = mailSubject + mailDate;
            }
            else if (globalVarIGN.strNameformat == "From + Subject + Date(YYYY - MM - DD)")
            {
                // The sender, the subject and the reversed parts "c-b-a", in that order.
                mailDate = date[2] + "-" + date[1] + "-" + date[0];
                mailSubject = StringExtention.clean(mailFrom) + mailSubject + mailDate;
            }
            else if (globalVarIGN.strNameformat == "Date(DD - MM - YYYY) + From + Subject")
            {
                // "a-b-c" first, then the sender and the subject.
                mailDate = date[0] + "-" + date[1] + "-" + date[2];
                mailSubject = mailDate + StringExtention.clean(mailFrom) + mailSubject;
            }
            else if (globalVarIGN.strNameformat == "Date(YYYY - MM - DD) + From + Subject")
            {
                // "c-b-a" first, then the sender and the subject.
                mailDate = date[2] + "-" + date[1] + "-" + date[0];
                mailSubject = mailDate + StringExtention.clean(mailFrom) + mailSubject;
            }
            else if (globalVarIGN.strNameformat == "Date(MM - DD - YYYY) + From + Subject")
            {
                // The first two parts swap places, giving "b-a-c", then the sender and the
                // subject.
                mailDate = date[1] + "-" + date[0] + "-" + date[2];
                mailSubject = mailDate + StringExtention.clean(mailFrom) + mailSubject;
            }
            else if (globalVarIGN.strNameformat == "Date(YYYY - MM - DD) + Subject")
            {
                // "c-b-a" directly followed by the subject, with no sender.
                mailDate = date[2] + "-" + date[1] + "-" + date[0];
                mailSubject = mailDate + mailSubject;
            }
            // The callers append only a "(n)" suffix when needed and an extension to this name.
            return mailSubject;
        }
    }
}
