using System;

namespace ESRI.ArcGIS.Mobile.Client.ArcGisOnlineServices
{
    /// <summary>
    /// Where projects are downloaded from: a GIS server, the online service or a portal.
    /// </summary>
    public class ProjectPackageSource
    {
        public ProjectPackageSource()
        {
        }

        public ProjectPackageSource(PackageSourceType sourceType, string name, string url)
        {
            SourceType = sourceType;
            Name = name;
            Url = url;
        }

        public PackageSourceType SourceType { get; set; }

        public string Name { get; set; }

        public string Url { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
