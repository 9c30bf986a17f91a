/*
 * Declares a COM interface for server solver parameters with one array property, the candidate
 * field maps for network analysis classes, exposed as a raw setter and getter pair.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.NetworkAnalyst
{
	[ComImport]
	[Guid("40635A1F-4C95-4F57-A220-C683941715E5")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INAServerSolverParams
	{
		#region Methods

        /// <summary>
        /// SpecialName marks these as property accessors. The setter takes the array by reference,
        /// marked [In] for inbound marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_NAClassCandidateFieldMaps([In] ref INAClassCandidateFieldMap[] ppNAClassCandidateFieldMaps);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        INAClassCandidateFieldMap[] get_NAClassCandidateFieldMaps();
        #endregion
    }
}
