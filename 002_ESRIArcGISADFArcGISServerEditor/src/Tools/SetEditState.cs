/*
 * Runs the editor command whose name matches the toolbar item. These are save, start editing, stop
 * with or without saving, and undo or redo in the workspace of the selected layer. Undo and redo
 * refresh the attribute panel and the map only when the workspace had an operation to step.
 */
using System;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools
{
	public class SetEditState : EditorServerCommandAction 
	{
		protected override void EditorServerAction()
		{
			// Names are compared exactly, and an unmatched name does nothing. The two stop
			// commands differ only in the first argument passed to StopEditing.
			if (ToolbarItemInfo.Name == "SaveEdits") 
				EditorUtilities.SaveEdits(Editor, this, Editor.Map);
			else if (ToolbarItemInfo.Name == "StartEdit") 
				EditorUtilities.StartEditing(Editor);
			else if (ToolbarItemInfo.Name == "StopEditNoSave") 
				EditorUtilities.StopEditing(Editor, false, true, false);
			else if (ToolbarItemInfo.Name == "StopEditSave") 
				EditorUtilities.StopEditing(Editor, true, true, false);
			else if (ToolbarItemInfo.Name == "Undo") 
				setUndoRedo(true);
			else if (ToolbarItemInfo.Name == "Redo") 
				setUndoRedo(false);
		}

		private void setUndoRedo(bool undo)
		{
			IMapServerObjects2 mapServerObjects = (IMapServerObjects2) IMapServer;
			MapInformation mapInformation = (MapInformation)Editor.MapFunctionality.MapResource.MapInformation;
			string mapName = mapInformation.DataFrame;
			IMap map = mapServerObjects.get_Map(mapName);
			IFeatureLayer featureLayer = EditorUtilities.GetFeatureLayerbyID(Editor.MapFunctionality, Editor.SelectedLayerID);
			IDataset ds = (IDataset)featureLayer.FeatureClass;
			// The undo and redo stack used here belongs to the workspace of the selected layer's
			// feature class.
			IWorkspaceEdit edit = (IWorkspaceEdit)ds.Workspace;
			bool RefreshAttribute = false;
			if (undo == true) 
			{
				bool hasundo = false;
				// HasUndos and HasRedos report through the ref flag, so a step is taken only when
				// one exists.
				edit.HasUndos(ref hasundo);
				if (hasundo) 
				{
					edit.UndoEditOperation();
					RefreshAttribute = true;
				}
			}
			else 
			{
				bool hasredo = false;
				edit.HasRedos(ref hasredo);
				if (hasredo) 
				{
					edit.RedoEditOperation();
					RefreshAttribute = true;
				}
			}

			if (RefreshAttribute) 
			{
				int[] selectionSet = EditorUtilities.ValidateSelectionSet(Editor);
				EditAttributesPanel attributesPanel = Editor.EditAttributesPanel;
				if (attributesPanel != null) 
				{
					// The panel's current feature is reset to -1 when the selection is null or no
					// longer contains it.
					if (selectionSet == null || Array.IndexOf<int>(selectionSet, attributesPanel.CurrentFeature) == -1) 
					{
						attributesPanel.CurrentFeature = -1;						
					}
					attributesPanel.ClearCache();
					// The panel's callback results are copied into the map's results before the
					// refresh.
					CallbackResultCollection crc = attributesPanel.SetSelectedFeatures(selectionSet);
					Editor.Map.CallbackResults.CopyFrom(crc);
				}
				Refresh();

			}
		}
	}
}
