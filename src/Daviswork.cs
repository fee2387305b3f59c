using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    /// *****************************
    /// WatchList and LotwUsers
    /// *****************************
    /// 
    /// *******************************
    /// These routines check callsigns against the Watch list or LoTW user list
    /// </summary>
    public static class LoTWUsers
    {
        public static Boolean CheckIfInList(String call)
        {
            return false;
        }
    }
    /// <summary>
    /// This public class is for the watch list
    /// </summary>
    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            // this function opens the watchlist.txt file
            // Contents are cleared and reread from the file
            string filespec = MainWorker.userPathSettings;
            // Replacing the folder name makes the path point at the companion logging program's
            // settings folder; if userPathSettings does not contain that name, the path is left
            // unchanged.
            filespec = filespec.Replace("WV-QSO-Party", "ACLog");
            if (ApplicationPath.DirectoryExists(filespec) == false)
            {
                // When the folder is missing, the list keeps whatever it held before, because the
                // clear step below is never reached.
                return;
            }
            filespec += "\\WatchList.txt";
            try
            {
                // The list is cleared before reading, so if the file is absent the result is an
                // empty list, not stale entries.
                WatchListRecords.WatchlistRecords.Clear();
                if (ApplicationPath.FileExists(filespec))
                {
                    List<String> data = FileFunctions.ReadAsciiFile(filespec, true);
                    foreach (String line in data)
                    {
                        VariablesWatchListRecords record = new VariablesWatchListRecords();
                        // Each line needs at least two fields; a line without a comma makes
                        // FieldValues[1] throw, the catch stops loading, and records read before
                        // that line stay in the list.
                        List<String> FieldValues = StringFunctions.ParseCommaDelimitedData(line);
                        record.Call = FieldValues[0];
                        record.Description = FieldValues[1];
                        WatchListRecords.WatchlistRecords.Add(record);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public static String SearchWatchList(String Callsign)
        {
            // Matching is exact and case-sensitive, and the first match wins when a callsign
            // appears more than once.
            VariablesWatchListRecords record = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);
            if (record != null)
            {
                return record.Description;
            }
            // Returns an empty string, not null, when the callsign is not listed.
            return "";
        }
        public static Boolean SearchWatchListBool(String Callsign)
        {
            VariablesWatchListRecords record;
            try
            {
                record = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);
            }
            catch
            {
                return false;
            }
            if (record != null)
            {
                return true;
            }
            return false;
        }
    }
    /// <summary>
    /// This class is the watchlist record for the grid and it is a list
    /// </summary>
    public class WatchListRecords
    {
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }
    /// <summary>
    /// This class is the record for each watchlist in the watchlist class
    /// </summary>
    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }
    /// <summary>
    /// This class is for the list of DX spots
    /// </summary>
    public class DXSpotsListACLog
    {
        /// <summary>
        /// Shares the watch list record type, so each spot holds a Call and a Description.
        /// </summary>
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }
}
