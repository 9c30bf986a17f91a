/*
 * Exposes a single IUnknown-based call that returns a class identifier through an out Guid
 * parameter.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("B6165DDF-808E-11D4-80F3-00C04FA0ADF8"), ComImport, InterfaceType((short) 1)]
    public interface IApplicationIdentifyDialog
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetClassID(out Guid ClassID);
    }
}
