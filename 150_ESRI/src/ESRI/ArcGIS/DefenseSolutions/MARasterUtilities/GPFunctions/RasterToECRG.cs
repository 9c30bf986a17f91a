/*
 * Exposes the ECRG converter as a geoprocessing tool that turns one raster dataset into ECRG
 * output at a chosen scale, optionally with NITF metadata loaded from an XML file. ParameterInfo
 * builds the four parameters (raster, output folder, scale, metadata file) and stores them in
 * m_Parameters, which Validate and Execute both check incoming values against, so it has to be
 * read before either is called. Execute reads the values by position, loads and checks the
 * optional metadata, then runs CreateTempFrames followed by ProcessFrames on the same EPF
 * subfolder, checking for cancellation after each stage. Text raised through the static
 * Events.OnMessage event is forwarded into the message list of the Execute call in progress.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.ECRGConverter;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF;
using System.IO;
using System.Xml.Serialization;
using ESRI.ArcGIS.DataSourcesFile;
using System.Xml;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.GPFunctions
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("FD6F753E-01E5-423f-838E-C723D91B3386")]
    [ProgId("ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.GPFunctions.RasterToECRG")]
    public class RasterToECRG : ESRI.ArcGIS.Geoprocessing.IGPFunction
    {
        /// <summary>
        /// Assigned only in the ParameterInfo getter, and replaced by a new array on every read;
        /// both validations compare incoming values against it.
        /// </summary>
        private IArray m_Parameters;
        private IGPUtilities m_GPUtilities;
        /// <summary>
        /// Set at the start of Execute and never cleared, so converter messages raised later still
        /// go to the last run's message list.
        /// </summary>
        private IGPMessages m_GPMessages;
        private IGPFunctionFactory m_factory;
        /// <summary>
        /// Assigned only when the factory cast succeeds; the name, display name, help and metadata
        /// members all read through it.
        /// </summary>
        private IGPName m_name;

        public RasterToECRG()
        {
            m_GPUtilities = new GPUtilitiesClass();
            this.m_factory = new GpMaFunctionFactoryClass() as IGPFunctionFactory;
            if (this.m_factory != null)
            {
                this.m_name = this.m_factory.GetFunctionName("RasterToECRG");
            } // if (this.m_factory != null)
            // Each instance adds its own handler to the static event, so every message raised by
            // Events reaches Events_OnMessage.
            Events.OnMessage += new Events.MessageEventHandler(Events_OnMessage);
        }

        private void Events_OnMessage(string message)
        {
            // Messages raised before the first Execute call are dropped, because no message list
            // has been stored yet.
            if (this.m_GPMessages != null)
                this.m_GPMessages.AddMessage(message);
        }

        #region IGPFunction Members

        public UID DialogCLSID
        {
            get { return null; }
        }

        public string DisplayName
        {
            get { return this.m_name.DisplayName; }
        }

        public IName FullName
        {
            get { return (IName)this.m_name; }
        }

        public int HelpContext
        {
            get { return ((IGPFunctionName)this.m_name).HelpContext; }
        }

        public string HelpFile
        {
            get { return ((IGPFunctionName)this.m_name).HelpFile; }
        }

        public string MetadataFile
        {
            // Joins the function name and the factory alias, for example name "RasterToECRG" and
            // alias "ma" give "RasterToECRG_ma.xml".
            get { return this.m_name.Name + "_" + this.m_factory.Alias + ".xml"; }
        }

        public string Name
        {
            get { return this.m_name.Name; }
        }

        public object GetRenderer(IGPParameter pParam)
        {
            return null;
        }

        public bool IsLicensed()
        {
            return true;
        }

        public IArray ParameterInfo
        {
            get
            {
                // Initialise the array that holds this functions parameters.
                m_Parameters = new ArrayClass();

                // Raster input raster.
                IGPParameterEdit3 paramA = new GPParameterClass();
                paramA.DataType = new DERasterDatasetType() as IGPDataType;
                IGPValue valueA = new DERasterDataset();
                paramA.Value = valueA;
                paramA.Direction = esriGPParameterDirection.esriGPParameterDirectionInput;
                paramA.DisplayName = "Input Raster";
                paramA.Enabled = true;
                paramA.Name = "input_raster";
                paramA.ParameterType = esriGPParameterType.esriGPParameterTypeRequired;
                m_Parameters.Add(paramA);


                // Folder output folder
                IGPParameterEdit3 paramB = new GPParameterClass();
                paramB.DataType = new DEFolderType() as IGPDataType;
                IGPValue valueB = new DEFolder();
                paramB.Value = valueB;
                // Marked as output; Execute later appends an EPF subfolder to this path rather
                // than writing into it directly.
                paramB.Direction = esriGPParameterDirection.esriGPParameterDirectionOutput;
                paramB.DisplayName = "Output Folder";
                paramB.Enabled = true;
                paramB.Name = "output_folder";
                paramB.ParameterType = esriGPParameterType.esriGPParameterTypeRequired;
                m_Parameters.Add(paramB);

                // String input scale
                IGPParameterEdit3 paramC = new GPParameterClass();
                paramC.DataType = new GPStringType() as IGPDataType;
                IGPValue valueC = new GPString();
                paramC.Value = valueC;
                paramC.Direction = esriGPParameterDirection.esriGPParameterDirectionInput;
                paramC.DisplayName = "Input Scale";
                paramC.Enabled = true;
                paramC.Name = "input_scale";
                paramC.ParameterType = esriGPParameterType.esriGPParameterTypeRequired;
                // The coded value domain limits the scale to these seven strings, using the same
                // list for codes and names; Execute passes the chosen text unchanged to the
                // converter's ScaleString.
                GPCodedValueDomain domain = new GPCodedValueDomain();
                domain.PopulateDomain("50K,100K,250K,500K,1M,2M,5M", "50K,100K,250K,500K,1M,2M,5M", new GPStringType() as IGPDataType);
                paramC.Domain = (IGPDomain)domain;
                m_Parameters.Add(paramC);

                // File to hold the optional xml metadata.
                IGPParameterEdit3 paramD = new GPParameterClass();
                paramD.DataType = new DEFileType() as IGPDataType;
                IGPValue valueD = new DEFile();
                paramD.Value = valueD;
                paramD.Direction = esriGPParameterDirection.esriGPParameterDirectionInput;
                paramD.DisplayName = "Input Metadata Xml File";
                paramD.Enabled = true;
                paramD.Name = "input_metadata_xml";
                // Optional, so its text may be empty; Execute treats empty text as no metadata.
                paramD.ParameterType = esriGPParameterType.esriGPParameterTypeOptional;
                m_Parameters.Add(paramD);                

                // Return the paramater list to the caller.
                return m_Parameters;
            }
        }

        public IGPMessages Validate(IArray paramvalues, bool updateValues, IGPEnvironmentManager envMgr)
        {
            // Ok to use the default internal validate.
            return m_GPUtilities.InternalValidate(m_Parameters, paramvalues, updateValues, false, envMgr);
        }

        public void Execute(IArray paramvalues, ITrackCancel trackcancel, IGPEnvironmentManager envMgr, IGPMessages message)
        {
            try
            {
                m_GPMessages = message;

                // Ok to use the default internal validate.
                IGPMessages gpMessages = m_GPUtilities.InternalValidate(m_Parameters, paramvalues, false, false, envMgr);
                IGPMessage gpMessage = (IGPMessage)gpMessages;
                if (!gpMessage.IsError())
                {
                    // Instaniate a convertor instance.
                    ECRGConverter.ECRGConverter convertor = new ECRGConverter.ECRGConverter();

                    // Get the input raster dataset and set it.
                    IGPParameter gpParam = (IGPParameter)paramvalues.get_Element(0);
                    IGPValue gpVal = m_GPUtilities.UnpackGPValue(gpParam);
                    // The as cast gives null both when the dataset cannot be opened and when it is
                    // not a raster, and both cases stop with the same error.
                    IRasterDataset inRasterDataset = m_GPUtilities.OpenDataset(gpVal) as IRasterDataset;
                    if (inRasterDataset == null)
                    {
                        message.AddError(0, "Could not open input raster dataset.");
                        return;
                    }
                    string inputRasterPath = inRasterDataset.CompleteName;

                    // Get the output folder.
                    gpParam = (IGPParameter)paramvalues.get_Element(1);
                    string outFolder = gpParam.Value.GetAsText();

                    // Get the input scale and process.
                    gpParam = (IGPParameter)paramvalues.get_Element(2);
                    string scale = gpParam.Value.GetAsText();

                    // Get the xml file if it exists.
                    gpParam = (IGPParameter)paramvalues.get_Element(3);
                    string xmlFile = gpParam.Value.GetAsText();

                    // Get the rpf metadata and pass it to the convertor.
                    NITFMetadata metadata = null;
                    // When metadata is absent or fails to load, metadata stays null and the
                    // conversion still runs with null passed to ProcessFrames.
                    if (!string.IsNullOrEmpty(xmlFile))
                    {
                        FileInfo fi = new FileInfo(xmlFile);
                        // A path that does not exist is reported only as an informational message
                        // and does not stop the run.
                        if (fi.Exists)
                        {
                            try
                            {
                                // Create a new file stream for reading the XML file
                                StreamReader xmlReader = File.OpenText(fi.FullName);

                                // Create a new XmlSerializer using the type of the NITFMetadata class
                                XmlSerializer ser = new XmlSerializer(typeof(NITFMetadata));

                                // Use the 'Deserialize' method to restore the object's state with
                                // data from the XML file
                                metadata = (NITFMetadata)ser.Deserialize(xmlReader);

                                xmlReader.Close();
                                message.AddMessage("XML metadata file loaded.");
                                // Validation reads the file again by path; a failed check ends
                                // Execute before any frames are created.
                                bool validated = metadata.ValidateXML(fi.FullName);
                                if (!validated)
                                {
                                    message.AddError(2, "Xml file failed validation.");
                                    return;
                                }
                                message.AddMessage("Xml file validated.");                                
                            }
                            catch
                            {
                                message.AddError(2, "Failed to load XML metadata file.");
                                metadata = null;
                            }
                        }
                        else
                        {
                            message.AddMessage("No metadata loaded.");
                        }
                    }
                    // For example, an output folder of C:\out becomes C:\out\EPF\, and both
                    // converter stages receive this same path.
                    outFolder += "\\EPF\\";
                    // The scale has to be set before CreateTempFrames, which is the first
                    // converter call.
                    convertor.ScaleString = scale;
                    message.AddMessage("Creating temp frames...");
                    convertor.CreateTempFrames(inputRasterPath, outFolder, trackcancel);
                    // Cancellation is checked only between and after the two stages; a null
                    // trackcancel means the run cannot be cancelled here.
                    if (trackcancel != null && !trackcancel.Continue())
                    {
                        message.AddMessage("Operation Canceled.");
                        return;
                    }
                    message.AddMessage("Processing frames...");
                    convertor.ProcessFrames(outFolder, metadata, trackcancel);
                    if (trackcancel != null && !trackcancel.Continue())
                    {
                        message.AddMessage("Operation Canceled.");
                        return;
                    }
                    message.AddMessage("Conversion complete!");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                if (message != null)
                    message.AddError(2, ex.Message);
            }
        }

        #endregion
    }
}
