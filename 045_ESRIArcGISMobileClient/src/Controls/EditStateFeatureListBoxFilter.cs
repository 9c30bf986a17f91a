// Written from its callers: shows only features in the chosen edit states.
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// Feature list filter that passes the features whose edit state is in <see cref="EditStates"/>.
    /// </summary>
    public class EditStateFeatureListBoxFilter : IFeatureListBoxFilter
    {
        private readonly List<EditState> _editStates = new List<EditState>();

        public IList<EditState> EditStates
        {
            get { return _editStates; }
        }

        public bool CanShow(Feature feature)
        {
            return feature != null && _editStates.Contains(feature.EditState);
        }
    }
}
