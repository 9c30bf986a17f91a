/*
 * Wraps five topology tools as separate IGPProcess classes that share one shape. Each keeps a
 * fixed-length object array of parameters that typed properties index into, plus a toolbox
 * directory string. The constructor resolves that directory from the assembly's .config file
 * before filling any slots. Constructors with arguments fill the leading required slots and leave
 * the trailing optional ones, including every out_topology, null. ParameterInfo returns the live
 * array, so positional and property access always agree. Only SetClusterTolerance stores a value
 * type, a boxed double.
 */
using System;
using System.Reflection;
using System.IO;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Three slots: in_topology at 0, in_featureclass as a string at 1, and out_topology at 2.
    /// </summary>
    public class RemoveFeatureClassFromTopology : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public RemoveFeatureClassFromTopology()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets slots 0 and 1 only; out_topology in slot 2 stays null.
        /// </summary>
        public RemoveFeatureClassFromTopology(object in_topology, string in_featureclass )
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_topology = in_topology;
            this.in_featureclass = in_featureclass;
        }

        public object in_topology
	    {
		    get 
		    { 
                return m_gpParameters[0];
            }
		    set 
		    { 
                m_gpParameters[0] = value;
            }
	    }

        public string in_featureclass
        {
            // Reads back null if anything other than a string was stored in slot 1.
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Nothing in this class fills slot 2, so it is null until assigned.
        /// </summary>
        public object out_topology
	    {
		    get 
		    { 
                return m_gpParameters[2];
            }
		    set 
		    { 
                m_gpParameters[2] = value;
            }
	    }
  
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
  
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx";}
        }    

        public string ToolName
        {
            get { return "RemoveFeatureClassFromTopology"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        public Object[] ParameterInfo
        {
            get { return m_gpParameters;}
        }

        /// <summary>
        /// Each call re-reads the config file. Two instances created on either side of a change to
        /// that file can end up with different directories.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxLoc = "[SYSTEMTOOLBOXLOCATION]";  
            string configFile = Assembly.GetExecutingAssembly().Location + @".config";  
            if (new System.IO.FileInfo(configFile).Exists == true)  
            {      
                System.Xml.XmlDocument toolConfig = new System.Xml.XmlDocument();      
                toolConfig.XmlResolver = null;
                toolConfig.Load(configFile);      
                System.Xml.XmlNode tbRefNode =      
                	toolConfig.SelectSingleNode(@"configuration/toolbox");      
                if (tbRefNode != null)      
                {
                    toolboxLoc = tbRefNode.Attributes["directory"].Value;
                }
            }
            return toolboxLoc; 
        }
    }

    /// <summary>
    /// Seven slots: topology, rule_type, first feature class, subtype, second feature class,
    /// subtype2 and out_topology, in indexes 0 to 6.
    /// </summary>
    public class AddRuleToTopology : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public AddRuleToTopology()
        {
            // Size 7 matches out_topology's index 6 plus one.
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 2. subtype, in_featureclass2, subtype2 and out_topology remain null.
        /// </summary>
        public AddRuleToTopology(object in_topology, string rule_type, object in_featureclass )
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_topology = in_topology;
            this.rule_type = rule_type;
            this.in_featureclass = in_featureclass;
        }

        public object in_topology
	    {
		    get 
		    { 
                return m_gpParameters[0];
            }
		    set 
		    { 
                m_gpParameters[0] = value;
            }
	    }

        public string rule_type
        {
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        public object in_featureclass
	    {
		    get 
		    { 
                return m_gpParameters[2];
            }
		    set 
		    { 
                m_gpParameters[2] = value;
            }
	    }

        /// <summary>
        /// Stored as a string; a null assignment clears the slot.
        /// </summary>
        public string subtype
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public object in_featureclass2
	    {
		    get 
		    { 
                return m_gpParameters[4];
            }
		    set 
		    { 
                m_gpParameters[4] = value;
            }
	    }

        public string subtype2
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// The last slot; anything written through ParameterInfo at index 6 shows up here.
        /// </summary>
        public object out_topology
	    {
		    get 
		    { 
                return m_gpParameters[6];
            }
		    set 
		    { 
                m_gpParameters[6] = value;
            }
	    }
  
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
  
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx";}
        }    

        public string ToolName
        {
            get { return "AddRuleToTopology"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        /// <summary>
        /// The returned array is shared with the instance, so assigning a new value at an index
        /// through it replaces that property's value.
        /// </summary>
        public Object[] ParameterInfo
        {
            get { return m_gpParameters;}
        }

        private string ResolveDirectory()
        {
            string toolboxLoc = "[SYSTEMTOOLBOXLOCATION]";  
            string configFile = Assembly.GetExecutingAssembly().Location + @".config";  
            if (new System.IO.FileInfo(configFile).Exists == true)  
            {      
                System.Xml.XmlDocument toolConfig = new System.Xml.XmlDocument();      
                toolConfig.XmlResolver = null;
                toolConfig.Load(configFile);      
                System.Xml.XmlNode tbRefNode =      
                	toolConfig.SelectSingleNode(@"configuration/toolbox");      
                if (tbRefNode != null)      
                {
                    toolboxLoc = tbRefNode.Attributes["directory"].Value;
                }
            }
            return toolboxLoc; 
        }
    }

    /// <summary>
    /// Three slots: in_topology at 0, in_rule as a string at 1, and out_topology at 2.
    /// </summary>
    public class RemoveRuleFromTopology : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public RemoveRuleFromTopology()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets in_topology and in_rule; slot 2 keeps null.
        /// </summary>
        public RemoveRuleFromTopology(object in_topology, string in_rule )
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_topology = in_topology;
            this.in_rule = in_rule;
        }

        public object in_topology
	    {
		    get 
		    { 
                return m_gpParameters[0];
            }
		    set 
		    { 
                m_gpParameters[0] = value;
            }
	    }

        public string in_rule
        {
            // The as cast gives null for an unset slot as well as for non-string contents.
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        public object out_topology
	    {
		    get 
		    { 
                return m_gpParameters[2];
            }
		    set 
		    { 
                m_gpParameters[2] = value;
            }
	    }
  
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
  
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx";}
        }    

        public string ToolName
        {
            get { return "RemoveRuleFromTopology"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        public Object[] ParameterInfo
        {
            get { return m_gpParameters;}
        }

        private string ResolveDirectory()
        {
            string toolboxLoc = "[SYSTEMTOOLBOXLOCATION]";  
            string configFile = Assembly.GetExecutingAssembly().Location + @".config";  
            if (new System.IO.FileInfo(configFile).Exists == true)  
            {      
                System.Xml.XmlDocument toolConfig = new System.Xml.XmlDocument();      
                toolConfig.XmlResolver = null;
                toolConfig.Load(configFile);      
                System.Xml.XmlNode tbRefNode =      
                	toolConfig.SelectSingleNode(@"configuration/toolbox");      
                if (tbRefNode != null)      
                {
                    toolboxLoc = tbRefNode.Attributes["directory"].Value;
                }
            }
            return toolboxLoc; 
        }
    }

    /// <summary>
    /// Three slots: in_topology, visible_extent as a string, and out_topology.
    /// </summary>
    public class ValidateTopology : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public ValidateTopology()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Only slot 0 is filled, so visible_extent and out_topology start as null.
        /// </summary>
        public ValidateTopology(object in_topology )
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_topology = in_topology;
        }

        public object in_topology
	    {
		    get 
		    { 
                return m_gpParameters[0];
            }
		    set 
		    { 
                m_gpParameters[0] = value;
            }
	    }

        /// <summary>
        /// Left null by both constructors, so it reads as null until a string is assigned.
        /// </summary>
        public string visible_extent
        {
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        public object out_topology
	    {
		    get 
		    { 
                return m_gpParameters[2];
            }
		    set 
		    { 
                m_gpParameters[2] = value;
            }
	    }
  
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
  
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx";}
        }    

        public string ToolName
        {
            get { return "ValidateTopology"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        public Object[] ParameterInfo
        {
            get { return m_gpParameters;}
        }

        private string ResolveDirectory()
        {
            string toolboxLoc = "[SYSTEMTOOLBOXLOCATION]";  
            string configFile = Assembly.GetExecutingAssembly().Location + @".config";  
            if (new System.IO.FileInfo(configFile).Exists == true)  
            {      
                System.Xml.XmlDocument toolConfig = new System.Xml.XmlDocument();      
                toolConfig.XmlResolver = null;
                toolConfig.Load(configFile);      
                System.Xml.XmlNode tbRefNode =      
                	toolConfig.SelectSingleNode(@"configuration/toolbox");      
                if (tbRefNode != null)      
                {
                    toolboxLoc = tbRefNode.Attributes["directory"].Value;
                }
            }
            return toolboxLoc; 
        }
    }

    /// <summary>
    /// Three slots; slot 1 is a boxed double, which makes its getter the only one in this file that
    /// can throw.
    /// </summary>
    public class SetClusterTolerance : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public SetClusterTolerance()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The cluster_tolerance setter boxes the double into slot 1, so reading it back after this
        /// constructor cannot fail.
        /// </summary>
        public SetClusterTolerance(object in_topology, double cluster_tolerance )
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_topology = in_topology;
            this.cluster_tolerance = cluster_tolerance;
        }

        public object in_topology
	    {
		    get 
		    { 
                return m_gpParameters[0];
            }
		    set 
		    { 
                m_gpParameters[0] = value;
            }
	    }

        public double cluster_tolerance
        {
            // Unboxing requires a boxed double. After the parameterless constructor slot 1 is null
            // and this throws NullReferenceException. A boxed float or int written through
            // ParameterInfo throws InvalidCastException rather than converting.
            get { return (double)m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object out_topology
	    {
		    get 
		    { 
                return m_gpParameters[2];
            }
		    set 
		    { 
                m_gpParameters[2] = value;
            }
	    }
  
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
  
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx";}
        }    

        public string ToolName
        {
            get { return "SetClusterTolerance"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        public Object[] ParameterInfo
        {
            get { return m_gpParameters;}
        }

        /// <summary>
        /// Same lookup as the other classes: the literal default unless the .config file provides a
        /// configuration/toolbox directory attribute.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxLoc = "[SYSTEMTOOLBOXLOCATION]";  
            string configFile = Assembly.GetExecutingAssembly().Location + @".config";  
            if (new System.IO.FileInfo(configFile).Exists == true)  
            {      
                System.Xml.XmlDocument toolConfig = new System.Xml.XmlDocument();      
                toolConfig.XmlResolver = null;
                toolConfig.Load(configFile);      
                System.Xml.XmlNode tbRefNode =      
                	toolConfig.SelectSingleNode(@"configuration/toolbox");      
                if (tbRefNode != null)      
                {
                    // Throws if the toolbox element lacks a directory attribute, because the
                    // indexer returns null before .Value is read.
                    toolboxLoc = tbRefNode.Attributes["directory"].Value;
                }
            }
            return toolboxLoc; 
        }
    }
} 
