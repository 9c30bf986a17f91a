/*
 * Wraps tools of the "Spatial Analyst Tools.tbx" toolbox as IGPProcess objects, one class per tool
 * name, so that a geoprocessor can be given a tool together with its arguments. Each class stores
 * its arguments in a fixed-size object array, sets and reads them through named properties that
 * map one to one onto array slots, and returns that same array through ParameterInfo. Both
 * constructors of every class call a private ResolveDirectory, which reads an optional XML file
 * beside the executing assembly to find the toolbox folder and otherwise keeps a placeholder
 * string. The array must exist before any property is set, so each constructor allocates it first.
 * The classes share no state, and each new instance reads the config file again.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.SpatialAnalystTools
{
    /// <summary>
    /// Describes the BooleanOr tool with two inputs and one output, held in slots 0, 1 and 2 of the
    /// parameter array in that order.
    /// </summary>
    public class BooleanOr : IGPProcess
    {
        /// <summary>
        /// Holds the tool arguments by position. Its length is fixed at construction and never
        /// changes, and the same array instance is returned by ParameterInfo.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Filled by ResolveDirectory during construction. It can be replaced later through the
        /// ToolboxDirectory setter.
        /// </summary>
        private string m_ToolboxDirectory;

        /// <summary>
        /// Leaves all three slots null, so the caller must set the properties before the tool is
        /// handed over for execution.
        /// </summary>
        public BooleanOr()
        {
            // Three slots, one for each of the properties in_raster_or_constant1,
            // in_raster_or_constant2 and out_raster.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The arguments are stored exactly as given, with no type or null check, so a null
        /// argument simply leaves that slot null.
        /// </summary>
        public BooleanOr(object in_raster_or_constant1, object in_raster_or_constant2, object out_raster)
        {
            // This allocation must come before the property assignments below, because every
            // setter indexes into m_gpParameters and would throw on a null array.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            
            // Assigning through the properties rather than the array keeps the slot mapping in one
            // place. For example, new BooleanOr(a, b, c) gives ParameterInfo the contents [a, b,
            // c].
            this.in_raster_or_constant1 = in_raster_or_constant1;
            this.in_raster_or_constant2 = in_raster_or_constant2;
            this.out_raster = out_raster;
        }
        
        /// <summary>
        /// Slot 0 is the first operand. Reassigning it after construction overwrites the value in
        /// place, and callers holding the ParameterInfo array see the change.
        /// </summary>
        public object in_raster_or_constant1{ get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; }}
        public object in_raster_or_constant2{ get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; }}
        /// <summary>
        /// The output is the last slot, so the array order is input, input, output.
        /// </summary>
        public object out_raster{ get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; }}
        
        /// <summary>
        /// The setter lets a caller override whatever ResolveDirectory found, including the
        /// placeholder string, without touching the config file.
        /// </summary>
        public string ToolboxDirectory
        {  get { return m_ToolboxDirectory; }
           set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// Constant and shared by every class here. It is returned regardless of what
        /// ToolboxDirectory holds.
        /// </summary>
        public string ToolboxName
        {  get { return "Spatial Analyst Tools.tbx"; }
        }
        
        /// <summary>
        /// Identifies this tool to the IGPProcess consumer. The string matches the class name
        /// exactly, including case.
        /// </summary>
        public string ToolName
        {  get { return "BooleanOr"; }
        }
        
        /// <summary>
        /// Constant toolbox alias reported through IGPProcess, the same in every class in this
        /// namespace.
        /// </summary>
        public string Alias
        {  get { return "sa"; }
        }
        
        /// <summary>
        /// Returns the live backing array, not a copy, so writes made through it or through the
        /// properties are visible on both sides.
        /// </summary>
        public object[] ParameterInfo
        { get { return m_gpParameters; }
        }

        /// <summary>
        /// Finds the toolbox folder from an optional XML file next to the executing assembly. It is
        /// called from both constructors, and its result is not cached between instances.
        /// </summary>
        private string ResolveDirectory()
        {
            // This placeholder is returned unchanged when there is no config file or it has no
            // toolbox element.
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";

            // The file name is the assembly path with ".config" appended. For example, an assembly
            // at C:\app\Tools.dll is looked up as C:\app\Tools.dll.config.
            string sConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(sConfigFile);
            // A missing file is not an error; the method just falls through and returns the
            // placeholder.
            if (fi.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // With no resolver set, XmlDocument does not fetch external DTDs or entities while
                // loading the file.
                doc.XmlResolver = null;
                // If the file exists but is not well-formed XML, Load throws, and the exception
                // escapes the constructor.
                doc.Load(sConfigFile);
                // The path is relative to the document, so it matches only a toolbox element that
                // is a direct child of a root configuration element. The first such element wins.
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                // When the element is present, it must carry a directory attribute. Without one,
                // the indexer yields null and reading Value throws instead of falling back to the
                // placeholder.
                if (node != null)
                    sDirectory = node.Attributes["directory"].Value;
            }

            // Returns either the attribute text, which may be empty, or the placeholder. Neither
            // result is checked against the file system.
            return sDirectory;
        }
    }

    /// <summary>
    /// Describes the BooleanXOr tool. Its layout is the same as BooleanOr: two inputs in slots 0
    /// and 1 and the output in slot 2.
    /// </summary>
    public class BooleanXOr : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public BooleanXOr()
        {
            // Each slot starts as null, so an instance built this way carries no arguments until
            // its properties are assigned.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public BooleanXOr(object in_raster_or_constant1, object in_raster_or_constant2, object out_raster)
        {
            // Allocated ahead of the setter calls that follow; swapping these lines would throw a
            // NullReferenceException.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_raster_or_constant1 = in_raster_or_constant1;
            this.in_raster_or_constant2 = in_raster_or_constant2;
            this.out_raster = out_raster;
        }
        
        public object in_raster_or_constant1{ get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; }}
        public object in_raster_or_constant2{ get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; }}
        /// <summary>
        /// Slot 2 holds the output location, and ParameterInfo presents it after both inputs.
        /// </summary>
        public object out_raster{ get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; }}
        
        public string ToolboxDirectory
        {  get { return m_ToolboxDirectory; }
           set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {  get { return "Spatial Analyst Tools.tbx"; }
        }
        
        public string ToolName
        {  get { return "BooleanXOr"; }
        }
        
        public string Alias
        {  get { return "sa"; }
        }
        
        /// <summary>
        /// The array reference is shared with the caller, so later assignments to the operand
        /// properties are reflected here too.
        /// </summary>
        public object[] ParameterInfo
        { get { return m_gpParameters; }
        }

        /// <summary>
        /// Reads the same config file and element as every other class here, so one edit changes
        /// the directory for all of them on their next construction.
        /// </summary>
        private string ResolveDirectory()
        {
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string sConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(sConfigFile);
            if (fi.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(sConfigFile);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    sDirectory = node.Attributes["directory"].Value;
            }

            return sDirectory;
        }
    }

    /// <summary>
    /// Describes the CombinatorialAnd tool, with two inputs and one output stored positionally in a
    /// three-slot array.
    /// </summary>
    public class CombinatorialAnd : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CombinatorialAnd()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public CombinatorialAnd(object in_raster_or_constant1, object in_raster_or_constant2, object out_raster)
        {
            m_gpParameters = new object[3];
            // Each construction reads the config file from disk again, so a file changed while the
            // program runs takes effect for instances created afterwards.
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_raster_or_constant1 = in_raster_or_constant1;
            this.in_raster_or_constant2 = in_raster_or_constant2;
            this.out_raster = out_raster;
        }
        
        public object in_raster_or_constant1{ get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; }}
        public object in_raster_or_constant2{ get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; }}
        /// <summary>
        /// The last of three slots, so the output always follows the two inputs in ParameterInfo.
        /// </summary>
        public object out_raster{ get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; }}
        
        public string ToolboxDirectory
        {  get { return m_ToolboxDirectory; }
           set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {  get { return "Spatial Analyst Tools.tbx"; }
        }
        
        /// <summary>
        /// Must stay spelled exactly as shown, because this string, not the class name, is what the
        /// IGPProcess consumer reads.
        /// </summary>
        public string ToolName
        {  get { return "CombinatorialAnd"; }
        }
        
        public string Alias
        {  get { return "sa"; }
        }
        
        public object[] ParameterInfo
        { get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string sConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(sConfigFile);
            // Only the existence of the file is tested here; a file that exists but cannot be read
            // makes Load throw.
            if (fi.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(sConfigFile);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    sDirectory = node.Attributes["directory"].Value;
            }

            return sDirectory;
        }
    }

    /// <summary>
    /// Describes the CombinatorialOr tool; its constructors and property-to-slot mapping are the
    /// same as CombinatorialAnd's.
    /// </summary>
    public class CombinatorialOr : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CombinatorialOr()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public CombinatorialOr(object in_raster_or_constant1, object in_raster_or_constant2, object out_raster)
        {
            // The array size must match the number of properties below: three slots for two inputs
            // and one output.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_raster_or_constant1 = in_raster_or_constant1;
            this.in_raster_or_constant2 = in_raster_or_constant2;
            this.out_raster = out_raster;
        }
        
        /// <summary>
        /// Accepts any object, such as a path string or a raster reference, because the type is
        /// plain object; nothing here checks what is stored.
        /// </summary>
        public object in_raster_or_constant1{ get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; }}
        public object in_raster_or_constant2{ get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; }}
        public object out_raster{ get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; }}
        
        public string ToolboxDirectory
        {  get { return m_ToolboxDirectory; }
           set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {  get { return "Spatial Analyst Tools.tbx"; }
        }
        
        public string ToolName
        {  get { return "CombinatorialOr"; }
        }
        
        public string Alias
        {  get { return "sa"; }
        }
        
        /// <summary>
        /// Returns m_gpParameters directly, so it is null-free only in the sense that the array
        /// itself always exists after construction.
        /// </summary>
        public object[] ParameterInfo
        { get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string sConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(sConfigFile);
            if (fi.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(sConfigFile);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                // When the config file has no toolbox element under configuration, the placeholder
                // assigned at the top of the method stands.
                if (node != null)
                    sDirectory = node.Attributes["directory"].Value;
            }

            return sDirectory;
        }
    }

    /// <summary>
    /// Describes the CombinatorialXOr tool, again with two operand slots followed by one output
    /// slot.
    /// </summary>
    public class CombinatorialXOr : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CombinatorialXOr()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public CombinatorialXOr(object in_raster_or_constant1, object in_raster_or_constant2, object out_raster)
        {
            m_gpParameters = new object[3];
            // The directory is resolved before the arguments are stored, but the two steps are
            // independent, so neither depends on the other's result.
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_raster_or_constant1 = in_raster_or_constant1;
            this.in_raster_or_constant2 = in_raster_or_constant2;
            this.out_raster = out_raster;
        }
        
        public object in_raster_or_constant1{ get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; }}
        public object in_raster_or_constant2{ get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; }}
        public object out_raster{ get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; }}
        
        public string ToolboxDirectory
        {  get { return m_ToolboxDirectory; }
           set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {  get { return "Spatial Analyst Tools.tbx"; }
        }
        
        /// <summary>
        /// Together with ToolboxName and Alias, this is one of three fixed strings reported for the
        /// tool. Only ToolboxDirectory can be changed at run time.
        /// </summary>
        public string ToolName
        {  get { return "CombinatorialXOr"; }
        }
        
        public string Alias
        {  get { return "sa"; }
        }
        
        public object[] ParameterInfo
        { get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string sConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(sConfigFile);
            if (fi.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(sConfigFile);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    sDirectory = node.Attributes["directory"].Value;
            }

            return sDirectory;
        }
    }

    /// <summary>
    /// Describes the EqualTo tool: two inputs at positions 0 and 1 and the output at position 2.
    /// </summary>
    public class EqualTo : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public EqualTo()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public EqualTo(object in_raster_or_constant1, object in_raster_or_constant2, object out_raster)
        {
            // Allocating here rather than in a field initializer means each constructor must
            // remember to do it before the setters run.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_raster_or_constant1 = in_raster_or_constant1;
            this.in_raster_or_constant2 = in_raster_or_constant2;
            this.out_raster = out_raster;
        }
        
        /// <summary>
        /// Slot 0. Setting it to null clears that argument without resizing the array.
        /// </summary>
        public object in_raster_or_constant1{ get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; }}
        public object in_raster_or_constant2{ get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; }}
        public object out_raster{ get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; }}
        
        public string ToolboxDirectory
        {  get { return m_ToolboxDirectory; }
           set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {  get { return "Spatial Analyst Tools.tbx"; }
        }
        
        public string ToolName
        {  get { return "EqualTo"; }
        }
        
        public string Alias
        {  get { return "sa"; }
        }
        
        /// <summary>
        /// Callers may edit this array directly; index 0 corresponds to in_raster_or_constant1 and
        /// index 2 to out_raster.
        /// </summary>
        public object[] ParameterInfo
        { get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string sConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(sConfigFile);
            if (fi.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(sConfigFile);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    sDirectory = node.Attributes["directory"].Value;
            }

            return sDirectory;
        }
    }

    /// <summary>
    /// Describes the GreaterThan tool with the usual three-slot layout of two inputs followed by
    /// the output.
    /// </summary>
    public class GreaterThan : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public GreaterThan()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public GreaterThan(object in_raster_or_constant1, object in_raster_or_constant2, object out_raster)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            
            // The first constructor argument goes to slot 0 and the second to slot 1, so swapping
            // the arguments swaps the operands the tool receives.
            this.in_raster_or_constant1 = in_raster_or_constant1;
            this.in_raster_or_constant2 = in_raster_or_constant2;
            this.out_raster = out_raster;
        }
        
        public object in_raster_or_constant1{ get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; }}
        public object in_raster_or_constant2{ get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; }}
        public object out_raster{ get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; }}
        
        public string ToolboxDirectory
        {  get { return m_ToolboxDirectory; }
           // Overwrites the resolved value for this instance only; other instances keep whatever
           // their own ResolveDirectory call returned.
           set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {  get { return "Spatial Analyst Tools.tbx"; }
        }
        
        public string ToolName
        {  get { return "GreaterThan"; }
        }
        
        public string Alias
        {  get { return "sa"; }
        }
        
        public object[] ParameterInfo
        { get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string sConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(sConfigFile);
            if (fi.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(sConfigFile);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    sDirectory = node.Attributes["directory"].Value;
            }

            return sDirectory;
        }
    }

    /// <summary>
    /// Describes the GreaterThanEqual tool; as with GreaterThan, operand order follows slot order 0
    /// then 1.
    /// </summary>
    public class GreaterThanEqual : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public GreaterThanEqual()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public GreaterThanEqual(object in_raster_or_constant1, object in_raster_or_constant2, object out_raster)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_raster_or_constant1 = in_raster_or_constant1;
            this.in_raster_or_constant2 = in_raster_or_constant2;
            this.out_raster = out_raster;
        }
        
        /// <summary>
        /// Slot 0 is the left operand in the positional order handed over through ParameterInfo.
        /// </summary>
        public object in_raster_or_constant1{ get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; }}
        public object in_raster_or_constant2{ get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; }}
        public object out_raster{ get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; }}
        
        public string ToolboxDirectory
        {  get { return m_ToolboxDirectory; }
           set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {  get { return "Spatial Analyst Tools.tbx"; }
        }
        
        public string ToolName
        {  get { return "GreaterThanEqual"; }
        }
        
        public string Alias
        {  get { return "sa"; }
        }
        
        public object[] ParameterInfo
        { get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string sConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(sConfigFile);
            if (fi.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(sConfigFile);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                // The attribute name is matched exactly and case-sensitively, so an attribute
                // spelled "Directory" would not be found and reading Value would throw.
                if (node != null)
                    sDirectory = node.Attributes["directory"].Value;
            }

            return sDirectory;
        }
    }

    /// <summary>
    /// Describes the IsNull tool, which takes a single input and a single output and so uses only
    /// two array slots instead of three.
    /// </summary>
    public class IsNull : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public IsNull()
        {
            // Two slots only: index 0 for in_raster and index 1 for out_raster. Any code that
            // assumes three slots would read past the end here.
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Unlike the two-operand classes, this constructor takes just the input and the output.
        /// </summary>
        public IsNull(object in_raster, object out_raster)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_raster = in_raster;
            this.out_raster = out_raster;
        }
        
        public object in_raster{ get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; }}
        /// <summary>
        /// The output sits at index 1 here, not at index 2 as in the other classes in this
        /// namespace.
        /// </summary>
        public object out_raster{ get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; }}
        
        public string ToolboxDirectory
        {  get { return m_ToolboxDirectory; }
           set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {  get { return "Spatial Analyst Tools.tbx"; }
        }
        
        public string ToolName
        {  get { return "IsNull"; }
        }
        
        public string Alias
        {  get { return "sa"; }
        }
        
        /// <summary>
        /// Has length 2 for this class, so iterating over ParameterInfo yields the input and then
        /// the output.
        /// </summary>
        public object[] ParameterInfo
        { get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string sConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(sConfigFile);
            if (fi.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(sConfigFile);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    sDirectory = node.Attributes["directory"].Value;
            }

            return sDirectory;
        }
    }

    /// <summary>
    /// Describes the LessThan tool with two operands in slots 0 and 1 and the output in slot 2.
    /// </summary>
    public class LessThan : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public LessThan()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public LessThan(object in_raster_or_constant1, object in_raster_or_constant2, object out_raster)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            
            // Stored positionally: for new LessThan(x, 5, out), ParameterInfo becomes [x, 5, out],
            // with the constant kept as a boxed object.
            this.in_raster_or_constant1 = in_raster_or_constant1;
            this.in_raster_or_constant2 = in_raster_or_constant2;
            this.out_raster = out_raster;
        }
        
        public object in_raster_or_constant1{ get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; }}
        public object in_raster_or_constant2{ get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; }}
        public object out_raster{ get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; }}
        
        public string ToolboxDirectory
        {  get { return m_ToolboxDirectory; }
           set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {  get { return "Spatial Analyst Tools.tbx"; }
        }
        
        public string ToolName
        {  get { return "LessThan"; }
        }
        
        public string Alias
        {  get { return "sa"; }
        }
        
        /// <summary>
        /// Exposes the same reference on every call, so two reads return the identical array
        /// object.
        /// </summary>
        public object[] ParameterInfo
        { get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string sConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(sConfigFile);
            if (fi.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(sConfigFile);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    sDirectory = node.Attributes["directory"].Value;
            }

            return sDirectory;
        }
    }

    /// <summary>
    /// Describes the LessThanEqual tool, which follows the same three-slot pattern as LessThan.
    /// </summary>
    public class LessThanEqual : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public LessThanEqual()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public LessThanEqual(object in_raster_or_constant1, object in_raster_or_constant2, object out_raster)
        {
            m_gpParameters = new object[3];
            // A failure while reading the config file stops construction here, before any argument
            // is stored.
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_raster_or_constant1 = in_raster_or_constant1;
            this.in_raster_or_constant2 = in_raster_or_constant2;
            this.out_raster = out_raster;
        }
        
        public object in_raster_or_constant1{ get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; }}
        public object in_raster_or_constant2{ get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; }}
        public object out_raster{ get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; }}
        
        public string ToolboxDirectory
        {  get { return m_ToolboxDirectory; }
           set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {  get { return "Spatial Analyst Tools.tbx"; }
        }
        
        /// <summary>
        /// Differs from LessThan's tool name only in this string; the parameter layout is
        /// identical.
        /// </summary>
        public string ToolName
        {  get { return "LessThanEqual"; }
        }
        
        public string Alias
        {  get { return "sa"; }
        }
        
        public object[] ParameterInfo
        { get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string sConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(sConfigFile);
            if (fi.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(sConfigFile);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    sDirectory = node.Attributes["directory"].Value;
            }

            return sDirectory;
        }
    }

    /// <summary>
    /// Describes the NotEqual tool with two operand slots followed by one output slot.
    /// </summary>
    public class NotEqual : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public NotEqual()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public NotEqual(object in_raster_or_constant1, object in_raster_or_constant2, object out_raster)
        {
            m_gpParameters = new object[3];
            // The resolved directory and the argument array are independent fields; setting
            // ToolboxDirectory later never touches the arguments.
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_raster_or_constant1 = in_raster_or_constant1;
            this.in_raster_or_constant2 = in_raster_or_constant2;
            this.out_raster = out_raster;
        }
        
        public object in_raster_or_constant1{ get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; }}
        public object in_raster_or_constant2{ get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; }}
        public object out_raster{ get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; }}
        
        public string ToolboxDirectory
        {  get { return m_ToolboxDirectory; }
           set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {  get { return "Spatial Analyst Tools.tbx"; }
        }
        
        /// <summary>
        /// The only member whose value is specific to this class; the rest of the class matches the
        /// other two-operand classes line for line.
        /// </summary>
        public string ToolName
        {  get { return "NotEqual"; }
        }
        
        public string Alias
        {  get { return "sa"; }
        }
        
        public object[] ParameterInfo
        { get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string sConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(sConfigFile);
            if (fi.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(sConfigFile);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    sDirectory = node.Attributes["directory"].Value;
            }

            return sDirectory;
        }
    }

    /// <summary>
    /// Describes the Test tool, which takes an input, a condition in the where_clause slot, and an
    /// output, in that positional order.
    /// </summary>
    public class Test : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Test()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The middle argument is a condition rather than a second operand, but it is stored as a
        /// plain object just like every other slot.
        /// </summary>
        public Test(object in_raster, object where_clause, object out_raster)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_raster = in_raster;
            // Placed in slot 1 between the input and the output, so ParameterInfo yields
            // [in_raster, where_clause, out_raster].
            this.where_clause = where_clause;
            this.out_raster = out_raster;
        }
        
        public object in_raster{ get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; }}
        /// <summary>
        /// The clause is kept as given, with no parsing or validation before it is passed on.
        /// </summary>
        public object where_clause{ get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; }}
        public object out_raster{ get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; }}
        
        public string ToolboxDirectory
        {  get { return m_ToolboxDirectory; }
           set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {  get { return "Spatial Analyst Tools.tbx"; }
        }
        
        public string ToolName
        {  get { return "Test"; }
        }
        
        public string Alias
        {  get { return "sa"; }
        }
        
        public object[] ParameterInfo
        { get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string sConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(sConfigFile);
            if (fi.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(sConfigFile);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    sDirectory = node.Attributes["directory"].Value;
            }

            return sDirectory;
        }
    }

    /// <summary>
    /// Describes the Minus tool. Here operand order matters: slot 0 comes before slot 1 in the
    /// positional arguments.
    /// </summary>
    public class Minus : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Minus()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public Minus(object in_raster_or_constant1, object in_raster_or_constant2, object out_raster)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            
            // Swapping the first two constructor arguments reverses the operands, for example
            // giving b then a instead of a then b in slots 0 and 1.
            this.in_raster_or_constant1 = in_raster_or_constant1;
            this.in_raster_or_constant2 = in_raster_or_constant2;
            this.out_raster = out_raster;
        }
        
        public object in_raster_or_constant1{ get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; }}
        public object in_raster_or_constant2{ get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; }}
        public object out_raster{ get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; }}
        
        public string ToolboxDirectory
        {  get { return m_ToolboxDirectory; }
           set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {  get { return "Spatial Analyst Tools.tbx"; }
        }
        
        public string ToolName
        {  get { return "Minus"; }
        }
        
        public string Alias
        {  get { return "sa"; }
        }
        
        public object[] ParameterInfo
        { get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string sConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(sConfigFile);
            if (fi.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(sConfigFile);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    sDirectory = node.Attributes["directory"].Value;
            }

            return sDirectory;
        }
    }

    /// <summary>
    /// Describes the Mod tool, with its two operands and output laid out in slots 0, 1 and 2 like
    /// the other two-operand classes.
    /// </summary>
    public class Mod : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Mod()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public Mod(object in_raster_or_constant1, object in_raster_or_constant2, object out_raster)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            
            // Stored in order, so the first argument ends up in slot 0 and the second in slot 1.
            this.in_raster_or_constant1 = in_raster_or_constant1;
            this.in_raster_or_constant2 = in_raster_or_constant2;
            this.out_raster = out_raster;
        }
        
        public object in_raster_or_constant1{ get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; }}
        public object in_raster_or_constant2{ get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; }}
        public object out_raster{ get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; }}
        
        public string ToolboxDirectory
        {  get { return m_ToolboxDirectory; }
           set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {  get { return "Spatial Analyst Tools.tbx"; }
        }
        
        /// <summary>
        /// Short tool name reported as given; it matches the class name exactly.
        /// </summary>
        public string ToolName
        {  get { return "Mod"; }
        }
        
        public string Alias
        {  get { return "sa"; }
        }
        
        public object[] ParameterInfo
        { get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string sConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(sConfigFile);
            if (fi.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(sConfigFile);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    sDirectory = node.Attributes["directory"].Value;
            }

            // Returns the last string resolved for this instance; like every copy of this method,
            // it never writes back to the config file.
            return sDirectory;
        }
    }
}
