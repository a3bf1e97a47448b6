/*
 * Loads a comma-separated watch list from a settings folder into a shared static list, then
 * answers lookups against it by exact call match. OpenWatchListFile must run first, because both
 * search methods read only the in-memory list and find nothing until it is filled.
 */
using System;
using System.IO;
using System.Windows.Forms;
using static ZalleDor.StringFunctions;
using static ZalleDor.FileFunctions;
using static ZalleDor.ApplicationPath;
using static ZalleDor.Sequences;
using static System.Math;
using static System.Environment;
using static ZalleDor.Checks;
using System.Collections.Generic;

namespace ZalleDor
{
    public class WatchListRecords
    {
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }

    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            string Path = ZalleDor.MainWorker.userPathSettings;
            // If the substring is absent, Replace returns the path unchanged.
            Path = Path.Replace("OH-QSO-Party-OutOfState", "ACLog");
            // A missing folder returns before the clear below, so any previously loaded entries
            // stay in place.
            if (!ZalleDor.ApplicationPath.DirectoryExists(Path))
                return;

            Path += @"\WatchList.txt";
            try
            {
                // Clearing before the existence check means a missing file leaves an empty list.
                WatchListRecords.WatchlistRecords.Clear();
                if (ZalleDor.ApplicationPath.FileExists(Path))
                {
                    foreach (string line in FileFunctions.ReadAsciiFile(Path, true))
                    {
                        VariablesWatchListRecords thisitem = new VariablesWatchListRecords();
                        // Only the first two fields of each line are used; any further fields are
                        // ignored.
                        List<string> data = StringFunctions.ParseCommaDelimitedData(line);
                        thisitem.Call = data[0];
                        thisitem.Description = data[1];
                        WatchListRecords.WatchlistRecords.Add(thisitem);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure stops the load at that line, and records added before it remain in the
                // list.
                MessageBox.Show(ex.Message, "Error Opening Watch List",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        
        public static string SearchWatchList(String Callsign)
        {
            // Find returns the first record whose Call equals the argument exactly
            // (case-sensitive), so with duplicate calls the earliest line's description is
            // returned; no match yields an empty string.
            VariablesWatchListRecords item = WatchListRecords.WatchlistRecords.Find(_ => _.Call == Callsign);
            if (item != null)
                return item.Description;
            else
                return "";
        }

        public static bool SearchWatchListBool(String Callsign)
        {
            try
            {
                // This is the same exact-match lookup as SearchWatchList, reporting only whether a
                // match exists.
                VariablesWatchListRecords item = WatchListRecords.WatchlistRecords.Find(_ => _.Call == Callsign);
                if (item != null)
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

    }

    public static class LoTWUsers
    {
        public static bool CheckIfInList(string call)
        {
            return false;
        }
    }
}
