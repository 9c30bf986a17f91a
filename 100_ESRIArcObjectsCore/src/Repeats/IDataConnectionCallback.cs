/*
 * Declares an IUnknown-based COM interface with one parameterless NameChanged notification.
 * IDataConnectionPropertyPage2 receives this interface through its write-only Callback property.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport, Guid("206B036D-A419-11D2-A08A-0000F8775BF9"), InterfaceType(1), TypeLibType(0x100)]
    public interface IDataConnectionCallback
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NameChanged();
    }
}
