/*
 * Declares managed views of COM interfaces, a delegate and one COM class, so that .NET code can
 * call network analysis objects through runtime interop. The traffic enumerators nest. Each call
 * to a region enumerator hands out a region name, an inner enumerator of incidents or speeds, and
 * an IGPMessages. IGPNAUtilities turns geoprocessing values into network dataset and layer
 * objects, and GPNAUtilitiesClass implements it by forwarding each call to the COM object. Because
 * every interface is IUnknown-based, the order of members in each declaration fixes the native
 * vtable slot that each call reaches, so members must not be reordered.
 */
namespace ESRI.ArcGIS.NetworkAnalyst
{
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Geoprocessing;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps this delegate out of COM type export; the handler receives one bool,
    /// the layer's current visibility state.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayerEvents_VisibilityChangedEventHandler([In] bool currentState);

    /// <summary>
    /// Rows come out of Next as IVariantArray values, and Fields is the IFields that this
    /// enumerator exposes alongside them.
    /// </summary>
    [ComImport, Guid("2F7D1DDB-C7A8-444E-884A-C6C2BD32E98E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumTrafficIncidents
    {
        [DispId(0x60020000)]
        DateTime Timestamp { get; }

        [DispId(0x60020001)]
        IFields Fields { [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Reset and Next carry no DispId but still occupy vtable slots after the two property
        /// getters, so moving them would change which native method each call invokes.
        /// </summary>
        void Reset();
        [return: MarshalAs(UnmanagedType.Interface)]
        IVariantArray Next();
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0545F87B-5739-4836-A4B0-EB41AEF2339F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumTrafficRegionIncidents
    {
        /// <summary>
        /// One call returns three values through out parameters: the region name, marshalled from a
        /// BSTR, that region's incident enumerator, and a message collection.
        /// </summary>
        void Next([MarshalAs(UnmanagedType.BStr)] out string pRegionName, [MarshalAs(UnmanagedType.Interface)] out IEnumTrafficIncidents ppIncidents, [MarshalAs(UnmanagedType.Interface)] out IGPMessages ppMessages);
        void Reset();
    }

    [ComImport, Guid("D68488C0-CFA1-45C9-9C36-1B7B84BE7407"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumTrafficRegionSpeeds
    {
        /// <summary>
        /// Mirrors IEnumTrafficRegionIncidents, except that the inner enumerator handed back for
        /// each region is an IEnumTrafficSpeeds.
        /// </summary>
        void Next([MarshalAs(UnmanagedType.BStr)] out string pRegionName, [MarshalAs(UnmanagedType.Interface)] out IEnumTrafficSpeeds ppSpeeds, [MarshalAs(UnmanagedType.Interface)] out IGPMessages ppMessages);
        void Reset();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("8AC6BA43-C765-43AA-91FA-654E3F9AEE96"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumTrafficSpeeds
    {
        [DispId(0x60020000)]
        DateTime Timestamp { get; }

        [DispId(0x60020001)]
        IArray TimeSlices { [return: MarshalAs(UnmanagedType.Interface)] get; }

        void Reset();
        /// <summary>
        /// Unlike IEnumTrafficIncidents.Next, this Next returns nothing directly and instead
        /// delivers a string key paired with an IVariantArray through out parameters.
        /// </summary>
        void Next([MarshalAs(UnmanagedType.BStr)] out string pKey, [MarshalAs(UnmanagedType.Interface)] out IVariantArray ppValues);
    }

    [ComImport, Guid("1266FD4F-DC96-4C24-92C5-862CE8498336"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPNAHierarchySettings
    {
        /// <summary>
        /// The result of initializing against the network dataset comes back as a single IGPMessage
        /// returned to the caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IGPMessage Initialize([In, MarshalAs(UnmanagedType.Interface)] IDENetworkDataset network);
    }

    [ComImport, Guid("50D92590-06F5-4AA4-BF93-1CC78D5B2B06"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGPNALayer
    {
        void AddClassDefinition([In, MarshalAs(UnmanagedType.Interface)] INAClassDefinition classDef);
    }

    /// <summary>
    /// Inherits IGPNALayer; COM interop does not lay inherited members out again for a derived
    /// interface, so the base method is redeclared below to keep its slot.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BCC1BB95-6B2B-4B03-892D-C0D73F50E289")]
    public interface IGPNALayer2 : IGPNALayer
    {
        [DispId(0x60020000)]
        IDENetworkDataset DENetworkDataset { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// IndexerName makes the generated property ClassDefinition, so C# callers index the layer
        /// by int while COM sees a ClassDefinition property.
        /// </summary>
        [IndexerName("ClassDefinition"), DispId(0x60020002)]
        INAClassDefinition this[[In] int Index] { [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The new modifier hides the inherited declaration; removing this line would shift every
        /// later member one slot and misroute calls.
        /// </summary>
        new void AddClassDefinition([In, MarshalAs(UnmanagedType.Interface)] INAClassDefinition classDef);

        [DispId(0x60020004)]
        IArray ClassDefinitions { [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60020005)]
        IGPLinearUnit SearchRadius { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x60020007)]
        IArray LocatorFeatureAgents { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x60020009)]
        bool FindClosestAmongAllAgents { get; [param: In] set; }
    }

    [ComImport, Guid("DD8AABD5-1A7F-4BF7-8480-326900F49B55"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPNAUtilities
    {
        /// <summary>
        /// The three decode methods each take an IGPValue and return a different interface view: a
        /// network dataset, an INALayer or an IGPNALayer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IDENetworkDataset DecodeDENetwork([In, MarshalAs(UnmanagedType.Interface)] IGPValue Value);
        [return: MarshalAs(UnmanagedType.Interface)]
        INALayer DecodeNALayer([In, MarshalAs(UnmanagedType.Interface)] IGPValue Value);
        [return: MarshalAs(UnmanagedType.Interface)]
        IGPNALayer DecodeGPNALayer([In, MarshalAs(UnmanagedType.Interface)] IGPValue Value);
        [return: MarshalAs(UnmanagedType.Interface)]
        IArray GetLocatorFeatureAgents([In, MarshalAs(UnmanagedType.Interface)] IDENetworkDataset de, [In] bool bIncludeSubtypes);
    }

    [ComImport, Guid("A6AF9D1F-A27C-4DF8-B989-8844173C776F"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INAAgent
    {
        /// <summary>
        /// Applies and Initialize take the same pair of arguments, a network dataset and a context
        /// helper; the two update callbacks take none.
        /// </summary>
        bool Applies([In, MarshalAs(UnmanagedType.Interface)] IDENetworkDataset network, [In, MarshalAs(UnmanagedType.Interface)] INAContextHelper contextHelper);
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IDENetworkDataset network, [In, MarshalAs(UnmanagedType.Interface)] INAContextHelper contextHelper);
        void OnResultUpdated();
        void OnContextUpdated();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("9585A306-8A38-49F6-A025-C9B572952781"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INAClassCandidateFieldMap
    {
        /// <summary>
        /// The array property is declared as explicit get_ and set_ methods, and the setter takes
        /// the array by ref.
        /// </summary>
        INACandidateFieldMap[] get_CandidateFieldMaps();
        void set_CandidateFieldMaps([In] ref INACandidateFieldMap[] ppCandidateFieldMaps);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("33BD1554-F6AF-408F-BEE9-CB8226DFD4AD"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INAClassDefinition
    {
        /// <summary>
        /// Declared as an explicit accessor method because the value is looked up by a field name
        /// argument.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IStringArray get_CandidateFieldNames([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9D2E0012-DC44-4458-87A7-2CC46A7DAD51")]
    public interface INAClassDefinition2 : INAClassDefinition
    {
        [DispId(0x60020000)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60020001)]
        UID ClassCLSID { [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60020002)]
        IFields Fields { [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// IndexerName exposes this string-keyed indexer as FieldType; it returns an int for the
        /// named field.
        /// </summary>
        [IndexerName("FieldType"), DispId(0x60020003)]
        int this[[In, MarshalAs(UnmanagedType.BStr)] string FieldName] { get; }

        [return: MarshalAs(UnmanagedType.Interface)]
        new IStringArray get_CandidateFieldNames([In, MarshalAs(UnmanagedType.BStr)] string FieldName);

        [DispId(0x60020005)]
        bool HasLocationFields { get; }

        [DispId(0x60020006)]
        int LowerBound { get; }

        [DispId(0x60020007)]
        int UpperBound { get; }

        [DispId(0x60020008)]
        bool IsInput { get; }

        [DispId(0x60020009)]
        bool IsOutput { get; }

        int FindLocationRangesField();
    }

    [ComImport, Guid("BA4F2689-F38A-4CEA-AAA1-7511EEED1FA9"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INAClassLoader
    {
        /// <summary>
        /// rowsInCursor and rowsLocated are passed by ref in both directions, so the caller
        /// supplies starting values and reads back whatever the load writes.
        /// </summary>
        void Load([In, MarshalAs(UnmanagedType.Interface)] ICursor cursor, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel, [In, Out] ref int rowsInCursor, [In, Out] ref int rowsLocated);
    }

    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so COM clients reach these members
    /// only through IGPNAUtilities; FCanCreate marks the class as creatable.
    /// </summary>
    [ComImport, Guid("0E96E3B3-83D8-4464-BD20-C986C87764EE"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GPNAUtilitiesClass : GPNAUtilities, IGPNAUtilities
    {
        /// <summary>
        /// Each member is extern with InternalCall and has no managed body; the runtime forwards
        /// the call to the underlying COM object. The class lists members in a different order from
        /// the interface, which does not matter because slots come from the interface declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDENetworkDataset DecodeDENetwork([MarshalAs(UnmanagedType.Interface), In] IGPValue Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IArray GetLocatorFeatureAgents([MarshalAs(UnmanagedType.Interface), In] IDENetworkDataset de, [In] bool bIncludeSubtypes);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INALayer DecodeNALayer([MarshalAs(UnmanagedType.Interface), In] IGPValue Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPNALayer DecodeGPNALayer([MarshalAs(UnmanagedType.Interface), In] IGPValue Value);
    }
}
