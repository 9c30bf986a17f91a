/*
 * Declares an IUnknown-based COM interface with Do, Undo and Redo; each call goes through the
 * native vtable in declaration order, so reordering these members sends calls to the wrong slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [TypeLibType(256)]
    [ComImport]
    [InterfaceType(1)]
    [Guid("C6431185-806C-11D1-8723-0000F8751720")]
    public interface IRotateOperation : IOperation
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Do();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Undo();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Redo();
    }
}
