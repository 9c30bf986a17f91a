using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.ADF.ArcGISServer;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools
{
	/// <summary>
	/// Server side tool for showing the feature vertex.
	/// </summary>
	public class ShowVertex : EditorServerCommandAction
	{
		#region Overrides
		/// <summary>
		/// This method is called when the server side action should be invoked.
		/// </summary>
		protected override void EditorServerAction()
		{
            // Vertices are marked on the editor's layers first, then graphics are redrawn to show
            // them.
            EditorUtilities.ShowLayerVertices(this.Editor);
            EditorUtilities.RefreshGraphics(this.Editor, null);
        }
		#endregion
	}
}
