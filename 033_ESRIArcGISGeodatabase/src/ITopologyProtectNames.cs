/*
 * Declares a COM interface marked hidden in the type library (FHidden) whose seventeen members
 * each take no arguments and return nothing. Because it is an IUnknown-based vtable interface, the
 * runtime dispatches each call purely by slot position, so the member order here must stay exactly
 * as declared.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport]
    [Guid("45196DB7-5FA4-4596-9D2E-7557BBEEDA92")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ITopologyProtectNames
    {
        /// <summary>
        /// The first slot after the three IUnknown methods; each following member takes the next
        /// slot in turn.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Topology();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Errors();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rules();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void TopologyName();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void TopologyID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ErrorFeature();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ErrorClass();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Exceptions();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelectionChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EventNotificationOnValidate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ObjectClass();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void XYRank();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ZRank();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RuleID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RuleGUID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void TrustedArea();

        /// <summary>
        /// Classes holds the last slot, so only members added after it leave existing slot
        /// positions unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Classes();
    }
}
