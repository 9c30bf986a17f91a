/*
 * Exposes six parameters of one geoprocessing tool through IGPProcess, with each property bound to
 * a fixed index of m_gpParameters. The one-argument constructor resolves the toolbox directory,
 * then sets only slot 0. Slots 1 to 4 are string-typed and slot 5 is object-typed, and all of them
 * are null until assigned. The tool name, toolbox name and alias are constants, so instances
 * differ only in parameter values and ToolboxDirectory.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.IO;
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.DataManagementTools
{
  public class DisableEditorTracking : IGPProcess
  {
    private object[] m_gpParameters = new object[6];
    private string m_ToolboxDirectory;

    public DisableEditorTracking()
    {
      m_ToolboxDirectory = ResolveDirectory();
    }

    public DisableEditorTracking(object in_dataset)
    {
      m_ToolboxDirectory = ResolveDirectory();
      this.in_dataset = in_dataset;
    }

    public object in_dataset 
    {
      get { return m_gpParameters[0] as object; }
      set { m_gpParameters[0] = value; }
    }

    /// <summary>
    /// Each of these string properties returns null if a non-string was placed in its slot through
    /// ParameterInfo.
    /// </summary>
    public string creator 
    {
      get { return m_gpParameters[1] as string; }
      set { m_gpParameters[1] = value; }
    }

    public string creation_date 
    {
      get { return m_gpParameters[2] as string; }
      set { m_gpParameters[2] = value; }
    }

    public string last_editor 
    {
      get { return m_gpParameters[3] as string; }
      set { m_gpParameters[3] = value; }
    }

    public string last_edit_date 
    {
      get { return m_gpParameters[4] as string; }
      set { m_gpParameters[4] = value; }
    }

    public object out_dataset 
    {
      get { return m_gpParameters[5] as object; }
      set { m_gpParameters[5] = value; }
    }

    public string ToolboxDirectory
    {
      get{return m_ToolboxDirectory;}
      // This overrides the value ResolveDirectory produced; nothing re-reads the config
      // afterwards.
      set{m_ToolboxDirectory = value;}
    }

    public string ToolboxName
    {
      get {return "Data Management Tools.tbx";}
    }

    public string ToolName
    {
      get {return "DisableEditorTracking";}
    }

    public string Alias
    {
      get {return "management";}
    }

    public object[] ParameterInfo
    {
      get{return m_gpParameters;}
    }

    private string ResolveDirectory()
    {
      string path = "[SYSTEMTOOLBOXLOCATION]";
      string configFile = Assembly.GetExecutingAssembly().Location + ".config";
      if (new FileInfo(configFile).Exists)
      {
        XmlDocument doc = new XmlDocument();
        doc.XmlResolver = null;
        doc.Load(configFile);
        XmlNode node = doc.SelectSingleNode("configuration/toolbox");
        // If several toolbox elements exist, the first matching node wins.
        if (null != node)
          path = node.Attributes["directory"].Value;
      }
      return path;
    }

  }
}
