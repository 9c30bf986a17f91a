/*
 * Declares a COM enumerator whose position is driven by set_Class and Next. nClasses gives a
 * count, and KeyType, DoubleKey and StringKey expose the current key as an enum, a double and a
 * string.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using tagRECT = ESRI.ArcObjects.Core.tagRECT;
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("FAFDB8B5-5FE3-11D2-9F24-00C04F8ED1D7")]
    public interface IEnumRasterUniqueValueColor {
        [DispId(0x60010000)]
        int nClasses {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// set_Class is a property setter written as a plain method, so callers pass the class
        /// number directly. Its declared position fixes its vtable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Class(int IClass);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Next(out int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        /// <summary>
        /// This getter is restricted in the type library, so automation browsers hide it.
        /// ComAliasName only records the type-library alias of the enum type.
        /// </summary>
        [DispId(0x60010004)]
        [ComAliasName("ESRI.ArcObjects.Core.esriRasterUniqueRendererKeyTypesEnum")]
        esriRasterUniqueRendererKeyTypesEnum KeyType {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
            [return: ComAliasName("ESRI.ArcObjects.Core.esriRasterUniqueRendererKeyTypesEnum")]
            get;
        }
        [DispId(0x60010005)]
        double DoubleKey {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(0x60010006)]
        string StringKey {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
