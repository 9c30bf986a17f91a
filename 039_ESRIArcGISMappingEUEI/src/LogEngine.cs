/*
 * Buffers usage events in memory and appends them as comma-separated lines to a log file. It hands
 * the file off for upload once the file grows too large or too old. Every AddEvent call buffers; a
 * Shutdown event or a full buffer triggers a flush, then the size and age check, then rotation.
 * Rotation renames the file, deletes other files starting with the app id, starts a fresh file
 * with a header, and passes the renamed file to the S3 uploader. The header line, written once per
 * file, carries app id, version, user id and format version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace ESRI.ArcGIS.Mapping.EUEI
{
    /// <summary>
    /// A null object or an empty name makes uploads go to the usage-log-uploads bucket.
    /// </summary>
    public class AmazonInfo
    {
        public string bucketName { get; set; }
    }

    public sealed class LogEngine
    {
        private const string FILE_FORMAT_VERSION = "4";
        private const string LOG_FILE_EXTENSION = "txt";

        /// <summary>
        /// Holds pending events not yet on disk; it is cleared after each flush.
        /// </summary>
        private List<Event> AllEvents = new List<Event>();

        private PreUploadEvents GetUploadEvents;

        private int MaxBufferEntries { get; set; }
        private int MaxLogfileSizeInBytes { get; set; }
        private int MaxDaysElapsedForLogfile { get; set; }

        private AmazonInfo AmazonBucketInfo;

        private string ApplicationId { get; set; }
        private string ApplicationVersion { get; set; }
        private string UserId { get; set; }

        private string LogfilePath { get; set; }
        public string PathToUploadUtility { get; set; }

        public LogEngine(string appId, string appVersion, string logfilePath, string userId,
            int entries, int fileSize, int fileDays, AmazonInfo amazInfo, PreUploadEvents preUploadEvents)
        {
            this.ApplicationId = appId;
            this.ApplicationVersion = appVersion;
            this.LogfilePath = logfilePath;
            this.UserId = userId;
            this.MaxBufferEntries = entries;
            this.MaxLogfileSizeInBytes = fileSize;
            this.MaxDaysElapsedForLogfile = fileDays;
            this.AmazonBucketInfo = amazInfo;
            this.GetUploadEvents = preUploadEvents;
        }

        public void AddEvent(esriUserExperienceEvent eventType, string id, string data)
        {
            Event newEvent = new Event()
            {
                eventCode = eventType,
                eventId = EscapeString(id),
                eventData = EscapeString(data),
                eventTime = DateTime.UtcNow
            };

            this.AllEvents.Add(newEvent);

            // A buffer limit of 0 or less flushes on every event, since the count here is always
            // at least 1.
            if (eventType == esriUserExperienceEvent.Shutdown || this.AllEvents.Count >= this.MaxBufferEntries)
            {
                FlushEventsToDisk(this.AllEvents);

                if (CheckForUpload())
                {
                    UploadLogfile();
                }
            }
        }

        /// <summary>
        /// Applies CSV-style quoting: a value with a comma or quote is wrapped in quotes with its
        /// inner quotes doubled, so a"b,c becomes "a""b,c". Null becomes an empty field.
        /// </summary>
        private string EscapeString(string input)
        {
            if (String.IsNullOrEmpty(input))
            {
                return "";
            }
            else if (!input.Contains(",") && !input.Contains("\""))
            {
                return input;
            }
            else
            {
                // replace quotes with two quotes and wrap the resulting string in quotes
                return "\"" + input.Replace("\"","\"\"") + "\"";
            }
        }

        private void FlushEventsToDisk(List<Event> events)
        {
            if (events == null || events.Count == 0) return;

            FileInfo backingFile = GetLogfileInfo();
            // A missing file is first created with its header, so every log begins with that line.
            if (backingFile == null || !backingFile.Exists)
            {
                CreateNewLogfile();
            }

            using (StreamWriter sw = File.AppendText(this.LogfilePath))
            {
                foreach (Event item in events)
                {
                    sw.WriteLine(SerializeEntry(item));
                }
            }

            // Clearing the caller's list here is what empties AllEvents after a flush.
            events.Clear();
        }

        private void CreateNewLogfile()
        {

            using (StreamWriter sw = File.CreateText(this.LogfilePath))
            {
                sw.WriteLine(this.ApplicationId + "," + this.ApplicationVersion + "," + this.UserId + ",FileVersion=" + FILE_FORMAT_VERSION);
            }

            // Stamps the creation time explicitly because CheckForUpload measures file age from
            // it.
            File.SetCreationTime(this.LogfilePath, DateTime.Now);
        }

        private FileInfo GetLogfileInfo()
        {
            FileInfo logFile = null;
            try
            {
                logFile = new FileInfo(this.LogfilePath);
            }
            catch
            {
            }

            return logFile;
        }

        private string SerializeEntry(Event entry)
        {
            // The "o" format is the round-trip ISO 8601 form, and the enum writes its name, such
            // as Click, not its number.
            return entry.eventTime.ToString("o") + "," + entry.eventCode.ToString() + "," + entry.eventId + "," + entry.eventData;
        }

        private bool CheckForUpload()
        {
            try
            {
                FileInfo backingFile = GetLogfileInfo();
                if (backingFile == null || !backingFile.Exists) return false;

                // first, compare the size of the file
                if (backingFile.Length >= this.MaxLogfileSizeInBytes) return true;

                // second, compare the age of the file
                TimeSpan fileAge = DateTime.Now - backingFile.CreationTime;
                // Days counts whole days only, so a file 2 days and 23 hours old with a limit of 3
                // does not yet qualify. Any IO error counts as not due.
                if (fileAge.Days >= this.MaxDaysElapsedForLogfile) return true;
            }
            catch
            {
            }

            return false;
        }

        private void UploadLogfile()
        {
            // Any exception in these steps is swallowed. If the rename fails, the log file stays
            // in place and later flushes keep appending to it.
            try
            {
                string sourceDirectory = Path.GetDirectoryName(this.LogfilePath);
                // The GUID gives the renamed file a name that cannot clash with the log path or
                // earlier renamed files.
                string destinationFilePath = Path.Combine(sourceDirectory, this.ApplicationId + "_server_" + Guid.NewGuid().ToString("N") + ".txt");
                File.Move(this.LogfilePath, destinationFilePath);

                // This pattern matches every file in the folder whose name starts with the app id,
                // including earlier renamed files, so only the file just renamed survives.
                string pattern = this.ApplicationId + "*.*";
                var srcFiles = System.IO.Directory.GetFiles(
                        sourceDirectory,
                        pattern,
                        System.IO.SearchOption.TopDirectoryOnly);
                foreach (var file in srcFiles)
                {
                    if (file == destinationFilePath) continue;
                    File.Delete(file);
                }

                // A fresh header file is ready before the upload, so later flushes append to it.
                CreateNewLogfile();

                string bucket = (this.AmazonBucketInfo != null && !String.IsNullOrEmpty(this.AmazonBucketInfo.bucketName)) ? this.AmazonBucketInfo.bucketName : "usage-log-uploads";
                EUEIUploader.Upload(bucket, destinationFilePath);
            }
            catch
            {
            }
        }

    }
}
