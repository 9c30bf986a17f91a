/*
 * Imports a COM interface that manages effects keyed by esriNgDiscreteFilterEffect, sub-symbol
 * effects keyed by a sub-symbol name plus esriNgSubSymbolEffect, and a set of INgPatternModel
 * objects. Effect values cross as VARIANTs, so managed callers pass and receive them as object.
 * Each kind of effect has get, set, remove and is-set calls.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Schematic
{
    [System.Runtime.InteropServices.TypeLibType(((short)(4288)))]
    [System.Runtime.InteropServices.Guid("9B334D2C-D75F-11d4-8262-00500487CC1A")]
    [System.Runtime.InteropServices.ComImport()]
    public interface INgDiscreteFilter
    {
        /// <summary>
        /// UnmanagedType.Struct on an object return makes the marshaler turn the VARIANT into a
        /// boxed managed value, so the caller must cast it; an integer VARIANT, for example,
        /// arrives as a boxed int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetEffect([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Schematic.esriNgDiscreteFilterEffect effect);

        /// <summary>
        /// effValue is converted to a VARIANT on the way in, and its managed type decides the
        /// VARIANT type, so passing 1 sends an integer while 1.0 sends a double.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        void SetEffect([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Schematic.esriNgDiscreteFilterEffect effect, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object effValue);

        [System.Runtime.InteropServices.DispId(6)]
        void RemoveEffect([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Schematic.esriNgDiscreteFilterEffect effect);

        /// <summary>
        /// IsEffectSet answers with a bool for the single effect key passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        bool IsEffectSet([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Schematic.esriNgDiscreteFilterEffect effect);

        /// <summary>
        /// The sub-symbol calls take the sub-symbol name before the effect key, and
        /// SetSubSymbolEffect adds the VARIANT value last.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        void SetSubSymbolEffect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string subName, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Schematic.esriNgSubSymbolEffect effect, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object effValue);

        [System.Runtime.InteropServices.DispId(9)]
        void RemoveSubSymbolEffect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string subName, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Schematic.esriNgSubSymbolEffect effect);

        /// <summary>
        /// The DispIds jump from 9 to 11 and from 12 to 14. Late-bound callers use these exact
        /// numbers, so the gaps must not be closed up.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetSubSymbolEffect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string subName, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Schematic.esriNgSubSymbolEffect effect);

        [System.Runtime.InteropServices.DispId(12)]
        bool IsSubSymbolEffectSet([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string subName, [System.Runtime.InteropServices.In()] ESRI.ArcGIS.Schematic.esriNgSubSymbolEffect effect);

        /// <summary>
        /// RemovePatternModels takes no argument, whereas RemovePatternModel and AddPatternModel
        /// each take a single INgPatternModel passed as a COM interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        void RemovePatternModels();

        [System.Runtime.InteropServices.DispId(15)]
        void RemovePatternModel([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.INgPatternModel PatternModel);

        [System.Runtime.InteropServices.DispId(16)]
        void AddPatternModel([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.INgPatternModel PatternModel);
    }
}

#pragma warning restore 1591
