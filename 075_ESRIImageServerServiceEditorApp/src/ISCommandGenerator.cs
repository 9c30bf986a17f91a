/*
 * Turns the settings collected in a wizard XML document into command XML nodes by filling in a
 * command template embedded in the assembly, which init loads into memory. After the constructor
 * and init have run, each Get...ISCommand method picks one Command element from the template by
 * its position. It checks that the wizard paths it needs exist, copies wizard values into the
 * command and returns it. On failure it returns null and records the reason in Status. Some
 * methods return the live template node, so values written by one call are still there on the
 * next, while others edit a private copy. The new-definition, load and compile commands are meant
 * to run in that order: the first writes a resolved folder back into the wizard XML, the load step
 * turns it into ImageServiceFile, and the compile step derives its output path from that field.
 */
using System;
using System.Linq;
using System.Xml;
using System.Runtime.InteropServices;
using System.IO;
using System.Collections;
using System.Reflection;
using Microsoft.VisualBasic;


namespace ESRI.ImageServer.ServiceEditorApp
{
    /// <summary>
    /// The fixed GUID gives the class a stable identity when it is exposed through COM, and
    /// CLSCompliant(false) exempts its public surface from Common Language Specification checks.
    /// </summary>
    [Guid("C7866AC2-B10F-3FF9-B398-DD9ACD61158E")]
    [CLSCompliant(false)]
    public class ISCommandGenerator
    {
        /// <summary>
        /// Status codes reported by this class
        /// </summary>
        public enum StatusID
        {
            OK = 52992,
            /// <summary>
            /// Every error this class appends to Status carries Undefined, whether it comes from a
            /// caught exception or from a missing wizard path. The value is cast to int when passed
            /// to Status.Append.
            /// </summary>
            Undefined = 53247
        }

        /// <summary>
        /// Public so callers can read the outcome after a null or false result. Most methods start
        /// with Status.Clear, tagged with the type name and their own method name, so the entries
        /// from one call are gone once the next call starts; GetLoadISDefinitionISCommandFromFile
        /// is the exception and leaves Status as it was.
        /// </summary>
        public GeneralUtility.Status Status;
        /// <summary>
        /// Holds the command template once LoadISCommandTemplateDocument succeeds; before that it
        /// is empty, every lookup of //ImageServer/ISCommand/Command[n] returns null, and the Get
        /// methods return null. Commands are chosen only by their position n, so reordering the
        /// Command elements in the template changes which method builds which command.
        /// </summary>
        private XmlDocument myISCommandTemplateDoc;

        /// <summary>
        /// Set to true only by init after the template has loaded; the constructor and a failed
        /// init leave it false.
        /// </summary>
        private bool myInitDone;

        /// <summary>
        /// A path that begins with // is resolved from the root of the document that owns the node
        /// it is run on. On a live template node it therefore finds the first match anywhere in the
        /// template, not only inside that command. On a command copied into its own XmlDocument it
        /// searches only that copy.
        /// </summary>
        private const string ISCommandDescription = "//Description";

        /// <summary>
        /// Wizard paths needed by the new-definition command. GetNewServiceDefinitionISCommand
        /// returns null unless all three exist, and GetLoadImageServiceDefinitionISCommand reads
        /// the same ServiceDefinition node.
        /// </summary>
        private const string NewImageServiceWizard_ServiceDefinition = "//ImageServer/ServiceEditor/NewImageServiceWizard/NewImageServiceDefinition/ServiceDefinition";
        private const string NewImageServiceWizard_Prj = "//ImageServer/ServiceEditor/NewImageServiceWizard/NewImageServiceDefinition/Srs/Prj";
        private const string NewImageServiceWizard_ServiceType = "//ImageServer/ServiceEditor/NewImageServiceWizard/NewImageServiceDefinition/ServiceType";
     
        /// <summary>
        /// Targets in the new-definition command. FilePath and Srs/Prj are filled only when the
        /// template has them. BitDepth, NBands, PixelType and ColorSpace are written without a null
        /// check whenever the service type is recognised, so a template lacking one of them makes
        /// the method throw and return null.
        /// </summary>
        private const string NewImageServiceISCommand_FilePath = "//FilePath";
        private const string NewImageServiceISCommand_BitDepth = "//BitDepth";
        private const string NewImageServiceISCommand_NBands = "//NBands";
        private const string NewImageServiceISCommand_PixelType = "//PixelType";
        private const string NewImageServiceISCommand_Prj = "//Srs/Prj";
        private const string NewImageServiceISCommand_ColorSpace = "//ColorSpace";

        /// <summary>
        /// Target in the load command that receives the image service file path. Both load methods
        /// skip the write when the template lacks it, and in that case ImageServiceFile is not
        /// changed either.
        /// </summary>
        private const string LoadImageServiceISCommand_ImageServiceFile = "//ImageServiceFile";

        /// <summary>
        /// Targets in the add-data command. If the XML generated from the adef does not supply
        /// Files, Folder or Recursive, each is appended as an empty element, so the writes that
        /// follow always find a node.
        /// </summary>
        private const string AddDataISCommand_RasterType = "//Arguments/RasterType";
        private const string AddDataISCommand_AddDataParameters = "//Arguments/AddDataParameters";
        private const string AddDataISCommand_AddDataParameters_Files = "//Arguments/AddDataParameters/Files";
        private const string AddDataISCommand_AddDataParameters_Folder = "//Arguments/AddDataParameters/Folder";
        private const string AddDataISCommand_AddDataParameters_Recursive = "//Arguments/AddDataParameters/Recursive";

        /// <summary>
        /// Process parameter targets. DefaultSrs and ForceDefaultSrs are written only if the XML
        /// generated from the process adef contains them.
        /// </summary>
        private const string AddDataISCommand_ProcessParameters = "//Arguments/ProcessParameters";
        private const string AddDataISCommand_ProcessParameters_DefaultSrs = "//Arguments/ProcessParameters/DefaultSrs";
        private const string AddDataISCommand_ProcessParameters_ForceDefaultSrs = "//Arguments/ProcessParameters/ForceDefaultSrs";
        /// <summary>
        /// Pansharpen and auto-stretch targets. They are written through XmlUtility.SetNodeText
        /// with the Status object rather than by direct assignment, and this class does not check
        /// first whether they exist.
        /// </summary>
        private const string AddDataISCommand_ProcessParameters_PansharpProc = "//PansharpProc";
        private const string AddDataISCommand_EnhancementParameters_StretchMethod = "//AutoStretch-StretchMethod";
        private const string AddDataISCommand_EnhancementParameters_StdDev = "//AutoStretch-StdDev";
        private const string AddDataISCommand_EnhancementParameters_Percentile = "//AutoStretch-Percentile";
        private const string AddDataISCommand_EnhancementParameters_GammaMethod = "//AutoStretch-GammaMethod";
        private const string AddDataISCommand_EnhancementParameters_Gamma = "//AutoStretch-Gamma";
        private const string AddDataISCommand_EnhancementParameters_TargetColor = "//AutoStretch-TargetColor";

        /// <summary>
        /// Orthorectification targets in the add-data command. They are written only when the
        /// wizard's orthorectification Enabled flag reads as true.
        /// </summary>
        private const string AddDataISCommand_OrthoParameters_ElevationMethod = "//DemSource";
        private const string AddDataISCommand_OrthoParameters_DemValue = "//DemSelection";
        private const string AddDataISCommand_OrthoParameters_FixedValue = "//FixedZValue";

        /// <summary>
        /// Wizard enhancement settings. Enabled gates both ApplyStretch and ApplyGamma. The
        /// standard deviation, percentile, gamma value and colour are copied whether or not either
        /// flag is set.
        /// </summary>
        private const string AddDataWizard_EnhancementParameters_Enabled = "//ImageServer/ServiceEditor/NewImageServiceWizard/AddRaster/Enhancement/Enabled";
        private const string AddDataWizard_EnhancementParameters_ApplyStretch = "//ImageServer/ServiceEditor/NewImageServiceWizard/AddRaster/Enhancement/ApplyStretch";
        private const string AddDataWizard_EnhancementParameters_StretchMethod = "//ImageServer/ServiceEditor/NewImageServiceWizard/AddRaster/Enhancement/StretchMethod";
        private const string AddDataWizard_EnhancementParameters_StdDev = "//ImageServer/ServiceEditor/NewImageServiceWizard/AddRaster/Enhancement/StandardDevVal";
        private const string AddDataWizard_EnhancementParameters_Percentile = "//ImageServer/ServiceEditor/NewImageServiceWizard/AddRaster/Enhancement/PercentileValue";
        private const string AddDataWizard_EnhancementParameters_ApplyGamma = "//ImageServer/ServiceEditor/NewImageServiceWizard/AddRaster/Enhancement/ApplyGamma";
        private const string AddDataWizard_EnhancementParameters_GammaMethod = "//ImageServer/ServiceEditor/NewImageServiceWizard/AddRaster/Enhancement/GammaMethod";
        private const string AddDataWizard_EnhancementParameters_Gamma = "//ImageServer/ServiceEditor/NewImageServiceWizard/AddRaster/Enhancement/FixedValue";
        private const string AddDataWizard_EnhancementParameters_TargetColor = "//ImageServer/ServiceEditor/NewImageServiceWizard/AddRaster/Enhancement/Color";

        /// <summary>
        /// These wizard paths are not rooted at ImageServer, so with the leading // they match the
        /// first Orthorectification element at any depth of the wizard document.
        /// </summary>
        private const string AddDataWizard_OrthoParameters_Enabled = "//Orthorectification/Enabled";
        private const string AddDataWizard_OrthoParameters_ElevationMethod = "//Orthorectification/ElevationMethod";
        private const string AddDataWizard_OrthoParameters_DemValue = "//Orthorectification/ElevationValue";
        private const string AddDataWizard_OrthoParameters_FixedValue = "//Orthorectification/FixedElevationValue";

