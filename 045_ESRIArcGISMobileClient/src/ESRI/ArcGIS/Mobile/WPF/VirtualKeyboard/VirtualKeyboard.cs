// Written from its callers: the on-screen keyboard control the pages place in their XAML.
using System.Windows.Controls;

namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
  /// <summary>
  /// On-screen keyboard; the keys it types go to <see cref="InputControl"/>.
  /// </summary>
  public class VirtualKeyboard : UserControl
  {
    private readonly IKeyboard m_objKeyboard = new KeyboardImpl();

    /// <summary>
    /// The control that receives the typed characters.
    /// </summary>
    public Control InputControl
    {
      get { return m_objKeyboard.InputControl; }
      set { m_objKeyboard.InputControl = value; }
    }
  }
}
