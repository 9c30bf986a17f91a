/////////////////////////////////////////////////////////
//
//  WARNING!! This is a GENERATED FILE!  - DO NOT EDIT!!
//
/////////////////////////////////////////////////////////

namespace ESRI.ArcGIS.DataInteroperabilityTools
{
  using System;
  using System.Xml;
  using System.IO;
	using System.Reflection;
	
  public class QuickImport : ESRI.ArcGIS.Geoprocessor.IGPProcess 
  {
    private Object[] m_gpParameters;
    private string m_ToolboxDirectory;

    #region Constructors

    public QuickImport() 
    {
      m_gpParameters = new Object[2];
      m_ToolboxDirectory = ResolveDirectory();
    }

    public QuickImport(Object Input, 
                        Object Output)
    {
      m_gpParameters = new Object[2];
      m_ToolboxDirectory = ResolveDirectory();
      this.Input = Input;
      this.Output = Output;
    }

    #endregion Constructors


    #region GP tool parameters

    public Object Input 
    {
      set { m_gpParameters[0] = value; }
      get { return m_gpParameters[0]; }
    }

    public Object Output 
    {
      set { m_gpParameters[1] = value; }
      get { return m_gpParameters[1]; }
    }


    #endregion GP tool parameters


    #region IGPProcess methods

    public string ToolboxDirectory
    {
      get { return m_ToolboxDirectory; }
      set { m_ToolboxDirectory = value; }
    }

    public string ToolboxName
    {
      get { return "Data Interoperability Tools.tbx"; }
    }

    public string ToolName
    {
      get { return "QuickImport"; }
    }

    public string Alias
    {
      get { return "interop"; }
    }

    public Object[] ParameterInfo
    {
      get { return m_gpParameters; }
    }

    #endregion IGPProcess methods


    #region Resolve Toolbox Directory Method

    private string ResolveDirectory()
    {
      string toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
      string configFileName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
      FileInfo configFileInfo = new FileInfo(configFileName);
      if (configFileInfo.Exists)
      {
        XmlDocument configDoc = new XmlDocument();
        configDoc.XmlResolver = null;
        configDoc.Load(configFileName);
        XmlNode toolboxNode = configDoc.SelectSingleNode("configuration/toolbox");
        if (toolboxNode != null)
        {
          toolboxDirectory = toolboxNode.Attributes["directory"].Value;
        }
      }
      return toolboxDirectory;
    }

    #endregion Resolve Toolbox Directory Method
  }
}
