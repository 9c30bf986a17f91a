/*
 * Declares a COM-imported class with no managed method bodies: each InternalCall method is routed
 * by the runtime to the COM object named by the Guid. It adds stream persistence (load, save, size
 * and dirty checks) and version checks and conversions, both keyed by elteLixVersion.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.NetworkAnalyst
{
	/// <summary>
	/// With ComImport, this Guid is the class identifier used when the object is created, so
	/// changing it binds the class to a different component.
	/// </summary>
	[Guid("0E244D9B-BE33-4D3D-B921-2ADB5DE0FAE3")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class NALocationClass : NALocation, INALocation, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In]int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In]ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
		/// <summary>
		/// UnmanagedType.Struct on an object return marshals the result as a COM VARIANT.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object ConvertToSupportedObject([In]ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
	}
}
