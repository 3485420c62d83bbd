/*
 * Holds static fields that the forms use as their shared state: the licence, the chosen files and
 * folders, the export options, and the progress of a running export. FormSearch fills ostFiles
 * here; the other fields have no owner and no locking.
 */
using System;
using System.Collections.Generic;
using Aspose.Email.Clients.Exchange;

namespace ZentaZa
{
    class globalVarIGN
    {
        // Licence state: only FormActivate may change it.
        public static string licenseType = "Demo";
        /// <summary>
        /// Stays null until it is assigned.
        /// </summary>
        public static string expiryDate = null;
        public static bool productBlocked = false;

        // Source files and the checked folders to export
        public static List<string> ostFiles = new List<string>();
        public static List<string> lstOstpath = new List<string>();

        // Export options, set by FormExport
        public static string strdestPath = null;
        public static string stroutputFormat = null;
        public static string strNameformat = "Subject";
        public static string strSplitsize = null;
        public static bool boolSprtfile = false;
        public static bool boolSplitfile = false;
        public static bool boolDatefilter = false;
        public static bool boolSysfolder = false;
        /// <summary>
        /// Both dates stay DateTime.MinValue until they are assigned.
        /// </summary>
        public static DateTime datefrom;
        public static DateTime dateto;
        /// <summary>
        /// The Exchange client from Aspose.Email.Clients.Exchange; null until it is assigned.
        /// </summary>
        public static IEWSClient iewClient = null;

        // Export run state, read by FormExport's progress
        public static bool boolStop = false;
        public static bool boolPause = false;
        public static bool boolClose = false;
        public static bool readingMessage = false;
        public static bool pgogressVisible = false;
        public static string strCurfile = null;
        public static string strCurfolder = null;
        public static string savePath = null;
        public static int intMailcount = 0;
        public static int intTotmail = 0;
        public static int intTotalmail = 0;
        public static int secondsCount = 0;
        public static int minutesCount = 0;

        // Main window
        public static IntPtr hMenu;
        public static bool minimizeForm = false;
    }
}