        /// <summary>
        /// Remaining wizard inputs for the add-data command. ValidateADDDataWizardParameters
        /// requires all of these to exist before any is read, except AddDataWizard_AddRasterRoot,
        /// ApplyPansharp and the two Band paths.
        /// </summary>
        public const string AddDataWizard_AddRasterRoot = "//ImageServer/ServiceEditor/NewImageServiceWizard";
        private const string AddDataWizard_RasterType = "//ImageServer/ServiceEditor/NewImageServiceWizard/AddRaster/InputData/RasterType";
        private const string AddDataWizard_HasCustomAddData = "//ImageServer/ServiceEditor/NewImageServiceWizard/AddRaster/InputData/HasCustomAddData";
        private const string AddDataWizard_HasCustomProcessData = "//ImageServer/ServiceEditor/NewImageServiceWizard/AddRaster/InputData/HasCustomProcessData";
        private const string AddDataWizard_CustomAddData = "//ImageServer/ServiceEditor/NewImageServiceWizard/AddRaster/InputData/CustomAddData";
        private const string AddDataWizard_CustomProcessData = "//ImageServer/ServiceEditor/NewImageServiceWizard/AddRaster/InputData/CustomProcessData";
        private const string AddDataWizard_GenericAddData_Pansharp = "//ImageServer/ServiceEditor/NewImageServiceWizard/AddRaster/InputData/GenericAddData/ApplyPansharp";
        private const string AddDataWizard_GenericAddData_File = "//ImageServer/ServiceEditor/NewImageServiceWizard/AddRaster/InputData/GenericAddData/File";
        private const string AddDataWizard_GenericAddData_Folder = "//ImageServer/ServiceEditor/NewImageServiceWizard/AddRaster/InputData/GenericAddData/Folder";
        private const string AddDataWizard_GenericAddData_Recursive = "//ImageServer/ServiceEditor/NewImageServiceWizard/AddRaster/InputData/GenericAddData/Recursive";
        private const string AddDataWizard_GenericAddData_Xadef = "//ImageServer/ServiceEditor/NewImageServiceWizard/AddRaster/InputData/GenericAddData/Xadef";
        private const string AddDataWizard_GenericAddData_UseDefaultSrs = "//ImageServer/ServiceEditor/NewImageServiceWizard/AddRaster/InputData/GenericAddData/UseDefaultSrs";
        private const string AddDataWizard_GenericAddData_Prj = "//ImageServer/ServiceEditor/NewImageServiceWizard/AddRaster/InputData/GenericAddData/Srs/Prj";
        private const string AddDataWizard_GenericAddData_Band_Enabled = "//ImageServer/ServiceEditor/NewImageServiceWizard/AddRaster/InputData/GenericAddData/Band/Enabled";
        /// <summary>
        /// Holds band option text with one xpath|value pair per line. GetAddDataISCommand applies
        /// each pair to the add-data command.
        /// </summary>
        private const string AddDataWizard_GenericAddData_Band_Option_Parameters = "//ImageServer/ServiceEditor/NewImageServiceWizard/AddRaster/InputData/GenericAddData/Band/Option/Option/Parameters";
        private const string AddDataWizard_ProcessAddData_Xadef = "//ImageServer/ServiceEditor/NewImageServiceWizard/AddRaster/InputData/ProcessAddData/Xadef";

        /// <summary>
        /// Build arguments. The analyze command copies its template and sets DeriveImages to False
        /// and the two validate flags from the wizard's Analyze settings.
        /// </summary>
        private const string BuildISCommand_DeriveImages = "//Arguments/Build/DeriveImages";
        public const string BuildISCommand_ValidateRasterSrc = "//Arguments/Build/ValidateRasterSrc";
        public const string BuildISCommand_ValidateRPDefs = "//Arguments/Build/ValidateRPDefs";
        /// <summary>
        /// GetBuildISCommand and GetGenerateOverviewsISCommand both require this wizard node to
        /// exist, but neither reads its value.
        /// </summary>
        public const string BuildWizard_GenerateOverviews = "//ImageServer/ServiceEditor/NewImageServiceWizard/Action/GenerateOverviews";

        /// <summary>
        /// Looked up in the XML generated from ServiceEditor.xadef. The element found, tags
        /// included, becomes the content of the overview command's Arguments.
        /// </summary>
        public const string ServiceEditor_ServiceOverviewsParameters = "//ImageServer/ServiceEditor/ServiceOverviewsParameters";

        public const string CompileWizard_CompileService = "//ImageServer/ServiceEditor/NewImageServiceWizard/Action/CompileService";

        /// <summary>
        /// Target in the compile command. It receives the folder of ImageServiceFile with its
        /// extension replaced by ISCDef.
        /// </summary>
        private const string CompileISCommand_CompiledServiceFile = "//Arguments/CompiledServiceFile";

        /// <summary>
        /// Path of the image service file. The constructor and init reset it to empty, and both
        /// load methods set it. GetCompileServiceISCommand derives the compiled file path from it,
        /// so a load command has to be generated first.
        /// </summary>
        public string ImageServiceFile;

        /// <summary>
        /// Wizard visualization settings. Each is copied into the visualize command only when both
        /// it and its matching target exist.
        /// </summary>
        public const string VisualizeWizard_Enabled = "//ImageServer/ServiceEditor/NewImageServiceWizard/Visualize/Enabled";
        public const string VisualizeWizard_PerformVisualize = "//ImageServer/ServiceEditor/NewImageServiceWizard/Visualize/PerformVisualize";

        public const string VisualizeWizard_VisualizeMethod = "//ImageServer/ServiceEditor/NewImageServiceWizard/Visualize/VisualizeMethod";
        public const string VisualizeWizard_Azimuth = "//ImageServer/ServiceEditor/NewImageServiceWizard/Visualize/Azimuth";
        public const string VisualizeWizard_Altitude = "//ImageServer/ServiceEditor/NewImageServiceWizard/Visualize/Altitude";
        public const string VisualizeWizard_ZScale = "//ImageServer/ServiceEditor/NewImageServiceWizard/Visualize/ZScale";
        public const string VisualizeWizard_Symbology_Source = "//ImageServer/ServiceEditor/NewImageServiceWizard/Symbology/Symbology-Source";
        public const string VisualizeWizard_Symbology_RangeSource = "//ImageServer/ServiceEditor/NewImageServiceWizard/Symbology/Symbology-RangeSource";
        public const string VisualizeWizard_Symbology_ComputationMethod = "//ImageServer/ServiceEditor/NewImageServiceWizard/Symbology/Symbology-ComputationMethod";
        public const string VisualizeWizard_Symbology_FilePath = "//ImageServer/ServiceEditor/NewImageServiceWizard/Symbology/Symbology-FilePath";
        public const string VisualizeWizard_Symbology_FirstColor = "//ImageServer/ServiceEditor/NewImageServiceWizard/Symbology/Symbology-FirstColor";
        public const string VisualizeWizard_Symbology_LastColor = "//ImageServer/ServiceEditor/NewImageServiceWizard/Symbology/Symbology-LastColor";
        public const string VisualizeWizard_Symbology_NumEntries = "//ImageServer/ServiceEditor/NewImageServiceWizard/Symbology/Symbology-NumEntries";
        public const string VisualizeWizard_Symbology_ClassBreakFactor = "//ImageServer/ServiceEditor/NewImageServiceWizard/Symbology/Symbology-ClassBreakFactor";
        public const string VisualizeWizard_Symbology_SmoothGradient = "//ImageServer/ServiceEditor/NewImageServiceWizard/Symbology/Symbology-SmoothGradient";
                
        
        /// <summary>
        /// Visualize targets. The Xml element's content is replaced by the process chain XML, so
        /// every path below Arguments/Xml/Process refers to elements of that generated XML, not of
        /// the template.
        /// </summary>
        private const string VisualizeISCommand_Process = "//Arguments/Xml";
        private const string VisualizeISCommand_Method = "//Arguments/Xml/Process/Method";
        private const string VisualizeISCommand_Azimuth = "//Arguments/Xml/Process/Azimuth";
        private const string VisualizeISCommand_Altitude = "//Arguments/Xml/Process/Altitude";
        private const string VisualizeISCommand_ZScale = "//Arguments/Xml/Process/ZScale";
        private const string VisualizeISCommand_Symbology_Source = "//Arguments/Xml/Process/Symbology-Source";
        private const string VisualizeISCommand_Symbology_RangeSource = "//Arguments/Xml/Process/Symbology-RangeSource"; 
        private const string VisualizeISCommand_Symbology_ComputationMethod = "//Arguments/Xml/Process/Symbology-ComputationMethod";
        private const string VisualizeISCommand_Symbology_FilePath = "//Arguments/Xml/Process/Symbology-FilePath";
        private const string VisualizeISCommand_Symbology_FirstColor = "//Arguments/Xml/Process/Symbology-FirstColor";
        private const string VisualizeISCommand_Symbology_LastColor = "//Arguments/Xml/Process/Symbology-LastColor";
        private const string VisualizeISCommand_Symbology_NumEntries = "//Arguments/Xml/Process/Symbology-NumEntries";
        private const string VisualizeISCommand_Symbology_ClassBreakFactor = "//Arguments/Xml/Process/Symbology-ClassBreakFactor";
        private const string VisualizeISCommand_Symbology_SmoothGradient = "//Arguments/Xml/Process/Symbology-SmoothGradient";

        /// <summary>
        /// Wizard metadata fields. ValidateMetadataWizardParameters checks all seven.
        /// GetUpdateMetadataISCommand and GetUpdateDefinitionISCommand then read them with no
        /// further check.
        /// </summary>
        public const string MetaDataWizard_ServiceName = "//ImageServer/ServiceEditor/NewImageServiceWizard/Metadata/ServiceName";
        public const string MetaDataWizard_Description = "//ImageServer/ServiceEditor/NewImageServiceWizard/Metadata/Description";
        public const string MetaDataWizard_GeographicRegion = "//ImageServer/ServiceEditor/NewImageServiceWizard/Metadata/GeographicRegion";
        public const string MetaDataWizard_PixelUnit = "//ImageServer/ServiceEditor/NewImageServiceWizard/Metadata/PixelUnit";
        public const string MetaDataWizard_PixelSource = "//ImageServer/ServiceEditor/NewImageServiceWizard/Metadata/PixelSource";
        public const string MetaDataWizard_Publisher = "//ImageServer/ServiceEditor/NewImageServiceWizard/Metadata/Publisher";
        public const string MetaDataWizard_ContactOrganization = "//ImageServer/ServiceEditor/NewImageServiceWizard/Metadata/ContactOrganization";

        /// <summary>
        /// Shared by the metadata and definition update commands. Both replace the content of the
        /// Xml argument in their own copy of template command 9, one with a Metadata block and the
        /// other with a Definition block.
        /// </summary>
        public const string MetaDataISCommand_Metadata = "//Arguments/Xml";

        /// <summary>
        /// Wizard flags for the analyze command. Their text is copied unchanged into
        /// ValidateRasterSrc and ValidateRPDefs.
        /// </summary>
        private const string AnalyzeWizard_ValidateRasterSources = "//ImageServer/ServiceEditor/AnalyzeWizard/Validate/ValidateRasterSources";
        private const string AnalyzeWizard_ValidateRasterProcessDef = "//ImageServer/ServiceEditor/AnalyzeWizard/Validate/ValidateRasterProcessDef";


