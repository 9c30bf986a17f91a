/*
 * ICommand that takes an EMFLayerBase and finds where the layer's range meets the Excel selection.
 * It then zooms and pans the layer's map to the features behind those rows before showing the map.
 * CanExecute and Execute use the same intersection and the same non-empty-rows filter, so
 * CanExecute is true when Execute has at least one range to read ids from.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Microsoft.Office.Interop.Excel;
using ESRI.ArcGIS.Mapping.EUEI;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    public class GoToSelectedCommand : ICommand
    {
        #region ICommand Members
        public bool CanExecute(object parameter)
        {
            EMFLayerBase layer = parameter as EMFLayerBase;
            if (layer == null)
            {
                return false;
            }

            IEnumerable<Range> intersectingRanges = ExcelHelper.IntersectWithSelection(layer.Range);
            if (intersectingRanges != null)
            {
                // Returns on the first range with rows, acting as Any; a null or empty
                // intersection gives false.
                foreach (Range r in intersectingRanges.Where(r => r.Rows.Count > 0))
                {
                    return true;
                }
            }

            return false;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            UserExperienceLog.LogEueiEvent(esriUserExperienceEvent.OfficeIntgCommand, "GoToLocation", "");
            EMFLayerBase layer = parameter as EMFLayerBase;
            if (layer == null)
            {
                return;
            }

            List<ObjectIdSet> objectIds = new List<ObjectIdSet>();
            // Every range adds its ids to this one set for the layer, so the map receives at most
            // one ObjectIdSet.
            ObjectIdSet idSet = new ObjectIdSet(layer);
            IEnumerable<Range> intersectingRanges = ExcelHelper.IntersectWithSelection(layer.Range);
            if (intersectingRanges != null)
            {
                ObjectIdHelper objectIdHelper = new ObjectIdHelper(layer);
                foreach (Range r in intersectingRanges.Where(r => r.Rows.Count > 0))
                {
                    idSet.ObjectIds.AddRange(objectIdHelper.GetObjectIdsForRange(r));
                }
            }

            if (idSet.ObjectIds.Count > 0)
            {
                objectIds.Add(idSet);
            }

            // With no ids gathered, the map is neither moved nor shown.
            if (objectIds.Count > 0)
            {
                EMFMap map = layer.Map;
                map.ZoomPanToFeatures(objectIds);
                MapUtilities.GotoMap(map);
            }
        }
        #endregion
    }
}
