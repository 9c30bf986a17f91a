/*
 * Declares a COM specification object with name, description and product text, a UID, a rules
 * collection and a representations collection. Besides the collection-typed properties, it has its
 * own members that add, delete and place single rules, and that add and delete single
 * representations. All members dispatch through the vtable in declaration order to the native
 * object, and failing HRESULTs become managed exceptions.
 */
namespace ESRI.Production.Engine {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [GuidAttribute("8CB585E4-942F-443C-89AD-5B3CDCE6C5E1")]
    [ComImport()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FOleAutomation)]
    public interface IPSSpecification {
        
        /// <summary>
        /// Name, Description and Product are marshalled as BSTRs, and a null managed string crosses
        /// as a null BSTR.
        /// </summary>
        [DispIdAttribute(1610678272)]
        string Name {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(1610678274)]
        string Description {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(1610678276)]
        string Product {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Unlike IPSRule.ID, this UID has a setter, so a specification's identity can be assigned
        /// directly through this interface.
        /// </summary>
        [DispIdAttribute(1610678278)]
        ESRI.ArcGIS.esriSystem.UID ID {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Rules and Representations are get/set interface pointers, so a caller can read the
        /// current collection or assign a whole collection object in one call.
        /// </summary>
        [DispIdAttribute(1610678280)]
        ESRI.Production.Engine.IPSRules Rules {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispIdAttribute(1610678282)]
        ESRI.Production.Engine.IPSRepresentations Representations {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// AddRule and DeleteRule take the rule by reference, whereas IPSRules.Delete takes an
        /// index. Use the member that matches what the caller holds.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AddRule([In(), MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPSRule pRule);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DeleteRule([In(), MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPSRule pRule);
        
        /// <summary>
        /// SetRuleBefore and SetRuleAfter have the same parameter shape as IPSRules.SetBefore and
        /// SetAfter: the rule and its reference rule, both as input-only interface pointers.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetRuleBefore([In(), MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPSRule pRule, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPSRule pRuleBefore);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetRuleAfter([In(), MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPSRule pRule, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPSRule pRuleAfter);
        
        /// <summary>
        /// Representations cross as IPSRepresentation interface pointers. These two methods are the
        /// last vtable slots of the interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AddRepresentation([In(), MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPSRepresentation pRepresentation);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DeleteRepresentation([In(), MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IPSRepresentation pRepresentation);
    }
}
