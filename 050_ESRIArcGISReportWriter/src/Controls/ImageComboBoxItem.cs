namespace ESRI.ArcGIS.ReportWriter.Controls
{
  /// <summary>
  /// Item class that supports item images in the ImageComboBox
  /// </summary>
  internal class ImageComboBoxItem
  {
    private string _text;
    private int _imageIndex;
    private int _tabs;

    /// <summary>
    /// Text to be shown in the combobox control
    /// </summary>
    public string Text
    {
      get { return _text; }
      set { _text = value; }
    }
    /// <summary>
    /// The index of the image in the SmallImageList that will be displayed for this ComboBox item
    /// </summary>
    public int ImageIndex
    {
      get { return _imageIndex; }
      // No range check is made against any image list; -1 is the default from the shorter
      // constructors.
      set { _imageIndex = value; }
    }
    /// <summary>
    /// The length in inches that the item should be indented
    /// </summary>
    public int Tabs
    {
      get { return _tabs; }
      set { _tabs = value; }
    }

    /// <summary>
    /// Initializes a new instance of the ImageComboBoxItem class.
    /// </summary>
    public ImageComboBoxItem() : this("")
    {
    }

    /// <summary>
    /// Initializes a new instance of the ImageComboBoxItem class.
    /// </summary>
    /// <param name="text">The text to be shown in the combobox control</param>
    public ImageComboBoxItem(string text) : this(text, -1)
    {
    }

    /// <summary>
    /// Initializes a new instance of the ImageComboBoxItem class.
    /// </summary>
    /// <param name="text">The text to be shown in the combobox control</param>
    /// <param name="imageIndex">The zero-based index of the image that is associated with this combo box item</param>
    public ImageComboBoxItem(string text, int imageIndex) : this(text, imageIndex, 0)
    {
    }

    /// <summary>
    /// Initializes a new instance of the ImageComboBoxItem class.
    /// </summary>
    /// <param name="text">The text to be shown in the combobox control</param>
    /// <param name="imageIndex">The zero-based index of the image that is associated with this combo box item</param>
    /// <param name="tabs">The length in inches that the item should be indented</param>
    public ImageComboBoxItem(string text, int imageIndex, int tabs)
    {
      // The shorter constructors all chain here, so an item made without arguments has empty text,
      // image index -1 and no indent.
      _text = text;
      _imageIndex = imageIndex;
      _tabs = tabs;
    }

    /// <summary>
    /// Get the Text property 
    /// </summary>
    /// <returns>The Text property</returns>
    public override string ToString()
    {
      // List controls display an item through ToString, so this is what the combo box shows as the
      // item's label.
      return _text;
    }
  }
}
