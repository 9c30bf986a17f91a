/*
 * Declares a COM import class whose members have no managed bodies: each is an extern
 * InternalCall, so the runtime forwards the call to the COM object created from the class GUID.
 * Creating it with new creates that COM object. The class then answers scale-based visibility
 * checks, copying and comparison, stream and variant-stream persistence, and class-identity
 * queries through the interfaces it lists.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DefenseSolutions
{
	/// <summary> 
	/// Wrapper class for the 'DefenseSolutions.EchelonScaleFilter' coclass
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("DBE8DDC7-2BAC-45C7-BEDA-22191D05ADD5")]
	public class EchelonScaleFilterClass : EchelonScaleFilter, IScaleFilter, IEchelonScaleFilter, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersistVariant, ESRI.ArcGIS.esriSystem.IClassID
	{
		/// <summary>
		/// Takes a feature and the current display scale and returns the visibility decision made
		/// by the COM object; the feature crosses as a COM interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsVisible([In][MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.Geodatabase.IFeature Feature, [In]double CurrentScale);
		/// <summary>
		/// Clone returns the copy typed only as IClone, so a caller must cast it to reach other
		/// interfaces; Assign, IsEqual and IsIdentical take any IClone as their counterpart.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		/// <summary>
		/// This Load and the Save below take an IStream; the later overloads take an IVariantStream
		/// instead, and C# picks between them by the argument's type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In]int fClearDirty);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		/// <summary>
		/// Read-only: only a getter is declared, and it returns a UID object marshaled as an
		/// interface.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.UID ID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IVariantStream Stream);
		/// <summary>
		/// GetCLSID returns the identifier as a value, while GetClassID above fills an out
		/// parameter; GetProgID's string crosses the boundary as a BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern Guid GetCLSID();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetProgID();
	}
}
