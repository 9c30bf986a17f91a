/*
 * Gives managed code a handle on a native COM rule object. The Guid attribute identifies the
 * coclass created when this type is constructed. Every member is extern with InternalCall, so each
 * call goes straight through interop to the object's interface method. Failing HRESULTs come back
 * as exceptions, since no member uses PreserveSig.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Represents a rule which removes features of the network from content diagrams.
    /// </summary>
    [ComImport()]
    [Guid("D321E40D-B170-42F6-B374-A0D617EAC42B")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SchematicFeatureRemovalRuleClass : ESRI.ArcGIS.Schematic.SchematicFeatureRemovalRule,
                                  ESRI.ArcGIS.Schematic.ISchematicRule,
                                  ESRI.ArcGIS.Schematic.ISchematicRuleDesign,
                                  ESRI.ArcGIS.Schematic.ISchematicRuleFilter,
                                  ESRI.ArcGIS.Schematic.ISchematicFeatureRemovalRule
    {
        /// <summary>
        /// The diagram class and property set travel as interface pointers, so a managed object
        /// given here must implement the declared interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Alter([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicDiagramClass SchematicDiagramClass,
                                         [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);

        /// <summary>
        /// Only the cancel tracker is Optional, so a call may pass just the diagram.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Apply([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicInMemoryDiagram InMemoryDiagram,
                                         [In] [Optional] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel CancelTracker);

        /// <summary>
        /// Nothing returns from Detach, so failure shows only as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Schematic.ISchematicBuilder SchematicBuiler);
    }
}
