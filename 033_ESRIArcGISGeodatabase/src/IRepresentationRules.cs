/*
 * Declares a COM interface over representation rules keyed by integer ID. It supports adding,
 * removing, looking up and checking rules, plus an Index per ID that can be read and changed. A
 * Reset/Next cursor walks the rules.
 */
using ESRI.ArcGIS.Display;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("84E3B47A-B26D-41F3-8D1B-F4D9E300D454")]
    [ComImport]
    public interface IRepresentationRules
    {
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_Index([In] int ID);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_Index([In] int ID, [param: In] int Index);
        /// <summary>
        /// Reset and Next form a cursor. Call Reset first, then call Next repeatedly; each call
        /// returns one ID and its rule through out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Next(out int ID, [MarshalAs(UnmanagedType.Interface)] out IRepresentationRule repRule);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        IRepresentationRule get_Rule([In] int ID);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_Rule([param: In] int ID, [In, MarshalAs(UnmanagedType.Interface)] IRepresentationRule repRule);
        /// <summary>
        /// Add takes only the rule, so the int it returns is the caller's handle to the rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Add([In, MarshalAs(UnmanagedType.Interface)] IRepresentationRule repRule);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([param: In] int ID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
        /// <summary>
        /// Exists lets a caller test an ID before passing it to get_Rule, set_Index or Remove.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Exists([In] int ID);
    }
}
