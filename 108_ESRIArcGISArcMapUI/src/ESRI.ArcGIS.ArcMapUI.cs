/*
 * Three sealed sink classes take window and document notifications through the interfaces they
 * implement. Each sink hands every call to the public delegate field with the matching name, so a
 * caller sets behaviour by assigning those fields after a sink exists. The constructors are
 * internal, so only code in this assembly can create sinks, and each sink starts with every
 * delegate null and m_dwCookie at zero. A call whose delegate is null does nothing, and methods
 * returning bool then return false.
 */
namespace ESRI.ArcGIS.ArcMapUI
{
  using System;
  using System.Runtime.InteropServices;

  // Defines the event sink helper class that implements the IDataWindowEvents interface.
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class IDataWindowEvents_SinkHelper : ESRI.ArcGIS.ArcMapUI.IDataWindowEvents     
  {
    /// <summary>
    /// Public and given a value here only by the constructor (zero), so any other value is stored
    /// by code outside this class.
    /// </summary>
    public int m_dwCookie;
    // Delegate declarations for all events in ESRI.ArcGIS.ArcMapUI.IDataWindowEvents interface.
    public ESRI.ArcGIS.ArcMapUI.IDataWindowEvents_ShowWindowEventHandler m_ShowWindowDelegate = null;
    /// <summary>
    /// Each delegate field may hold several combined handlers, for example through +=. A
    /// notification then runs all of them in order.
    /// </summary>
    public ESRI.ArcGIS.ArcMapUI.IDataWindowEvents_HideWindowEventHandler m_HideWindowDelegate = null;
    public ESRI.ArcGIS.ArcMapUI.IDataWindowEvents_DestroyWindowEventHandler m_DestroyWindowDelegate = null;

    // Implementation of ESRI.ArcGIS.ArcMapUI.IDataWindowEvents.ShowWindow.
    public void ShowWindow(ESRI.ArcGIS.ArcMapUI.IDataWindow A_1)
    {
      // The window argument goes to the handler unchanged. With no handler attached, the
      // notification is dropped and nothing else happens.
      if (m_ShowWindowDelegate != null)  {
        m_ShowWindowDelegate(A_1);
        return;
      }
    }

    // Implementation of ESRI.ArcGIS.ArcMapUI.IDataWindowEvents.HideWindow.
    public void HideWindow(ESRI.ArcGIS.ArcMapUI.IDataWindow A_1)
    {
      if (m_HideWindowDelegate != null)  {
        m_HideWindowDelegate(A_1);
        return;
      }
    }

    // Implementation of ESRI.ArcGIS.ArcMapUI.IDataWindowEvents.DestroyWindow.
    public void DestroyWindow(ESRI.ArcGIS.ArcMapUI.IDataWindow A_1)
    {
      // Forwards the destroy notification the same way as ShowWindow and HideWindow. This class
      // holds no reference to the window afterwards.
      if (m_DestroyWindowDelegate != null)  {
        m_DestroyWindowDelegate(A_1);
        return;
      }
    }


    // Constructor.
    internal IDataWindowEvents_SinkHelper() {
      // Every delegate starts at null, so each interface method does nothing until the owner
      // assigns a handler.
      m_dwCookie = 0;
      m_ShowWindowDelegate = null;
      m_HideWindowDelegate = null;
      m_DestroyWindowDelegate = null;
    }
    
  }


