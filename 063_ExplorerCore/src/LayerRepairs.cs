using System;
using System.Linq;
using System.IO;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer;

/**
 * Classes that encapsulate methods to adjust a layer to compensate
 * for some problem that would otherwise prevent it from rendering.
 * This is typically needed when the layer is referenced at runtime
 * from different paths than when the layer was constructed at authoring
 * time.
 * 
 * Note that layer repairs address only layer-specific changes.
 * 
 * - Camera information is excluded, since a callout has useful
 * layer content even if it fails to open at the right location.
 * 
 * - Basemaps are excluded, since it is not useful to create a
 * blank canvas to replace a missing basemap.  (See PptAnnotation.Render.)
 */

namespace ExplorerCore {
    internal abstract class LayerRepairer {
        public abstract bool AppliesToLayer(Layer layer);
        public abstract bool Repair(Layer layer);
    }

    internal class SdeServerChange: LayerRepairer {
        private readonly bool _serverChanged;
        private readonly bool _versionChanged;
        private readonly bool _serviceChanged;

        public DataSourceProperties OldProps { private get; set; }
        public DataSourceProperties NewProps { private get; set; }

        public SdeServerChange(DataSourceProperties oldProps, DataSourceProperties newProps) {
            // The clones keep the comparison values fixed even if the caller later changes the
            // objects passed in.
            OldProps = oldProps.Clone();
            NewProps = newProps.Clone();

            _serverChanged = oldProps.ArcSDEConnectionProperties.Server != newProps.ArcSDEConnectionProperties.Server;
            _versionChanged = oldProps.ArcSDEConnectionProperties.Version != newProps.ArcSDEConnectionProperties.Version;
            _serviceChanged = oldProps.ArcSDEConnectionProperties.Service != newProps.ArcSDEConnectionProperties.Service;
        }

        public override bool AppliesToLayer(Layer layer) {
            return layer.IsSDELayer();
        }
        
        public override bool Repair(Layer layer) {
            ArcSDEConnectionProperties layerProps = layer.GetSDEConnectionProperties();

            // Only layers that still hold the old value of every changed setting are touched. A
            // layer pointing at some other server, version or service is left alone and reported
            // as not repaired.
            if (_serverChanged && OldProps.ArcSDEConnectionProperties.Server != layerProps.Server
                || _versionChanged && OldProps.ArcSDEConnectionProperties.Version != layerProps.Version
                || _serviceChanged && OldProps.ArcSDEConnectionProperties.Service != layerProps.Service)
            return false;
        
            // Unchanged settings are left as the layer has them, so only the differing values are
            // swapped.
            if (_serverChanged)
                layerProps.Server = NewProps.ArcSDEConnectionProperties.Server;
            if (_versionChanged)
                layerProps.Version = NewProps.ArcSDEConnectionProperties.Version;
            if (_serviceChanged)
                layerProps.Service = NewProps.ArcSDEConnectionProperties.Service;
            return true;
        }
    }

    internal class FolderRename : LayerRepairer {
        public string OldPath { private get; set; }
        public string NewPath { private get; set; }

        public override bool AppliesToLayer(Layer layer) {
            return layer.HasFilePath();
        }

        public override bool Repair(Layer layer) {
            string path = RepairedPath(layer.GetUriPath());
            if (path != null) {
                layer.SetUriPath(path);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the path rebuilt under NewPath, or null when this repair has no mapping or the
        /// path does not start with OldPath. The prefix match is ordinal and case-sensitive, unlike
        /// the name matching in the constructor.
        /// </summary>
        private string RepairedPath(string path) {
            if (OldPath == null) return null;

            FileInfo info = new FileInfo(path);
            if (info.Directory == null) return null;
            
            // The prefix check requires a separator boundary, so an OldPath of C:\data
            // does not match C:\data2.
            bool change = info.FullName.StartsWith(OldPath)
                && (OldPath.EndsWith(Path.DirectorySeparatorChar.ToString())
                    || info.FullName.Length == OldPath.Length
                    || info.FullName[OldPath.Length] == Path.DirectorySeparatorChar);
            if (!change) return null;

            return NewPath + info.FullName.Substring(OldPath.Length);
        }

        /// <summary>
        /// Walks both paths upward from their parent directories while the file names match. The
        /// first directory pair whose names differ becomes the mapping. For example, C:\a\x\b\f.shp
        /// and D:\a\y\b\f.shp give OldPath C:\a\x and NewPath D:\a\y.
        /// </summary>
        public FolderRename(string path1, string path2) {
            FileInfo info1 = new FileInfo(path1);
            FileInfo info2 = new FileInfo(path2);

            if (EqualsNoCase(info1.Name, info2.Name)) {
                DirectoryInfo dir1 = info1.Directory;
                DirectoryInfo dir2 = info2.Directory;
                // If the file names differ, or no directory differs before the roots, OldPath
                // stays null and Repair never succeeds.
                while (dir1 != null) {
                    // Number of directories mismatch
                    if (dir2 == null) return;
                    
                    if (!EqualsNoCase(dir1.Name, dir2.Name)) {
                        OldPath = dir1.FullName;
                        NewPath = dir2.FullName;
                        return;
                    }
                    dir1 = dir1.Parent;
                    dir2 = dir2.Parent;
                }
            }
        }

        private static bool EqualsNoCase(string a, string b) {
            return string.Compare(a, b, StringComparison.InvariantCultureIgnoreCase) == 0;
        }
    }

}
