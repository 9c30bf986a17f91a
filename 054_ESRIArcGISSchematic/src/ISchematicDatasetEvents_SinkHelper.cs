/*
 * Adapts the schematic dataset event interface to .NET delegates. The class implements
 * ISchematicDatasetEvents, and each of its seventeen event methods checks one matching public
 * delegate field and, when it is set, calls it with the same arguments in the same order. With no
 * delegate assigned, an event method returns without doing anything, so notifications for unwired
 * events are dropped. The fields are the only state; code that creates the helper fills the fields
 * it needs, and the class itself never subscribes or unsubscribes.
 */
namespace ESRI.ArcGIS.Schematic
{
  using System.Runtime.InteropServices;
  using ESRI.ArcGIS.Geodatabase;
  using ESRI.ArcGIS.esriSystem;
  using ESRI.ArcGIS.Carto;
  using ESRI.ArcGIS.Display;
  using ESRI.ArcGIS.Geometry;
  using ESRI.ArcGIS.SystemUI;
  using ESRI.ArcGIS.NetworkAnalyst;

  /// <summary>
  /// FHidden hides the type from type library browsers, and ClassInterfaceType.None means COM
  /// clients reach the object only through the interfaces it implements, not a generated class
  /// interface.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class ISchematicDatasetEvents_SinkHelper : ISchematicDatasetEvents
  {
    /// <summary>
    /// Each delegate field is public and starts null. Assigning one makes its event method forward
    /// to it. Combining delegates with += makes every handler run in order on one event, and an
    /// exception from any handler propagates back to whoever raised the event.
    /// </summary>
    public ISchematicDatasetEvents_AfterLoadDiagramEventHandler m_AfterLoadDiagramDelegate;
    public ISchematicDatasetEvents_AfterRefreshDiagramEventHandler m_AfterRefreshDiagramDelegate;
    public ISchematicDatasetEvents_BeforeRefreshDiagramEventHandler m_BeforeRefreshDiagramDelegate;
    public ISchematicDatasetEvents_OnOpenDatasetEventHandler m_OnOpenDatasetDelegate;
    public ISchematicDatasetEvents_OnChangeDatasetEventHandler m_OnChangeDatasetDelegate;
    public ISchematicDatasetEvents_OnStartEditLayerEventHandler m_OnStartEditLayerDelegate;
    public ISchematicDatasetEvents_OnStopEditLayerEventHandler m_OnStopEditLayerDelegate;
    public ISchematicDatasetEvents_AfterDrawLayerEventHandler m_AfterDrawLayerDelegate;
    public ISchematicDatasetEvents_AfterGenerateDiagramEventHandler m_AfterGenerateDiagramDelegate;
    public ISchematicDatasetEvents_AfterUpdateDiagramEventHandler m_AfterUpdateDiagramDelegate;
    public ISchematicDatasetEvents_AfterEditGeometriesEventHandler m_AfterEditGeometriesDelegate;
    public ISchematicDatasetEvents_AfterMoveFeaturesEventHandler m_AfterMoveFeaturesDelegate;
    public ISchematicDatasetEvents_AfterReconnectLinkEventHandler m_AfterReconnectLinkDelegate;
    public ISchematicDatasetEvents_BeforeStopOperationEventHandler m_BeforeStopOperationDelegate;
    public ISchematicDatasetEvents_AfterMoveNodeOnLinkEventHandler m_AfterMoveNodeOnLinkDelegate;
    public ISchematicDatasetEvents_BeforeRemoveFeatureEventHandler m_BeforeRemoveFeatureDelegate;
    public ISchematicDatasetEvents_BeforeReduceNodeEventHandler m_BeforeReduceNodeDelegate;
    /// <summary>
    /// Set to 0 by the constructor and read by no method in this class. It is public so the code
    /// that wires the helper can keep a value alongside it.
    /// </summary>
    public int m_dwCookie;

    /// <summary>
    /// The return after the call only ends the void method early; with or without it the method
    /// finishes right after the handler runs.
    /// </summary>
    public void AfterLoadDiagram(ISchematicInMemoryDiagram A_1)
    {
      if (m_AfterLoadDiagramDelegate != null)
      {
        m_AfterLoadDiagramDelegate(A_1);
        return;
      }

    }

    /// <summary>
    /// Same forwarding pattern as AfterLoadDiagram. It and BeforeRefreshDiagram are separate
    /// fields, so a caller can handle one side of a refresh without the other.
    /// </summary>
    public void AfterRefreshDiagram(ISchematicInMemoryDiagram A_1)
    {
      if (m_AfterRefreshDiagramDelegate != null)
      {
        m_AfterRefreshDiagramDelegate(A_1);
        return;
      }

    }

    public void BeforeRefreshDiagram(ISchematicInMemoryDiagram A_1)
    {
      if (m_BeforeRefreshDiagramDelegate != null)
      {
        m_BeforeRefreshDiagramDelegate(A_1);
        return;
      }

    }

    public void OnOpenDataset(ISchematicDataset A_1)
    {
      if (m_OnOpenDatasetDelegate != null)
      {
        m_OnOpenDatasetDelegate(A_1);
        return;
      }

    }

    public void OnChangeDataset(ISchematicDataset A_1)
    {
      if (m_OnChangeDatasetDelegate != null)
      {
        m_OnChangeDatasetDelegate(A_1);
        return;
      }

    }

    public void OnStartEditLayer(ISchematicLayer A_1)
    {
      if (m_OnStartEditLayerDelegate != null)
      {
        m_OnStartEditLayerDelegate(A_1);
        return;
      }

    }

    public void OnStopEditLayer(ISchematicLayer A_1)
    {
      if (m_OnStopEditLayerDelegate != null)
      {
        m_OnStopEditLayerDelegate(A_1);
        return;
      }

    }

    /// <summary>
    /// Display, draw phase and layer go to the handler unchanged. Nothing is filtered by phase
    /// here, so a handler that cares about one phase must test A_2 itself.
    /// </summary>
    public void AfterDrawLayer(ESRI.ArcGIS.Display.IDisplay A_1, esriDrawPhase A_2, ISchematicLayer A_3)
    {
      if (m_AfterDrawLayerDelegate != null)
      {
        m_AfterDrawLayerDelegate(A_1, A_2, A_3);
        return;
      }

    }

    public void AfterGenerateDiagram(ISchematicDiagram A_1)
    {
      if (m_AfterGenerateDiagramDelegate != null)
      {
        m_AfterGenerateDiagramDelegate(A_1);
        return;
      }

    }

    public void AfterUpdateDiagram(ISchematicDiagram A_1)
    {
      if (m_AfterUpdateDiagramDelegate != null)
      {
        m_AfterUpdateDiagramDelegate(A_1);
        return;
      }

    }

    public void AfterEditGeometries(ESRI.ArcGIS.Display.IDisplay A_1, ISchematicLayer A_2, IEnumSchematicInMemoryFeature A_3)
    {
      if (m_AfterEditGeometriesDelegate != null)
      {
        m_AfterEditGeometriesDelegate(A_1, A_2, A_3);
        return;
      }

    }

    public void AfterMoveFeatures(ESRI.ArcGIS.Display.IDisplay A_1, ISchematicLayer A_2, IEnumSchematicInMemoryFeature A_3, ESRI.ArcGIS.Geometry.ILine A_4)
    {
      if (m_AfterMoveFeaturesDelegate != null)
      {
        m_AfterMoveFeaturesDelegate(A_1, A_2, A_3, A_4);
        return;
      }

    }

    /// <summary>
    /// All six arguments are passed through as received, including the bool and int, which this
    /// class never inspects.
    /// </summary>
    public void AfterReconnectLink(ESRI.ArcGIS.Display.IDisplay A_1, ISchematicLayer A_2, ISchematicInMemoryFeatureLink A_3, bool A_4, ISchematicInMemoryFeatureNode A_5, int A_6)
    {
      if (m_AfterReconnectLinkDelegate != null)
      {
        m_AfterReconnectLinkDelegate(A_1, A_2, A_3, A_4, A_5, A_6);
        return;
      }

    }

    public void BeforeStopOperation(ESRI.ArcGIS.Display.IDisplay A_1, ISchematicLayer A_2)
    {
      if (m_BeforeStopOperationDelegate != null)
      {
        m_BeforeStopOperationDelegate(A_1, A_2);
        return;
      }

    }

    public void AfterMoveNodeOnLink(ESRI.ArcGIS.Display.IDisplay A_1, ISchematicLayer A_2, ISchematicInMemoryFeatureNodeOnLink A_3, double A_4)
    {
      if (m_AfterMoveNodeOnLinkDelegate != null)
      {
        m_AfterMoveNodeOnLinkDelegate(A_1, A_2, A_3, A_4);
        return;
      }

    }

    /// <summary>
    /// A_2 is passed by reference, so a value the handler writes reaches the caller of
    /// BeforeRemoveFeature. With no handler it stays as the caller set it. With several combined
    /// handlers, each sees the value the previous one left, and the last write wins.
    /// </summary>
    public void BeforeRemoveFeature(ISchematicInMemoryFeature A_1, ref bool A_2)
    {
      if (m_BeforeRemoveFeatureDelegate != null)
      {
        m_BeforeRemoveFeatureDelegate(A_1, ref A_2);
        return;
      }

    }

    /// <summary>
    /// Both A_2 and A_3 are by reference, so a handler can change the flag and replace the link
    /// object, and the caller sees both results. When no handler is set, both come back exactly as
    /// passed in.
    /// </summary>
    public void BeforeReduceNode(ISchematicInMemoryFeatureNode A_1, ref bool A_2, ref ISchematicInMemoryFeatureLink A_3)
    {
      if (m_BeforeReduceNodeDelegate != null)
      {
        m_BeforeReduceNodeDelegate(A_1, ref A_2, ref A_3);
        return;
      }

    }

    /// <summary>
    /// Internal, so only code in the same assembly can create the helper. Setting every field to
    /// null and the cookie to 0 repeats the defaults the runtime already gives.
    /// </summary>
    internal ISchematicDatasetEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_AfterLoadDiagramDelegate = null;
      m_AfterRefreshDiagramDelegate = null;
      m_BeforeRefreshDiagramDelegate = null;
      m_OnOpenDatasetDelegate = null;
      m_OnChangeDatasetDelegate = null;
      m_OnStartEditLayerDelegate = null;
      m_OnStopEditLayerDelegate = null;
      m_AfterDrawLayerDelegate = null;
      m_AfterGenerateDiagramDelegate = null;
      m_AfterUpdateDiagramDelegate = null;
      m_AfterEditGeometriesDelegate = null;
      m_AfterMoveFeaturesDelegate = null;
      m_AfterReconnectLinkDelegate = null;
      m_BeforeStopOperationDelegate = null;
      m_AfterMoveNodeOnLinkDelegate = null;
      m_BeforeRemoveFeatureDelegate = null;
      m_BeforeReduceNodeDelegate = null;
    }

  }

}
