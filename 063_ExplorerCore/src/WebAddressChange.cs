using System;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore {
    /// <summary>
    /// Repairs web layers whose server moved: from the old and new address of one repaired layer
    /// the changed front part is found (the addresses are compared from their ends, part by part
    /// between slashes), and other layers under the old front part are moved to the new one.
    /// For example http://old/arcgis/rest/a/MapServer and http://new/gis/rest/a/MapServer give
    /// OldPrefix http://old/arcgis and NewPrefix http://new/gis.
    /// </summary>
    internal class WebAddressChange : LayerRepairer {
        public string OldPrefix { private get; set; }
        public string NewPrefix { private get; set; }

        public WebAddressChange(string oldAddress, string newAddress) {
            if (string.IsNullOrEmpty(oldAddress) || string.IsNullOrEmpty(newAddress))
                return;
            string[] oldParts = oldAddress.TrimEnd('/').Split('/');
            string[] newParts = newAddress.TrimEnd('/').Split('/');
            int common = 0;
            while (common < oldParts.Length && common < newParts.Length
                && string.Equals(oldParts[oldParts.Length - 1 - common], newParts[newParts.Length - 1 - common], StringComparison.OrdinalIgnoreCase))
                common++;
            // Identical addresses give no mapping, and Repair never succeeds.
            if (common == oldParts.Length && common == newParts.Length)
                return;
            OldPrefix = string.Join("/", oldParts, 0, oldParts.Length - common);
            NewPrefix = string.Join("/", newParts, 0, newParts.Length - common);
        }

        public override bool AppliesToLayer(Layer layer) {
            return layer.HasWebPath();
        }

        public override bool Repair(Layer layer) {
            if (OldPrefix == null)
                return false;
            string address = layer.GetUriPath();
            // The front part must end at a slash (or query), so http://old/arcgis leaves
            // http://old/arcgis2 alone.
            if (address == null || !address.StartsWith(OldPrefix, StringComparison.OrdinalIgnoreCase)
                || (address.Length > OldPrefix.Length && address[OldPrefix.Length] != '/' && address[OldPrefix.Length] != '?'))
                return false;
            layer.SetUriPath(NewPrefix + address.Substring(OldPrefix.Length));
            return true;
        }
    }
}
