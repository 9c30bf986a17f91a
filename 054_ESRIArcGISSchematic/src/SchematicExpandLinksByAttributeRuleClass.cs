/*
 * Makes a native COM rule object usable from managed code. Constructing this type creates the
 * coclass named by the Guid attribute. Each extern member has no managed body, so the runtime
 * forwards the call to the object's matching interface method. No member sets PreserveSig, so a
 * failing HRESULT reaches the caller as an exception.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Represents a rule which expands schematic links based upon attributes.
    ///
    /// </summary>
    [ComImport()]
    [Guid("74BD75C0-9790-4196-A7AC-6285DCE1AAD9")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SchematicExpandLinksByAttributeRuleClass : ESRI.ArcGIS.Schematic.SchematicExpandLinksByAttributeRule,
                                  ESRI.ArcGIS.Schematic.ISchematicRule,
                                  ESRI.ArcGIS.Schematic.ISchematicRuleDesign,
                                  ESRI.ArcGIS.Schematic.ISchematicRuleFilter,
                                  ESRI.ArcGIS.Schematic.ISchematicExpandLinksByAttributeRule
    {
        /// <summary>
        /// Both arguments cross as COM interface pointers, so each must be an object implementing
        /// the declared interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Alter([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicDiagramClass SchematicDiagramClass,
                                         [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);

        /// <summary>
        /// CancelTracker is marked Optional and may be omitted, but the diagram has no such marker.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Apply([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicInMemoryDiagram InMemoryDiagram,
                                         [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach();

        /// <summary>
        /// Returns the native boolean answer as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicBuilder SchematicBuiler);
    }
}
