// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
	[ComImport]
	[Guid("BC7A0D37-1B11-4FAD-B7A4-0EC2144F3EB8")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CheckConfigHelperClass : CheckConfigHelper, ICheckConfigHelper
	{

        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void AddResourcesToCheckConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResources);

        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] public virtual extern string GetCheckNotesFromCheckConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig);

        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern int GetCheckSeverityFromCheckConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig);

        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] public virtual extern IRevResourceCollection GetResourcesFromCheckConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig);
    }
}
