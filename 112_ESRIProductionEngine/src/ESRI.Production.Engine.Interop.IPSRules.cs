/*
 * Declares a COM collection of IPSRule objects addressed by integer index. Its members add,
 * insert, delete, delete all, find by UID, swap two indexes, place a rule relative to another, and
 * load from another collection together with a vsRuleType value. Everything runs in the native
 * object through vtable slots taken in declaration order, and failing HRESULTs become managed
 * exceptions.
 */
namespace ESRI.Production.Engine {
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.esriSystem;
    using System.Runtime.CompilerServices;
    
    
    [GuidAttribute("5F921CF9-2381-44AF-9FFF-FFF39C0175F0")]
    [ComImport()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FOleAutomation)]
    public interface IPSRules {
        
        [DispIdAttribute(1610678272)]
        int Count {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// IndexerName gives the indexer the property name Rule in metadata, so other languages see
        /// it as Rule while C# callers still write rules[index]. No valid range is declared, so
        /// check the index against Count first.
        /// </summary>
        [IndexerName("Rule")]
        [DispIdAttribute(1610678273)]
        ESRI.Production.Engine.IPSRule this[[In()] int index] {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Add([In(), MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPSRule pRule);
        
        /// <summary>
        /// Insert takes an index and a rule, while Add takes only the rule; how either treats a
        /// rule already in the collection is decided natively.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Insert([In()] int index, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPSRule pRule);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Delete([In()] int index);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DeleteAll();
        
        /// <summary>
        /// Find returns an int for a UID, matching the index type of the indexer. The value
        /// returned when no rule matches is decided by the native object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int Find([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pGuid);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Swap([In()] int index1, [In()] int index2);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetRules([In(), MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPSRules pRules, [In()] vsRuleType ruleType);
        
        /// <summary>
        /// SetBefore and SetAfter take two rule references rather than indexes, both passed as
        /// input-only interface pointers.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetBefore([In(), MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPSRule pRule, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPSRule pRuleBefore);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetAfter([In(), MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPSRule pRule, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPSRule pRuleAfter);
    }
}