  // Defines the event sink helper class that implements the IDocumentEvents interface.
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class IDocumentEvents_SinkHelper : ESRI.ArcGIS.ArcMapUI.IDocumentEvents     
  {
    // Member variables.
    public int m_dwCookie;
    // Delegate declarations for all events in ESRI.ArcGIS.ArcMapUI.IDocumentEvents interface.
    public ESRI.ArcGIS.ArcMapUI.IDocumentEvents_ActiveViewChangedEventHandler m_ActiveViewChangedDelegate = null;
    /// <summary>
    /// IDocumentEvents_SinkHelper pairs one field with each of the seven IDocumentEvents methods.
    /// Five of those methods return void and two return bool.
    /// </summary>
    public ESRI.ArcGIS.ArcMapUI.IDocumentEvents_MapsChangedEventHandler m_MapsChangedDelegate = null;
    public ESRI.ArcGIS.ArcMapUI.IDocumentEvents_OnContextMenuEventHandler m_OnContextMenuDelegate = null;
    public ESRI.ArcGIS.ArcMapUI.IDocumentEvents_NewDocumentEventHandler m_NewDocumentDelegate = null;
    public ESRI.ArcGIS.ArcMapUI.IDocumentEvents_OpenDocumentEventHandler m_OpenDocumentDelegate = null;
    public ESRI.ArcGIS.ArcMapUI.IDocumentEvents_BeforeCloseDocumentEventHandler m_BeforeCloseDocumentDelegate = null;
    public ESRI.ArcGIS.ArcMapUI.IDocumentEvents_CloseDocumentEventHandler m_CloseDocumentDelegate = null;

    // Implementation of ESRI.ArcGIS.ArcMapUI.IDocumentEvents.ActiveViewChanged.
    public void ActiveViewChanged()
    {
      if (m_ActiveViewChangedDelegate != null)  {
        m_ActiveViewChangedDelegate();
        return;
      }
    }

    // Implementation of ESRI.ArcGIS.ArcMapUI.IDocumentEvents.MapsChanged.
    public void MapsChanged()
    {
      if (m_MapsChangedDelegate != null)  {
        m_MapsChangedDelegate();
        return;
      }
    }

    // Implementation of ESRI.ArcGIS.ArcMapUI.IDocumentEvents.OnContextMenu.
    public bool OnContextMenu(int A_1, int A_2)
    {
      // The two ints pass to the handler untouched. When several handlers are combined in the
      // delegate, only the last one's bool is returned.
      if (m_OnContextMenuDelegate != null)
        return m_OnContextMenuDelegate(A_1, A_2);
      return false;
    }

    // Implementation of ESRI.ArcGIS.ArcMapUI.IDocumentEvents.NewDocument.
    public void NewDocument()
    {
      if (m_NewDocumentDelegate != null)  {
        m_NewDocumentDelegate();
        return;
      }
    }

    // Implementation of ESRI.ArcGIS.ArcMapUI.IDocumentEvents.OpenDocument.
    public void OpenDocument()
    {
      if (m_OpenDocumentDelegate != null)  {
        m_OpenDocumentDelegate();
        return;
      }
    }

    // Implementation of ESRI.ArcGIS.ArcMapUI.IDocumentEvents.BeforeCloseDocument.
    public bool BeforeCloseDocument()
    {
      // Without a handler this returns false, so a sink that never sets
      // m_BeforeCloseDocumentDelegate answers every pre-close call with false.
      if (m_BeforeCloseDocumentDelegate != null)
        return m_BeforeCloseDocumentDelegate();
      return false;
    }

    // Implementation of ESRI.ArcGIS.ArcMapUI.IDocumentEvents.CloseDocument.
    public void CloseDocument()
    {
      // CloseDocument has no return value, unlike BeforeCloseDocument, so a handler here can react
      // to the close but cannot report an answer back.
      if (m_CloseDocumentDelegate != null)  {
        m_CloseDocumentDelegate();
        return;
      }
    }


    // Constructor.
    internal IDocumentEvents_SinkHelper() {
      // Zero and null are the starting state, and no method checks m_dwCookie before forwarding a
      // call.
      m_dwCookie = 0;
      m_ActiveViewChangedDelegate = null;
      m_MapsChangedDelegate = null;
      m_OnContextMenuDelegate = null;
      m_NewDocumentDelegate = null;
      m_OpenDocumentDelegate = null;
      m_BeforeCloseDocumentDelegate = null;
      m_CloseDocumentDelegate = null;
    }
    
  }


