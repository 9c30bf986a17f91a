/*
 * Declares an IUnknown-based COM interface with two callbacks, one without arguments and one that
 * takes an overflow count and returns a bool, plus two delegates mirroring them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, Guid("A066D11D-9D0C-11D3-9FD5-00C04F6BC6A5")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAnnotationErrorEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ErrorAddingElements();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool TooManyOverflow([In] int numOverflow);
    }

    /// <summary>
    /// Each delegate has the same parameters and return type as the method it is named after;
    /// ComVisible(false) keeps both out of COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IAnnotationErrorEvents_ErrorAddingElementsEventHandler();

    [ComVisible(false)]
    public delegate bool IAnnotationErrorEvents_TooManyOverflowEventHandler([In] int numOverflow);
}
