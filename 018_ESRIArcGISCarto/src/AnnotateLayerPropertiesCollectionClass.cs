/*
 * Exposes a native COM collection object to .NET, and no logic runs in managed code: each member
 * is an extern InternalCall stub, so the runtime forwards the call to the object registered under
 * the class Guid and marshals interface arguments across. Two collection interfaces are combined,
 * one whose methods take an Index or an item and one whose methods take an int ID, alongside
 * stream persistence and cloning. Several explicit IAnnotateLayerPropertiesCollection2 members
 * share names with public ones, so which native method runs depends on the reference type the
 * caller holds.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Class implementation for ESRI.ArcGIS.Carto.AnnotateLayerPropertiesCollection
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("1d5849f3-0d33-11d2-a26f-080009b6f22b")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class AnnotateLayerPropertiesCollectionClass : AnnotateLayerPropertiesCollection, IAnnotateLayerPropertiesCollection, ESRI.ArcGIS.esriSystem.IPersistStream, IAnnotateLayerPropertiesCollection2, ESRI.ArcGIS.esriSystem.IClone
	{
		#region Methods (14) 

		// Public Methods (10) 

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IAnnotateLayerProperties Item);
		/// <summary>
		/// This overload differs from the later QueryItem only in its trailing out parameters, and
		/// both element collection outputs are marked Optional.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryItem([In] int Index, [MarshalAs(UnmanagedType.Interface)] out IAnnotateLayerProperties Item, [Optional, MarshalAs(UnmanagedType.Interface)] out IElementCollection placedElements, [Optional, MarshalAs(UnmanagedType.Interface)] out IElementCollection unplacedElements);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.Interface)] IAnnotateLayerProperties Layerprops);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Sort();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// fClearDirty is declared as a plain int rather than bool, so the caller's integer value
		/// is passed to the native Save unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		// Explicit and Collection2 Methods (4) 

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IAnnotateLayerPropertiesCollection2.Add([In, MarshalAs(UnmanagedType.Interface)] IAnnotateLayerProperties Item);

		/// <summary>
		/// Overload with an out int ID; C# picks between the two QueryItem signatures by their out
		/// parameter lists, and each is bound to its own native entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryItem([In] int Index, [MarshalAs(UnmanagedType.Interface)] out IAnnotateLayerProperties Item, out int ID);

		/// <summary>
		/// Explicit implementation: it is reached only through an
		/// IAnnotateLayerPropertiesCollection2 reference, while calling Clear on the class type
		/// binds to the public Clear above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAnnotateLayerPropertiesCollection2.Clear();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAnnotateLayerPropertiesCollection2.Sort();

		#endregion Methods 

		#region Properties (1) 

		/// <summary>
		/// Count exists only as an explicit interface property, so code holding the class type must
		/// cast to IAnnotateLayerPropertiesCollection2 to read it.
		/// </summary>
		extern int IAnnotateLayerPropertiesCollection2.Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		#endregion Properties 

		#region Methods (6) 

		// Public Methods (6) 

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int ID);
		/// <summary>
		/// Replace and Remove(int) take an ID, whereas Remove(IAnnotateLayerProperties) takes an
		/// item; passing an int or an interface selects different native methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Replace([In] int ID, [In, MarshalAs(UnmanagedType.Interface)] IAnnotateLayerProperties pAnnotateLayerProperties);

		/// <summary>
		/// The result is marshaled as a COM interface pointer typed only as IClone, so callers
		/// needing collection members must cast it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		#endregion Methods 
	}
}
