namespace ESRI.ArcGISExplorer.MapCenter.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strings of the map-browser windows, read from Resources.resx for the current UI culture;
    /// the two icons are blank placeholders.
    /// </summary>
    public class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("ESRI.ArcGISExplorer.MapCenter.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static Bitmap ElementCallout16
        {
            get { return new Bitmap(16, 16); }
        }

        public static Bitmap Group32
        {
            get { return new Bitmap(32, 32); }
        }

        public static string ArcGISFolder
        {
            get { return ResourceManager.GetString("ArcGISFolder", resourceCulture); }
        }

        public static string ArcGISOnline
        {
            get { return ResourceManager.GetString("ArcGISOnline", resourceCulture); }
        }

        public static string ChooseImage
        {
            get { return ResourceManager.GetString("ChooseImage", resourceCulture); }
        }

        public static string CommentError
        {
            get { return ResourceManager.GetString("CommentError", resourceCulture); }
        }

        public static string Data
        {
            get { return ResourceManager.GetString("Data", resourceCulture); }
        }

        public static string DeleteCaption
        {
            get { return ResourceManager.GetString("DeleteCaption", resourceCulture); }
        }

        public static string DeleteGroupFail
        {
            get { return ResourceManager.GetString("DeleteGroupFail", resourceCulture); }
        }

        public static string DeleteMsg
        {
            get { return ResourceManager.GetString("DeleteMsg", resourceCulture); }
        }

        public static string Featured
        {
            get { return ResourceManager.GetString("Featured", resourceCulture); }
        }

        public static string FeaturedMaps
        {
            get { return ResourceManager.GetString("FeaturedMaps", resourceCulture); }
        }

        public static string Group
        {
            get { return ResourceManager.GetString("Group", resourceCulture); }
        }

        public static string GroupSearch
        {
            get { return ResourceManager.GetString("GroupSearch", resourceCulture); }
        }

        public static string ImageSupportedTypes
        {
            get { return ResourceManager.GetString("ImageSupportedTypes", resourceCulture); }
        }

        public static string JoinCaption
        {
            get { return ResourceManager.GetString("JoinCaption", resourceCulture); }
        }

        public static string JoinFail
        {
            get { return ResourceManager.GetString("JoinFail", resourceCulture); }
        }

        public static string JoinOk
        {
            get { return ResourceManager.GetString("JoinOk", resourceCulture); }
        }

        public static string LeaveCaption
        {
            get { return ResourceManager.GetString("LeaveCaption", resourceCulture); }
        }

        public static string LeaveGroupFail
        {
            get { return ResourceManager.GetString("LeaveGroupFail", resourceCulture); }
        }

        public static string MyData
        {
            get { return ResourceManager.GetString("MyData", resourceCulture); }
        }

        public static string MyGroup
        {
            get { return ResourceManager.GetString("MyGroup", resourceCulture); }
        }

        public static string MyGroups
        {
            get { return ResourceManager.GetString("MyGroups", resourceCulture); }
        }

        public static string MyMaps
        {
            get { return ResourceManager.GetString("MyMaps", resourceCulture); }
        }

        public static string MyMapsData
        {
            get { return ResourceManager.GetString("MyMapsData", resourceCulture); }
        }

        public static string NewGroup
        {
            get { return ResourceManager.GetString("NewGroup", resourceCulture); }
        }

        public static string NewGroupFileName
        {
            get { return ResourceManager.GetString("NewGroupFileName", resourceCulture); }
        }

        public static string NewGroupSummary
        {
            get { return ResourceManager.GetString("NewGroupSummary", resourceCulture); }
        }

        public static string NewGroupTags
        {
            get { return ResourceManager.GetString("NewGroupTags", resourceCulture); }
        }

        public static string NewGroupTitle
        {
            get { return ResourceManager.GetString("NewGroupTitle", resourceCulture); }
        }

        public static string Notifications
        {
            get { return ResourceManager.GetString("Notifications", resourceCulture); }
        }

        public static string Owner
        {
            get { return ResourceManager.GetString("Owner", resourceCulture); }
        }

        public static string Search
        {
            get { return ResourceManager.GetString("Search", resourceCulture); }
        }

        public static string Search_ArcGIS_Online
        {
            get { return ResourceManager.GetString("Search_ArcGIS_Online", resourceCulture); }
        }

        public static string Signin
        {
            get { return ResourceManager.GetString("Signin", resourceCulture); }
        }

        public static string Signout
        {
            get { return ResourceManager.GetString("Signout", resourceCulture); }
        }

        public static string UpdateVersionCaption
        {
            get { return ResourceManager.GetString("UpdateVersionCaption", resourceCulture); }
        }

        public static string UpdateVersionMsg
        {
            get { return ResourceManager.GetString("UpdateVersionMsg", resourceCulture); }
        }

        public static string VersionUpdatedMsg
        {
            get { return ResourceManager.GetString("VersionUpdatedMsg", resourceCulture); }
        }
    }
}
