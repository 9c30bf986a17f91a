/*
 * Browse filter for picking a folder of XML files in a catalog dialog. A folder is displayed when
 * it has subfolders or XML files. A file is displayed when its path ends in .xml in any letter
 * case. Choosing a folder with subfolders returns the explore result. A folder with XML files but
 * no subfolders returns the modify result. Saving is always refused, and the filter's name and
 * description come from resource strings.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Carto;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

using ESRI.Production.Desktop;
using ESRI.Production.Engine;


namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
	/// <summary>
	/// Summary description for RevCustomXMLGxFilter.
	/// </summary>
	public class RevCustomXMLGxFilter : IGxObjectFilter
	{
        #region IGxObjectFilter Members

        public bool CanChooseObject(IGxObject obj, ref esriDoubleClickResult result)
        {
            IGxFolder ipFolder = null;
            ipFolder = obj as IGxFolder;
            if (obj == null)
                return false;
            else
            {
                // Only folders can be chosen; files and other objects return false here, even
                // though CanDisplayObject shows .xml files.
                if (ipFolder != null)
                {
                    string sPath = obj.FullName;
                    DirectoryInfo o = new DirectoryInfo(sPath);
                    FileInfo[] fi = o.GetFiles("*.xml");
                    DirectoryInfo[] subFolders = o.GetDirectories();

                    // Subfolders are checked before files, so a folder with both is explored; for
                    // example, a folder holding two .xml files and one subfolder gets
                    // esriDoubleClickResultExplore.
                    if (subFolders.Length > 0)
                    {
                        result = esriDoubleClickResult.esriDoubleClickResultExplore;
                        return true;
                    }
                    else if (fi.Length > 0)
                    {
                        result = esriDoubleClickResult.esriDoubleClickResultModify;
                        return true;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
        }

        public bool CanDisplayObject(IGxObject obj)
        {
            IGxFolder ipFolder = obj as IGxFolder;

            if (obj == null)
                return false;
            else
            {
                if (ipFolder != null)
                {
                    string sPath = obj.FullName;
                    DirectoryInfo o = new DirectoryInfo(sPath);
                    FileInfo[] fi;
                    DirectoryInfo[] subFolders;
                    // A folder whose contents may not be listed is hidden, so the display goes on
                    // without it.
                    try
                    {
                        fi = o.GetFiles("*.xml");
                        subFolders = o.GetDirectories();
                    }
                    catch (UnauthorizedAccessException)
                    {
                        return false;
                    }

                    if (subFolders.Length > 0)
                        return true;
                    else if (fi.Length > 0)
                        return true;
                    else
                        return false;
                }
                else
                {
                    IGxFile ipFile = obj as IGxFile;
                    if (ipFile != null)
                    {
                        string sPath = ipFile.Path;
                        // The last four characters are compared upper-cased, so "rules.Xml" yields
                        // ".Xml", then ".XML", and the file is displayed.
                        string sLast3 = sPath.Substring(sPath.Length - 4);
                        if (sLast3.ToUpper() == ".XML")
                            return true;
                        else
                            return false;
                    }
                    else
                        return false;
                }
            }
        }

        public bool CanSaveObject(IGxObject Location, string newObjectName, ref bool objectAlreadyExists)
        {
            // Saving to any location is always refused.
            return false;
        }

        public string Description
        {
            get { return ReviewerDesktopDotNet.MetadataXMLFolderFilter; }
        }

        public string Name
        {
            get { return ReviewerDesktopDotNet.MetadataXMLFolderFilterTitle; }
        }

        #endregion
    }
}
