/*
 * Declares a COM interface extending IWorkspaceProperties with a two-key indexer over workspace
 * properties and a read-only CategoryPrefix string.
 */
namespace ESRI.ArcGIS.Geodatabase {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

        [ComImport()]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [Guid("6F249DED-59D3-423F-A850-5BC75066AE27")]
        [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
        public interface IWorkspaceProperties2 : IWorkspaceProperties {
            
            /// <summary>
            /// IndexerName exposes the indexer as Property to COM, while C# callers index by a
            /// property group enum and an int property type and can both read and assign an
            /// IWorkspaceProperty.
            /// </summary>
            [IndexerName("Property")]
            [DispId(1610678272)]
            IWorkspaceProperty this [[In] esriWorkspacePropertyGroupType propertyGroup, [In] int PropertyType] {
            [return: MarshalAs(UnmanagedType.Interface)] get;
            [param: In, MarshalAs(UnmanagedType.Interface)] set; }
            
            [DispId(1610743808)]
            string CategoryPrefix {
            [return: MarshalAs(UnmanagedType.BStr)] get; }
            
    
    }

}
