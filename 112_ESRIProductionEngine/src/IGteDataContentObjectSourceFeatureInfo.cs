/*
 * Declares a vtable-bound COM interface that describes a source feature by map name, layer name
 * and object ID, each readable and writable.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [Guid("7EA2AF60-47DE-466A-BF3D-8BA489E6F737")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGteDataContentObjectSourceFeatureInfo 
    {
        [DispId(1610678272)]
        string SourceMapName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1610678274)]
        string SourceLayerName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
         
        /// <summary>
        /// The object ID is a plain 32-bit int, so it needs no MarshalAs attribute and maps
        /// directly to a COM long.
        /// </summary>
        [DispId(1610678276)]
        int SourceFeatureOID
        {
            get;
            [param: In]
            set;
        }
    }
}
