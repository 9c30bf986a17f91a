/*
 * Mirrors WinForms user interfaces when the current UI culture reads right to left. The Form and
 * UserControl entry points set RightToLeft, then walk the control tree depth-first and switch on
 * RightToLeftLayout wherever a control has that property. For user controls they can also mirror
 * each child's horizontal position. The anchor and dock helpers move one-sided left or right
 * attachment to the culture's near side.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;
using System.Reflection;

namespace ESRI.ArcGIS.ReportWriter
{
  class RTLHelper
  {

    #region constructors
    internal RTLHelper()
    {
    }
    #endregion constructors


    #region RTL Handler methods & properties
    #region RTL properties
    /// <summary>
    /// A value indicating whether the UI culture is right-to-left or not.
    /// </summary>
    internal static bool IsRightToLeft
    {
      get { return CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft; }
    }
    #endregion RTL properties

    #region RTL methods

    internal static void SetRightToLeftProperties(Form form)
    {
      // Does nothing for a null form or a left-to-right culture.
      if (form == null || !IsRightToLeft)
        return;

      // A form already set to RightToLeft.Yes is left alone, so a repeated call does not walk the
      // controls again.
      if (form.RightToLeft == RightToLeft.Yes)
        return;

      form.RightToLeft = RightToLeft.Yes;
      form.RightToLeftLayout = true;

      SetRightToLeftLayouts(form.Controls);
    }

    internal static void SetRightToLeftProperties(UserControl userControl)
    {
      SetRightToLeftProperties(userControl, false);
    }
    internal static void SetRightToLeftProperties(UserControl userControl, bool setPostions)
    {
      if (userControl == null || !IsRightToLeft)
        return;
      if (userControl.RightToLeft == RightToLeft.Yes)
        return;
      userControl.RightToLeft = RightToLeft.Yes;
      SetRightToLeftLayouts(userControl.Controls);
      // Each direct child is repositioned against this control's client rectangle, and child user
      // controls are passed back into this method.
      if (setPostions)
      {
        foreach (Control control in userControl.Controls)
        {
          SetRightToLeftPosition(control, userControl.ClientRectangle);
          UserControl uc = control as UserControl;
          if (uc != null)
            SetRightToLeftProperties(uc, setPostions);
        }
      }
    }

    /// <summary>
    /// Returns true if any control directly in this collection was changed; changes made in nested
    /// collections are applied but not counted.
    /// </summary>
    internal static bool SetRightToLeftLayouts(Control.ControlCollection controls)
    {
      if (controls == null)
        return false;

      bool bLayoutChanged = false;
      foreach (Control control in controls)
      {
        if (SetRightToLeftLayout(control))
          bLayoutChanged = true;

        if (control.Controls.Count > 0)
          SetRightToLeftLayouts(control.Controls);
      }
      return bLayoutChanged;
    }

    internal static bool SetRightToLeftLayout(Control control)
    {
      if (control == null)
        return false;

      // Reflection is used because only some control types expose RightToLeftLayout; controls
      // without it return false.
      PropertyInfo propertyInfo = control.GetType().GetProperty("RightToLeftLayout", BindingFlags.Public | BindingFlags.Instance);

      if (propertyInfo == null)
        return false;

      bool bLayout = false;
      try
      {
        // If the getter throws, the value is treated as false and the setter is still tried.
        bLayout = (bool)propertyInfo.GetValue(control, null);
      }
      catch (Exception)
      {
      }
      if (bLayout)
        return false;

      // Callers reach this only under a right-to-left culture, so in practice this sets true.
      propertyInfo.SetValue(control, IsRightToLeft, null);
      return true;
    }

    internal static bool AnchorRightToLeft(Control control)
    {
      if (control == null)
        return false;

      // Docked or unanchored controls are left as they are but still report success; only a
      // control anchored on both left and right returns false.
      if (control.Dock != DockStyle.None)
        return true;

      if (control.Anchor == AnchorStyles.None)
        return true;

      AnchorStyles anchorStyles = (AnchorStyles.Left | AnchorStyles.Right);
      if ((control.Anchor & anchorStyles) == anchorStyles)
        return false;

      AnchorStyles closeStyle = (IsRightToLeft ? AnchorStyles.Right : AnchorStyles.Left);
      AnchorStyles farStyle = (IsRightToLeft ? AnchorStyles.Left : AnchorStyles.Right);
      // For example, Top|Left under a right-to-left culture becomes Top|Right.
      control.Anchor = (control.Anchor & (~farStyle));
      control.Anchor = (control.Anchor | closeStyle);
      return true;
    }

    internal static bool DockRightToLeft(Control control)
    {
      if (control == null)
        return false;

      // Only Left and Right docking is changed: under a right-to-left culture both end up docked
      // Right.
      switch (control.Dock)
      {
        case DockStyle.None:
        case DockStyle.Top:
        case DockStyle.Bottom:
        case DockStyle.Fill:
          return true;
        default:
          {
            control.Dock = DockStyle.None;
            control.Dock = (IsRightToLeft ? DockStyle.Right : DockStyle.Left);
            return true;
          }
      }
    }
    /// <summary>
    /// This method sets the left postion of control base on the parent 'rcParent' client rectangle.
    /// It works a control that the control left+width values is in this method.
    /// </summary>
    internal static void SetRightToLeftPosition(Control control, Rectangle rcParent)
    {
      if (control == null || rcParent.IsEmpty)
        return;

      Rectangle crcFrame = control.ClientRectangle;
      // ClientRectangle starts at 0,0, so when rcParent does too, this only checks that the
      // control is no wider or taller than the parent.
      if (!rcParent.Contains(crcFrame))
        return;

      // Mirrors the left edge, for example: parent width 300, Left 20, Width 100 gives a new Left
      // of 300 - 120 = 180.
      control.Left = rcParent.Width - (control.Left + control.Width);
    }
    #endregion RTL methods
    #endregion RTL Handler methods
  }


}
