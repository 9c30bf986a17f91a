/*
 * Declares the callback interface that a COM feature service calls when a feature type changes and
 * when a sync starts or completes. It also declares matching .NET delegates so these callbacks can
 * be handled as managed events.
 */
namespace ESRI.Production.DataExchange.Engine
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface is IUnknown-based, so the source calls the sink through its vtable. The
    /// methods must stay in this order.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("30CD7F76-F90F-4367-A0FA-2A88CFAAFD43")]
    public interface IFeatureServiceEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFeatureTypeChanged([In, MarshalAs(UnmanagedType.Interface)] IFeatureTypeInfo ipTypeInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnSyncStarted([In, MarshalAs(UnmanagedType.Interface)] IServiceInfo ipServiceInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnSyncComplete([In, MarshalAs(UnmanagedType.Interface)] IServiceInfo ipServiceInfo);
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate out of COM. Its signature mirrors OnFeatureTypeChanged
    /// so a handler can receive the same IFeatureTypeInfo.
    /// </summary>
    [ComVisible(false)]
    public delegate void IFeatureServiceEvents_OnFeatureTypeChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IFeatureTypeInfo ipTypeInfo);

    /// <summary>
    /// This delegate matches OnSyncComplete and receives the IServiceInfo passed with that
    /// callback.
    /// </summary>
    [ComVisible(false)]
    public delegate void IFeatureServiceEvents_OnSyncCompleteEventHandler([In, MarshalAs(UnmanagedType.Interface)] IServiceInfo ipServiceInfo);

    /// <summary>
    /// This delegate matches OnSyncStarted and has the same signature as the sync-complete
    /// delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IFeatureServiceEvents_OnSyncStartedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IServiceInfo ipServiceInfo);
}