        /// <summary>
        /// Initializes an instance.
        /// </summary>
        /// <returns>true if success, false on error</returns>
        public bool init()
        {
            try
            {
                // The template is reloaded and ImageServiceFile is reset on every call. Calling
                // init again therefore refreshes the template, discards values written into live
                // command nodes and forgets the last loaded service path.
                Status.Clear(this.GetType().ToString() + ".Init");
                ImageServiceFile = "";

                // When the loader returns false it has already appended its reason to Status, so
                // the failure is passed on without a second entry.
                if (!LoadISCommandTemplateDocument())
                {
                    return false;
                }

                myInitDone = true;

                return true;
            }
            catch (Exception ex)
            {
                // An exception becomes a Status entry holding its message and a false result; it
                // does not propagate to the caller.
                Status.Append((int)StatusID.Undefined, ex.Message.ToString(), "", "");
                return false;
            }
        }

        /// <summary>
        /// Creates the status holder and an empty template document but does not load the template.
        /// init has to be called before any Get method; until then every template lookup returns
        /// null.
        /// </summary>
        public ISCommandGenerator()
		{
            Status = new GeneralUtility.Status();
            myISCommandTemplateDoc = new XmlDocument();
            myInitDone = false;
            ImageServiceFile = "";

            try
            {
                // Loads the shared resource table, which later supplies error message formats and
                // the analyze description. An exception here is ignored and construction still
                // completes.
                General.LoadResourceTable();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Copies the embedded template to a file in the TEMP folder, loads that file into
        /// myISCommandTemplateDoc and deletes it again. The resource name is the namespace plus the
        /// file name. If no resource has that name, GetManifestResourceStream returns null, reading
        /// its length throws, and the method returns false with the message in Status. A missing
        /// TEMP variable likewise ends in the catch.
        /// </summary>
        public bool LoadISCommandTemplateDocument()
        {
            try
            {
                string templateFileName = "ISCommandTemplate.ISCmd";
                if (templateFileName.Trim() != "")
                {
                    Stream resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ESRI.ImageServer.ServiceEditorApp." + templateFileName);
                    string tempFile = Path.Combine(Environment.GetEnvironmentVariable("TEMP"), templateFileName);
                    // The whole resource is read into one buffer sized from the stream length and
                    // then written out through a BinaryWriter. Closing the writer also closes the
                    // underlying file stream, which releases the file so it can be loaded and
                    // deleted below.
                    byte[] buffer = new byte[resourceStream.Length];
                    resourceStream.Read(buffer, 0, (int)resourceStream.Length);
                    FileStream fileStream = new FileStream(tempFile, FileMode.Create);
                    BinaryWriter writer = new BinaryWriter(fileStream);
                    writer.Write(buffer);
                    resourceStream.Close();
                    writer.Close();

                    // XmlDocument.Load replaces any earlier content of the template document,
                    // which is why init can reload it.
                    if (File.Exists(tempFile))
                    {
                        myISCommandTemplateDoc.Load(tempFile);
                    }

                    // Deleting the temporary copy is best effort and any exception is ignored; the
                    // template is already held in memory by then.
                    try
                    {
                        File.Delete(tempFile);
                    }
                    catch (Exception)
                    {
                    }
                }
                // True is returned even when the written file was not found, and in that case the
                // template document keeps its previous content.
                return true;
            }
            catch (Exception ex)
            {
                Status.Append((int)StatusID.Undefined, ex.Message.ToString(), "", "");
                return false;
            }
        }

        #region New Service Definition

          /// <summary>
        /// Gets new Definition IS commands from the wizard xml
        /// </summary>
        /// <param name="WizardXmlDom">wizard xml document</param>
        /// <returns>the command node, null on error</returns>
        public XmlNode GetNewServiceDefinitionISCommand(XmlDocument WizardXmlDom)
        {
            try
            {
                Status.Clear(this.GetType().ToString() + ".GetNewServiceDefinitionISCommand");

                // Command 1 of the template is the new-definition command. The node returned is
                // the template's own node, not a copy, so the values written here stay in the
                // template and are what a later call starts from.
                XmlNode NewDefinitionCommand = myISCommandTemplateDoc.SelectSingleNode("//ImageServer/ISCommand/Command[1]");
                if (NewDefinitionCommand == null)
                {
                    return null;
                }

                // Every existence check, on the template, the wizard document and the three
                // required wizard paths, runs before anything is written. A null result from these
                // checks therefore leaves both documents untouched.
                if (WizardXmlDom == null)
                {
                    return null;
                }

                Hashtable serviceDetails = new Hashtable();

                if (WizardXmlDom.SelectSingleNode(NewImageServiceWizard_ServiceDefinition) == null)
                {
                    return null;
                }

                if (WizardXmlDom.SelectSingleNode(NewImageServiceWizard_Prj) == null)
                {
                    return null;
                }

                if (WizardXmlDom.SelectSingleNode(NewImageServiceWizard_ServiceType) == null)
                {
                    return null;
                }
            

                if (NewDefinitionCommand.SelectSingleNode(NewImageServiceISCommand_FilePath) != null)
                {
                    // The ServiceDefinition text may be a file path or a folder path. A path
                    // naming an existing file is reduced to its folder, for example C:\Svc\def.xml
                    // becomes C:\Svc.
                    string serviceDefinitionNameString = WizardXmlDom.SelectSingleNode(NewImageServiceWizard_ServiceDefinition).InnerText;
                    if (File.Exists(serviceDefinitionNameString))
                    {
                        serviceDefinitionNameString = Path.GetDirectoryName(serviceDefinitionNameString);
                    }

                    //a bare name is placed in the user's personal folder
                    if (Path.GetDirectoryName(serviceDefinitionNameString) == string.Empty)
                    {

                        // A value with no directory part is placed under the user's personal
                        // folder. For example MyService has an empty directory part and becomes
                        // the personal folder combined with MyService, while D:\Work\MyService is
                        // kept as it is.
                        object docFolder = GeneralUtility.SystemUtility.GetSpecialFolderPath(GeneralUtility.SystemUtility.SpecialFolderPath.Personal);
                        if (docFolder != string.Empty)
                        {
                            serviceDefinitionNameString = Path.Combine(docFolder.ToString(), serviceDefinitionNameString);
                        }
                    }
                    // The resolved path goes into the command and is also written back into the
                    // wizard document. The load step reads the same wizard node, so it sees the
                    // full path rather than the bare name.
                    NewDefinitionCommand.SelectSingleNode(NewImageServiceISCommand_FilePath).InnerText = serviceDefinitionNameString;
                    WizardXmlDom.SelectSingleNode(NewImageServiceWizard_ServiceDefinition).InnerText = serviceDefinitionNameString;
                }
                // The projection text is copied only when the template's first Srs/Prj match
                // exists; the wizard side was checked above.
                if (NewDefinitionCommand.SelectSingleNode(NewImageServiceISCommand_Prj) != null)
                {
                    NewDefinitionCommand.SelectSingleNode(NewImageServiceISCommand_Prj).InnerText = WizardXmlDom.SelectSingleNode(NewImageServiceWizard_Prj).InnerText;
                }

                // Maps the wizard's service type to band count, bit depth, colour space and pixel
                // type. An unrecognised type gives an empty table, so none of the four fields is
                // changed. Null comes back only when the helper catches an exception, for example
                // on a null type.
                serviceDetails = GetServiceDetailsFromType(WizardXmlDom.SelectSingleNode(NewImageServiceWizard_ServiceType).InnerText);
                if (serviceDetails == null)
                {
                    return null;
                }

                // Each value is written only when the table holds its key. With type Panchromatic,
                // for example, NBands becomes 1, BitDepth 8, ColorSpace 0 and PixelType Byte.
                if (serviceDetails.ContainsKey("NBands"))
                {
                    NewDefinitionCommand.SelectSingleNode(NewImageServiceISCommand_NBands).InnerText = serviceDetails["NBands"].ToString();
                }
                if (serviceDetails.ContainsKey("BitDepth"))
                {
                    NewDefinitionCommand.SelectSingleNode(NewImageServiceISCommand_BitDepth).InnerText = serviceDetails["BitDepth"].ToString();
                }
                if (serviceDetails.ContainsKey("ColorSpace"))
                {
                    NewDefinitionCommand.SelectSingleNode(NewImageServiceISCommand_ColorSpace).InnerText = serviceDetails["ColorSpace"].ToString();
                }
                if (serviceDetails.ContainsKey("PixelType"))
                {
                    NewDefinitionCommand.SelectSingleNode(NewImageServiceISCommand_PixelType).InnerText = serviceDetails["PixelType"].ToString();
                }

                return NewDefinitionCommand;
            }
            catch (Exception ex)
            {
                Status.Append((int)StatusID.Undefined, ex.Message.ToString(),"","");
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Gets the load Definition IS command from the wizard xml
        /// </summary>
        /// <param name="WizardXmlDom">wizard xml document</param>
        /// <returns>the command node, null on error</returns>
        public XmlNode GetLoadImageServiceDefinitionISCommand(XmlDocument WizardXmlDom)
        {
            try
            {
                Status.Clear(this.GetType().ToString() + ".GetLoadImageServiceDefinitionISCommand");

                // Command 2 is the load command, returned as the live template node.
                // GetLoadISDefinitionISCommandFromFile fills the same node, so the path from
                // whichever of the two ran last is the one the node holds.
                XmlNode LoadDefinitionISCommand = myISCommandTemplateDoc.SelectSingleNode("//ImageServer/ISCommand/Command[2]");
                if (LoadDefinitionISCommand == null)
                {
                    return null;
                }

                if (WizardXmlDom == null)
                {
                    return null;
                }

                Hashtable serviceDetails = new Hashtable();

                // Only the ServiceDefinition wizard path is required for this command.
                if (WizardXmlDom.SelectSingleNode(NewImageServiceWizard_ServiceDefinition) == null)
                {
                    return null;
                }

                if (LoadDefinitionISCommand.SelectSingleNode(LoadImageServiceISCommand_ImageServiceFile) != null)
                {
                    // Text naming an existing file is used as it is. Any other text is treated as
                    // a folder, and the image service file name and extension from
                    // ServiceFolderStructure are appended to it. An existing file given to the
                    // new-definition step has already been reduced to its folder there.
                    string xmlPath = WizardXmlDom.SelectSingleNode(NewImageServiceWizard_ServiceDefinition).InnerText;
                    if (!File.Exists(xmlPath))
                    {
                        xmlPath = Path.Combine(xmlPath,
                            ESRI.ImageServer.ServiceEditor.ImageService.ServiceFolderStructure.ImageServiceFileName + ESRI.ImageServer.ServiceEditor.ImageService.ServiceFolderStructure.ImageServiceFileExt);
                    }
                    LoadDefinitionISCommand.SelectSingleNode(LoadImageServiceISCommand_ImageServiceFile).InnerText = xmlPath;
                    // ImageServiceFile records the same path, so GetCompileServiceISCommand can
                    // later derive the compiled file name from it.
                    ImageServiceFile = xmlPath;
                }

                return LoadDefinitionISCommand;
            }
            catch (Exception ex)
            {
                Status.Append((int)StatusID.Undefined, ex.Message.ToString(), "", "");
                return null;
            }
        }

        /// <summary>
        /// Fills the AddData IS Command with proper values from the wizard xml 
        /// </summary>
        /// <param name="WizardXmlDom">input xml document</param>
        /// <returns>the command node, null on error</returns>
        public XmlNode GetAddDataISCommand(XmlDocument WizardXmlDom)
        {
            try
            {
                Status.Clear(this.GetType().ToString() + ".GetAddDataISCommand");

                // Two scratch documents: xmlDoc receives the default XML built from the add-data
                // adef, and xmlDoc1 the XML built from the process adef.
                XmlDocument xmlDoc = new XmlDocument();
                XmlDocument xmlDoc1 = new XmlDocument();
                // Becomes true only on the generic add-data branch with an existing adef, and is
                // written into the command only on the generic process branch further down.
                bool applyPansharpProc = false;

                // Command 3 is the add-data command, returned as the live template node.
                // Parameters copied in by one call are therefore still present when the next call
                // starts.
                XmlNode AddDataCommand = myISCommandTemplateDoc.SelectSingleNode("//ImageServer/ISCommand/Command[3]");
                if (AddDataCommand == null)
                {
                    return null;
                }

                if (WizardXmlDom == null)
                {
                    return null;
                }

                // The validator checks the twelve wizard paths that the code below reads directly,
                // so a missing one stops the method before any write. On failure the status is
                // shown through General.ReportStatus under the editor title and also stays in
                // Status. The validator clears Status under its own name, so the entry is tagged
                // with the validator rather than with this method.
                if (!ValidateADDDataWizardParameters(WizardXmlDom))
                {
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), GeneralUtility.IStatus.StatusType.stError, true, true);
                    return null;
                }

                // The raster type is copied only if the template's first //Arguments/RasterType
                // match exists.
                if (AddDataCommand.SelectSingleNode(AddDataISCommand_RasterType) != null)
                {
                    AddDataCommand.SelectSingleNode(AddDataISCommand_RasterType).InnerText = WizardXmlDom.SelectSingleNode(AddDataWizard_RasterType).InnerText;
                }

                // Generic branch: when HasCustomAddData does not read as true, the parameters come
                // from default XML generated from the adef file named in the wizard. If that file
                // does not exist, AddDataParameters is left as it is and the pansharpen flag stays
                // false.
                if (!GeneralUtility.StringUtility.ToBoolean(WizardXmlDom.SelectSingleNode(AddDataWizard_HasCustomAddData).InnerText, false))
                {
                    //create default xml from adef
                    string adefFile = WizardXmlDom.SelectSingleNode(AddDataWizard_GenericAddData_Xadef).InnerText;

                    if (File.Exists(adefFile) )
                    {
                        // If the default XML cannot be generated or loaded, the failure is
                        // reported and the method returns null.
                        if (!GeneralUtility.XmlUtility.LoadXml(GeneralUtility.MmlUtility.CreateDefaultXml(adefFile, Status), xmlDoc, Status))
                        {
                            General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), GeneralUtility.IStatus.StatusType.stError, true, true);
                            return null;
                        }

                        if (AddDataCommand.SelectSingleNode(AddDataISCommand_AddDataParameters) != null)
                        {
                            if (xmlDoc.SelectSingleNode("//AddDataParameters") != null)
                            {
                                // The template's AddDataParameters content is replaced by the
                                // content of the generated AddDataParameters element, when the
                                // generated XML has one.
                                AddDataCommand.SelectSingleNode(AddDataISCommand_AddDataParameters).InnerXml = xmlDoc.SelectSingleNode("//AddDataParameters").InnerXml;
                            }
                            // The assignments further down write Files, Folder and Recursive
                            // without null checks, so any of the three the replacement did not
                            // bring is appended as an empty element. Setting InnerXml to the old
                            // markup plus the new tag re-parses the whole content, which keeps the
                            // existing children.
                            if (AddDataCommand.SelectSingleNode(AddDataISCommand_AddDataParameters_Files) == null)
                            {
                                AddDataCommand.SelectSingleNode(AddDataISCommand_AddDataParameters).InnerXml = AddDataCommand.SelectSingleNode(AddDataISCommand_AddDataParameters).InnerXml +
                                    "<Files/>";
                            }
                            if (AddDataCommand.SelectSingleNode(AddDataISCommand_AddDataParameters_Folder) == null)
                            {
                                AddDataCommand.SelectSingleNode(AddDataISCommand_AddDataParameters).InnerXml = AddDataCommand.SelectSingleNode(AddDataISCommand_AddDataParameters).InnerXml +
                                    "<Folder/>";
                            }
                            if (AddDataCommand.SelectSingleNode(AddDataISCommand_AddDataParameters_Recursive) == null)
                            {
                                AddDataCommand.SelectSingleNode(AddDataISCommand_AddDataParameters).InnerXml = AddDataCommand.SelectSingleNode(AddDataISCommand_AddDataParameters).InnerXml +
                                    "<Recursive/>";
                            }

                            // The file and folder text are copied from the wizard exactly as
                            // entered.
                            AddDataCommand.SelectSingleNode(AddDataISCommand_AddDataParameters_Files).InnerText =
                                WizardXmlDom.SelectSingleNode(AddDataWizard_GenericAddData_File).InnerText;

                            AddDataCommand.SelectSingleNode(AddDataISCommand_AddDataParameters_Folder).InnerText =
                                WizardXmlDom.SelectSingleNode(AddDataWizard_GenericAddData_Folder).InnerText;

                            // The wizard's Recursive text is read as a boolean and written into
                            // the command as Yes or No.
                            bool applyRecursiveProc = GeneralUtility.StringUtility.ToBoolean(WizardXmlDom.SelectSingleNode(AddDataWizard_GenericAddData_Recursive).InnerText, false);
                            if (applyRecursiveProc)
                            {
                                AddDataCommand.SelectSingleNode(AddDataISCommand_AddDataParameters_Recursive).InnerText = "Yes";
                            }
                            else
                            {
                                AddDataCommand.SelectSingleNode(AddDataISCommand_AddDataParameters_Recursive).InnerText = "No";
                            }

                            // ApplyPansharp is not one of the validated paths, so it is read
                            // through GetNodeText with False as the third argument rather than by
                            // direct node access.
                            applyPansharpProc =
                                 GeneralUtility.StringUtility.ToBoolean(
                                    GeneralUtility.XmlUtility.GetNodeText(
                                    (XmlNode)WizardXmlDom,
                                    AddDataWizard_GenericAddData_Pansharp,
                                    "False"), false);
                        }
                    }
                }
                else//has customized add data
                {
                    // get the parameters
                    if (AddDataCommand.SelectSingleNode(AddDataISCommand_AddDataParameters) != null)
                    {
                        // Custom branch: the wizard's CustomAddData content is copied wholesale
                        // into AddDataParameters, and no file, folder or recursive values are
                        // applied.
                        AddDataCommand.SelectSingleNode(AddDataISCommand_AddDataParameters).InnerXml =
                            WizardXmlDom.SelectSingleNode(AddDataWizard_CustomAddData).InnerXml;
                    }
                }

                // Process parameters make the same generic-or-custom choice, this time driven by
                // HasCustomProcessData and the process adef.
                if (!GeneralUtility.StringUtility.ToBoolean(WizardXmlDom.SelectSingleNode(AddDataWizard_HasCustomProcessData).InnerText, false))
                {
                    //create default xml from adef
                    string adeffile = WizardXmlDom.SelectSingleNode(AddDataWizard_ProcessAddData_Xadef).InnerText;
                    if (File.Exists(adeffile)) 
                    {
                        // Unlike the add-data branch, a failure here is reported but does not end
                        // the method. The command is returned with its process parameters as they
                        // already were.
                        if (!GeneralUtility.XmlUtility.LoadXml(GeneralUtility.MmlUtility.CreateDefaultXml(adeffile, Status), xmlDoc1, Status))
                        {
                            General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), GeneralUtility.IStatus.StatusType.stError, true, true);
                        }
                        else
                        {
                            //if processParameters exist, adjust the parameters
                            if (AddDataCommand.SelectSingleNode(AddDataISCommand_ProcessParameters) != null)
                            {
                                if (xmlDoc1.SelectSingleNode("//ProcessParameters") != null)
                                {

                                    // The generated ProcessParameters content replaces the
                                    // template's. Then the default projection and the force flag
                                    // are copied from the wizard's generic add-data settings, but
                                    // only where the generated XML has those elements.
                                    AddDataCommand.SelectSingleNode(AddDataISCommand_ProcessParameters).InnerXml = xmlDoc1.SelectSingleNode("//ProcessParameters").InnerXml;
                                }
                                if (AddDataCommand.SelectSingleNode(AddDataISCommand_ProcessParameters_DefaultSrs) != null)
                                {
                                    AddDataCommand.SelectSingleNode(AddDataISCommand_ProcessParameters_DefaultSrs).InnerText =
                                        WizardXmlDom.SelectSingleNode(AddDataWizard_GenericAddData_Prj).InnerText;
                                }
                                if (AddDataCommand.SelectSingleNode(AddDataISCommand_ProcessParameters_ForceDefaultSrs) != null)
                                {
                                    AddDataCommand.SelectSingleNode(AddDataISCommand_ProcessParameters_ForceDefaultSrs).InnerText =
                                        WizardXmlDom.SelectSingleNode(AddDataWizard_GenericAddData_UseDefaultSrs).InnerText;
                                }
                                // Band options are applied only when both the command's
                                // ProcessParameters and the wizard's band parameter text exist.
                                if (AddDataCommand.SelectSingleNode(AddDataISCommand_ProcessParameters) != null && WizardXmlDom.SelectSingleNode(AddDataWizard_GenericAddData_Band_Option_Parameters) != null)
                                {

                                    string bandOptions = WizardXmlDom.SelectSingleNode(AddDataWizard_GenericAddData_Band_Option_Parameters).InnerText;

                                    // Each line has the form xpath|value. For the line
                                    // //BandCount|4, IndexOf gives 11, Left takes the first 11
                                    // characters as the xpath, and Right takes the 1 character
                                    // after the bar as the value. Lines with no bar, or with the
                                    // bar in first position, are skipped. A value is written only
                                    // if its xpath already matches a node.
                                    string[] lines = bandOptions.Split('\n');
                                    for (int i = lines.GetLowerBound(0); i <= lines.GetUpperBound(0); i++)
                                    {
                                        string line = lines[i];
                                        if (line.IndexOf("|") > 0)
                                        {

                                            string xpath = Strings.Left(line, line.IndexOf("|"));
                                            string value = Strings.Right(line, line.Length - line.IndexOf("|") - 1);

                                            if (AddDataCommand.SelectSingleNode(xpath) != null)
                                            {
                                                GeneralUtility.XmlUtility.SetNodeText(AddDataCommand, xpath, value, Status);
                                            }
                                        }
                                    }
                                }
                            }

                            // Written after the process parameters have been replaced, so the
                            // value set here is the one that remains; the boolean is written as
                            // True or False.
                            GeneralUtility.XmlUtility.SetNodeText((XmlNode)AddDataCommand, AddDataISCommand_ProcessParameters_PansharpProc, applyPansharpProc.ToString(), Status);

                            //apply enhancement
                            bool enhancementEnabled = GeneralUtility.StringUtility.ToBoolean(GeneralUtility.XmlUtility.GetNodeText(
                                       (XmlNode)WizardXmlDom,
                                       AddDataWizard_EnhancementParameters_Enabled,
                                       "False"), false);

                            //stretch
                            if (GeneralUtility.StringUtility.ToBoolean(GeneralUtility.XmlUtility.GetNodeText(
                                              (XmlNode)WizardXmlDom,
                                              AddDataWizard_EnhancementParameters_ApplyStretch,
                                              "False"), false)
                                &&
                                enhancementEnabled)
                            {
                                // The stretch method is copied only when both the global
                                // enhancement Enabled flag and ApplyStretch read as true.
                                // Otherwise the command gets None.
                                GeneralUtility.XmlUtility.SetNodeText((XmlNode)AddDataCommand, AddDataISCommand_EnhancementParameters_StretchMethod,GeneralUtility.XmlUtility.GetNodeText(
                                    (XmlNode)WizardXmlDom,
                                    AddDataWizard_EnhancementParameters_StretchMethod,
                                    ""), Status);
                            }
                            else
                            {
                                GeneralUtility.XmlUtility.SetNodeText((XmlNode)AddDataCommand, AddDataISCommand_EnhancementParameters_StretchMethod, "None", Status);
                            }

                            // Gamma follows the same rule as stretch: the wizard's gamma method is
                            // copied only when Enabled and ApplyGamma are both true, and None is
                            // written otherwise.
                            if (GeneralUtility.StringUtility.ToBoolean(GeneralUtility.XmlUtility.GetNodeText(
                                              (XmlNode)WizardXmlDom,
                                              AddDataWizard_EnhancementParameters_ApplyGamma,
                                              "False"), false)
                                &&
                                enhancementEnabled)
                            {
                                GeneralUtility.XmlUtility.SetNodeText((XmlNode)AddDataCommand, AddDataISCommand_EnhancementParameters_GammaMethod,GeneralUtility.XmlUtility.GetNodeText(
                                    (XmlNode)WizardXmlDom,
                                    AddDataWizard_EnhancementParameters_GammaMethod,
                                    ""), Status);
                            }
                            else
                            {
                                GeneralUtility.XmlUtility.SetNodeText((XmlNode)AddDataCommand, AddDataISCommand_EnhancementParameters_GammaMethod, "None", Status);
                            }

                            //set standard deviation
                            GeneralUtility.XmlUtility.SetNodeText((XmlNode)AddDataCommand, AddDataISCommand_EnhancementParameters_StdDev,GeneralUtility.XmlUtility.GetNodeText(
                                    (XmlNode)WizardXmlDom,
                                    AddDataWizard_EnhancementParameters_StdDev,
                                    ""), Status);

                            //set percentile
                            GeneralUtility.XmlUtility.SetNodeText((XmlNode)AddDataCommand, AddDataISCommand_EnhancementParameters_Percentile,GeneralUtility.XmlUtility.GetNodeText(
                                    (XmlNode)WizardXmlDom,
                                    AddDataWizard_EnhancementParameters_Percentile,
                                    ""), Status);

                            //set gamma
                            GeneralUtility.XmlUtility.SetNodeText((XmlNode)AddDataCommand, AddDataISCommand_EnhancementParameters_Gamma,GeneralUtility.XmlUtility.GetNodeText(
                                    (XmlNode)WizardXmlDom,
                                    AddDataWizard_EnhancementParameters_Gamma,
                                    ""), Status);

                            //set target color
                            GeneralUtility.XmlUtility.SetNodeText((XmlNode)AddDataCommand, AddDataISCommand_EnhancementParameters_TargetColor,GeneralUtility.XmlUtility.GetNodeText(
                                    (XmlNode)WizardXmlDom,
                                    AddDataWizard_EnhancementParameters_TargetColor,
                                    ""), Status);

                            //apply ortho
                            bool orthoEnabled = GeneralUtility.StringUtility.ToBoolean(GeneralUtility.XmlUtility.GetNodeText(
                                        (XmlNode)WizardXmlDom,
                                        AddDataWizard_OrthoParameters_Enabled,
                                        "False"), false);
                            // The standard deviation, percentile, gamma value and colour above are
                            // copied regardless of the enhancement flags. When orthorectification
                            // is off, the three ortho targets are not touched and keep whatever
                            // text the live template node already holds, possibly from an earlier
                            // call.
                            if (orthoEnabled)
                            {
                                GeneralUtility.XmlUtility.SetNodeText((XmlNode)AddDataCommand, AddDataISCommand_OrthoParameters_ElevationMethod,GeneralUtility.XmlUtility.GetNodeText(
                                    (XmlNode)WizardXmlDom,
                                    AddDataWizard_OrthoParameters_ElevationMethod,
                                    ""), Status);

                                GeneralUtility.XmlUtility.SetNodeText((XmlNode)AddDataCommand, AddDataISCommand_OrthoParameters_DemValue,GeneralUtility.XmlUtility.GetNodeText(
                                    (XmlNode)WizardXmlDom,
                                    AddDataWizard_OrthoParameters_DemValue,
                                    ""), Status);

                                GeneralUtility.XmlUtility.SetNodeText((XmlNode)AddDataCommand, AddDataISCommand_OrthoParameters_FixedValue,GeneralUtility.XmlUtility.GetNodeText(
                                    (XmlNode)WizardXmlDom,
                                    AddDataWizard_OrthoParameters_FixedValue,
                                    ""), Status);
                            }
                        }
                    }
                }
                else
                {
                    // get the parameters
                    if (AddDataCommand.SelectSingleNode(AddDataISCommand_ProcessParameters) != null)
                    {
                        // Custom process data: any exception while copying the CustomProcessData
                        // content into ProcessParameters, such as markup the InnerXml setter
                        // cannot parse, is caught and ignored, and the command is still returned.
                        try
                        {
                            AddDataCommand.SelectSingleNode(AddDataISCommand_ProcessParameters).InnerXml =
                                WizardXmlDom.SelectSingleNode(AddDataWizard_CustomProcessData).InnerXml;
                        }
                        catch (Exception e)
                        { }
                    }
                }
                return AddDataCommand;
            }
            catch (Exception ex)
            {
                Status.Append((int)StatusID.Undefined, ex.Message.ToString(), "", "");
                return null;
            }
        }

        /// <summary>
        /// Fills the Build IS Command with proper values from the wizard xml 
        /// </summary>
        /// <param name="WizardXmlDom">input xml document</param>
        /// <param name="AfterGenerateOverViews">true to use the build command that follows overview generation</param>
        /// <returns>the command node, null on error</returns>
        public XmlNode GetBuildISCommand(XmlDocument WizardXmlDom, bool AfterGenerateOverViews = false)
        {
            try
            {
                Status.Clear(this.GetType().ToString() + ".GetBuildISCommand");

                XmlNode BuildCommand;
                Int16 teIndex;
                // Template command 6 is used after overviews have been generated and command 4
                // otherwise. The index is formatted into the XPath as text, for example
                // Command[4].
                if (AfterGenerateOverViews)
                {
                     teIndex = 6;
                }
                else
                {
                    teIndex = 4;
                }
                if (myISCommandTemplateDoc.SelectSingleNode("//ImageServer/ISCommand/Command["+teIndex.ToString()+"]") == null)
                {
                    return null;
                }

                if (WizardXmlDom == null)
                {
                    return null;
                }

                // The GenerateOverviews node has to exist, but its value is not read here; the
                // caller chooses the variant through AfterGenerateOverViews.
                if (WizardXmlDom.SelectSingleNode(BuildWizard_GenerateOverviews) == null)
                {
                    Status.Append((int)StatusID.Undefined, string.Format(General.ResourceTable.GetValue("ISCommandGenerator.CouldNtoFindWizardXpath"), BuildWizard_GenerateOverviews),"","");
                    return null;
                }

                // No wizard values are copied. The live template node is returned as it stands,
                // carrying whatever earlier calls wrote into it.
                BuildCommand = myISCommandTemplateDoc.SelectSingleNode("//ImageServer/ISCommand/Command[" + teIndex.ToString() +"]");

                return BuildCommand;
            }
            catch (Exception ex)
            {
                Status.Append((int)StatusID.Undefined, ex.Message.ToString(), "", "");
                return null;
            }
        }

        /// <summary>
        /// Fills the Analyze IS Command with proper values from the wizard xml 
        /// </summary>
        /// <param name="WizardXmlDom">input xml document</param>
        /// <returns>the command node, null on error</returns>
        public XmlNode GetAnalyzeISCommand(XmlDocument WizardXmlDom)
        {
            try
            {
                Status.Clear(this.GetType().ToString() + ".GetAnalyzeISCommand");

                XmlNode AnalyzeCommand;
                // Uses template command 6, the same one the post-overview build returns, but edits
                // a copy, so that template command keeps its own DeriveImages and validate values.
                Int16 teIndex = 6; 

                if (myISCommandTemplateDoc.SelectSingleNode("//ImageServer/ISCommand/Command[" + teIndex.ToString() + "]") == null)
                {
                    return null;
                }

                if (WizardXmlDom == null)
                {
                    return null;
                }

                if (WizardXmlDom.SelectSingleNode(AnalyzeWizard_ValidateRasterSources) == null)
                {
                    Status.Append((int)StatusID.Undefined, string.Format(General.ResourceTable.GetValue("ISCommandGenerator.CouldNtoFindWizardXpath"), AnalyzeWizard_ValidateRasterSources), "", "");
                    return null;
                }

                if (WizardXmlDom.SelectSingleNode(AnalyzeWizard_ValidateRasterProcessDef) == null)
                {
                    Status.Append((int)StatusID.Undefined, string.Format(General.ResourceTable.GetValue("ISCommandGenerator.CouldNtoFindWizardXpath"), AnalyzeWizard_ValidateRasterProcessDef), "", "");
                    return null;
                }

                string validateRasterSrc = WizardXmlDom.SelectSingleNode(AnalyzeWizard_ValidateRasterSources).InnerText;
                string validateRasterDef = WizardXmlDom.SelectSingleNode(AnalyzeWizard_ValidateRasterProcessDef).InnerText;

                XmlDocument xDoc = new XmlDocument();
                // Loading the command's OuterXml into a fresh document makes the copy its root.
                // The // paths below then search only the copy, and none of the edits reach the
                // template.
                xDoc.LoadXml(myISCommandTemplateDoc.SelectSingleNode("//ImageServer/ISCommand/Command[" + teIndex.ToString() + "]").OuterXml);

                if (xDoc.SelectSingleNode(ISCommandDescription) != null)
                {
                    // The description is replaced with the resource table's
                    // Wizard.ValidatingService text, when the copy has a Description element.
                    xDoc.SelectSingleNode(ISCommandDescription).InnerText = General.ResourceTable.GetValue("Wizard.ValidatingService");
                }

                // These three targets are written without a null check, so a template command
                // lacking one makes the method return null with the exception message.
                // false.ToString() writes the text False.
                xDoc.SelectSingleNode(BuildISCommand_DeriveImages).InnerText = false.ToString();
                xDoc.SelectSingleNode(BuildISCommand_ValidateRasterSrc).InnerText = validateRasterSrc.ToString();
                xDoc.SelectSingleNode(BuildISCommand_ValidateRPDefs).InnerText = validateRasterDef.ToString();

                // Returns the root Command element of the copy. It belongs to xDoc, so a caller
                // adding it to another document has to import it first.
                AnalyzeCommand = xDoc.SelectSingleNode("//Command");
                    
                return AnalyzeCommand;
            }
            catch (Exception ex)
            {
                Status.Append((int)StatusID.Undefined, ex.Message.ToString(), "", "");
                return null;
            }
        }



        /// <summary>
        /// Fills the load ImageService Definition IS Command 
        /// </summary>
        /// <param name="theImageServiceFile">image service file to load</param>
        /// <returns>the command node, null on error</returns>
        public XmlNode GetLoadISDefinitionISCommandFromFile(string theImageServiceFile)
        {
            try
            {
                // Needs no wizard document and does not clear Status. It only puts the given path
                // into the live load command and into ImageServiceFile, with no existence check on
                // the path.
                if (myISCommandTemplateDoc.SelectSingleNode("//ImageServer/ISCommand/Command[2]") == null)
                {
                    return null;
                }

                Hashtable serviceDetails = new Hashtable();

                XmlNode LoadImageServiceDefinitionCommand = myISCommandTemplateDoc.SelectSingleNode("//ImageServer/ISCommand/Command[2]");

                if (LoadImageServiceDefinitionCommand.SelectSingleNode(LoadImageServiceISCommand_ImageServiceFile) != null)
                {
                    LoadImageServiceDefinitionCommand.SelectSingleNode(LoadImageServiceISCommand_ImageServiceFile).InnerText = theImageServiceFile;
                    ImageServiceFile = theImageServiceFile;
                }

                return LoadImageServiceDefinitionCommand;
            }
            catch (Exception ex)
            {
                Status.Append((int)StatusID.Undefined, ex.Message.ToString(), "", "");
                return null;
            }
        }

        /// <summary>
        /// Fills the load Generate Overviews IS Command 
        /// </summary>
        /// <param name="WizardXmlDom">input xml document</param>
        /// <returns>the command node, null on error</returns>
        public XmlNode GetGenerateOverviewsISCommand(XmlDocument WizardXmlDom)
        {
            try
            {
                Status.Clear(this.GetType().ToString() + ".GetGenerateOverviewsISCommand");

                XmlNode GenerateOverviewsCommand;
                string xmlfile;
                string file;

                XmlDataDocument tmpDoc = new XmlDataDocument();

                // Reads ServiceEditor.xadef from the current user's application data folder. If
                // the file is missing, the method returns null without adding a Status entry.
                xmlfile = Path.Combine(GeneralUtility.SystemUtility.GetSpecialFolderPath(GeneralUtility.SystemUtility.SpecialFolderPath.CurrentUsersAppData), "ServiceEditor.xadef");
                if (!File.Exists(xmlfile))
                {
                    return null;
                }

                if (!GeneralUtility.XmlUtility.LoadXml(xmlfile, (XmlDocument)tmpDoc, Status))
                {
                    return null;
                }

                // The loaded adef is passed to CreateDefaultXml as XML text, and the result is
                // loaded into a second document. An empty result ends the method with null.
                file = GeneralUtility.MmlUtility.CreateDefaultXml(tmpDoc.OuterXml, Status);
                if (string.IsNullOrEmpty(file))
                {
                    return null;
                }
                XmlDataDocument xDoc = new XmlDataDocument();
                if (!GeneralUtility.XmlUtility.LoadXml(file, xDoc, Status))
                {
                    return null;
                }

                // The template and wizard checks run only after the adef work, so a missing or
                // unreadable adef returns null before they are reached.
                if (myISCommandTemplateDoc.SelectSingleNode("//ImageServer/ISCommand/Command[5]") == null)
                {
                    return null;
                }

                if (WizardXmlDom == null)
                {
                    return null;
                }

                if (WizardXmlDom.SelectSingleNode(BuildWizard_GenerateOverviews) == null)
                {
                    Status.Append((int)StatusID.Undefined, string.Format(General.ResourceTable.GetValue("ISCommandGenerator.CouldNtoFindWizardXpath"), BuildWizard_GenerateOverviews), "", "");
                    return null;
                }

                // Command 5 is cloned, so the template keeps its original Arguments. The clone
                // still has the template document as its owner document.
                GenerateOverviewsCommand = myISCommandTemplateDoc.SelectSingleNode("//ImageServer/ISCommand/Command[5]").Clone();

                // The whole ServiceOverviewsParameters element, tags included, becomes the only
                // content of Arguments. If either node is missing, the clone is returned without
                // that change.
                if (GenerateOverviewsCommand.SelectSingleNode("//Arguments") != null && xDoc.SelectSingleNode(ServiceEditor_ServiceOverviewsParameters) != null)
                {
                    GenerateOverviewsCommand.SelectSingleNode("//Arguments").InnerXml = xDoc.SelectSingleNode(ServiceEditor_ServiceOverviewsParameters).OuterXml;
                }
                return GenerateOverviewsCommand;
            }
            catch (Exception ex)
            {
                Status.Append((int)StatusID.Undefined, ex.Message.ToString(), "", "");
                return null;
            }
        }

        /// <summary>
        /// Fills the load Compile Service IS Command 
        /// </summary>
        /// <param name="WizardXmlDom">input xml document</param>
        /// <returns>the command node, null on error</returns>
        public XmlNode GetCompileServiceISCommand(XmlDocument WizardXmlDom)
        {
            try
            {
            Status.Clear(this.GetType().ToString() + ".GetCompileServiceISCommand");

            // Command 7 is the compile command. It is returned as the live template node, so the
            // compiled file path from the last call stays in the template.
            if (myISCommandTemplateDoc.SelectSingleNode("//ImageServer/ISCommand/Command[7]") == null)
            {
                return null;
            }

            if (WizardXmlDom == null)
            {
                return null;
            }

                // Only the presence of the CompileService wizard node is checked; its value is not
                // read.
                if (WizardXmlDom.SelectSingleNode(CompileWizard_CompileService) == null)
                {
                    Status.Append((int)StatusID.Undefined, string.Format(General.ResourceTable.GetValue("ISCommandGenerator.CouldNtoFindWizardXpath"), CompileWizard_CompileService), "", "");
                    return null;
                }

            XmlNode CompileServiceCommand = myISCommandTemplateDoc.SelectSingleNode("//ImageServer/ISCommand/Command[7]");

            if (CompileServiceCommand.SelectSingleNode(CompileISCommand_CompiledServiceFile) != null)
            {
                // The compiled file sits beside the service folder. With ImageServiceFile set to
                // C:\Data\Svc\Service.xml, GetDirectoryName gives C:\Data\Svc and ChangeExtension
                // gives C:\Data\Svc.ISCDef. A load method has to have set ImageServiceFile first.
                CompileServiceCommand.SelectSingleNode(CompileISCommand_CompiledServiceFile).InnerText = Path.ChangeExtension(Path.GetDirectoryName(ImageServiceFile), "ISCDef");
            }

            return CompileServiceCommand;
            }
            catch (Exception ex)
            {
                Status.Append((int)StatusID.Undefined, ex.Message.ToString(), "", "");
                return null;
            }

        }


        /// <summary>
        /// Fills the Visualize IS Command with proper values from the wizard xml 
        /// </summary>
        /// <param name="WizardXmlDom">input xml document</param>
        /// <returns>the command node, null on error</returns>
        public XmlNode GetVisualizeISCommand(XmlDocument WizardXmlDom)
        {
            try
            {
                Status.Clear(this.GetType().ToString() + ".GetVisualizeISCommand");
               
                RPDefGenerator.ProcessChainDocument processchaindocument;


                string processXml = "";

                if (myISCommandTemplateDoc.SelectSingleNode("//ImageServer/ISCommand/Command[8]" ) == null) 
                {
                    return null;
                }

                if (WizardXmlDom == null)
                {
                    return null;
                }

                // A process chain holding one VisualizeElevation process supplies the XML that is
                // placed inside Arguments/Xml.
                processchaindocument = new RPDefGenerator.ProcessChainDocument();
                
                // If AddProcess fails, the method returns null without adding a Status entry of
                // its own.
                if (!processchaindocument.AddProcess("VisualizeElevation"))
                {
                    return null;
                }

                processXml = processchaindocument.GetProcessXml();

                XmlDocument xDoc = new XmlDocument();
                // A copy of template command 8 in its own document, so the template itself is
                // never edited by this method.
                xDoc.LoadXml(myISCommandTemplateDoc.SelectSingleNode("//ImageServer/ISCommand/Command[8]").OuterXml);

                // The process XML has to be inserted before the field copies. It replaces
                // everything inside Arguments/Xml, so the Process targets below exist only if that
                // XML contains them.
                if (xDoc.SelectSingleNode(VisualizeISCommand_Process) != null)
                {
                    xDoc.SelectSingleNode(VisualizeISCommand_Process).InnerXml = processXml;
                }

                // Keeps the wizard's method text for the range-source rule at the end. It stays
                // empty when either the method target or the wizard node is missing.
                string VisualizeMethod = "";

                // put the correct xml inside the visualize method element
                if (xDoc.SelectSingleNode(VisualizeISCommand_Method) != null && WizardXmlDom.SelectSingleNode(VisualizeWizard_VisualizeMethod) != null)
                {
                    xDoc.SelectSingleNode(VisualizeISCommand_Method).InnerText = WizardXmlDom.SelectSingleNode(VisualizeWizard_VisualizeMethod).InnerText;
                    VisualizeMethod = WizardXmlDom.SelectSingleNode(VisualizeWizard_VisualizeMethod).InnerText;
                }

                // Each remaining setting is copied only when both the target in the copy and the
                // wizard node exist. A missing one is skipped without a Status entry, and the
                // target keeps the text the process XML gave it.
                if (xDoc.SelectSingleNode(VisualizeISCommand_Azimuth) != null && WizardXmlDom.SelectSingleNode(VisualizeWizard_Azimuth) != null)
                {
                    xDoc.SelectSingleNode(VisualizeISCommand_Azimuth).InnerText = WizardXmlDom.SelectSingleNode(VisualizeWizard_Azimuth).InnerText;
                }
                if (xDoc.SelectSingleNode(VisualizeISCommand_Altitude) != null && WizardXmlDom.SelectSingleNode(VisualizeWizard_Altitude) != null)
                {
                    xDoc.SelectSingleNode(VisualizeISCommand_Altitude).InnerText = WizardXmlDom.SelectSingleNode(VisualizeWizard_Altitude).InnerText;
                }
                if (xDoc.SelectSingleNode(VisualizeISCommand_ZScale) != null && WizardXmlDom.SelectSingleNode(VisualizeWizard_ZScale) != null)
                {
                    xDoc.SelectSingleNode(VisualizeISCommand_ZScale).InnerText = WizardXmlDom.SelectSingleNode(VisualizeWizard_ZScale).InnerText;
                }
                if (xDoc.SelectSingleNode(VisualizeISCommand_Symbology_Source) != null && WizardXmlDom.SelectSingleNode(VisualizeWizard_Symbology_Source) != null)
                {
                    xDoc.SelectSingleNode(VisualizeISCommand_Symbology_Source).InnerText = WizardXmlDom.SelectSingleNode(VisualizeWizard_Symbology_Source).InnerText;
                }
                if (xDoc.SelectSingleNode(VisualizeISCommand_Symbology_RangeSource) != null && WizardXmlDom.SelectSingleNode(VisualizeWizard_Symbology_RangeSource) != null)
                {
                    xDoc.SelectSingleNode(VisualizeISCommand_Symbology_RangeSource).InnerText = WizardXmlDom.SelectSingleNode(VisualizeWizard_Symbology_RangeSource).InnerText;
                }
                if (xDoc.SelectSingleNode(VisualizeISCommand_Symbology_ComputationMethod) != null && WizardXmlDom.SelectSingleNode(VisualizeWizard_Symbology_ComputationMethod) != null)
                {
                    xDoc.SelectSingleNode(VisualizeISCommand_Symbology_ComputationMethod).InnerText = WizardXmlDom.SelectSingleNode(VisualizeWizard_Symbology_ComputationMethod).InnerText;
                }
                if (xDoc.SelectSingleNode(VisualizeISCommand_Symbology_FilePath) != null && WizardXmlDom.SelectSingleNode(VisualizeWizard_Symbology_FilePath) != null)
                {
                    xDoc.SelectSingleNode(VisualizeISCommand_Symbology_FilePath).InnerText = WizardXmlDom.SelectSingleNode(VisualizeWizard_Symbology_FilePath).InnerText;
                }
                if (xDoc.SelectSingleNode(VisualizeISCommand_Symbology_FirstColor) != null && WizardXmlDom.SelectSingleNode(VisualizeWizard_Symbology_FirstColor) != null)
                {
                    xDoc.SelectSingleNode(VisualizeISCommand_Symbology_FirstColor).InnerText = WizardXmlDom.SelectSingleNode(VisualizeWizard_Symbology_FirstColor).InnerText;
                }
                if (xDoc.SelectSingleNode(VisualizeISCommand_Symbology_LastColor) != null && WizardXmlDom.SelectSingleNode(VisualizeWizard_Symbology_LastColor) != null)
                {
                    xDoc.SelectSingleNode(VisualizeISCommand_Symbology_LastColor).InnerText = WizardXmlDom.SelectSingleNode(VisualizeWizard_Symbology_LastColor).InnerText;
                }
                if (xDoc.SelectSingleNode(VisualizeISCommand_Symbology_NumEntries) != null && WizardXmlDom.SelectSingleNode(VisualizeWizard_Symbology_NumEntries) != null)
                {
                    xDoc.SelectSingleNode(VisualizeISCommand_Symbology_NumEntries).InnerText = WizardXmlDom.SelectSingleNode(VisualizeWizard_Symbology_NumEntries).InnerText;
                }
                if (xDoc.SelectSingleNode(VisualizeISCommand_Symbology_ClassBreakFactor) != null && WizardXmlDom.SelectSingleNode(VisualizeWizard_Symbology_ClassBreakFactor) != null)
                {
                    xDoc.SelectSingleNode(VisualizeISCommand_Symbology_ClassBreakFactor).InnerText = WizardXmlDom.SelectSingleNode(VisualizeWizard_Symbology_ClassBreakFactor).InnerText;
                }
                if (xDoc.SelectSingleNode(VisualizeISCommand_Symbology_SmoothGradient) != null && WizardXmlDom.SelectSingleNode(VisualizeWizard_Symbology_SmoothGradient) != null)
                {
                    xDoc.SelectSingleNode(VisualizeISCommand_Symbology_SmoothGradient).InnerText = WizardXmlDom.SelectSingleNode(VisualizeWizard_Symbology_SmoothGradient).InnerText;
                }

                //see if elevation method requires computing statistics
                if ((VisualizeMethod.Trim().ToString().ToUpper() == "ReliefShade".ToUpper() || VisualizeMethod.Trim().ToString().ToUpper() == "Elevation".ToUpper())
                    && xDoc.SelectSingleNode(VisualizeISCommand_Symbology_RangeSource) != null)
                {
                    // Methods ReliefShade and Elevation are compared after trimming and
                    // upper-casing, so values such as elevation also match. For these methods the
                    // range source is forced to Computed, overriding the value copied from the
                    // wizard above.
                    xDoc.SelectSingleNode(VisualizeISCommand_Symbology_RangeSource).InnerText = "Computed";
                }

                // Returns the copy's root Command element, which is owned by xDoc rather than by
                // the template.
                XmlNode VisualizeCommand = xDoc.SelectSingleNode("//Command");

                return VisualizeCommand;
                
            }
            catch (Exception ex)
            {
                Status.Append((int)StatusID.Undefined, ex.Message.ToString(), "", "");
                return null;
            }
        }

        /// <summary>
        /// Fills the Update Metadata IS Command with proper values from the wizard xml 
        /// </summary>
        /// <param name="WizardXmlDom">input xml document</param>
        /// <returns>the command node, null on error</returns>
        public XmlNode GetUpdateMetadataISCommand(XmlDocument WizardXmlDom)
        {
            try
            {
                Status.Clear(this.GetType().ToString() + ".GetUpdateMetadataISCommand");

                XmlNode UpdateMetadataCommand;

                string processXml = "";

                if (myISCommandTemplateDoc.SelectSingleNode("//ImageServer/ISCommand/Command[9]") == null)
                {
                    return null;
                }

                if (WizardXmlDom == null)
                {
                    return null;
                }
                XmlDocument xDoc = new XmlDocument();
                // Works on a copy of command 9. The definition update also copies that command, so
                // the two methods never share edits.
                xDoc.LoadXml(myISCommandTemplateDoc.SelectSingleNode("//ImageServer/ISCommand/Command[9]").OuterXml);

                // put the correct xml inside the Metadata element
                xDoc.SelectSingleNode(MetaDataISCommand_Metadata).InnerXml = "<Metadata><GeoRegion/><PixelUnit/><PixelSource/><Publisher/><ContactOrg/><Title/></Metadata>";
                // The six wizard fields are read without null checks, so
                // ValidateMetadataWizardParameters should run first; otherwise a missing node
                // throws and the method returns null. The wizard Description fills Title, and
                // ServiceName is not used by this command.
                xDoc.SelectSingleNode("//Metadata/GeoRegion").InnerText = WizardXmlDom.SelectSingleNode(MetaDataWizard_GeographicRegion).InnerText;
                xDoc.SelectSingleNode("//Metadata/PixelUnit").InnerText = WizardXmlDom.SelectSingleNode(MetaDataWizard_PixelUnit).InnerText;
                xDoc.SelectSingleNode("//Metadata/PixelSource").InnerText = WizardXmlDom.SelectSingleNode(MetaDataWizard_PixelSource).InnerText;
                xDoc.SelectSingleNode("//Metadata/Publisher").InnerText = WizardXmlDom.SelectSingleNode(MetaDataWizard_Publisher).InnerText;
                xDoc.SelectSingleNode("//Metadata/ContactOrg").InnerText = WizardXmlDom.SelectSingleNode(MetaDataWizard_ContactOrganization).InnerText;
                xDoc.SelectSingleNode("//Metadata/Title").InnerText = WizardXmlDom.SelectSingleNode(MetaDataWizard_Description).InnerText;

                UpdateMetadataCommand = xDoc.SelectSingleNode("//Command");

                return UpdateMetadataCommand;
            }
            catch (Exception ex)
            {
                Status.Append((int)StatusID.Undefined, ex.Message.ToString(), "", "");
                return null;
            }

        }

        /// <summary>
        /// Returns true if metadata wizard parameters available
        /// </summary>
        /// <param name="WizardDom">wizard xml</param>
        /// <returns>true if available, false otherwise</returns>
        public bool ValidateMetadataWizardParameters(XmlDocument WizardDom)
        {
            try
            {
                Status.Clear(this.GetType().ToString() + ".ValidateMetadataWizardParameters");

                // The seven wizard metadata paths are checked in a fixed order, and the method
                // stops at the first missing one with a message formatted from that path. A null
                // document throws inside the try and yields false with the exception text.
                if (WizardDom.SelectSingleNode(MetaDataWizard_ContactOrganization) == null) 
                {
                    Status.Append((int)StatusID.Undefined, string.Format(General.ResourceTable.GetValue("ISCommandGenerator.CouldNtoFindWizardXpath"), MetaDataWizard_ContactOrganization), "", "");
                    return false;
                }
                if (WizardDom.SelectSingleNode(MetaDataWizard_Description) == null)
                {
                    Status.Append((int)StatusID.Undefined, string.Format(General.ResourceTable.GetValue("ISCommandGenerator.CouldNtoFindWizardXpath"), MetaDataWizard_Description), "", "");
                    return false;
                }
                if (WizardDom.SelectSingleNode(MetaDataWizard_GeographicRegion) == null)
                {
                    Status.Append((int)StatusID.Undefined, string.Format(General.ResourceTable.GetValue("ISCommandGenerator.CouldNtoFindWizardXpath"), MetaDataWizard_GeographicRegion), "", "");
                    return false;
                }
                if (WizardDom.SelectSingleNode(MetaDataWizard_PixelSource) == null)
                {
                    Status.Append((int)StatusID.Undefined, string.Format(General.ResourceTable.GetValue("ISCommandGenerator.CouldNtoFindWizardXpath"), MetaDataWizard_PixelSource), "", "");
                    return false;
                }
                if (WizardDom.SelectSingleNode(MetaDataWizard_PixelUnit) == null)
                {
                    Status.Append((int)StatusID.Undefined, string.Format(General.ResourceTable.GetValue("ISCommandGenerator.CouldNtoFindWizardXpath"), MetaDataWizard_PixelUnit), "", "");
                    return false;
                }
                if (WizardDom.SelectSingleNode(MetaDataWizard_Publisher) == null)
                {
                    Status.Append((int)StatusID.Undefined, string.Format(General.ResourceTable.GetValue("ISCommandGenerator.CouldNtoFindWizardXpath"), MetaDataWizard_Publisher), "", "");
                    return false;
                }
                if (WizardDom.SelectSingleNode(MetaDataWizard_ServiceName) == null)
                {
                    Status.Append((int)StatusID.Undefined, string.Format(General.ResourceTable.GetValue("ISCommandGenerator.CouldNtoFindWizardXpath"), MetaDataWizard_ServiceName), "", "");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Status.Append((int)StatusID.Undefined, ex.Message.ToString(), "", "");
                return false;
            }
        }

        /// <summary>
        /// Fills the Update Definition IS Command with proper values from the wizard xml 
        /// </summary>
        /// <param name="WizardXmlDom">input xml document</param>
        /// <returns>the command node, null on error</returns>
        public XmlNode GetUpdateDefinitionISCommand(XmlDocument WizardXmlDom)
        {
            try
            {
                Status.Clear(this.GetType().ToString() + ".GetUpdateDefinitionISCommand");

                XmlNode UpdateDefinitionCommand;

                string processXml = "";

                if (myISCommandTemplateDoc.SelectSingleNode("//ImageServer/ISCommand/Command[9]") == null)
                {
                    return null;
                }

                if (WizardXmlDom == null)
                {
                    return null;
                }
                XmlDocument xDoc = new XmlDocument();
                // Also a copy of command 9. The Xml argument is replaced by a Definition block
                // whose Name comes from the wizard ServiceName, which must exist or the method
                // returns null.
                xDoc.LoadXml(myISCommandTemplateDoc.SelectSingleNode("//ImageServer/ISCommand/Command[9]").OuterXml);

                // put the correct xml inside the Definition element
                xDoc.SelectSingleNode(MetaDataISCommand_Metadata).InnerXml = "<Definition><Name/></Definition>";
                xDoc.SelectSingleNode("//Definition/Name").InnerText = WizardXmlDom.SelectSingleNode(MetaDataWizard_ServiceName).InnerText;

                UpdateDefinitionCommand = xDoc.SelectSingleNode("//Command");

                return UpdateDefinitionCommand;
            }
            catch (Exception ex)
            {
                Status.Append((int)StatusID.Undefined, ex.Message.ToString(), "", "");
                return null;
            }

        }
#region helper
        /// <summary>
        /// Checks the twelve wizard paths that GetAddDataISCommand reads directly, stopping at the
        /// first missing one. Because it clears Status under its own name, any entry it adds is
        /// tagged with this method rather than with its caller.
        /// </summary>
        private bool ValidateADDDataWizardParameters(XmlDocument WizardDom)
        {
            try
            {
                Status.Clear(this.GetType().ToString() + ".ValidateADDDataWizardParameters");

                if (WizardDom.SelectSingleNode(AddDataWizard_RasterType) == null)
                {
                    Status.Append((int)StatusID.Undefined, string.Format(General.ResourceTable.GetValue("ISCommandGenerator.CouldNtoFindWizardXpath"), AddDataWizard_RasterType), "", "");
                    return false;
                }


                if (WizardDom.SelectSingleNode(AddDataWizard_HasCustomAddData) == null)
                {
                    Status.Append((int)StatusID.Undefined, string.Format(General.ResourceTable.GetValue("ISCommandGenerator.CouldNtoFindWizardXpath"), AddDataWizard_HasCustomAddData), "", "");
                    return false;
                }

                if (WizardDom.SelectSingleNode(AddDataWizard_HasCustomProcessData) == null)
                {
                    Status.Append((int)StatusID.Undefined, string.Format(General.ResourceTable.GetValue("ISCommandGenerator.CouldNtoFindWizardXpath"), AddDataWizard_HasCustomProcessData), "", "");
                    return false;
                }

                if (WizardDom.SelectSingleNode(AddDataWizard_CustomAddData) == null)
                {
                    Status.Append((int)StatusID.Undefined, string.Format(General.ResourceTable.GetValue("ISCommandGenerator.CouldNtoFindWizardXpath"), AddDataWizard_CustomAddData), "", "");
                    return false;
                }

                if (WizardDom.SelectSingleNode(AddDataWizard_CustomProcessData) == null)
                {
                    Status.Append((int)StatusID.Undefined, string.Format(General.ResourceTable.GetValue("ISCommandGenerator.CouldNtoFindWizardXpath"), AddDataWizard_CustomProcessData), "", "");
                    return false;
                }

                if (WizardDom.SelectSingleNode(AddDataWizard_GenericAddData_File) == null)
                {
                    Status.Append((int)StatusID.Undefined, string.Format(General.ResourceTable.GetValue("ISCommandGenerator.CouldNtoFindWizardXpath"), AddDataWizard_GenericAddData_File), "", "");
                    return false;
                }

                if (WizardDom.SelectSingleNode(AddDataWizard_GenericAddData_Folder) == null)
                {
                    Status.Append((int)StatusID.Undefined, string.Format(General.ResourceTable.GetValue("ISCommandGenerator.CouldNtoFindWizardXpath"), AddDataWizard_GenericAddData_Folder), "", "");
                    return false;
                }

                if (WizardDom.SelectSingleNode(AddDataWizard_GenericAddData_Recursive) == null)
                {
                    Status.Append((int)StatusID.Undefined, string.Format(General.ResourceTable.GetValue("ISCommandGenerator.CouldNtoFindWizardXpath"), AddDataWizard_GenericAddData_Recursive), "", "");
                    return false;
                }

                if (WizardDom.SelectSingleNode(AddDataWizard_GenericAddData_Xadef) == null)
                {
                    Status.Append((int)StatusID.Undefined, string.Format(General.ResourceTable.GetValue("ISCommandGenerator.CouldNtoFindWizardXpath"), AddDataWizard_GenericAddData_Xadef), "", "");
                    return false;
                }

                if (WizardDom.SelectSingleNode(AddDataWizard_GenericAddData_UseDefaultSrs) == null)
                {
                    Status.Append((int)StatusID.Undefined, string.Format(General.ResourceTable.GetValue("ISCommandGenerator.CouldNtoFindWizardXpath"), AddDataWizard_GenericAddData_UseDefaultSrs), "", "");
                    return false;
                }

                if (WizardDom.SelectSingleNode(AddDataWizard_GenericAddData_Prj) == null)
                {
                    Status.Append((int)StatusID.Undefined, string.Format(General.ResourceTable.GetValue("ISCommandGenerator.CouldNtoFindWizardXpath"), AddDataWizard_GenericAddData_Prj), "", "");
                    return false;
                }

                if (WizardDom.SelectSingleNode(AddDataWizard_ProcessAddData_Xadef) == null)
                {
                    Status.Append((int)StatusID.Undefined, string.Format(General.ResourceTable.GetValue("ISCommandGenerator.CouldNtoFindWizardXpath"), AddDataWizard_ProcessAddData_Xadef), "", "");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Status.Append((int)StatusID.Undefined, ex.Message.ToString(), "", "");
                return false;
            }
        }

        private Hashtable GetServiceDetailsFromType(string serviceType)
        {
            try
            {
                Status.Clear(this.GetType().ToString() + ".GetServiceDetailsFromType");

                Hashtable serviceDetails = new Hashtable();

                // The service type is matched case-insensitively by upper-casing both sides; RGBI
                // is written already in upper case. For example color gives 3 bands, 8 bits,
                // colour space 1 and Byte pixels. A null type throws on ToUpper, and the method
                // returns null with the message in Status.
                string serviceTypeString = serviceType.ToUpper();

                if (serviceTypeString == "Color".ToUpper())
                {
                    serviceDetails.Add("NBands", "3");
                    serviceDetails.Add("BitDepth", "8");
                    serviceDetails.Add("ColorSpace", "1");
                    serviceDetails.Add("PixelType", "Byte");
                    return serviceDetails;
                }
                else if (serviceTypeString == "Panchromatic".ToUpper())
                {
                    serviceDetails.Add("NBands", "1");
                    serviceDetails.Add("BitDepth", "8");
                    serviceDetails.Add("ColorSpace", "0");
                    serviceDetails.Add("PixelType", "Byte");
                    return serviceDetails;
                }
                else if (serviceTypeString == "RGBI")
                {
                    // RGBI adds a fourth band and is otherwise the same as Color.
                    serviceDetails.Add("NBands", "4");
                    serviceDetails.Add("BitDepth", "8");
                    serviceDetails.Add("ColorSpace", "1");
                    serviceDetails.Add("PixelType", "Byte");
                    return serviceDetails;
                }
                else if (serviceTypeString == "Elevation".ToUpper())
                {
                    // Elevation is the only type with a 32-bit depth and a pixel type other than
                    // Byte. Its colour space value also differs from the 0 and 1 used by the other
                    // types.
                    serviceDetails.Add("NBands", "1");
                    serviceDetails.Add("BitDepth", "32");
                    serviceDetails.Add("ColorSpace", "255");
                    serviceDetails.Add("PixelType", "Elevation");
                    return serviceDetails;
                }
                else if (serviceTypeString == "Custom".ToUpper())
                {
                    // Custom gets the same four values as Color.
                    serviceDetails.Add("NBands", "3");
                    serviceDetails.Add("BitDepth", "8");
                    serviceDetails.Add("ColorSpace", "1");
                    serviceDetails.Add("PixelType", "Byte");
                    return serviceDetails;
                }

                // Reached only for an unrecognised type. The empty table makes
                // GetNewServiceDefinitionISCommand leave the template's band fields as they are,
                // rather than failing.
                return serviceDetails;
            }
            catch (Exception ex)
            {
                Status.Append((int)StatusID.Undefined, ex.Message.ToString(), "", "");
                return null;
            }
        }
#endregion
    }
}
