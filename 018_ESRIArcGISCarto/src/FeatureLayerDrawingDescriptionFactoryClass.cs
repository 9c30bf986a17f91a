using System;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Runtime.CompilerServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// FeatureLayerDrawingDescriptionFactory class implementation
	/// </summary>
	[ComImport]
	[Guid("43A60125-807F-4734-B298-B0F161D1189E")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
    public class FeatureLayerDrawingDescriptionFactoryClass 
        : FeatureLayerDrawingDescriptionFactory
        , ILayerDrawingDescriptionFactory
	{
        #region PartialILayerDrawingDescriptionFactoryMembers
        /// <summary>
        /// Determines whether this factory can create a 
        /// corresponding <see cref="ILayerDrawingDescription"/> object for
        /// the supplied <see cref="ILayer"/> implementation.
        /// </summary>
        /// <param name="pLayer">Layer to be checked for drawing description compatibility.</param>
        /// <returns>
        /// Returns a boolean value indicating whether the current factory
        /// can return a <see cref="ILayerDrawingDescription"/> for the
        /// supplied layer.
        /// </returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCreate
			(
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			ILayer pLayer
			) ;
        
        /// <summary>
        /// Creates a <see cref="ILayerDrawingDescription"/> object from
        /// the supplied layer.
        /// </summary>
        /// <param name="pLayer">Object from which the ILayerDrawingDescription is to be generated.</param>
        /// <returns>
        /// Returns a <see cref="ILayerDrawingDescription"/> object.</returns>
		[return : MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ILayerDrawingDescription CreateLayerDrawingDescription
			(
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			ILayer pLayer
			) ;
		#endregion PartialILayerDrawingDescriptionFactoryMembers
	}
}
