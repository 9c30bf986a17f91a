/*
 * Wraps a creatable COM object as a .NET class whose extern members forward to it. Its persistence
 * calls follow the IPersistStreamInit pattern, where InitNew or Load prepares the object before
 * Save.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.TrackingAnalyst
{
	[ComImport, Guid("EE256F44-3413-4731-A4FC-4BD4C7889E33"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ATLWizardHelperClass : ATLWizardHelper, IATLWizardHelper, ESRI.ArcGIS.Geodatabase.IPersistStreamInit, ESRI.ArcGIS.esriSystem.IPersist
	{
		public extern virtual void GetClassID(out Guid pClassID);

		public extern virtual void IsDirty();

		public extern virtual void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pStm);

		/// <summary>
		/// fClearDirty is an int flag rather than a bool to match the COM signature. A nonzero
		/// value asks the object to clear its dirty state after saving.
		/// </summary>
		public extern virtual void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pStm, [In] int fClearDirty);

		public extern virtual void GetSizeMax(out _ULARGE_INTEGER pCbSize);

		public extern virtual void InitNew();

		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);
	}
}
