/*
 * Holds one download progress report, a content stream with a progress value and a byte count,
 * which the constructor sets once and nothing outside the class can change.
 */
namespace Esri.ArcGISRuntime.Http
{
    using System.IO;

    // Small internal class for reporting download progress.
    internal class DownloadProgress
    {
        /// <summary>
        /// The values are stored exactly as given, with no null or range checks.
        /// </summary>
        internal DownloadProgress(Stream content, double progress, int bytesRead)
        {
            Content = content;
            Progress = progress;
            BytesRead = bytesRead;
        }

        internal Stream Content { get; private set; }

        internal double Progress { get; private set; }

        internal int BytesRead { get; private set; }
    }
}
