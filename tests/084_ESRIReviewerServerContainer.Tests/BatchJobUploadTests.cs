/*
 * Checks that a gzipped batch job is refused when its expanded size passes the upload limit, even
 * though the file on disk is small. A temp file of compressed zeros goes to FileUploadHelper by
 * file URI, and the thrown message is compared with the resource text.
 */
using System;
using System.IO;
using System.IO.Compression;
using ESRI.ReviewerServer.BatchValidation.Server;
using ESRI.ReviewerServer.Framework;
using Xunit;

namespace ESRI.ReviewerServer.Container.Tests
{
    /// <summary>
    /// The batch-validation mediator's upload step (FileUploadHelper), fetching a gzipped batch job
    /// file with the service's upload size limit.
    /// </summary>
    public class BatchJobUploadTests
    {
        [Fact]
        public void GzippedBatchJobThatExpandsPastTheUploadLimitIsRefused()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".gz");
            // 2 MiB of zeros compresses to a small fraction of that, so only the expanded size can
            // pass the limit.
            using (var gzip = new GZipStream(File.Create(path), CompressionMode.Compress))
                gzip.Write(new byte[2 * 1024 * 1024], 0, 2 * 1024 * 1024);
            try
            {
                var helper = new FileUploadHelper(null, "Reviewer", "MapServer", isRunningFromUnitTest: true);
                string fileName;
                Exception error = Assert.ThrowsAny<Exception>(() => helper.DownloadBatchJobAndCompress(new Uri(path).AbsoluteUri, out fileName, 1));
                // For a limit argument of 1 the message is expected to carry 1024.
                Assert.Equal(string.Format(ReviewerServerResources.DataUploadSizeLimitError, 1024), error.Message);
            }
            finally
            {
                // Runs in finally, so the temp file goes even when the assertion fails.
                File.Delete(path);
            }
        }
    }
}
