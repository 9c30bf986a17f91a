/*
 * Declares a non-extensible COM interface whose members take and return objects as raw IUnknown
 * pointers. Any COM object can therefore be passed without naming a specific interface type. The
 * members cover cloning one object, assigning one to another and two comparisons.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
    #region VBCloneHelper Interface

    /// <summary>
    /// VBCloneHelper Interface - clone, assign and compare helpers for VB
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("156BC39C-F9D5-4552-8034-8EAFDB26A1C9")]
    public interface IVBCloneHelper
    {
        /// <summary>
        /// The clone comes back as a wrapper over a bare IUnknown, so callers cast it to the
        /// interface they need.
        /// </summary>
        [return:MarshalAs(UnmanagedType.IUnknown)]
        object VBClone([In][MarshalAs(UnmanagedType.IUnknown)]object ipCloner);
        void VBAssign([In][MarshalAs(UnmanagedType.IUnknown)]object ipSource,
                      [In][MarshalAs(UnmanagedType.IUnknown)]object ipTarget);
        bool VBIsEqual([In][MarshalAs(UnmanagedType.IUnknown)]object ipSource,
                       [In][MarshalAs(UnmanagedType.IUnknown)]object ipTarget);
        bool VBIsIdentical([In][MarshalAs(UnmanagedType.IUnknown)]object ipSource,
                           [In][MarshalAs(UnmanagedType.IUnknown)]object ipTarget);
    }

    #endregion
}
