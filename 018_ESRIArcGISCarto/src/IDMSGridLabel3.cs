// Written from its callers; GUID generated here.
using stdole;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Properties only, dispatched by vtable slot in declaration order; each getter and setter pair
    /// takes consecutive slots, so inserting or reordering a property shifts every later native
    /// call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E0CADEFD-A415-448F-9799-1E71B45775A2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDMSGridLabel3
    {
        /// <summary>
        /// Enum property; the setter's In attribute marks the value as passed into the call only.
        /// </summary>
        ESRI.ArcGIS.Carto.esriDMSGridLabelType LabelType { get; [param: System.Runtime.InteropServices.In] set; }

        /// <summary>
        /// The format object crosses as an interface pointer in both directions.
        /// </summary>
        ESRI.ArcGIS.esriSystem.ILatLonFormat LatLonFormat { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }

        /// <summary>
        /// bool here uses the default COM marshalling, a VARIANT_BOOL, not a 4-byte Win32 BOOL.
        /// </summary>
        System.Boolean ShowZeroMinutes { get; [param: System.Runtime.InteropServices.In] set; }

        System.Boolean ShowZeroSeconds { get; [param: System.Runtime.InteropServices.In] set; }

        /// <summary>
        /// ComAliasName only records the stdole.IFontDisp alias for type-library export; the
        /// marshalling is still set by the Interface MarshalAs.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
        IFontDisp MinutesFont { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [return: System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] get; [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [param: System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] set; }

        /// <summary>
        /// The colour object is passed as an interface pointer, like the fonts.
        /// </summary>
        ESRI.ArcGIS.Display.IColor MinutesColor { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }

        /// <summary>
        /// Same font shape as MinutesFont, at the next slots.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
        IFontDisp SecondsFont { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [return: System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] get; [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [param: System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] set; }

        ESRI.ArcGIS.Display.IColor SecondsColor { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }

        /// <summary>
        /// Another VARIANT_BOOL property, like the two zero-display flags above.
        /// </summary>
        System.Boolean AbbreviateLabels { get; [param: System.Runtime.InteropServices.In] set; }

        /// <summary>
        /// Double values cross as plain 8-byte floating-point arguments with no conversion.
        /// </summary>
        System.Double MinutesFontSize { get; [param: System.Runtime.InteropServices.In] set; }

        System.Double SecondsFontSize { get; [param: System.Runtime.InteropServices.In] set; }
    }
}
