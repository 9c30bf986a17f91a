/*
 * Shows the ArcGIS metadata editor, a WPF control hosted in an ElementHost, for the catalog item
 * named by a Reviewer table row. A static constructor hooks AssemblyResolve so that the editor
 * assembly is loaded from the product's bin directory. Initialize reads the row's "Origintable"
 * and "Parameters" fields and takes the path before the first ';' in Parameters. It looks that
 * path up in the catalog and hands the first match to the editor control. It returns false when a
 * field, the path or a match is missing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Linq;

using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;
using ESRI.PLTS.Framework.COM;
using ESRI.Production.Reviewer.Desktop.Common;
using ESRI.Production.Reviewer.Engine;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    public class RevMetadataEditorForm : Form
    {
        /// <summary>
        /// Only an assembly whose simple name equals this file name without ".dll" is redirected by
        /// the resolver.
        /// </summary>
        const string m_c_sMetadataDLLName = "ESRI.ArcGIS.MetadataEditor.dll";
        /// <summary>
        /// Registers the resolver once per AppDomain before any instance is built, so the editor
        /// assembly can be found when the constructor creates the editor control.
        /// </summary>
        static RevMetadataEditorForm()
        {
            // An assembly is being loaded.  Hook into the domain's AssemblyResolve event.  
            AppDomain currentDomain = AppDomain.CurrentDomain;
            currentDomain.AssemblyResolve += new ResolveEventHandler(currentDomain_AssemblyResolve);
        }

        /// <summary>
        /// Used by GetFullFCPath to get unqualified dataset names.
        /// </summary>
        ESRI.PLTS.Framework.COM.IPLTSUtils m_ipPLTSUtils;
        ArcGIS.Metadata.Editor.MetadataEditorControl m_metaEditorCtrl;

        /// <summary>
        /// Construct an instance of RevMetadataEditorForm.
        /// </summary>
        public RevMetadataEditorForm()
        {
            m_ipPLTSUtils = new ESRI.PLTS.Framework.COM.PLTSUtilsClass();
            InitializeComponent();

            // Created after InitializeComponent, because elementHost must exist before the control
            // can be set as its child.
            m_metaEditorCtrl = new ESRI.ArcGIS.Metadata.Editor.MetadataEditorControl();
            this.elementHost.Child = m_metaEditorCtrl;
        }

        /// <summary>
        /// Called only for assemblies the runtime could not resolve. It loads from the bin
        /// directory when the requested simple name matches the DLL file name without its
        /// extension, ignoring case. For any
        /// other name it returns null, so resolution goes on as usual.
        /// </summary>
        static Assembly currentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            PLTSUtils PLTSUtils = new PLTSUtilsClass();
            string sPath = PLTSUtils.GetDirectoryPath(productionDirectoryPath.prodDefaultBinDirEsri);
            sPath += m_c_sMetadataDLLName;
            Assembly assembly = null;
            // The requested name is parsed as a full assembly name, so a display name with version
            // and culture still reduces to its simple name for a case-insensitive match.
            if (new AssemblyName(args.Name).Name.ToUpper() == Path.GetFileNameWithoutExtension(m_c_sMetadataDLLName).ToUpper())
            {
                //Load it from our location.  
                assembly = Assembly.LoadFile(sPath);
            }
            return assembly;
        }

        /// <summary>
        /// Returns true only when both fields exist, the parameters give a non-empty path, and the
        /// catalog finds at least one object for it.
        /// </summary>
        public bool Initialize(ESRI.ArcGIS.Framework.IApplication app, ESRI.Production.Engine.IRevTableRow revTableRow)
        {
            IGxApplication gxApplication = app as IGxApplication;
            IGxCatalog gxCatalog = gxApplication.Catalog;
            IRevTable revTable = revTableRow.RevTable;
            int nOID = revTableRow.OID;
            int nOriginDSFieldIdx = revTable.FindField("Origintable");
            IRowBuffer rowBuffer = revTableRow as IRowBuffer;
            if (nOriginDSFieldIdx < 0)
            {
                return false;
            }
            // Read but not used further in this method.
            string sOriginDS = Convert.ToString(rowBuffer.get_Value(nOriginDSFieldIdx));
            int nOriginProp = revTable.FindField("Parameters");
            if (nOriginProp < 0)
            {
                return false;
            }
            string sParam = Convert.ToString(rowBuffer.get_Value(nOriginProp));
            IPropertySet ipPropSet = null;

            // For example, a Parameters value of "C:\data\roads.xml;x=1" gives
            // "C:\data\roads.xml".
            string sPath = GetPathFromParameters(sParam);
            if (string.IsNullOrEmpty(sPath))
            {
                return false;
            }

            var o = new object();
            int n = 0;
            // The out count n says how many catalog objects match; with more than one, the result
            // is an enumerator instead of a single object.
            o = gxCatalog.GetObjectFromFullName(sPath, out n);
            IGxObject ipObject = null;
            if (n > 1)
            {
                IEnumGxObject ipEnumGxObj = (IEnumGxObject)o;
                // With several matches, only the first one from the enumerator is opened.
                ipObject = ipEnumGxObj.Next();
                if (ipObject == null)
                {
                    return false;
                }
            }
            else if (n == 1)
            {
                ipObject = (IGxObject)o;
                if (ipObject == null)
                {
                    return false;
                }
            }
            else
            {
                // No match (n of 0) means there is nothing to edit.
                return false;
            }

            m_metaEditorCtrl.InitializeComponent();
            // The editor is given a null property set together with the selected object.
            m_metaEditorCtrl.OnObjectChanged(ipObject, ipPropSet);
            return true;
        }

        /// <summary>
        /// Searches a dataset name and, recursively, its subset names for one whose unqualified
        /// name equals sSearchString, ignoring case. On success it outputs the matching name and a
        /// path built from the names along the way; for example, a parent named "FD" with a
        /// matching child "Roads" gives "FD" + separator + "Roads".
        /// </summary>
        private bool GetFullFCPath(IDatasetName ipDSName, string sSearchString, out string sPath, out IDatasetName ipMetaName)
        {
            sPath = ipDSName.Name;
            string sUnqualifiedPath = m_ipPLTSUtils.DatasetName_GetUnqualifiedName(ipDSName);
            if (sUnqualifiedPath.ToUpper() == sSearchString.ToUpper())
            {
                ipMetaName = ipDSName;
                return true;
            }

            IEnumDatasetName ipEnumDSName = ipDSName.SubsetNames;
            if (ipEnumDSName != null)
            { 
                IDatasetName ipSubDSName;
                bool bFoundName = false;
                ipSubDSName = ipEnumDSName.Next();
                while (ipSubDSName != null)
                {
                    string sCurrPath;
                    bFoundName = GetFullFCPath(ipSubDSName, sSearchString, out sCurrPath, out ipMetaName);
                    if (bFoundName == true)
                    {
                        // Each level prepends its own name, so the path runs from the outermost
                        // dataset down to the match.
                        sPath += System.IO.Path.DirectorySeparatorChar + sCurrPath;
                        return true;
                    }
                    ipSubDSName = ipEnumDSName.Next();
                }
            }

            ipMetaName = null;

            return false;
        }

        private string GetPathFromParameters(string sParamString)
        {
            // Only the first ';' matters; a string with no ';' is returned whole, and an empty
            // string stays empty, which makes Initialize return false.
            int nDelimiter = sParamString.IndexOf(";");
            if (nDelimiter < 0)
            {
                return sParamString;
            }

            return sParamString.Substring(0, nDelimiter);
        }

        /// <summary>
        /// Stays null unless components are added to it; Dispose releases it only in that case.
        /// </summary>
        IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevMetadataEditorForm));
            this.elementHost = new System.Windows.Forms.Integration.ElementHost();
            this.SuspendLayout();

            resources.ApplyResources(this.elementHost, "elementHost");
            this.elementHost.Name = "elementHost";
            this.elementHost.Child = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.elementHost);
            this.Name = "RevMetadataEditorForm";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Hosts the WPF editor control; the designer leaves its child null and the constructor
        /// sets it.
        /// </summary>
        private System.Windows.Forms.Integration.ElementHost elementHost;
    }
}
