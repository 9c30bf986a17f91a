// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Indexed COM collection of file versions: Count gives the size, Add puts an ICKBFileVersion
    /// in, and Item fetches one by integer index.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("81D52361-BB2D-4592-B5CD-A31D901917DE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICKBFileVersionCollection
    {
        int Count { get; }
        /// <summary>
        /// Add and Item carry no MarshalAs, so their ICKBFileVersion parameter and result are
        /// marshalled by default as COM interface pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add(ICKBFileVersion pCKBFileVersion);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ICKBFileVersion Item(int lIndex);
    }
}
