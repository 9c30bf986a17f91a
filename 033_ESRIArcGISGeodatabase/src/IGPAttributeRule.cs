/*
 * Declares a COM interface for an attribute rule. It extends IRule with a category, help text, a
 * hidden ID and a read-only rule type. It also has a query for whether the rule is supported at a
 * given geodatabase version. All members are internal calls to the native object.
 */
namespace ESRI.ArcGIS.Geodatabase {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [Guid("40EEEEA0-E6E0-4A80-8202-6D6DD84438BC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface IGPAttributeRule : IRule {
        
        [DispId(1610678272)]
        int Category { [MethodImpl(MethodImplOptions.InternalCall)]
        get; [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In()]
        set; }
        
        [DispId(1610678274)]
        string Helpstring { [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In()]
        [param: MarshalAs(UnmanagedType.BStr)]
        set; }
        
        /// <summary>
        /// Both accessors are FHidden, which hides them from type library browsers but not from
        /// managed callers.
        /// </summary>
        [DispId(1610678276)]
        int ID { [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        get; [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In()]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        set; }
        
        /// <summary>
        /// Get-only, so the rule type can be read but not assigned through this interface.
        /// </summary>
        [DispId(1610678278)]
        esriRuleType Type { [MethodImpl(MethodImplOptions.InternalCall)]
        get; }
        
        /// <summary>
        /// A parameterized property getter. C# cannot declare one, so it appears as a SpecialName
        /// method taking the version as its argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        bool get_IsSupportedAtGeodatabaseVersion([In()] esriGeodatabaseVersion Version);
    }
}
