namespace ESRI.ArcObjects.Core {
    
    
    /// <summary>
    /// <para>Helper that resolves network element IDs into feature information.</para>
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("DBB7F81E-7479-11D4-A68D-0008C7D3BBFA")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class EIDHelperClass : ESRI.ArcObjects.Core.EIDHelper, IEIDHelper {
        
        /// <summary>
        /// <para>Adds the specified Field to the EIDHelper object.</para>
        /// </summary>
        /// <param name="Field">Field Name. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddField([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Field);
        
        /// <summary>
        /// <para>Clears all items from the Fields collection.</para>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearFields();
        
        /// <summary>
        /// <para>Populates an enumeration of EIDInfo structures for the specified network element IDs.</para>
        /// </summary>
        /// <param name="netEIDs">Enumeration of network element IDs. (in) </param>
        /// <returns>Enumeration of EIDInfo structures</returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcObjects.Core.IEnumEIDInfo CreateEnumEIDInfo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IEnumNetEID netEIDs);
    }
}
