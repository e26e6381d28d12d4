/*
 * Loads a watch list of callsigns and descriptions from a text file into the shared static list
 * WatchListRecords.WatchlistRecords, then answers lookups against it. OpenWatchListFile must run
 * first; both search methods only read that list. A load clears the list before reading, and read
 * errors are shown in a message box. DXSpotsListACLog holds a second list of the same record type,
 * which nothing here touches.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            string filename = MainWorker.userPathSettings;
            // Rewrites the settings path by replacing that text; if the text is absent, the path
            // stays unchanged.
            filename = filename.Replace("NC-QSO-Party-OutOfState", "ACLog");


            // Returning here skips the clear below, so records from an earlier load stay in place.
            if(!ApplicationPath.DirectoryExists(filename))
            {
                return;
            }

            filename = filename + "\\WatchList.txt";

            try
            {
                // Clearing first keeps a reload from adding duplicates; if the file is missing,
                // the list ends up empty.
                WatchListRecords.WatchlistRecords.Clear();

                if (ApplicationPath.FileExists(filename))
                    foreach (String line in FileFunctions.ReadAsciiFile(filename, true))
                    {
                        VariablesWatchListRecords objWatch = new VariablesWatchListRecords();

                        List<String> fields = StringFunctions.ParseCommaDelimitedData(line);

                        // A line like "K1ABC,friend" gives Call K1ABC and Description friend. A
                        // line with fewer than two fields throws, and the catch keeps the records
                        // added so far.
                        objWatch.Call = fields[0];
                        objWatch.Description = fields[1];

                        WatchListRecords.WatchlistRecords.Add(objWatch);
                    }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
               
        }
        public static string SearchWatchList(string Callsign)
        {
            // Matching is exact and case-sensitive and takes the first hit; an unknown callsign
            // returns an empty string.
            VariablesWatchListRecords objRecord = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);

            if(objRecord != null)
            { return objRecord.Description; }

            return "";
        }
        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                VariablesWatchListRecords objRecord = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);

                if (objRecord != null)
                { return true; }

                return false;
            }
            catch
            {
                return false;
            }
        }
    }
    public class WatchListRecords
    {
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }
    public class VariablesWatchListRecords
    {
        public String Call;
        public String Description;
    }

    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }
}
