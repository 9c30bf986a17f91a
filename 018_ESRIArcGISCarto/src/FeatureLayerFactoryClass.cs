using System;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Runtime.CompilerServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	#region FeatureLayerFactory Class

	/// <summary>
	/// FeatureLayerFactory class implementation
	/// </summary>
	[ComImport]
	[Guid("BB4DDF14-F291-45E8-9144-8DC8FB10E2C1")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
    public class FeatureLayerFactoryClass 
        : FeatureLayerFactory
        , ILayerFactory
	{

        #region PartialILayerFactoryMembers
        /// <summary>
        /// Loads the <see cref="IFeatureLayer"/> objects supplied by this factory.
        /// </summary>
        /// <returns>
        /// Returns a <see cref="IEnumLayer"/> object containing 
        /// the <see cref="IFeatureLayer"/> objects that were instantiated.
        /// </returns>
		[return : MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IEnumLayer LoadLayers() ;

        /// <summary>
        /// Uses the supplied input object to instantiate feature layers.
        /// </summary>
        /// <param name="inputObject">The input object used to instantiate a new feature layer.</param>
        /// <returns>
        /// Returns an <see cref="IEnumLayer"/> object containing 
        /// the <see cref="IFeatureLayer"/> object that was instantiated.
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

	}
	#endregion
}
