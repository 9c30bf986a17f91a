using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	
	/// <summary>
	/// A URI filter is used during the loading of the rasters in a raster dataset; in which case the item URIs associated with the contained rasters can be filtered out, such that some of the rasters get excluded from the loading activity.
	/// </summary>
	[ComImport]
    [Guid("56965C22-3ADE-4A4A-B35A-523C21438921")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
    public class CompositeURIFilterClass : CompositeURIFilter, IItemURIFilter, ICompositeURIFilter
    {
        #region class members

        /// <summary>
        /// Applies the filter on the admissible type of item in the context and returns true if all needed properties are present otherwise returns false.
        /// </summary>
        /// <param name="pItemURI">Item URI (including the namespace)</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ApplyFilter([In, MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
        #endregion class members

        extern bool IItemURIFilter.SupportsOrthorectification { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
