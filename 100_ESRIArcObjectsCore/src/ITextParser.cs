/*
 * Declares the COM interface for a text parser that reports whether tags are present and steps
 * with Next and Reset.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("55D9F654-5CDE-4842-8E47-70518079FE1A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(256)]
    public interface ITextParser
    {

        /// <summary>
        /// The answer comes back through the ref bool parameter instead of a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HasTags(ref bool HasTags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
