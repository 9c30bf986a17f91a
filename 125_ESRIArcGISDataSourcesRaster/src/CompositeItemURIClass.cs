/*
 * Declares a COM-imported class through which managed code uses the composite item URI object. No
 * member has a managed body: each is extern with InternalCall, so the runtime forwards calls to
 * the COM object created from the class Guid. The IItemURI2 properties and the IItemPaths2 path
 * methods are explicit interface implementations, reachable only through a reference of that
 * interface type. The public GetPaths, ReplacePaths and GetPathsEx can be called on the class
 * directly.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	
	/// <summary>
    /// Creates an item URI object, representing the composite item URI object of the raster registry.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("BAB2B786-58CD-44D5-80D7-3057B4C444CB")]
    public class CompositeItemURIClass : CompositeItemURI, IItemURI, IItemURI2, IItemPaths, IItemPaths2, ICompositeItemURI
    {
        #region class members
        /// <summary>
        /// Explicit IItemURI2 property, usable only through an IItemURI2 reference; its string is
        /// marshalled as a BSTR in both directions.
        /// </summary>
        extern string IItemURI2.Key {[MethodImplAttribute(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)]
            set; [MethodImplAttribute(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
            get; }
        extern string IItemURI2.Tag { [MethodImplAttribute(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)]
            set; [MethodImplAttribute(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
            get; }
        extern string IItemURI2.Group { [MethodImplAttribute(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)]
            set; [MethodImplAttribute(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
            get; }
        extern string IItemURI2.DisplayName { [MethodImplAttribute(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)]
            set; [MethodImplAttribute(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
            get; }
        extern string IItemURI2.ProductName { [MethodImplAttribute(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)]
            set; [MethodImplAttribute(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
            get; }
        /// <summary>
        /// With no MarshalAs, the DateTime uses the default interop conversion, which passes it as
        /// an OLE Automation DATE.
        /// </summary>
        extern DateTime IItemURI2.SourceTimeStamp { [MethodImplAttribute(MethodImplOptions.InternalCall)][param: In]
            set; [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get; }
        /// <summary>
        /// The string array crosses as a COM interface pointer, so the getter hands back the object
        /// reference and not a managed copy.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IStringArray IItemURI2.AuxiliaryPaths { [MethodImplAttribute(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)]
            set; [MethodImplAttribute(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
            get; }
        /// <summary>
        /// Gets array of radasters names which are inputed into this.
        /// </summary>
        /// <returns>list of raster names within the structure</returns>
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]public virtual extern ESRI.ArcGIS.esriSystem.IStringArray GetPaths();
        /// <summary>
        /// Replaces the occurrances of raster names in pOldPaths with associated raster name in pNewPaths.
        /// </summary>
        /// <param name="pOldPaths">The original set of strings to be searched and replace</param>
        /// <param name="pNewPaths">The new set of strings used for replacement</param>
        [MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void ReplacePaths([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pOldPaths,
                                            [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pNewPaths);
        /// <summary>
        /// Explicit IItemPaths2 slot, separate from the public GetPaths; calls through an
        /// IItemPaths2 reference bind here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]extern ESRI.ArcGIS.esriSystem.IStringArray IItemPaths2.GetPaths();
        /// <summary>
        /// Explicit IItemPaths2 version of ReplacePaths, so calls through that interface dispatch
        /// to its own slot rather than to the public method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]extern void IItemPaths2.ReplacePaths([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pOldPaths,
                                            [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pNewPaths);
        /// <summary>
        /// Works like GetPaths but also takes an IItemPathsOptions object, passed across as a COM
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]public virtual extern ESRI.ArcGIS.esriSystem.IStringArray GetPathsEx([In, MarshalAs(UnmanagedType.Interface)] IItemPathsOptions pOptions);

        #endregion class members
    }
}
