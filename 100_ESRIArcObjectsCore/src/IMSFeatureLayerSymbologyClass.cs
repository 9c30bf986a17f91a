/*
 * Declares a creatable COM class that applies symbology to a feature layer. Its public Symbolize
 * call and two explicit IFeatureLayerSymbology getters all run in native code.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("5F3364FF-599B-4AFD-83C2-EDD36EE74C23")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class IMSFeatureLayerSymbologyClass : IMSFeatureLayerSymbology, IFeatureLayerSymbology
	{
		/// <summary>
		/// The layer is passed as an interface pointer, and any change Symbolize makes happens in
		/// native code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Symbolize([In] [MarshalAs(UnmanagedType.Interface)] IFeatureLayer FeatureLayer);
        // Members of interfaces the class lists, as their declaring library has them.
        extern bool global::ESRI.ArcGIS.Carto.IFeatureLayerSymbology.this[[In][MarshalAs(UnmanagedType.Interface)] global::ESRI.ArcGIS.Carto.IFeatureLayer FeatureLayer] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The indexer above and Priority are explicit, so a caller needs an IFeatureLayerSymbology
        /// reference to read them.
        /// </summary>
        extern double global::ESRI.ArcGIS.Carto.IFeatureLayerSymbology.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
