/*
 * Builds the AXL WORKSPACES element that describes where the data of dynamic feature and image
 * layers lives. IsWorkspaceNeeded first scans the layers and stops the whole output when none
 * refers to a workspace other than a NamedWorkspace. WriteAxl then walks the layers again and
 * converts each Shape, SDE or image workspace with a private helper. Each helper builds its
 * element in a separate XmlDocument, and the result is imported into the WORKSPACES document.
 */
using System;

using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using ESRI.ArcGIS.ADF.IMS.Data;

namespace ESRI.ArcGIS.ADF.IMS.Axl.Serializer
{
    /// <summary>
    /// Serializes the workspaces of layers to AXL.
    /// </summary>
    internal class WorkspaceSerializer
    {
        public WorkspaceSerializer() { }

        #region public methods

        /// <summary>
        /// Creates a WORKSPACES element, does not need a CONTENT element
        /// </summary>
        /// <param name="layers">layers</param>
        /// <returns></returns>
        public static XmlElement WriteAxl(Carto.Layer.LayerCollection layers)
        {
            // Returning null here, rather than an empty WORKSPACES element, lets a caller leave
            // the element out of the request entirely.
            if (!IsWorkspaceNeeded(layers)) return null;
            XmlDocument doc = new XmlDocument();
            XmlElement workspace = null;

            workspace = doc.CreateElement("WORKSPACES");
            // One child is appended for each qualifying layer, with no check for repeats. Two
            // layers that share a workspace therefore produce two identical child elements.
            foreach (Carto.Layer.Layer l in layers)
            {
                // Static layers are skipped here, the same way IsWorkspaceNeeded skips them.
                if (l.IsDynamic)
                {
                    if (l is Carto.Layer.FeatureLayer)
                    {
                        Carto.Layer.FeatureLayer fl = (Carto.Layer.FeatureLayer)l;
                        // A feature layer whose Dataset is not a FeatureDataset contributes
                        // nothing.
                        if (fl.Dataset is FeatureDataset)
                        {
                            FeatureDataset fds = (FeatureDataset)fl.Dataset;
                            Workspace space = fds.Workspace;
                            if (space is ShapeWorkspace)
                            {
                                // ImportNode makes a deep copy that belongs to doc. Appending the
                                // helper's node directly would fail because that node belongs to a
                                // different XmlDocument.
                                workspace.AppendChild(doc.ImportNode(ShapeWorkspaceToAxl((ShapeWorkspace)space), true));
                            }
                            else if (space is SdeWorkspace)
                            {
                                workspace.AppendChild(doc.ImportNode(SdeWorkspaceToAxl((SdeWorkspace)space), true));
                            }
                            else if (space is ImageWorkspace)
                            {
                                workspace.AppendChild(doc.ImportNode(ImageWorkspaceToAxl((ImageWorkspace)space), true));
                            }
                            else { continue; }
                        }
                    }
                    else if (l is Carto.Layer.ImageLayer)
                    {
                        Carto.Layer.ImageLayer il = (Carto.Layer.ImageLayer)l;
                        // The same three workspace kinds are accepted for image layers as for
                        // feature layers.
                        if (il.Dataset is ImageDataset)
                        {
                            ImageDataset ids = (ImageDataset)il.Dataset;
                            Workspace space = ids.Workspace;
                            if (space is ShapeWorkspace)
                            {
                                workspace.AppendChild(doc.ImportNode(ShapeWorkspaceToAxl((ShapeWorkspace)space), true));
                            }
                            else if (space is SdeWorkspace)
                            {
                                workspace.AppendChild(doc.ImportNode(SdeWorkspaceToAxl((SdeWorkspace)space), true));
                            }
                            else if (space is ImageWorkspace)
                            {
                                workspace.AppendChild(doc.ImportNode(ImageWorkspaceToAxl((ImageWorkspace)space), true));
                            }
                            else { continue; }
                        }
                    }
                }
            }

            return workspace;
        }

