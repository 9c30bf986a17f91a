/*
 * Declares the managed wrapper class for the COM helper object identified by the Guid below, with
 * every call forwarded by the runtime to the unmanaged object. It has two initializers with
 * different inputs. Initialize takes a geodatabase row and an error table. Initialize2 takes a
 * check configuration, an environment property set, an application hook and a processing-error
 * collection. Run takes and returns untyped COM objects. The class also exposes a subtype code and
 * a name, and supports the same persistence and cloning interfaces as the collection.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Public.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.Reviewer.Engine
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("4FB840B7-F68B-48B2-9DD5-9C8147F359C0")]
	[ComImport]
	public class RevCNTHelperClass : RevCNTHelper, IRevCNTHelper, IPersist, IPersistStream, IXMLSerialize, IClone
	{
		/// <summary>
		/// ipRow and ErrorTable are ArcObjects geodatabase interfaces passed straight through to
		/// the unmanaged object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Initialize(IRow ipRow, ITable ErrorTable);
		/// <summary>
		/// Both the argument and the result are marshalled as IUnknown, so any COM object can be
		/// passed, and the caller must cast the result to a concrete interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Run([MarshalAs(UnmanagedType.IUnknown)] object ipUnknown);
		/// <summary>
		/// ipAppHook is marshalled as IDispatch, matching ApplicationHook on the check interfaces.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Initialize2(IRevCheckConfig ipCheckConfig, IPropertySet ipEnvProperties, [MarshalAs(UnmanagedType.IDispatch)] object ipAppHook, IPLTSProcessingErrorCollection ipProcErrors);

		public virtual extern int Subtype { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Lower-case `name` is the member name the COM interface uses, and the value is marshalled
		/// from a BSTR.
		/// </summary>
		public virtual extern string name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Load(IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Save(IStream pstm, int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Serialize(IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Deserialize(IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Assign(IClone src);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsEqual(IClone other);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsIdentical(IClone other);
	}
}
