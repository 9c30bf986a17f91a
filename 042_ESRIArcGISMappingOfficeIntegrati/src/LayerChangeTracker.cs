// Written from its callers.
using System.Collections.Generic;
using System.Linq;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// Keeps the global ids of the features of a shared layer changed or deleted in the workbook since the last
    /// exchange with the server, and saves them with the layer.
    /// </summary>
    public class LayerChangeTracker
    {
        private readonly HashSet<string> _updates = new HashSet<string>();
        private readonly HashSet<string> _deletes = new HashSet<string>();

        public LayerChangeTracker()
        {
        }

        /// <summary>Restores the changes saved by Serialize.</summary>
        public LayerChangeTracker(IDictionary<string, object> changes)
        {
            foreach (var id in Ids(changes, "updates"))
                _updates.Add(id);
            foreach (var id in Ids(changes, "deletes"))
                _deletes.Add(id);
        }

        private static IEnumerable<string> Ids(IDictionary<string, object> changes, string key)
        {
            object value;
            if (changes == null || !changes.TryGetValue(key, out value) || !(value is System.Collections.IEnumerable) || value is string)
                return Enumerable.Empty<string>();
            return ((System.Collections.IEnumerable)value).Cast<object>().Where(o => o != null).Select(o => o.ToString());
        }

        /// <summary>A new field changes every feature the server holds: the layer is marked as changed here.</summary>
        public void FieldAdded(EMFLayerBase layer)
        {
            layer.HasExternalChanges = true;
        }

        public void FeatureAdded(string globalId)
        {
            _updates.Add(globalId);
        }

        public void FeatureUpdated(string globalId)
        {
            _updates.Add(globalId);
        }

        public void FeatureDeleted(string globalId)
        {
            _updates.Remove(globalId);
            _deletes.Add(globalId);
        }

        public IEnumerable<string> GetUpdates()
        {
            return _updates.ToList();
        }

        public string[] GetDeletes()
        {
            return _deletes.ToArray();
        }

        public void ClearDeletes()
        {
            _deletes.Clear();
        }

        /// <summary>Replaces the changed ids by those the page still has to send.</summary>
        public void SetUpdates(object[] updates)
        {
            _updates.Clear();
            if (updates == null)
                return;
            foreach (var id in updates.Where(o => o != null))
                _updates.Add(id.ToString());
        }

        public IDictionary<string, object> Serialize()
        {
            return new Dictionary<string, object>
            {
                { "updates", _updates.ToArray() },
                { "deletes", _deletes.ToArray() }
            };
        }
    }
}
