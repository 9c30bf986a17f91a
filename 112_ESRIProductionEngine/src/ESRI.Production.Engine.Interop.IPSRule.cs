/*
 * Declares the managed view of a native COM rule object. Through it, callers read and write a
 * rule's names, order, SQL statement, expression, preview, style, field settings, code text, type
 * and representation details. Each member forwards through the runtime's COM call stubs to the
 * unmanaged object, so none of the behaviour runs in managed code. Calls bind through the vtable,
 * so each getter and setter takes a slot in declaration order that the native object must match.
 * Rules are held in the IPSRules collection and expose an IPSRuleFieldOverrides object through
 * ExplicitFields.
 */
namespace ESRI.Production.Engine {
    using System;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// The runtime uses this GUID as the interface ID when it queries a COM object, so a cast to
    /// IPSRule fails with InvalidCastException if the object does not answer to it. Because the
    /// interface derives from IUnknown only, calls go through the vtable rather than IDispatch, and
    /// the DispId values below do not choose the slot. Moving, adding or removing a member shifts
    /// every later slot and sends calls to the wrong native method.
    /// </summary>
    [GuidAttribute("1F2CF7DF-7B70-4F9F-BA4D-323FAF11F777")]
    [ComImport()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FOleAutomation)]
    public interface IPSRule {
        
        /// <summary>
        /// Takes and returns nothing. Signatures are not preserved, so a failing HRESULT from the
        /// native side is thrown as a managed exception instead of being returned.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void CreateNewId();
        
        /// <summary>
        /// Only a getter is declared, so callers cannot assign a rule's identity through this
        /// interface; CreateNewId is the one identity-related member here. IPSRules.Find takes a
        /// UID of this type.
        /// </summary>
        [DispIdAttribute(1610678273)]
        ESRI.ArcGIS.esriSystem.UID ID {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Each string property in this interface is marshalled as a BSTR in both directions, and a
        /// null managed string crosses as a null BSTR. The [In] marker on setters means the value
        /// only flows into the native object.
        /// </summary>
        [DispIdAttribute(1610678274)]
        string LayerName {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(1610678276)]
        string FeatureClassName {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(1610678278)]
        string Description {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Order crosses as a plain 32-bit integer with no range stated in the interface, so any
        /// bounds are enforced by the native object, and a rejected value surfaces as an exception.
        /// </summary>
        [DispIdAttribute(1610678280)]
        int Order {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The statement crosses as a COM interface pointer, so a managed object assigned here must
        /// implement IPLTSSQLStatement and be reachable from COM.
        /// </summary>
        [DispIdAttribute(1610678282)]
        ESRI.Production.Engine.IPLTSSQLStatement Statement {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispIdAttribute(1610678284)]
        string Expression {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(1610678286)]
        string Preview {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(1610678288)]
        string Style {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(1610678290)]
        string Field {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// RuleIDFieldName and RuleOverrideFieldName are plain BSTR text like LayerName; the
        /// interface itself does not check them against any feature class.
        /// </summary>
        [DispIdAttribute(1610678292)]
        string RuleIDFieldName {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(1610678294)]
        string RuleOverrideFieldName {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This bool has no MarshalAs, so it uses COM interop's default VARIANT_BOOL form. Changing
        /// that marshalling would make the value disagree with what the native side reads.
        /// </summary>
        [DispIdAttribute(1610678296)]
        bool RuleShapeOverride {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// PreCode and PostCode are free BSTR text. The interface sets no order between assigning
        /// them and the other members.
        /// </summary>
        [DispIdAttribute(1610678298)]
        string PreCode {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(1610678300)]
        string PostCode {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ExplicitFields exchanges an IPSRuleFieldOverrides pointer, which links to an ArcGIS
        /// IRepresentationRule through that interface's InitFromRule and ApplyToRule.
        /// </summary>
        [DispIdAttribute(1610678302)]
        ESRI.Production.Engine.IPSRuleFieldOverrides ExplicitFields {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The vsRuleType enum crosses as its underlying integer, so its members must keep the
        /// numbers the native side expects. IPSRules.SetRules takes the same type.
        /// </summary>
        [DispIdAttribute(1610678304)]
        vsRuleType Type {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// RepresentationRuleId is numeric, while RepresentationRuleName and RepresentationName are
        /// BSTR text. The interface does not bind these three together when one is set.
        /// </summary>
        [DispIdAttribute(1610678306)]
        int RepresentationRuleId {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispIdAttribute(1610678308)]
        string RepresentationRuleName {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(1610678310)]
        string RepresentationName {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
