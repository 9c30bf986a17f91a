/*
 * Holds a command's preview image and the comma-separated files, folder and references that go
 * with it. SetDisplayImagePath or HasDisplayImageChanged resolve an image path against the website
 * directory or a base location. ComputeImageIndex then loads that image into a Windows Forms
 * ImageList and remembers its index. Paths starting with "esri" are kept as they are and read from
 * images embedded in the executing assembly. The file, folder and reference strings are saved in
 * the command's hashtable and split on commas when read.
 */
using System;
using System.Collections;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  /// <summary>
  /// A design-time command that resolves a preview image into an ImageList and carries comma-separated
  /// lists of files and references to deploy with the command.
  /// </summary>
  internal class ExtendedCommand : Command, IExternalDependancies
  {
    private int m_imageIndex;
    private string m_displayImagePath = String.Empty;
    private string m_filesToAdd = String.Empty;
    private string m_folderToAdd = String.Empty;
    private string m_referencesToAdd = String.Empty;
    public ExtendedCommand()
    {
    }
    public string FilesToAdd
    {
      set
      {
        m_filesToAdd = value;
      }
    }
    public string FolderToAdd
    {
      set
      {
        m_folderToAdd = value;
      }
    }
    public string ReferencesToAdd
    {
      set
      {
        this.m_referencesToAdd = value;
      }
    }
    /// <summary>
    /// Forward slashes become backslashes, then the base is chosen. A leading backslash cuts the
    /// base just before "aspnet_client", so base "C:\site\aspnet_client\x" with "/img/a.png" gives
    /// "C:\site\img\a.png". A path starting with "~" or "." uses WebsiteDir as the base. A "~"
    /// start also drops two characters, so "~/img/a.png" gives WebsiteDir\img\a.png.
    /// </summary>
    private string computeImagePath(string WebsiteDir, string physicalBaseLocation, string relativeUri)
    {
      string newPath = null;
      relativeUri = relativeUri.Replace("/", "\\");
      if (relativeUri.StartsWith("\\"))
      {
        int index = physicalBaseLocation.IndexOf("aspnet_client", 0);
        physicalBaseLocation = physicalBaseLocation.Substring(0, index - 1);
        relativeUri = relativeUri.Remove(0, 1);
      }
      if (relativeUri.StartsWith("~") || relativeUri.StartsWith("."))
      {
        physicalBaseLocation = WebsiteDir;
      }
      if (relativeUri.StartsWith("~"))
      {
        physicalBaseLocation = WebsiteDir;
        relativeUri = relativeUri.Remove(0, 2);
      }
      newPath = System.IO.Path.Combine(physicalBaseLocation, relativeUri);
      return newPath;
    }
    public void SetDisplayImagePath(string WebsiteUrl, string physicalBaseLocation, string relativeUri)
    {
      if (relativeUri.ToLower().StartsWith("esri"))
      {
        m_displayImagePath = relativeUri;
        return;
      }
      m_displayImagePath = computeImagePath(WebsiteUrl, physicalBaseLocation, relativeUri);
 
    }
    public int ComputeImageIndex(ref System.Windows.Forms.ImageList imageList)
    {
      // Zero is the index returned when there is no path or the file is missing.
      m_imageIndex = 0;
      if (m_displayImagePath != null)
      {
        if (m_displayImagePath.ToLower().StartsWith("esri"))
        {
          
          imageList.Images.Add(System.Drawing.Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.Toolbar.ArcGIS.images." + m_displayImagePath)));
          m_imageIndex = imageList.Images.Count-1;
          return m_imageIndex;
        }         
        // A missing file clears the stored path, so later calls load nothing and return 0.
        if (!System.IO.File.Exists(m_displayImagePath))
        {
          m_displayImagePath = null;
          m_imageIndex = 0;
          return 0;
        }         
        imageList.Images.Add(System.Drawing.Image.FromFile(m_displayImagePath));
        m_imageIndex = imageList.Images.Count - 1;
        return m_imageIndex; 
      }
      return m_imageIndex;
    }

    public bool HasDisplayImageChanged(string WebsiteDir, string physicalBaseLocation,  string imageFile)
    {
      // The "esri" prefix gets no special handling here. The path is always resolved, compared as
      // a string, and stored if it differs.
      imageFile = computeImagePath(WebsiteDir, physicalBaseLocation, imageFile);
      if (m_displayImagePath == imageFile)
        return false;

      m_displayImagePath = imageFile;
      return true;
    }
    protected internal override System.Collections.Hashtable SaveToHashtable()
    {
        System.Collections.Hashtable hash = base.SaveToHashtable();
        hash.Add("filesToAdd",m_filesToAdd);
        hash.Add("referencesToAdd", m_referencesToAdd);
        // The folder is saved under "folderToAddFilesIn", and LoadFromHashtable must read back the
        // same key.
        hash.Add("folderToAddFilesIn", m_folderToAdd);
        return hash;
    }

    protected internal override void LoadFromHashtable(System.Collections.Hashtable hash)
    {
        base.LoadFromHashtable(hash);
        // A missing key yields null, which GetFilesToAdd and GetReferencesToAdd treat as an empty
        // list.
        this.FilesToAdd = hash["filesToAdd"] as string;
        this.ReferencesToAdd = hash["referencesToAdd"] as string;
        this.FolderToAdd = hash["folderToAddFilesIn"] as string;
    }
    public string[] GetFilesToAdd()
    {
      if (m_filesToAdd != null && !m_filesToAdd.Equals(""))
      {
        // The split does not trim, so "a.dll, b.dll" gives "a.dll" and " b.dll".
        return m_filesToAdd.Split(new char[] { ',' });
      }
      return null;
    }
    public string[] GetReferencesToAdd()
    {
      if (this.m_referencesToAdd != null && !this.m_referencesToAdd.Equals(""))
      {
        return this.m_referencesToAdd.Split(new char[] { ',' });
      }
      return null;
    }
    public string GetFolderToAdd()
    {
      return m_folderToAdd;
    }
    public int GetImageIndex()
    {
      return m_imageIndex;
    }
    public void SetImageIndex(int imageIndex)
    {
      m_imageIndex = imageIndex;
    }
    
  }
}
