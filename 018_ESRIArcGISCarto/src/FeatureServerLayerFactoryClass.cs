using System;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Runtime.CompilerServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS;
using ESRI.ArcGIS.GISClient;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// FeatureServerLayerFactory class implementation
	/// </summary>
	[ComImport]
	[Guid("41F83D27-5F2A-4196-92A3-61B194F13EB8")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
    public class FeatureServerLayerFactoryClass 
        : FeatureServerLayerFactory
        , ILayerFactory
        , ISupportErrorInfo
	{
        #region PartialILayerFactoryMembers
        /// <summary>
        /// Loads the layers supplied by this factory.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="IEnumLayer"/> containing 
        /// server layers.
        /// </returns>
		[return : MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IEnumLayer LoadLayers() ;
        
        /// <summary>
        /// Instantiates layers from the supplied input object.
        /// </summary>
        /// <param name="inputObject">The input object used to instantiate a new server layer.</param>
        /// <returns>
        /// Returns a <see cref="IEnumLayer"/> containing
        /// server layers.
        /// </returns>
        [return : MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumLayer Create
            (
            [In]
            [MarshalAs(UnmanagedType.IUnknown)]
            object inputObject
            ) ;
		#endregion PartialILayerFactoryMembers

		#region UnsupportedISupportErrorInfoMembers

		/// <summary>
		/// The interface identifier is passed by reference because COM expects a pointer to the
		/// GUID. Callers must supply a variable, not a temporary, and the method only reads it, as
		/// the In attribute marks.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo(
			[In]
			ref System.Guid riid
			) ;
		#endregion UnsupportedISupportErrorInfoMembers

	}
}
