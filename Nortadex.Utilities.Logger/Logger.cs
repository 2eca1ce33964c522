/*
 * Appends timestamped lines to a per-day log file and deletes log files older than a set number of
 * days. The constructor names today's file and prunes old ones. A one-minute timer renames the
 * file when the day changes and prunes again. Save reads the current file name on each call, so
 * the name is the state the timer and Save share.
 */
using System;
using System.IO;
using System.Timers;
using System.Runtime.InteropServices;
namespace Nortadex.Utilities.Logger
{
    public class Logger
    {
        public const string extCSV = "CSV";
        public const string extTXT = "TXT";

        string fileBase = null;
        string fileName = null;
        string fileDir = null;
        int daysToDelete = 30;
        string extension = "TXT";

        StreamWriter log = null;
        System.Timers.Timer tmr = new System.Timers.Timer();
       
       

        /// <summary>
        /// The directory is created first so that pruning and later writes both find it. ext is
        /// used as given, for example the extCSV or extTXT constants.
        /// </summary>
        public Logger(string dir, string name, int days, string ext)
        {
            Directory.CreateDirectory(dir);
            fileDir = dir;
            fileBase = name;
            daysToDelete = days;
            extension = ext;

            DateTime now = DateTime.Now;

            // Month and day are not zero-padded, so the third day of the first month gives
            // name_year_1_3.
            fileName = name + "_" + now.Year.ToString() + "_" + now.Month.ToString() + "_" + now.Day.ToString();

            CheckFileExpiration();

            
            // Interval is in milliseconds: 60000 is one minute, so a day change is picked up
            // within about a minute.
            tmr.Interval = 60000;
            tmr.Elapsed += new System.Timers.ElapsedEventHandler(OnTimedEvent);
            tmr.Enabled = true;
            GC.KeepAlive(tmr);
            
        }


        /// <summary>
        /// Returns false and writes a console message, instead of throwing, when no file name is
        /// set or the write fails.
        /// </summary>
        public bool Save(string msg)
        {
            bool retVal = true;
            if (fileName != null)
            {
                try
                {
                    // The file is opened and closed for each line, so no handle stays open between
                    // writes, even when the line cannot be written.
                    using (log = new StreamWriter(fileDir + "\\" + fileName + "." + extension, true))
                    {
                        log.WriteLine(DateTime.Now.ToString("dddd MMMM dd yyyy HH:mm:ss.fff") + "," + msg);
                    }
                    log = null;
                }
                catch
                {
                    retVal = false;
                    Console.WriteLine("Error writing to log file!!!");
                }
            }
            else
            {
                retVal = false;
                Console.WriteLine("Error no log file name given!!!");
            }
            return retVal;
        }


        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
                // Stopping the timer while the handler runs keeps ticks from overlapping, and it
                // is restarted at the end.
                tmr.Enabled = false;
 
                DateTime now = DateTime.Now;

                // A name like app_Y_3_5 splits into app, Y, 3 and 5, so tokens 1 to 3 hold the
                // year, month and day.
                string[] tokens = fileName.Split(new char[] { '_', '.' });
                DateTime oldDate = new DateTime(Convert.ToInt16(tokens[1]), Convert.ToInt16(tokens[2]), Convert.ToInt16(tokens[3]));

                if (now.DayOfYear != oldDate.DayOfYear)
                {
                    fileName = tokens[0] + "_" + now.Year.ToString() + "_" + now.Month.ToString() + "_" + now.Day.ToString();
                    CheckFileExpiration();
                }

                tmr.Enabled = true;
        }


        private void CheckFileExpiration()
        {
            DateTime now = DateTime.Now;
            string[] fileList = Directory.GetFiles(fileDir, fileBase + "*." + extension);
            foreach (string temp in fileList)
            {
                string[] tokens = Path.GetFileName(temp).Split(new char[] { '_', '.' });
                DateTime fileDate;
                try
                {
                    fileDate = new DateTime(Convert.ToInt16(tokens[1]), Convert.ToInt16(tokens[2]), Convert.ToInt16(tokens[3]));
                }
                catch
                {
                    // A file matching the base name and extension that is not named
                    // name_year_month_day is not one of the logs: it is left alone.
                    continue;
                }
                TimeSpan ts = now - fileDate;
                // Only whole elapsed days count and the test is strict: with 30 days, a file 30
                // days old is kept and one 31 days old is deleted.
                if (ts.Days > daysToDelete)
                {
                    try
                    {
                        File.Delete(temp);
                    }
                    catch
                    {
                        Console.WriteLine("Error deelting log file {0}", temp);
                    }
                }
            }
        }
    }
}