  // Defines the event sink helper class that implements the IDocumentEventsDisp interface.
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class IDocumentEventsDisp_SinkHelper : ESRI.ArcGIS.ArcMapUI.IDocumentEventsDisp     
  {
    // Member variables.
    public int m_dwCookie;
    // Delegate declarations for all events in ESRI.ArcGIS.ArcMapUI.IDocumentEventsDisp interface.
    public ESRI.ArcGIS.ArcMapUI.IDocumentEventsDisp_ActiveViewChangedEventHandler m_ActiveViewChangedDelegate = null;
    /// <summary>
    /// Every field in IDocumentEventsDisp_SinkHelper is a delegate that returns bool, including the
    /// change and open/close notifications that return void in IDocumentEvents_SinkHelper.
    /// </summary>
    public ESRI.ArcGIS.ArcMapUI.IDocumentEventsDisp_MapsChangedEventHandler m_MapsChangedDelegate = null;
    public ESRI.ArcGIS.ArcMapUI.IDocumentEventsDisp_OnContextMenuEventHandler m_OnContextMenuDelegate = null;
    public ESRI.ArcGIS.ArcMapUI.IDocumentEventsDisp_NewDocumentEventHandler m_NewDocumentDelegate = null;
    public ESRI.ArcGIS.ArcMapUI.IDocumentEventsDisp_OpenDocumentEventHandler m_OpenDocumentDelegate = null;
    public ESRI.ArcGIS.ArcMapUI.IDocumentEventsDisp_CloseDocumentEventHandler m_CloseDocumentDelegate = null;
    public ESRI.ArcGIS.ArcMapUI.IDocumentEventsDisp_BeforeCloseDocumentEventHandler m_BeforeCloseDocumentDelegate = null;
    /// <summary>
    /// VBAReset has no counterpart in IDocumentEvents_SinkHelper.
    /// </summary>
    public ESRI.ArcGIS.ArcMapUI.IDocumentEventsDisp_VBAResetEventHandler m_VBAResetDelegate = null;

    // Implementation of ESRI.ArcGIS.ArcMapUI.IDocumentEventsDisp.ActiveViewChanged.
    public bool ActiveViewChanged()
    {
      // Unlike IDocumentEvents_SinkHelper.ActiveViewChanged, this returns the handler's bool, or
      // false when no handler is set.
      if (m_ActiveViewChangedDelegate != null)
        return m_ActiveViewChangedDelegate();
      return false;
    }

    // Implementation of ESRI.ArcGIS.ArcMapUI.IDocumentEventsDisp.MapsChanged.
    public bool MapsChanged()
    {
      if (m_MapsChangedDelegate != null)
        return m_MapsChangedDelegate();
      return false;
    }

    // Implementation of ESRI.ArcGIS.ArcMapUI.IDocumentEventsDisp.OnContextMenu.
    public bool OnContextMenu(int A_1, int A_2)
    {
      // Same forwarding as IDocumentEvents_SinkHelper.OnContextMenu. Both ints pass through, and
      // the result is false with no handler.
      if (m_OnContextMenuDelegate != null)
        return m_OnContextMenuDelegate(A_1, A_2);
      return false;
    }

    // Implementation of ESRI.ArcGIS.ArcMapUI.IDocumentEventsDisp.NewDocument.
    public bool NewDocument()
    {
      if (m_NewDocumentDelegate != null)
        return m_NewDocumentDelegate();
      return false;
    }

    // Implementation of ESRI.ArcGIS.ArcMapUI.IDocumentEventsDisp.OpenDocument.
    public bool OpenDocument()
    {
      if (m_OpenDocumentDelegate != null)
        return m_OpenDocumentDelegate();
      return false;
    }

    // Implementation of ESRI.ArcGIS.ArcMapUI.IDocumentEventsDisp.CloseDocument.
    public bool CloseDocument()
    {
      // In this class CloseDocument is declared before BeforeCloseDocument. The order of
      // declaration has no effect on when the sender calls them.
      if (m_CloseDocumentDelegate != null)
        return m_CloseDocumentDelegate();
      return false;
    }

    // Implementation of ESRI.ArcGIS.ArcMapUI.IDocumentEventsDisp.BeforeCloseDocument.
    public bool BeforeCloseDocument()
    {
      if (m_BeforeCloseDocumentDelegate != null)
        return m_BeforeCloseDocumentDelegate();
      return false;
    }

    // Implementation of ESRI.ArcGIS.ArcMapUI.IDocumentEventsDisp.VBAReset.
    public bool VBAReset()
    {
      // Returns false both when no handler is set and when the handler itself returns false, so
      // the caller cannot tell these cases apart.
      if (m_VBAResetDelegate != null)
        return m_VBAResetDelegate();
      return false;
    }


    // Constructor.
    internal IDocumentEventsDisp_SinkHelper() {
      // Like the other two constructors, this leaves the sink inert until delegates are assigned.
      // The starting state is m_dwCookie at zero and all eight delegates null.
      m_dwCookie = 0;
      m_ActiveViewChangedDelegate = null;
      m_MapsChangedDelegate = null;
      m_OnContextMenuDelegate = null;
      m_NewDocumentDelegate = null;
      m_OpenDocumentDelegate = null;
      m_CloseDocumentDelegate = null;
      m_BeforeCloseDocumentDelegate = null;
      m_VBAResetDelegate = null;
    }
    
  }

}
