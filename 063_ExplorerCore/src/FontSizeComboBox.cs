using System.Runtime.InteropServices;
using System;
using ESRI.ArcGIS.Desktop.Framework;
using System.Windows.Forms;
using ExplorerCore.Properties;

namespace ExplorerCore
{
  /// <summary>
  /// A combo box for choosing the title font size.
  /// </summary>
  [Guid("D7F51509-1C10-40c5-A63F-59896C982FD4")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
  class FontSizeComboBox : ESRI.ArcGIS.Desktop.Framework.ComboBox
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="FontSizeComboBox"/> class.
    /// </summary>
    public FontSizeComboBox()
    {
      // Subscribed before Text is set, so later changes from other controls update the displayed
      // size.
      AppCore.Current.PresentationManager.SlideTitleChanged +=
        new EventHandler(PresentationManager_SlideTitleChanged);

      foreach (float fontSize in FontSizes)
      {
        // The cast is a no-op; the loop variable is already float.
        float number = (float)fontSize;
        // Tag keeps the float so OnSelectionChange can unbox it without parsing the display text.
        ComboItem item = new ComboItem(number.ToString()) { Tag = number };
        Items.Add(item);
      }
      Text = AppCore.Current.PresentationManager.SlideTitle.FontSize.ToString();
    }

    private void PresentationManager_SlideTitleChanged(object sender, EventArgs e)
    {
      // Skips events this box raised itself, so the text the user typed or chose is not rewritten.
      if (sender == this)
      {
        return;
      }
      Text = AppCore.Current.PresentationManager.SlideTitle.FontSize.ToString();
    }

    /// <summary>
    /// Called when the selected value changes to a new value.
    /// </summary>
    /// <param name="item">The item.</param>
    protected override void OnSelectionChange(ESRI.ArcGIS.Desktop.Framework.ComboBox.ComboItem item)
    {
      if (item == null)
      {
        return;
      }

      PresentationManager presentationManager = AppCore.Current.PresentationManager;
      float fontSize = (float)item.Tag;
      // Raising only on a real change avoids needless refreshes in other listeners.
      if (presentationManager.SlideTitle.FontSize != fontSize)
      {
        presentationManager.SlideTitle.FontSize = fontSize;
        presentationManager.RaiseTitleChanged(this);
      }
    }

    /// <summary>
    /// Called when the combo box loses the focus; applies the typed font size.
    /// </summary>
    protected override void OnLeave()
    {
      PresentationManager presentationManager = AppCore.Current.PresentationManager;

      float value;
      // Parses with the current culture; any float is accepted, including zero or negative values,
      // with no range check.
      bool success = float.TryParse(Text, out value);
      if (!success)
      {
        MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, Resources.InvalidFontSize, ESRI.ArcGIS.Desktop.Framework.Application.Name);
        // On bad input, shows the message, then restores the current size instead of keeping the
        // invalid text.
        Text = presentationManager.SlideTitle.FontSize.ToString();
        return;
      }
      if (presentationManager.SlideTitle.FontSize != value)
      {
        presentationManager.SlideTitle.FontSize = value;
        presentationManager.RaiseTitleChanged(this);
      }
    }

    /// <summary>
    /// Gets the font sizes.
    /// </summary>
    /// <value>The font sizes.</value>
    public static float[] FontSizes
    {
      get
      {
        // Builds a new array on every get, so callers may change the result without affecting the
        // list.
        float[] sizes = new float[]
        {
          8F, 9F, 10F, 10.5F, 11F, 12F, 14F, 16F, 18F, 20F, 24F, 28F, 32F, 36F, 40F,
          44F, 48F, 54F, 60F, 66F, 72F, 80F, 88F, 96F
        };
        return sizes;
      }
    }
  }
}
