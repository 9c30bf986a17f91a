// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("27500315-3529-4138-B7DC-79F4C9D90C73"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPMessages
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] IGPMessage msg);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddWarning([In, MarshalAs(UnmanagedType.BStr)] string Message);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddAbort([In, MarshalAs(UnmanagedType.BStr)] string Message);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddError([In] int ErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string Message);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddMessage([In, MarshalAs(UnmanagedType.BStr)] string Message);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddMessages([In, MarshalAs(UnmanagedType.Interface)] IGPMessages Messages);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeMessages([In] int nMessages);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Replace([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IGPMessage msg);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReplaceError([In] int Index, [In] int ErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string Message);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReplaceWarning([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Message);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReplaceAbort([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Message);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReplaceMessage([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Message);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGPMessage GetMessage([In] int Index);
        int Count { get; }
        esriGPMessageSeverity MaxSeverity { get; }
    }
}
