/*
 * Wraps a creatable COM area patch that returns a geometry for a given envelope, saves and loads
 * itself through a stream, and copies or compares itself against another object. Save, Load and
 * GetSizeMax follow the IPersistStream pattern over the same IStream type. All calls go to the COM
 * object.
 */
using System;
using System.Runtime.InteropServices;
using stdole;

namespace ESRI.ArcObjects.Core
{
	[Guid("2066267E-E3B8-11D2-B868-00600802E603") /* Class */ ]
	[ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class AreaPatchClass : AreaPatch, ESRI.ArcObjects.Core.IAreaPatch, IPatch, IPersistStream, IPersist, IClone
	{
		/// <summary>
		/// Takes the bounding envelope as an interface and returns the geometry as an interface
		/// pointer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry get_Geometry([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnvelope Bounds);

		// Original interface: IPersist

		public virtual extern void GetClassID(out Guid pClassID);

		// Original interface: IPersistStream

		public virtual extern void IsDirty();

		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm);

		/// <summary>
		/// fClearDirty is an int flag; under IPersistStream, nonzero asks the object to clear its
		/// dirty state after writing.
		/// </summary>
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// _ULARGE_INTEGER carries an unsigned 64-bit size, filled through the out parameter.
		/// </summary>
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		// Explicit interface member definition for IPersist

		extern void ESRI.ArcObjects.Core.IPersist.GetClassID(out Guid pClassID);

		// Original interface: IClone

		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcObjects.Core.IClone Clone();

		/// <summary>
		/// Assign copies from src into this object, while Clone returns a new one; IsEqual and
		/// IsIdentical both compare against other.
		/// </summary>
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IClone src);

		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IClone other);

		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IClone other);
	}
}
