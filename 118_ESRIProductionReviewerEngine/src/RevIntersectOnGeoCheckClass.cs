/*
 * Surfaces a creatable COM check object to .NET through its Guid; creating and calling the class
 * both go through the COM runtime.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.Production.Reviewer.Engine
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("0A79E127-473B-4621-9CD1-A5F9123F1454")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class RevIntersectOnGeoCheckClass : RevIntersectOnGeoCheck, IRevCheckConfigUpdater
	{
		/// <summary>
		/// Takes the old settings as an IPropertySet and the target as an IRevCheckConfig, both in
		/// only, and the COM object does the work.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update_9_2_ToCurrent([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
	}
}
