// Stand-in for the mobile GIS SDK: Attachment (ESRI.ArcGIS.Mobile.FeatureCaching).
using System;
using System.IO;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// A file attached to a feature.
    /// </summary>
    public class Attachment
    {
        public Attachment(int featureId, string filePath)
        {
            FeatureId = featureId;
            FilePath = filePath;
            Name = Path.GetFileName(filePath);
            EditState = EditState.Added;
        }

        public int Id { get; internal set; }

        public int FeatureId { get; private set; }

        public string Name { get; set; }

        public string FilePath { get; private set; }

        public EditState EditState { get; internal set; }

        public bool FileExist
        {
            get { return File.Exists(FilePath); }
        }

        /// <summary>
        /// Size of the file in bytes (0 when it is missing).
        /// </summary>
        public long Size
        {
            get { return FileExist ? new FileInfo(FilePath).Length : 0; }
        }
    }
}
