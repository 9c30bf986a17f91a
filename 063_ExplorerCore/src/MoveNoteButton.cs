/*
 * Toolbar button that starts a move edit through an EditHelper and is enabled whenever
 * EditHelper.EnableButton allows.
 */
namespace ExplorerCore
{
  internal class MoveNoteButton : ESRI.ArcGIS.Desktop.Framework.Button
  {
    EditHelper _editHelper = new EditHelper(EditFunction.Move);
    protected override void OnClick()
    {
      _editHelper.OnClick();
    }

    protected override void OnUpdate()
    {
      Enabled = EditHelper.EnableButton();
    }
  }
}
