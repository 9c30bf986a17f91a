// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Search
{
    /// <summary>
    /// ComImport with this GUID makes new SearchConfigurationClass() create the registered COM
    /// class, and the extern InternalCall members have no managed body; the runtime routes each
    /// call to the matching ISearchConfiguration member of the created object.
    /// </summary>
    [ComImport]
    [Guid("9A2FF316-C7A8-447B-BA51-36237AA68C00")]
    [ClassInterface(ClassInterfaceType.None)]
    public class SearchConfigurationClass : ISearchConfiguration
    {
        public virtual extern int MaxResultsPerPage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern int ServicesCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Loading and saving run in the native object; a failing HRESULT from either call reaches
        /// the caller as an exception raised by COM interop.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromFile(string fileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveToFile(string fileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.GISClient.IAGSServerObjectName get_ServiceName(int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddServiceName(ESRI.ArcGIS.GISClient.IAGSServerObjectName serviceName);
    }
}
