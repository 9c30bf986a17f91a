using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.ArcMapUI;
using wf = System.Windows.Forms;
using ESRI.ArcGIS.Carto;
using System.IO;
using System;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geometry;
using System.Runtime.Serialization.Formatters.Binary;
using System.ComponentModel;
using Infragistics.Win.UltraWinTree;
using ESRI.ArcGIS.Display;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using ESRI.ArcGIS.esriSystem;


namespace ESRI.Reviewer.Desktop.CheckPropertyPages 
{
  //Custom filter for selecting metadata XML files.
  //Folders are displayed and can be chosen when they contain
  //subfolders or files with the *.xml extension; a double-click
  //on a folder with subfolders shows its children.
  //Files are displayed when their extension is .xml.
  public class RevCustomXMLGxFilter : ESRI.ArcGIS.Catalog.IGxObjectFilter
  {
    public bool CanChooseObject(ESRI.ArcGIS.Catalog.IGxObject @object, ref ESRI.ArcGIS.Catalog.esriDoubleClickResult result)
    {
      ESRI.ArcGIS.Catalog.IGxFolder xmlFolder = @object as ESRI.ArcGIS.Catalog.IGxFolder;
        // A null object is never chosen.
        if (@object == null)
            return false;
            
      if (xmlFolder != null) 
      {
          string xmlFolderPath = @object.FullName;
          DirectoryInfo xmlDirInfo = new DirectoryInfo(xmlFolderPath);
          FileInfo[] xmlResult = xmlDirInfo.GetFiles("*.xml");
          DirectoryInfo[] xmlSubFolderResult = xmlDirInfo.GetDirectories();
            
          // Subfolders are checked before XML files, so a folder holding both opens to show its
          // children on double-click instead of being chosen.
          if( xmlSubFolderResult.Length > 0)
          {
              result = ESRI.ArcGIS.Catalog.esriDoubleClickResult.esriDCRShowChildren;
              return true;
          }

          if( xmlResult.Length > 0 )
          {
              // A folder with XML files but no subfolders is chosen and the dialog closes.
              result = ESRI.ArcGIS.Catalog.esriDoubleClickResult.esriDCRChooseAndDismiss;
              return true;
          }

        // An empty folder, or one holding only non-XML files, cannot be chosen.
        return false;
      }
      else
      {
        // Anything that is not a folder, including an XML file, cannot be chosen through this
        // filter even though CanDisplayObject shows XML files.
        return false;
      }
  }

  public bool CanDisplayObject(ESRI.ArcGIS.Catalog.IGxObject @object)
  {
    ESRI.ArcGIS.Catalog.IGxFolder xmlFolder = @object as ESRI.ArcGIS.Catalog.IGxFolder;
        // A null object is never displayed.
        if (@object == null)
            return false;

    if (xmlFolder != null) 
    {
        string xmlFolderPath = @object.FullName;
        
        DirectoryInfo xmlDirInfo = new DirectoryInfo(xmlFolderPath);
        
        FileInfo[] xmlResult;
        DirectoryInfo[] xmlSubFolderResult;
        try
        {
            xmlResult = xmlDirInfo.GetFiles("*.xml");
            xmlSubFolderResult = xmlDirInfo.GetDirectories();
        }
        catch (UnauthorizedAccessException)
        {
            return false;
        }
        
        // Any subfolder is enough to show a folder, even if no XML file lies below it.
        if (xmlSubFolderResult.Length > 0)
        {
            return true;
        }

        if (xmlResult.Length > 0)
        {
            return true;
        }

        // Folders with neither subfolders nor XML files are hidden.
        return false;
    }
    else
    {
        ESRI.ArcGIS.Catalog.IGxFile xmlFile = @object as ESRI.ArcGIS.Catalog.IGxFile;
        
        if (xmlFile != null)
        {
            string objectPath = xmlFile.Path;
            // Only the last four characters of the path are compared, after upper-casing, so
            // "notes.Xml" and "notes.xml" both match ".XML".
            string fileExt = objectPath.Substring(objectPath.Length - 4);
            if (fileExt.ToUpper() == ".XML")
            {
                
                return true;
            }
            else 
            {
                return false;
            }
        }
        else
        {
            // Objects that are neither folders nor files are hidden.
            return false;
        }
    }
  }

  //Saving is not supported by this filter.
  public bool CanSaveObject(ESRI.ArcGIS.Catalog.IGxObject Location, string newObjectName, ref bool objectAlreadyExists)
  {
      return false;
  }

  //This property determines the description of your filter if DAD is in
  //Detailed mode.
  public string Description
  {
    get { return ReviewerDesktopDotNet.MetadataXMLFolderFilter; }
  }
  // <summary>
  // The name that is used on the Name filter combo box.
  // </summary>
    public string Name
    {
        get { return (ReviewerDesktopDotNet.MetadataXMLFolderFilterTitle); }
    }
    }
}
