/*
 * Declares the base dual COM color interface. A color can be set and read as a packed RGB or CMYK
 * integer, as CIELAB components, as a transparency byte and as a null-color flag. ICmykColor
 * extends it.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual, so a late-bound caller reaches the properties through the DispId values on each
    /// member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("20CD40B0-8F3D-11D0-8590-0800091A2A72")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IColor {
        
        /// <summary>
        /// DispId values identify members for IDispatch callers, so changing one breaks late-bound
        /// code that uses the old number. ComAliasName records OLE_COLOR as the type-library type
        /// of this plain int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_COLOR")]
        int RGB {

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_COLOR")]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// Packed into one int like RGB, with the same OLE_COLOR alias on the getter and the
        /// setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_COLOR")]
        int CMYK {

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_COLOR")]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// A plain boolean flag that is read and written through its own DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678276)]
        bool UseWindowsDithering {

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The three doubles are in-only, and no range is enforced on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCIELAB([System.Runtime.InteropServices.In()] double l, [System.Runtime.InteropServices.In()] double a, [System.Runtime.InteropServices.In()] double b);
        
        /// <summary>
        /// The components are returned through three out doubles, so the caller supplies no initial
        /// values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCIELAB(out double l, out double a, out double b);
        
        /// <summary>
        /// Being a byte, the value can only range from 0 to 255.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678280)]
        byte Transparency {

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// A boolean that can be read and set like the other flags.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678282)]
        bool NullColor {

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
}
