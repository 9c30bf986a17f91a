using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// The Guid is the COM class id for the native check, so it must not change. There is no
	/// managed body.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("C40BC573-D472-470E-93A3-4B1BDA617610")]
	[ComImport()]
	public class RevExecuteSQLCheckClass : RevExecuteSQLCheck, IRevCheckConfigUpdater
	{
		/// <summary>
		/// Writes the upgraded settings from the old property set into ipConfigToUpdate.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update_9_2_ToCurrent([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
	}
}
