/*
 * Sends one log file to an Amazon S3 bucket through a browser-style POST upload, signing a policy
 * that limits what the request may store. The local file is deleted only when the upload call
 * returns without throwing. Any exception is written to standard error and leaves the file in
 * place. The method returns null in every path, so callers can only tell the outcome from whether
 * the file still exists.
 */
using System;
using Amazon.S3.Util;
using System.Security.Cryptography;

using System.IO;
using Amazon.S3.Model;
using Amazon.S3;
using Amazon.Runtime;

namespace ESRI.ArcGIS.Mapping.EUEI
{
    public static class EUEIUploader
    {
        private static String ACCESS_KEY_ID = "YOUR_ACCESS_KEY_ID";
        private static String SECRET_ACCESS_KEY = "YOUR_SECRET_ACCESS_KEY";

        public static string Upload(string bucketname, string pathToLogfile)
        {
            // The policy pins the bucket and the private ACL, requires a text/plain content type,
            // allows any key, and caps the body at 1048576 bytes (1 MiB).
            string policy = @"{""expiration"": ""2017-12-31T12:00:00.000Z"",
                ""conditions"": [
                    {""bucket"": """ + bucketname + @""" },
                    {""acl"": ""private"" },
                    [""eq"", ""$Content-Type"", ""text/plain""],
                    [""starts-with"", ""$key"", """"],
                    [""starts-with"", ""x-amz-meta-yourelement"", """"],
                    [""content-length-range"", 0, 1048576],
                ]}";

            BasicAWSCredentials aws = new BasicAWSCredentials(ACCESS_KEY_ID, SECRET_ACCESS_KEY);
            S3PostUploadSignedPolicy sbpolicy = S3PostUploadSignedPolicy.GetSignedPolicy(policy, aws);

            try
            {
                if (File.Exists(pathToLogfile))
                {
                    string shortname = Path.GetFileName(pathToLogfile);
                    Amazon.S3.Util.S3PostUploadRequest request = new Amazon.S3.Util.S3PostUploadRequest()
                    {
                        Key = shortname,
                        Bucket = bucketname,
                        CannedACL = S3CannedACL.Private,
                        Path = pathToLogfile,
                        SignedPolicy = sbpolicy
                    };

                    AmazonS3Util.PostUpload(request);
                    // Reached only when PostUpload did not throw, so a failed upload leaves the
                    // file on disk.
                    File.Delete(pathToLogfile);
                }

                return null;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                return null;
            }
        }
    }
}
