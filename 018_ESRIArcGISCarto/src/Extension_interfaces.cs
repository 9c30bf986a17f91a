/*
 * Declares managed views of native mapping COM interfaces so that .NET code can call objects the
 * native runtime creates; each type is a signature only, with no implementation. Each interface is
 * bound by its Guid and called through the IUnknown vtable, so calls go by member position, not
 * name. Declaration order, parameter types and marshaling attributes must therefore match the
 * native layout exactly. Where a derived interface redeclares base members with new, they fill the
 * first slots and the added members follow them. Strings cross as BSTRs and object references as
 * interface pointers.
 */
namespace ESRI.ArcGIS.Carto
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;

  using ESRI.ArcGIS.esriSystem;
  using ESRI.ArcGIS.Geometry;
  using ESRI.ArcGIS.Geodatabase;
  using ESRI.ArcGIS.Display;
  using ESRI.ArcGIS.Server;
  using ESRI.ArcGIS.Output;

  #region ICacheInfo2
    /// <summary>
    /// Adds tile cache and tile image settings on top of the cache description; FHidden only keeps
    /// the interface out of type library browsers.
    /// </summary>
    [Guid("e8c16c27-cdc1-4954-8461-495cc1f0936b")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICacheInfo2 : ICacheInfo
    {
        // Properties.
        [DispId(1610678272)]
        ITileCacheInfo TileCacheInfo { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In][param: MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(1610678274)]
        ITileImageInfo TileImageInfo { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In][param: MarshalAs(UnmanagedType.Interface)] set; }
    }
    #endregion
    #region ICalcRendererValues
    [Guid("4b62f73e-0502-11d4-9f7c-00c04f6bc709")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICalcRendererValues
    {
        /// <summary>
        /// Supplies the layer and renderer that the later range and total calls work on.
        /// </summary>
        void SetData ([In][MarshalAs(UnmanagedType.Interface)] IFeatureLayer Layer, [In][MarshalAs(UnmanagedType.Interface)] IFeatureRenderer Renderer);
        /// <summary>
        /// The range comes back through the out parameters, minimum first and then maximum, and
        /// that order is part of the slot signature.
        /// </summary>
        void CalcMinMax(out double MinValue, out double maxValue);
        void SetDirty();
        void SetMinMax (double MinValue, double maxValue);
        /// <summary>
        /// Struct marshaling turns the returned VARIANT into a boxed managed object, so callers
        /// must cast the result to the type they expect.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        Object GetFieldTotals();
    }
    #endregion
    #region ICalcRendererValues2
    [Guid("b5e535a7-a9ce-4678-b554-e2e96b634b53")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICalcRendererValues2 : ICalcRendererValues
    {
        /// <summary>
        /// The base members are redeclared with new so they take the first five vtable slots in the
        /// base order. Dropping or reordering them would shift CalcMinMaxExt onto a different
        /// native method.
        /// </summary>
        new void SetData ([In][MarshalAs(UnmanagedType.Interface)] IFeatureLayer Layer, [In][MarshalAs(UnmanagedType.Interface)] IFeatureRenderer Renderer);
        new void CalcMinMax(out double MinValue, out double maxValue);
        new void SetDirty();
        new void SetMinMax (double MinValue, double maxValue);
        [return: MarshalAs(UnmanagedType.Struct)]
        new Object GetFieldTotals();
        /// <summary>
        /// Works like CalcMinMax but takes a leading bool argument, with the range again returned
        /// through the two out parameters.
        /// </summary>
        void CalcMinMaxExt([In] bool positiveValuesOnly, out double MinValue, out double maxValue);
    }
    #endregion
    #region IChangeDatabaseVersion
    /// <summary>
    /// Execute takes the source version, the target version and the map, in that order, and returns
    /// the ISet built by the native object.
    /// </summary>
    [Guid("b4b4bd38-36ca-47be-921e-b72af9761ae9")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IChangeDatabaseVersion
    {
        // Methods.
        [return: MarshalAs(UnmanagedType.Interface)]
        ISet Execute([In][MarshalAs(UnmanagedType.Interface)] IVersion pFrom, [In][MarshalAs(UnmanagedType.Interface)] IVersion pTo, [In][MarshalAs(UnmanagedType.Interface)] IBasicMap pMap);
    }
    #endregion
    #region IChartRenderer
    [Guid("22a98367-c48d-11d3-9f7a-00c04f6bc709")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IChartRenderer
    {
        // Methods.
        void CreateLegend();
    }
    #endregion
    #region IClassBreakInfos
    /// <summary>
    /// Unlike its neighbours this interface has no TypeLibType flags, so only the IUnknown slot
    /// order matters: Remove and RemoveAll come before Add and Insert.
    /// </summary>
    [Guid("5514a065-ffd6-4fb6-ac43-0d6cb9d8e1fb")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClassBreakInfos
    {
        void Remove ([In] int Index);
        void RemoveAll ();

        void Add ([In] [MarshalAs(UnmanagedType.Interface)] IClassBreakInfo pClassBreakInfo);
        void Insert ([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] IClassBreakInfo pClassBreakInfo);
    }
    #endregion
    #region IClassBreaksDef
    [Guid("84603a2c-01d3-47ca-8457-4f0557ed5582")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClassBreaksDef : IDataClassificationDef
    {
        // Properties
        [DispId(1610678272)]
        ISymbol BaseSymbol { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In][param: MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(1610678274)]
        IColorRamp ColorRamp { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In][param: MarshalAs(UnmanagedType.Interface)] set; }
    }
    #endregion
    #region IClassBreaksRenderer
    /// <summary>
    /// Indexed properties are written as explicit get_ and set_ methods because C# cannot declare a
    /// property that takes an argument. Each pair takes two slots in the order shown.
    /// </summary>
    [Guid("ae5f7ea1-8b48-11d0-8356-080009b996cc")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClassBreaksRenderer
    {
        // Properties
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Label ([In] int Index);

        void set_Label([In] int Index,[In] [MarshalAs(UnmanagedType.BStr)] string Label);

        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Description ([In] int Index);

        void set_Description([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Text);

        double get_Break([In] int Index);

        void set_Break([In] int Index, [In] double Value);
            /// <summary>
            /// BreakCount, Field and MinimumBreak are ordinary properties placed after set_Break,
            /// and each getter and setter takes its own slot.
            /// </summary>
            int BreakCount { get; [param: In] set; }
            string Field { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
            double MinimumBreak { get; [param: In] set; }
            /// <summary>
            /// Only a setter is declared, so a break's symbol can be assigned through this
            /// interface but not read back.
            /// </summary>
            void set_Symbol([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol Symbol);
    }
    #endregion
    #region IColorRampSymbol2
    [Guid("1272e1b1-204c-11d3-a3f2-0004ac1b1d86")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IColorRampSymbol2 : IColorRampSymbol
    {
        // Properties.
        [DispId(1610678272)]
        IColor Color { [return: MarshalAs(UnmanagedType.Interface)]     get; 
                       [param: In][param: MarshalAs(UnmanagedType.Interface)] set; }
        
        [DispId(1610678274)]
        ILineSymbol Outline { [return: MarshalAs(UnmanagedType.Interface)] get; 
                              [param: In][param: MarshalAs(UnmanagedType.Interface)] set; }               
        
        /// <summary>
        /// The DispIds give one id to each accessor. ColorRamp uses 1610743808 and 1610743809,
        /// set-only ColorRampInLegendGroup uses 1610743810, and Invert uses 1610743811 and
        /// 1610743812. InvertInLegendGroup then takes 1610743813 and LegendClassIndex starts at
        /// 1610743814.
        /// </summary>
        [DispId(1610743808)]
        IColorRamp ColorRamp { [return: MarshalAs(UnmanagedType.Interface)] get; 
                               [param: In][param: MarshalAs(UnmanagedType.Interface)] set; }
        
        [DispId(1610743810)]
        IColorRamp ColorRampInLegendGroup { [param: In][param: MarshalAs(UnmanagedType.Interface)] set; }
        
        [DispId(1610743811)]
        bool Invert { get; [param: In] set; }
        
        /// <summary>
        /// FRestricted marks this setter as restricted in the type library, which hides it from
        /// automation clients; managed code can still call it through this declaration.
        /// </summary>
        [DispId(1610743813)]
        bool InvertInLegendGroup { [param: In] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] set; }
        
        [DispId(1610743814)]
        int LegendClassIndex { get; [param: In] set; }
        
        [DispId(1610743816)]
        ILegendGroup LegendGroup { [return: MarshalAs(UnmanagedType.Interface)] get; 
                                   [param: In][param: MarshalAs(UnmanagedType.Interface)] set; }
    } 
    #endregion
}
