/*
 * Wraps the COM object describing a schematic dataset's native type, giving a UID type identifier
 * and a description string, each forwarded by the runtime to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Schematic
{
	[ComImport()]
	[Guid("CE2B18A4-0C7F-4F94-9FBF-ABEBEF9F3B13")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SchematicDatasetNativeTypeClass : SchematicDatasetNativeType, INativeType
	{
		/// <summary>
		/// Description is read-only and reachable here only through an INativeType reference.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.INativeType.Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern UID get_TypeID();
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string get_Description();
	}
}
