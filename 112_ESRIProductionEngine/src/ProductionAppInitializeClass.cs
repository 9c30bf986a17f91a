/*
 * Wraps a creatable native object that starts the production application. Initialize takes a path
 * to an XML file plus a message sink, and Shutdown is its counterpart. The properties hand out the
 * product library, data repository, production data manager and application properties. Three
 * lookups return an IProductionDatabase from a workspace name, a workspace, or a workspace and
 * owner. It also implements IFrameworkExtension, the type ProductLibraryClass.Extension returns.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [Guid("4CED2B7F-3BD6-4788-82C0-407C59576952")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class ProductionAppInitializeClass : 
        ProductionAppInitialize, 
        IProductionAppInitialize, 
        IFrameworkExtension 
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.BStr)] string strXMLPath, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPMessages ipMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        /// <summary>
        /// Typed as IProductLibrary, the interface ProductLibraryClass implements.
        /// </summary>
        public virtual extern IProductLibrary ProductLibrary
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        /// <summary>
        /// DataRepository and the three lookups below all return the same IProductionDatabase type.
        /// </summary>
        public virtual extern IProductionDatabase DataRepository
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        public virtual extern IProductionDataManager ProductionDataManager
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        public virtual extern IProductionAppProperties ApplicationProperties
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        /// <summary>
        /// Takes a workspace name object rather than an IWorkspace; the next two need an
        /// IWorkspace, and the last also an owner string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProductionDatabase GetProductionDatabaseByWorkspaceName([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName ipWorkspaceName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProductionDatabase GetProductionDatabaseByWorkspace([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IProductionDatabase GetProductionDatabaseByWorkspaceAndOwner([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string strOwner);
    }

}
