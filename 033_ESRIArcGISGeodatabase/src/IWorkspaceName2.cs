/*
 * Declares a COM name object for a workspace with settable path, factory ProgID, browse name and
 * connection properties, plus read-only factory, type, category and connection string. As with any
 * IUnknown-based interop interface, members bind to vtable slots by declaration order, so their
 * order must stay fixed.
 */
namespace ESRI.ArcGIS.Geodatabase {
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;

        [ComImport()]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [Guid("05FC30E9-3007-11D4-8140-00C04F686238")]
        [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
        public interface IWorkspaceName2 : IWorkspaceName {
            
            [DispId(1610678272)]
            string PathName {
            [return: MarshalAs(UnmanagedType.BStr)] get;
            [param: In, MarshalAs(UnmanagedType.BStr)] set; }
            
            [DispId(1610678274)]
            string WorkspaceFactoryProgID {
            [return: MarshalAs(UnmanagedType.BStr)] get;
            [param: In, MarshalAs(UnmanagedType.BStr)] set; }
            
            [DispId(1610678276)]
            string BrowseName {
            [return: MarshalAs(UnmanagedType.BStr)] get;
            [param: In, MarshalAs(UnmanagedType.BStr)] set; }
            
            [DispId(1610678278)]
            IWorkspaceFactory WorkspaceFactory {
            [return: MarshalAs(UnmanagedType.Interface)] get; }
            
            /// <summary>
            /// Unlike WorkspaceFactory and Type, ConnectionProperties can be both read and
            /// assigned, passing an IPropertySet in either direction.
            /// </summary>
            [DispId(1610678279)]
            IPropertySet ConnectionProperties {
            [return: MarshalAs(UnmanagedType.Interface)] get;
            [param: In, MarshalAs(UnmanagedType.Interface)] set; }
            
            [DispId(1610678281)]
            esriWorkspaceType Type {
            get; }
            
            [DispId(1610678282)]
            string Category {
            [return: MarshalAs(UnmanagedType.BStr)] get; }

            /// <summary>
            /// ConnectionString has only a getter, so managed code cannot assign it through this
            /// interface.
            /// </summary>
            [DispId(1610678283)]
            string ConnectionString {
            [return: MarshalAs(UnmanagedType.BStr)] get; }
            
    
    }

}
