/*
 * Declares the IUnknown-based COM interface IRelationshipClassEvents with three callbacks,
 * OnCreate, OnDelete and OnChange. Each callback receives the affected IRelationship as an
 * interface pointer. The two delegates mirror the OnCreate and OnChange signatures so managed
 * handlers can be typed to match those callbacks.
 */
using System;

namespace ESRI.ArcGIS.Geodatabase
{
    [System.Runtime.InteropServices.Guid("A6693F58-EFF3-11D4-9FEF-00C04F6BDF0C")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IRelationshipClassEvents
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCreate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRelationship rel);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDelete([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRelationship rel);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnChange([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRelationship rel);
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate type out of what COM sees. Its single IRelationship
    /// parameter uses the same interface marshaling as OnCreate.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IRelationshipClassEvents_OnCreateEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRelationship rel);

    /// <summary>
    /// This delegate matches OnChange's signature: it takes one IRelationship and returns nothing.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IRelationshipClassEvents_OnChangeEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRelationship rel);
}
