/*
 * Shows the metadata editor for the dataset that a reviewer table row points to, hosting a WPF
 * MetadataEditorControl inside a Windows Forms window through an ElementHost. A static constructor
 * hooks assembly resolution for the current AppDomain, so the editor's assembly can be loaded from
 * the reviewer desktop folder. Callers construct the form and then call Initialize with the
 * application and the row. Initialize reads the row's Parameters field, takes the catalog path
 * before the first semicolon, looks that path up in the catalog and hands the object it finds to
 * the editor control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Metadata.Editor;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Catalog;
using System.IO;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using System.Windows.Forms.Integration;
using ESRI.Reviewer.Public;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using System.Reflection;
using ESRI.Reviewer.Engine;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    public class RevMetadataEditorForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Created in the constructor and placed into the ElementHost; Initialize later loads it
        /// with the chosen catalog object.
        /// </summary>
        private MetadataEditorControl m_metaEditorCtrl;
        private const string m_c_sMetadataDLLName = "ESRI.ArcGIS.MetadataEditor.dll";

        /// <summary>
        /// Runs once per AppDomain before the type is first used, so the resolve handler is
        /// registered a single time however many forms are opened.
        /// </summary>
        static RevMetadataEditorForm()
        {
            AppDomain currentDomain = AppDomain.CurrentDomain;
            currentDomain.AssemblyResolve += new ResolveEventHandler(currentDomain_AssemblyResolve);
        }

        /// <summary>
        /// Handles only a request whose simple assembly name matches the editor DLL's file name
        /// without extension, compared case-insensitively, and loads that file from the reviewer
        /// desktop directory. For any other name it returns null, so resolution goes on as if the
        /// request were unhandled.
        /// </summary>
        private static Assembly currentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {

            ISystemUtilities ipSystemUtilities = new SystemUtilitiesClass();

            string strReviewerFolderPath = ipSystemUtilities.GetDirectoryPath(reviewerDirectoryPath.reviewerDirectoryPath_desktopPath);

            strReviewerFolderPath += m_c_sMetadataDLLName;

            Assembly subAssembly1 = null;

            if (new AssemblyName(args.Name).Name.ToUpper() == Path.GetFileNameWithoutExtension(m_c_sMetadataDLLName).ToUpper())
            {
                subAssembly1 = System.Reflection.Assembly.LoadFile(strReviewerFolderPath);
            }
            return subAssembly1;
        }

        System.Windows.Forms.Integration.ElementHost elementHost;

        private System.ComponentModel.IContainer components = null;
        public RevMetadataEditorForm()
        {

            InitializeComponent();
            m_metaEditorCtrl = new MetadataEditorControl();
            this.elementHost.Child = m_metaEditorCtrl;
        }

        /// <summary>
        /// Returns false and leaves the editor empty in several cases: the row lacks an Origintable
        /// or Parameters field, the Parameters value is not a string, the parsed path is empty, or
        /// the catalog finds nothing at that path. app must be a catalog application, because the
        /// cast to IGxApplication throws otherwise.
        /// </summary>
        public bool Initialize(IApplication app, IRevTableRow revTableRow)
        {
            IGxApplication ipGxApp = (IGxApplication)app;
            IGxCatalog ipGxCat = ipGxApp.Catalog;

            IRevTable ipRevTable = revTableRow.RevTable;
            int iOID = revTableRow.OID;

            //Lets get the string from the origintable column
            int iOriginTableIndex = ipRevTable.FindField("Origintable");
            if (iOriginTableIndex < 0) return false;
            IRowBuffer pRowBuff = revTableRow as IRowBuffer;

            string sOriginTable = pRowBuff.get_Value(iOriginTableIndex) as string;
            int iParametersIndex = ipRevTable.FindField("Parameters");
            if (iParametersIndex < 0) return false;
            string sParameters = pRowBuff.get_Value(iParametersIndex) as string;
            if (sParameters == null) return false;
            IPropertySet ipTempPropSet = null;
            string sFullPath = GetPathFromParameters(sParameters);
            if (string.IsNullOrEmpty(sFullPath)) return false;
            int iCount = 0;
            // iCount reports how many catalog objects match the full name. Above one, obj is an
            // enumeration and its first match is used; exactly one, obj is the object itself; zero
            // falls to the final else.
            object obj = ipGxCat.GetObjectFromFullName(sFullPath, out iCount);
            IGxObject ipGxObjToInit = null;
            if (iCount > 1)
            {
                IEnumGxObject ipEnumMatch = (IEnumGxObject)obj;
                ipGxObjToInit = ipEnumMatch.Next();
                if (ipGxObjToInit == null) return false;
            }
            else if (iCount == 1)
            {
                ipGxObjToInit = (IGxObject)obj;
                if (ipGxObjToInit == null) return false;
            }
            else
                return false;//Catch all other cases

            // The control's own InitializeComponent runs on every Initialize call, before the
            // catalog object is passed to it together with a null property set.
            m_metaEditorCtrl.InitializeComponent();
            m_metaEditorCtrl.OnObjectChanged(ipGxObjToInit, ipTempPropSet);
            return true;
        }

        private bool GetFullFCPath(IDatasetName ipDSName, string sSearchString, out string sPath, out IDatasetName ipMetaName)
        {
            sPath = ipDSName.Name;
            IGeodatabaseUtilities pGeodatabaseUtilities = new GeodatabaseUtilitiesClass();
            string sCurrentName = pGeodatabaseUtilities.DatasetName_GetUnqualifiedName(ipDSName);
            if (sCurrentName.ToUpper() == sSearchString.ToUpper())
            {
                ipMetaName = ipDSName;
                return true;
            }

            IEnumDatasetName ipEnumDSName = ipDSName.SubsetNames;
            if (ipEnumDSName != null)
            {
                IDatasetName ipSubDSName = ipEnumDSName.Next();
                string sSubPath = "";
                while (ipSubDSName != null)
                {

                    IDatasetName ipSubMetaName = null;

                    bool foundIt = GetFullFCPath(ipSubDSName, sSearchString, out sSubPath, out ipSubMetaName);
                    if (foundIt)
                    {
                        sPath += Path.DirectorySeparatorChar + sSubPath;
                        ipMetaName = ipSubMetaName;
                        return true;
                    }
                    ipSubDSName = ipEnumDSName.Next();
                }
            }
            ipMetaName = null;
            return false;
        }

        /// <summary>
        /// Returns the text before the first semicolon, or the whole string when there is none. For
        /// example, "C:\data\roads.shp;x" becomes "C:\data\roads.shp", while ";x" becomes an empty
        /// string, which Initialize rejects.
        /// </summary>
        private string GetPathFromParameters(string sParamString)
        {
            int iIndex = sParamString.IndexOf(';');
            if (iIndex < 0)
            {
                return sParamString;
            }
            return (sParamString.Substring(0, iIndex));
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevMetadataEditorForm));
            this.elementHost = new System.Windows.Forms.Integration.ElementHost();
            this.SuspendLayout();
            // 
            // elementHost
            // 
            resources.ApplyResources(this.elementHost, "elementHost");
            this.elementHost.Name = "elementHost";
            this.elementHost.Child = null;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.elementHost);
            this.Name = "RevMetadataEditorForm";
            this.ResumeLayout(false);

        }
    }
}