        private static XmlElement ImageWorkspaceToAxl(ImageWorkspace space)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement workspace = doc.CreateElement("IMAGEWORKSPACE");
            workspace.SetAttribute("name", space.Name);
            workspace.SetAttribute("directory", space.Directory);
            return workspace;
        }


        /// <summary>
        /// The instance, name, password, server and user attributes are always written. The
        /// remaining attributes appear only when they differ from the values tested below.
        /// </summary>
        private static XmlElement SdeWorkspaceToAxl(SdeWorkspace space)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement workspace = doc.CreateElement("SDEWORKSPACE");
            workspace.SetAttribute("instance", space.Instance);
            workspace.SetAttribute("name", space.Name);
            workspace.SetAttribute("password", space.Password);
            workspace.SetAttribute("server", space.Server);
            workspace.SetAttribute("user", space.User);
            // An empty Database is left out. Because the comparison is with String.Empty, a null
            // Database is not equal to it and is passed to SetAttribute.
            if (space.Database != String.Empty)
            {
                workspace.SetAttribute("database", space.Database);
            }
            // Only a true value is written, as "true", because ToLower turns Boolean's "True" into
            // lowercase.
            if (space.LocalCodePage)
            {
                workspace.SetAttribute("localcodepage", space.LocalCodePage.ToString().ToLower());
            }
            // geoindexdir is written only when it differs from the literal "c:\temp". For example,
            // "d:\idx" produces geoindexdir="d:\idx".
            if (space.GeoIndexDir != "c:\\temp")
            {
                workspace.SetAttribute("geoindexdir", space.GeoIndexDir);
            }
            if (space.Encrypted)
            {
                workspace.SetAttribute("encrypted", space.Encrypted.ToString().ToLower());
            }
            return workspace;

        }

        /// <summary>
        /// name and directory are always written. codepage, geoindexdir and shared are added only
        /// when they carry information.
        /// </summary>
        private static XmlElement ShapeWorkspaceToAxl(ShapeWorkspace space)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement workspace = doc.CreateElement("SHAPEWORKSPACE");
            workspace.SetAttribute("name", space.Name);
            workspace.SetAttribute("directory", space.Directory);
            if (space.CodePage != null)
            {
                workspace.SetAttribute("codepage", space.CodePage);
            }
            // geoindexdir is left out when it equals the workspace directory. For example,
            // Directory "c:\data" with GeoIndexDir "c:\data" writes no attribute.
            if (space.GeoIndexDir != space.Directory)
            {
                workspace.SetAttribute("geoindexdir", space.GeoIndexDir);
            }
            if (space.Shared)
            {
                workspace.SetAttribute("shared", "true");
            }
            return workspace;

        }

        public static Workspace ReadAxl(XmlElement axl)
        {
            return null;
        }

        #endregion
        #region private methods

        /// <summary>
        /// Returns true as soon as one dynamic feature or image layer has a workspace that is not a
        /// NamedWorkspace, and false for an empty collection. Layers whose dataset has the wrong
        /// type are passed over with continue.
        /// </summary>
        private static bool IsWorkspaceNeeded(Carto.Layer.LayerCollection layers)
        {
            bool isNeeded = false;
            foreach (Carto.Layer.Layer l in layers)
            {
                if (l.IsDynamic)
                {
                    if (l is Carto.Layer.FeatureLayer)
                    {
                        Carto.Layer.FeatureLayer fl = (Carto.Layer.FeatureLayer)l;
                        FeatureDataset fds = fl.Dataset as FeatureDataset;
                        if (fds == null) continue;
                        if (!(fds.Workspace is NamedWorkspace))
                        {
                            isNeeded = true;
                            break;
                        }
                    }
                    else if (l is Carto.Layer.ImageLayer)
                    {
                        Carto.Layer.ImageLayer il = (Carto.Layer.ImageLayer)l;
                        ImageDataset ids = il.Dataset as ImageDataset;
                        if (ids == null) continue;
                        if (!(ids.Workspace is NamedWorkspace))
                        {
                            isNeeded = true;
                            break;
                        }
                    }
                }
            }
            return isNeeded;
        }
        #endregion
    }
}
