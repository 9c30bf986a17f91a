/*
 * Copies an HTTP response body or any stream into a CoreFileRequest's file path and reports
 * progress on the request. The HttpContent overload opens the body and passes it to the Stream
 * overload. That overload copies chunk by chunk into a temp file on a worker thread, checking
 * cancellation before each chunk. It moves the temp file onto the target only when the copy
 * finishes without cancellation; on any exception it deletes the temp file and rethrows.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal;

internal static class FileRequestHelper
{
    /// <summary>
    /// The max chunk size with 81920 bytes, from .NET's hidden Stream.CopyTo constant.
    /// </summary>
    private const int MaxChunkSize = 81920;

    internal static async Task DownloadAsync(this CoreFileRequest fileRequest, HttpContent content, CancellationTokenSource cancellationTokenSource)
    {
        if (content == null)
        {
            return;
        }

        // A missing Content-Length becomes 0, which skips setting the total bytes below.
        var totalBytes = content.Headers.ContentLength ?? 0;

        using (var sourceStream = await content.ReadAsStreamAsync().ConfigureAwait(false))
        {
            await fileRequest.DownloadAsync(sourceStream, totalBytes, cancellationTokenSource).ConfigureAwait(false);
        }
    }

    internal static async Task DownloadAsync(this CoreFileRequest fileRequest, Stream sourceStream, long totalBytes, CancellationTokenSource cancellationTokenSource)
    {
        // Cancellation before the copy starts returns without throwing and without creating a temp
        // file.
        if (sourceStream == null || cancellationTokenSource.IsCancellationRequested)
        {
            return;
        }

        var targetPath = fileRequest.FilePath;

        // save file as a temporary file so if it is cancelled the actual file isn't corrupted
        var tempPath = FileUtils.GetTempFileName();

        try
        {
            if (totalBytes > 0)
            {
                fileRequest.SetTotalBytesToReceive(totalBytes);
            }

            using (var targetStream = File.OpenWrite(tempPath))
            {
                var token = cancellationTokenSource.Token;
                await Task.Run(() =>
                {
                    long totalRead = 0;
                    byte[] buffer = new byte[MaxChunkSize];
                    do
                    {
                        if (token.IsCancellationRequested)
                        {
                            break;
                        }
                        var read = sourceStream.Read(buffer, 0, buffer.Length);
                        if (read == 0)
                        {
                            break;
                        }
                        targetStream.Write(buffer, 0, read);
                        totalRead += read;
                        // Progress is cumulative; for example, two full chunks report 163840.
                        fileRequest.SetCurrentBytesReceived(totalRead);
                    } while (true);
                }).ConfigureAwait(false);

                // The loop only breaks on cancellation, so this throws and the catch deletes the
                // temp file instead of moving it.
                token.ThrowIfCancellationRequested();
            }

            File.Move(tempPath, targetPath, overwrite: true);
        }
        catch (Exception)
        {
            File.Delete(tempPath);
            throw;
        }
    }
}
