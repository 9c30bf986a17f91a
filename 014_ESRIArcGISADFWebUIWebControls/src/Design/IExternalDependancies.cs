using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// Interface for any external dependency in the web developer.
    /// ResourceItems, Adapters, and DatasSourceDefiners will implment this interface.
    /// </summary>
    internal interface IExternalDependancies
    {

		/// <summary>
		/// Gets a list of files to add to the project.
		/// </summary>
		/// <returns>String Array</returns>
		string[] GetFilesToAdd();

		/// <summary>
		/// Gets a list of external dlls to add to the project.
		/// </summary>
		/// <returns>String Array</returns>
		string[] GetReferencesToAdd();

		/// <summary>
		/// Gets name of the top level folder that contains all artifacts for a component.
		/// </summary>
		/// <returns>String Object</returns>
		string GetFolderToAdd();

        /// <summary>
        /// Gets Image Control Index
        /// </summary>
        /// <returns>Integer Value</returns>
		int GetImageIndex();

        /// <summary>
        /// Sets Image Control Index to display for a resource or data source
        /// </summary>
        /// <param name="imageIndex">Image Index</param>
		void SetImageIndex(int imageIndex);

        /// <summary>
        /// Updates the display image path for a given resource or data source.
        /// </summary>
        /// <param name="WebsiteDir">The website dir.</param>
        /// <param name="physicalBaseLocation">The physical base location.</param>
        /// <param name="relativeUri">The relative URI.</param>
		void SetDisplayImagePath(string WebsiteDir, string physicalBaseLocation, string relativeUri);

        /// <summary>
        /// Compute additional information to display in image control for a given resource or data source.
        /// </summary>
        /// <param name="imageList">Image List to display for a given resource or data source.</param>
        /// <returns>Integer.</returns>
		int ComputeImageIndex( ref ImageList imageList);

        /// <summary>
        /// Determines whether [has display image path changed].
        /// </summary>
        /// <param name="WebsiteDir">The website dir.</param>
        /// <param name="physicalBaseLocation">The physical base location.</param>
        /// <param name="imageFile">The image file.</param>
        /// <returns>
        /// 	<c>true</c> if [has display image path changed] [the specified website dir]; otherwise, <c>false</c>.
        /// </returns>
		bool HasDisplayImageChanged(string WebsiteDir, string physicalBaseLocation, string imageFile);
    }
}
