/*
 * Wraps a native COM object created from the GUID on the class. Its one method has no managed body
 * and runs inside that object.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace ESRI.Production.Reviewer.Engine
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("0DFB854E-69D0-47B8-B364-62110015E141"), ClassInterface(ClassInterfaceType.None)]
	public class RevVVTCheckClass : RevVVTCheck, IRevCheckConfigUpdater
	{
		/// <summary>
		/// Both arguments go in as interface pointers. Nothing is returned, so any update can only
		/// show up in the passed config object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update_9_2_ToCurrent([In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipOldConfig, [In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfigToUpdate);
	}
}
