/*
 * Declares an IUnknown-based COM interface whose single method receives a customization event type
 * and an event context and returns a bool.
 */
namespace ESRI.ArcGIS.Framework
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport, Guid("792D7E87-7993-11D2-A2D1-0000F8774FB5"), InterfaceType(1), TypeLibType(0x100)]
    public interface ICustomizationFilter
    {
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so eventCtx can
        /// carry any automation-compatible value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool OnCustomizationEvent([In] esriCustomizationEvent custEventType, [In, MarshalAs(UnmanagedType.Struct)] object eventCtx);
    }
}
