/*
 * Declares a COM interface for a rule's field overrides. InitFromRule and ApplyToRule each take an
 * ArcGIS IRepresentationRule, and PreviewString is a read-only text view. Calls bind through the
 * vtable in declaration order to the native object.
 */
namespace ESRI.Production.Engine {
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Display;
    using System.Runtime.CompilerServices;
    
    
    [GuidAttribute("F783D1D3-F25F-496F-97E1-7797B3C5372C")]
    [ComImport()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FOleAutomation)]
    public interface IPSRuleFieldOverrides {
        
        /// <summary>
        /// Both methods take the rule as an input-only interface pointer and return nothing. A
        /// failing HRESULT becomes a managed exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void InitFromRule([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IRepresentationRule pRule);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ApplyToRule([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IRepresentationRule pRule);
        
        [DispIdAttribute(1610678274)]
        string PreviewString {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
