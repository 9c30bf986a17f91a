// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport, Guid("BD714514-7BF9-4C74-A055-8270EEC5326F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPropertyManager
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DoesPropertyExist([In, MarshalAs(UnmanagedType.BStr)] string strCategory, [In, MarshalAs(UnmanagedType.BStr)] string strProperty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetBooleanProperty([In, MarshalAs(UnmanagedType.BStr)] string strCategory, [In, MarshalAs(UnmanagedType.BStr)] string strProperty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetLongProperty([In, MarshalAs(UnmanagedType.BStr)] string strCategory, [In, MarshalAs(UnmanagedType.BStr)] string strProperty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLongProperty([In, MarshalAs(UnmanagedType.BStr)] string strCategory, [In, MarshalAs(UnmanagedType.BStr)] string strProperty, [In] int lValue);
    }
}
