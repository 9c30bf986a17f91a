/*
 * Imports the creatable COM check object with the Guid below, so new makes the COM instance and
 * member calls dispatch to it through the runtime.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.Production.Reviewer.Engine
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("5CEFFFB3-AAA1-4A9F-8750-E8D97443F950")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RevDupGeometryCheckClass : RevDupGeometryCheck, IRevCheckConfigUpdater
	{
		/// <summary>
		/// InternalCall with extern means the runtime supplies the body by calling into the COM
		/// object; nothing is returned to managed code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update_9_2_ToCurrent([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
	}
}
