/*
 * Imports a creatable COM check object by its Guid, adding IRevInvalidGeometryCheck to the usual
 * config updater interface, and forwards calls to COM.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// IRevInvalidGeometryCheck adds no members to this class body; only the updater method below
	/// is declared.
	/// </summary>
	[Guid("00D99404-2FC0-437C-B0C1-B39B507BACC4")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class RevInvalidGeometryCheckClass : RevInvalidGeometryCheck, IRevCheckConfigUpdater, IRevInvalidGeometryCheck
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update_9_2_ToCurrent([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
	}
}
