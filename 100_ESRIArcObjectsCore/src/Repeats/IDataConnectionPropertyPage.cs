/*
 * Declares an IUnknown-based COM interface whose only member is the parameterless
 * AttemptToDeleteExistingName. IDataConnectionPropertyPage2 declares the same method on its own
 * instead of inheriting it.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport, Guid("26056537-9EBC-11D2-A089-0000F8775BF9"), InterfaceType(1), TypeLibType(0x100)]
    public interface IDataConnectionPropertyPage
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AttemptToDeleteExistingName();
    }
}
