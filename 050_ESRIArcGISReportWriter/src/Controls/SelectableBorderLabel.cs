/*
 * Adds a selected state to BorderLabel: a click focuses the label and selects it. While selected,
 * the label draws in SelectedFont if one is set, and otherwise in its normal font. _NormalFont
 * holds that ordinary font so switching back restores it, and the Font override keeps it current
 * even while the selected font is showing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ReportWriter.Controls
{
  /// <summary>
  /// A border label that can be selected by a click: a selected label shows its text in the
  /// selected font and raises SelectedEvent when it becomes selected.
  /// </summary>
  internal class SelectableBorderLabel : BorderLabel
  {
    private bool _Selected;
    private Font _SelectedFont;
    private Font _NormalFont;

    public event EventHandler SelectedEvent;

    public SelectableBorderLabel()
    {
      this.TabStop = true;
    }

    [
      Browsable(true), Category("Appearance"),
      Description("The font used while the label is selected")
    ]
    public Font SelectedFont
    {
      get { return this._SelectedFont; }
      set { this._SelectedFont = value; UpdateFont(); }
    }

    [Browsable(false)]
    public bool Selected
    {
      get { return this._Selected; }
      set
      {
        // Returning on an unchanged value stops repeated clicks from raising SelectedEvent again.
        // The event fires only on becoming selected, never on deselection.
        if (this._Selected == value)
          return;
        this._Selected = value;
        UpdateFont();
        if (value && SelectedEvent != null)
          SelectedEvent(this, EventArgs.Empty);
      }
    }

    private void UpdateFont()
    {
      // If Font was never assigned, the font in use at this moment is taken as the normal one.
      if (this._NormalFont == null)
        this._NormalFont = this.Font;
      base.Font = (this._Selected && this._SelectedFont != null) ? this._SelectedFont : this._NormalFont;
      this.Invalidate();
    }

    public override Font Font
    {
      get { return base.Font; }
      set { this._NormalFont = value; base.Font = (this._Selected && this._SelectedFont != null) ? this._SelectedFont : value; }
    }

    protected override void OnClick(EventArgs e)
    {
      base.OnClick(e);
      this.Focus();
      this.Selected = true;
    }
  }
}
