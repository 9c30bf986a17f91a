namespace ESRI.ArcGIS.Geodatabase {
	using System.Runtime.InteropServices;

    /// <summary>
    /// The properties bind to slots in declared order. HasGlobalID must stay ahead of
    /// GlobalIDFieldName.
    /// </summary>
    [Guid("310E1637-77D5-4847-9361-F98EEF1E5BAC")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IClassEx {
        /// <summary>
        /// Returns TRUE if the object class has a GlobalID field.
        /// </summary>
        [DispId(1610678272)]
        bool HasGlobalID { get; }

        /// <summary>
        /// Returns the name of the GlobalID field.
        /// </summary>
        [DispId(1610678273)]
        string GlobalIDFieldName { [return: MarshalAs(UnmanagedType.BStr)] get; }
	}
}
