/*
 * Provides a toolbar command that switches one PAAT feature between on and off: auto-drive,
 * auto-pick or the session. The mode passed to the constructor fixes Name. SetCommandMode swaps
 * the caption, message, tooltip and bitmap to match the current mode. Enabled reads the flags of
 * PAATSession.CurrentSession. OnClick for the drive and pick modes sets the session flag, flips
 * the command to the opposite mode through ToggleMode, and then asks the application to redraw the
 * button's bitmap by CommandGuid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ESRI.Reviewer.Desktop.Common;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;
using ESRI.Reviewer.Desktop.PAAT.PAATCore;
using ESRI.Reviewer.Desktop.Properties;
using ESRI.Reviewer.Desktop.RevDesktopUtilities;

namespace ESRI.Reviewer.Desktop.PAAT.PAATCommon
{
  public class PAATBaseOnOffCMD : DisposableCommand 
  {
    /// <summary>
    /// Current mode; each drive or pick click flips it, which is how a single button alternates
    /// between offering on and off.
    /// </summary>
    protected enumCommandMode mCommandMode;
    /// <summary>
    /// Turned into a UID by RefreshIcon; it must identify this command for the application to
    /// redraw the right button.
    /// </summary>
    protected string CommandGuid { get; set; }
    public PAATBaseOnOffCMD(enumCommandMode theMode, string guid)
    {
      m_category = "Data Reviewer";      
      CommandGuid = guid;
      
      // m_name is set only here, so Name keeps the constructor's mode after toggles. For example,
      // a command built as DriveOff still reports its Off name once it has flipped to DriveOn.
      switch (theMode)
      {
        case enumCommandMode.CommandModeDriveOff:           m_name = "DataReviewer_PAATAutoDriveModeOffCMD";  break;
        case enumCommandMode.CommandModeDriveOn:            m_name = "DataReviewer_PAATAutoDriveModeOnCMD";   break;
        case enumCommandMode.CommandModePickOff:            m_name = "DataReviewer_PAATAutoPickModeOffCMD";   break;
        case enumCommandMode.CommandModePickOn:             m_name = "DataReviewer_PAATAutoPickModeOnCMD";    break;
        case enumCommandMode.CommandModeSessionOff:         m_name = "DataReviewer_PAATStopSessionCMD";       break;
        case enumCommandMode.CommandModeSessionOn:          m_name = "DataReviewer_PAATStartSessionCMD";      break;
        default: throw new ApplicationException("Unsupported command mode '" + mCommandMode.ToString() + "'");
      }
      // Loads the mode's texts and bitmap and stores the mode; without this call mCommandMode
      // keeps its default value.
      SetCommandMode(theMode);
    }   

    public override int Bitmap
    {
      get
      {
        // Each call creates a new GDI bitmap handle from m_bitmap.
        if (m_bitmap == null)    return base.Bitmap;
        else                     return m_bitmap.GetHbitmap().ToInt32();
      }
    }

    public override bool Enabled
    {
      get
      {
        // A disabled reviewer extension disables every mode, whatever the session state.
        if ( !RevUtilities.RevExtensionIsEnabled(_app) )   return false;

        bool result = false;

        switch (mCommandMode)
        {
          // Drive Off is offered only while auto-drive is on, and Drive On only while it is off.
          // Both need a started session that is collecting points.
          case enumCommandMode.CommandModeDriveOff:
            result = 
              (PAATSession.CurrentSession.SessionStarted 
              && PAATSession.CurrentSession.CollectingPoints
              && PAATSession.CurrentSession.AutoDriveMode);
            break;
          case enumCommandMode.CommandModeDriveOn:
            result = 
              (PAATSession.CurrentSession.SessionStarted 
              && PAATSession.CurrentSession.CollectingPoints
              && !PAATSession.CurrentSession.AutoDriveMode);
            break;
          case enumCommandMode.CommandModePickOff:
            result =
               (PAATSession.CurrentSession.SessionStarted
               && PAATSession.CurrentSession.CollectingPoints
               && PAATSession.CurrentSession.AutoPickMode);
            // The pick modes also need the reference layer to be a feature layer. RefLayer is read
            // only after the session flags pass.
            if (result) result = PAATSession.CurrentSession.RefLayer.IsFeatureLayer;
            break;
          case enumCommandMode.CommandModePickOn:
            result =
             (PAATSession.CurrentSession.SessionStarted
             && PAATSession.CurrentSession.CollectingPoints
             && !PAATSession.CurrentSession.AutoPickMode);
            if (result) result = PAATSession.CurrentSession.RefLayer.IsFeatureLayer;
            break;
          case enumCommandMode.CommandModeSessionOff: 
            // Stopping needs a started session; starting is always allowed here.
            result = PAATSession.CurrentSession.SessionStarted; 
            break;
          case enumCommandMode.CommandModeSessionOn: 
            result = true;  
            break;
        }
        
        return result;
      }
    }

    public override void OnCreate(object hook)
    {
      base.OnCreate(hook);
    }

    public override void OnClick()
    {           
      switch(mCommandMode)
      {
        case enumCommandMode.CommandModeDriveOff :
          // The session flag is set first, then the mode flips so the button offers the reverse
          // action, then the icon redraws. For example, clicking DriveOn sets AutoDriveMode true
          // and leaves the command in DriveOff with the stop texts and bitmap.
          PAATSession.CurrentSession.AutoDriveMode = false;
          ToggleMode(mCommandMode);
          RefreshIcon();
          break;
        case enumCommandMode.CommandModeDriveOn :
          PAATSession.CurrentSession.AutoDriveMode = true;
          ToggleMode(mCommandMode);
          RefreshIcon();
          break;
        case enumCommandMode.CommandModePickOff :
          PAATSession.CurrentSession.AutoPickMode = false;
          ToggleMode(mCommandMode);
          RefreshIcon();
          break;
        case enumCommandMode.CommandModePickOn :
          PAATSession.CurrentSession.AutoPickMode = true;
          ToggleMode(mCommandMode);
          RefreshIcon();
          break;
        // The session modes do nothing in this base click.
        case enumCommandMode.CommandModeSessionOff:          
          break;
        case enumCommandMode.CommandModeSessionOn: 
          break;
      }
    }

    /// <summary>
    /// Maps each mode to its opposite, applies it and returns the new mode.
    /// </summary>
    protected virtual enumCommandMode ToggleMode(enumCommandMode theMode)
    {
      switch(theMode)
      {
        case enumCommandMode.CommandModeDriveOff:           mCommandMode = enumCommandMode.CommandModeDriveOn;      break;
        case enumCommandMode.CommandModeDriveOn:            mCommandMode = enumCommandMode.CommandModeDriveOff;     break;
        case enumCommandMode.CommandModePickOff:            mCommandMode = enumCommandMode.CommandModePickOn;       break;
        case enumCommandMode.CommandModePickOn:             mCommandMode = enumCommandMode.CommandModePickOff;      break;
        case enumCommandMode.CommandModeSessionOff:         mCommandMode = enumCommandMode.CommandModeSessionOn;    break;
        case enumCommandMode.CommandModeSessionOn:          mCommandMode = enumCommandMode.CommandModeSessionOff;   break;
        default: throw new ApplicationException("Unsupported command mode '" + mCommandMode.ToString() + "'");
      }

      SetCommandMode(mCommandMode);
      return mCommandMode;
    }
    
    /// <summary>
    /// Each case loads the resource texts and bitmap and makes the colour of the top-left pixel
    /// transparent.
    /// </summary>
    protected virtual void SetCommandMode(enumCommandMode theMode)
    {
      switch (theMode)
      {
        case enumCommandMode.CommandModeDriveOff:
          m_caption = Resources.PAATPanModeCaptionStop;
          m_message = Resources.PAATPanModeMessageStop;
          m_toolTip = Resources.PAATPanModeToolTipStop;
          m_bitmap = Resources.PAATAutoPanOff;
          m_bitmap.MakeTransparent(m_bitmap.GetPixel(0, 0));
          break;
        case enumCommandMode.CommandModeDriveOn:
          m_caption = Resources.PAATPanModeCaptionStart;
          m_message = Resources.PAATPanModeMessageStart;
          m_toolTip = Resources.PAATPanModeToolTipStart;
          m_bitmap = Resources.PAATAutoPanOn;
          m_bitmap.MakeTransparent(m_bitmap.GetPixel(0, 0));
          break;
        case enumCommandMode.CommandModePickOff:
          m_caption = Resources.PAATPickModeCaptionStop;
          m_message = Resources.PAATPickModeMessageStop;
          m_toolTip = Resources.PAATPickModeToolTipStop;
          m_bitmap = Resources.PAATAutoPickOff;
          m_bitmap.MakeTransparent(m_bitmap.GetPixel(0, 0));
          break;
        case enumCommandMode.CommandModePickOn:
          m_caption = Resources.PAATPickModeCaptionStart;
          m_message = Resources.PAATPickModeMessageStart;
          m_toolTip = Resources.PAATPickModeToolTipStart;
          m_bitmap = Resources.PAATAutoPickOn;
          m_bitmap.MakeTransparent(m_bitmap.GetPixel(0, 0));
          break;
        case enumCommandMode.CommandModeSessionOff:
          m_caption = Resources.PAATCaptionStop;
          m_message = Resources.PAATMessageStop;
          m_toolTip = Resources.PAATToolTipStop;
          m_bitmap = Resources.PAATStopPAATSession;
          m_bitmap.MakeTransparent(m_bitmap.GetPixel(0, 0));
          break;
        case enumCommandMode.CommandModeSessionOn:
          m_caption = Resources.PAATCaptionStart;
          m_message = Resources.PAATMessageStart;
          m_toolTip = Resources.PAATToolTipStart;
          m_bitmap = Resources.PAATStartPAATSession;
          m_bitmap.MakeTransparent(m_bitmap.GetPixel(0, 0));
          break;
        // An unsupported mode throws before any field changes, so the previous texts and mode
        // remain.
        default: throw new ApplicationException("Unsupported command mode '" + mCommandMode.ToString() + "'");
      }

      mCommandMode = theMode;
    }

    protected void RefreshIcon()
    {      
      // RefreshIcon needs _app to be set by OnCreate before it can cast to
      // IApplicationRefreshBitmap.
      UID theUID = new UIDClass();
      theUID.Value = CommandGuid;

      // Get and Cast up to the Application Refresh Bitmap Interface
      IApplicationRefreshBitmap _appBitmap = _app as IApplicationRefreshBitmap;

      // Refresh the item for the UID
      _appBitmap.RefreshBitmap(theUID);
    }
    #region Overrides
    /// <summary>
    /// These overrides return the fields that SetCommandMode assigns, so the texts follow the
    /// current mode after each toggle.
    /// </summary>
    public override string Tooltip
    {
      get
      {
        return m_toolTip;
      }
    }

    public override string Message
    {
      get
      {
        return m_message;
      }
    }

    public override string Name
    {
      get
      {
        return m_name;
      }
    }

    public override string Caption
    {
      get
      {
        return m_caption;
      }
    }

    public override string Category
    {
      get
      {
        return m_category;
      }
    }
    #endregion Overrides
  }
}
