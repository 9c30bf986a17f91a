/*
 * Wraps a COM terrain renderer object for .NET. Because the class is marked ComImport,
 * constructing it makes the runtime create the COM object named by the Guid attribute. Every
 * extern member then forwards its call to that object. Drawing and copying go through the renderer
 * interfaces, Applies, CanApply, get_Current and Apply through property support, and GetClassID,
 * Load, Save and GetSizeMax through stream persistence.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// The Guid is the class identifier used to create the COM object. ClassInterfaceType.None
	/// means no class interface is generated, so the object is reached only through the interfaces
	/// listed.
	/// </summary>
	[Guid("3362C3A9-BA4A-4F39-A7B1-FC4400CF2102")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class TerrainDirtyAreaRendererClass : TerrainDirtyAreaRenderer, ITinSingleSymbolRenderer, ITerrainRenderer, IPropertySupport, ILegendInfo, IPersistStream, IPersist 
	{
		#region Stub Generated from CoClass: TerrainDirtyAreaRenderer

	    /// <summary>
	    /// All drawing happens inside the COM object; the TrackCancel argument lets the caller
	    /// cancel a long draw.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    public extern virtual void Draw([In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference aSpatialReference, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
	    
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    public extern virtual void Copy([In, MarshalAs(UnmanagedType.Interface)] ITinRenderer pSource);
	    
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    public extern virtual bool CanRender();
	    
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    public extern virtual bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
	    
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    public extern virtual bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
	    
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    [SpecialName]
	    [return: MarshalAs(UnmanagedType.IUnknown)]
	    public extern virtual object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
	    
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    [return: MarshalAs(UnmanagedType.IUnknown)]
	    public extern virtual object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object newObject);
	    
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    public extern virtual void GetClassID(out System.Guid pClassID);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    public extern virtual void IsDirty();

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
	    
	    /// <summary>
	    /// fClearDirty is an int to match the COM signature; by the IPersistStream contract,
	    /// nonzero clears the dirty flag after saving.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    public extern virtual void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
	    
	    /// <summary>
	    /// Reports the upper bound of bytes that Save may write.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize); 

        /// <summary>
        /// The explicit IPersist implementation lets calls made through IPersist reach the same
        /// class identifier query.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out System.Guid pClassID);
        #endregion
	}
}
