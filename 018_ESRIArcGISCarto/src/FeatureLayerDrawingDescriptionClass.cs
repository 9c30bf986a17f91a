using System;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// FeatureLayerDrawingDescription class implementation
	/// </summary>
	[ComImport]
	[Guid("AA66C2BA-55BF-4EAA-80AF-648B80228103")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
    public class FeatureLayerDrawingDescriptionClass 
        : FeatureLayerDrawingDescription
        , IFeatureLayerDrawingDescription
        , IFeatureLayerDrawingDescription2
        , ILayerDrawingDescription
        , IXMLSerialize
        , IPersistStream
        , IPersist
        , ILayerEffects
	{
		#region UnsupportedIFeatureLayerDescriptionMembers
		/// <summary>
        /// The renderer that will be used to draw the layer.
		/// </summary>
        extern IFeatureRenderer IFeatureLayerDrawingDescription2.FeatureRenderer
        {
            // The getter hands back the native renderer as a COM interface pointer, so callers
            // receive a runtime callable wrapper around the native object rather than a managed
            // copy.
            [return : MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The renderer is passed in as a COM interface pointer; whatever object is assigned
            // must therefore implement IFeatureRenderer as a COM interface.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param:In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

		/// <summary>
        /// This property will scale symbols if the current map has a reference scale set.
		/// </summary>
        extern bool IFeatureLayerDrawingDescription2.ScaleSymbols
        {
            // Declared as an explicit IFeatureLayerDrawingDescription2 member, so this flag is
            // reachable only through a reference cast to that interface, not through the class
            // itself.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter takes the flag as an input-only argument; nothing flows back to the
            // caller through it.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param:In]
            set;
        }
		#endregion UnsupportedIFeatureLayerDescriptionMembers
		#region UnsupportedIXMLSerializeMembers


        /// <summary>
        /// Takes an instance of an IXMLSerializeData coclass and writes out the internal state of the object to the object.
        /// </summary>
        /// <param name="data">IXMLSerializeData object where the internal state of the object will be written out.</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize
			(
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			IXMLSerializeData data
			) ;

        /// <summary>
        /// Takes an instance of an IXMLSerializeData coclass (that represents an IXMLSerializeData object) and sets the internal state of the object.
        /// </summary>
        /// <param name="data">IXMLSerializeData object that the internal state of the object will be populated with.</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize
			(
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			IXMLSerializeData data
			) ;
		#endregion UnsupportedIXMLSerializeMembers

		#region UnsupportedIPersistStreamMembers


		/// <summary>
		/// This public GetClassID serves IPersistStream, which derives from IPersist. The separate
		/// explicit IPersist.GetClassID below covers calls made through an IPersist reference, so
		/// both declarations must stay.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out
			System.Guid	pClassID
			) ;
		/// <summary>Returns true if the object has been modified since it was last saved or initialized.</summary>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty(
			) ;

		/// <summary>Initializes the object from a stream using its internal Load method.</summary>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load
			(
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			IStream pstm
			) ;
		/// <summary>Saves the object to a stream using its internal Save method.</summary>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save
			(
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			IStream pstm,
			[In]
			int fClearDirty
			) ;
		/// <summary>Returns the maximum size required to save the object to a stream.</summary>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out
			_ULARGE_INTEGER	pcbSize
			) ;

		/// <summary>
		/// Explicit IPersist member: it is reached only through a reference typed as IPersist.
		/// Removing it would leave that interface's slot without a declaration on this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out
			System.Guid	pClassID
			) ;
		#endregion UnsupportedIPersistStreamMembers

        public virtual extern short Transparency { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
