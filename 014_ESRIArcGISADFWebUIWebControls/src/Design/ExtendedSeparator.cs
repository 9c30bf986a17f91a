using System.Reflection;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
	/// <summary>
	/// Separator with design time support for the toolbar editor.
	/// </summary>
	internal class ExtendedSeparator : Separator, IExternalDependancies
	{
		private int m_imageIndex = 0;
		private string m_displayImagePath = string.Empty;

		/// <summary>
		/// Constructor
		/// </summary>
        public ExtendedSeparator()
            : base()
		{
		}

		#region esri toolbar
		/// <summary>
		/// Called right after the <<toolbar>> tag is deserialized from the lightweight json.
		/// This is used to collect toolitem dependancies.
		/// 
		/// Not implemented in ADF
		/// </summary>
        public void SetDisplayImagePath(string WebsiteDir, string physicalBaseLocation, string relativeUri)
        {
           
        }
		#endregion esri toolbar

		#region IExternalDependancies Members

		/// <summary>
		/// This function is vital for showing images inside the separator editor
		/// </summary>
		/// <param name="imageList"></param>
		/// <returns></returns>
        public int ComputeImageIndex(ref ImageList imageList)
        {
            // Every call appends the embedded separator image again, so calling it repeatedly
            // grows the list with duplicate images.
            imageList.Images.Add(System.Drawing.Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.Toolbar.ArcGIS.images.esriSeparator.gif")));

            // The index is that of the image just added, which is the last one in the list.
            m_imageIndex = imageList.Images.Count - 1;
            return m_imageIndex;
        }

        public bool HasDisplayImageChanged(string WebsiteDir, string physicalBaseLocation, string imageFile)
        {
            // Reporting no change means the editor never reloads the separator image.
            return false;
        }

        /// <summary>
        /// Not implemenated in the ADF
        /// </summary>
        /// <returns></returns>
        public string[] GetFilesToAdd()
        {
            // Returning null means no extra files are needed. Callers must accept null rather than
            // an empty array.
            return null;
        }

        /// <summary>
        /// Not implemenated in the ADF
        /// </summary>
        /// <returns></returns>
        public string[] GetReferencesToAdd()
        {
            return null;
        }

        /// <summary>
        /// Not implemented in the ADF
        /// </summary>
        /// <returns></returns>
        public string GetFolderToAdd()
        {
            return null;
        }

        public int GetImageIndex()
        {
            return m_imageIndex;
        }

        public void SetImageIndex(int imageIndex)
        {
            m_imageIndex = imageIndex;
        }
		#endregion
	}
}
