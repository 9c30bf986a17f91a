/*
 * Wraps a COM labeling-options object for .NET. Because the class is ComImport with no class
 * interface, constructing it activates the COM class named by the Guid. Every member is extern
 * with InternalCall, so each call passes to that object. The label methods take a layer's label
 * properties and an input string and answer through out parameters. The persistence methods read
 * and write the object through an IStream, and the clone methods copy or compare it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[Guid("E0C73D56-6C88-498C-B77C-78606E688C97")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class BasicOverposterPropertiesClass : BasicOverposterProperties, IOverposterProperties, IOverposterOptions, IOverposterOptions2, esriSystem.IPersist, esriSystem.IPersistStream, esriSystem.IClone
	{
		/// <summary>
		/// Both results come back through out parameters: translated reports the outcome and
		/// labelOut carries the text, and both strings are marshalled as BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TranslateLabel([In][MarshalAs(UnmanagedType.Interface)] ILabelEngineLayerProperties Layerprops, [In][MarshalAs(UnmanagedType.BStr)] string labelIn, out bool translated, [MarshalAs(UnmanagedType.BStr)] out string labelOut);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StackLabel([In][MarshalAs(UnmanagedType.Interface)] ILabelEngineLayerProperties Layerprops, [In] bool forceStack, [In][MarshalAs(UnmanagedType.BStr)] string labelIn, out bool stacked, [MarshalAs(UnmanagedType.BStr)] out string labelOut);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		
		/// <summary>
		/// This explicit implementation gives IPersistStream its own GetClassID entry, while the
		/// public GetClassID above serves IPersist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void esriSystem.IPersistStream.GetClassID(out Guid pClassID);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm, [In] int fClearDirty);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out esriSystem._ULARGE_INTEGER pcbSize);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern esriSystem.IClone Clone();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IClone src);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IClone other);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IClone other);
	}
}
