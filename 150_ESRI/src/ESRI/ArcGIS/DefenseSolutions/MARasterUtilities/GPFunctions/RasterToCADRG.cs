/*
 * Exposes a raster-to-CADRG conversion as a geoprocessing function. ParameterInfo defines six
 * parameters, and Validate and Execute check supplied values against them. Execute then reads the
 * values by position and drives a CADRGConverter through two stages, CreateTempFrames and then
 * ProcessFrames, using the same output folder. The parameter array is built only by the
 * ParameterInfo getter, so Validate and Execute depend on it having been read first. Messages
 * raised through the static RPF.Events.OnMessage event are forwarded to the messages object that
 * the latest Execute call received.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.GPFunctions
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("17A04104-9DAB-4410-9E9F-FE1D36B3BA70")]
    [ProgId("ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.GPFunctions.RasterToCADRG")]
    public class RasterToCADRG : IGPFunction
    {
        #region Class Constructors
        public RasterToCADRG()
        {
            m_GPUtilities = new GPUtilitiesClass();
            m_factory = new GpMaFunctionFactoryClass();
            // The name lookup runs only when the factory exists. DisplayName, FullName,
            // HelpContext, HelpFile, MetadataFile and Name all read m_name, so they depend on this
            // lookup having succeeded.
            if (m_factory != null)
                m_name = (IGPName)m_factory.GetFunctionName("RasterToCADRG");
            // The handler is attached to a static event, so every constructed instance receives
            // each message raised through RPF.Events, not only those from its own conversion.
            RPF.Events.OnMessage += new ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF.Events.MessageEventHandler(Events_OnMessage);
        }

        void Events_OnMessage(string message)
        {
            // Messages raised before the first Execute are dropped because m_GPMessages is still
            // null. After that they go to the messages object of the most recent Execute, since
            // the field is never cleared.
            if(m_GPMessages != null)
                m_GPMessages.AddMessage(message);
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Rebuilt on each ParameterInfo read and then used as the reference parameter list by
        /// Validate and Execute.
        /// </summary>
        private IArray m_Parameters = null;
        private IGPUtilities m_GPUtilities = null;
        private IGPMessages m_GPMessages = null;
        private IGPFunctionFactory m_factory = null;
        private IGPName m_name = null;
        #endregion

        #region IGPFunction Members

        public UID DialogCLSID
        {
            get
            {
                return null;

            }
        }

        public string DisplayName
        {
            get { return m_name.DisplayName; }
        }

        public IName FullName
        {
            get { return (IName)m_name; }
        }

        public int HelpContext
        {
            get { return ((IGPFunctionName)m_name).HelpContext; }
        }

        public string HelpFile
        {
            get { return ((IGPFunctionName)m_name).HelpFile; }
        }

        public string MetadataFile
        {
            // Joins the tool name and the factory alias with an underscore, so a name N and an
            // alias A give "N_A.xml".
            get { return m_name.Name + "_" + m_factory.Alias + ".xml"; }
        }

        public string Name
        {
            get { return m_name.Name; }
        }

        public object GetRenderer(IGPParameter pParam)
        {
            return null;
        }

        public bool IsLicensed()
        {
            // No licence check is made, so the tool reports as licensed in every case.
            return true;
        }

        public IArray ParameterInfo
        {
            get
            {
                // A fresh array replaces the field on every read, so Validate and Execute compare
                // against the most recently built list.
                m_Parameters = new ArrayClass();

                // The order of the Add calls fixes positions 0 to 5, which Execute reads with
                // get_Element. Reordering here requires matching changes there.
                IGPParameterEdit3 inputRaster = new GPParameterClass
                {
                    DataType = new DERasterDatasetTypeClass(),
                    Value = new DERasterDatasetClass(),
                    Direction = esriGPParameterDirection.esriGPParameterDirectionInput,
                    DisplayName = "Input Raster",
                    Enabled = true,
                    Name = "input_raster",
                    ParameterType = esriGPParameterType.esriGPParameterTypeRequired
                };
                m_Parameters.Add(inputRaster);


                IGPParameterEdit3 ouputFolder = new GPParameterClass
                {
                    DataType = new ESRI.ArcGIS.DataSourcesFile.DEFolderTypeClass(),
                    Value = new ESRI.ArcGIS.DataSourcesFile.DEFolderClass(),
                    Direction = esriGPParameterDirection.esriGPParameterDirectionOutput,
                    DisplayName = "Output Folder",
                    Enabled = true,
                    Name = "output_folder",
                    ParameterType = esriGPParameterType.esriGPParameterTypeRequired
                };
                m_Parameters.Add(ouputFolder);

                IGPParameterEdit3 inputScale = new GPParameterClass
                {
                    DataType = new GPStringTypeClass(),
                    Value = new GPStringClass(),
                    Direction = esriGPParameterDirection.esriGPParameterDirectionInput,
                    DisplayName = "Input Scale",
                    Enabled = true,
                    Name = "input_scale",
                    ParameterType = esriGPParameterType.esriGPParameterTypeRequired
                };

                GPCodedValueDomainClass cvDomain = new GPCodedValueDomainClass();
                // The same comma-separated list serves as both names and values, so the chosen
                // text, e.g. "250K", reaches the converter's ScaleString unchanged.
                cvDomain.PopulateDomain("50K,100K,250K,500K,1M,2M,5M", "50K,100K,250K,500K,1M,2M,5M", new GPStringTypeClass());
                inputScale.Domain = (IGPDomain)cvDomain;
                m_Parameters.Add(inputScale);

                // The two NITF flags and the metadata file are optional. Execute applies each flag
                // only when its value unpacks to an IGPBoolean.
                IGPParameterEdit3 inputATOC = new GPParameterClass
                {
                    DataType = new GPBooleanTypeClass(),
                    Value = new GPBooleanClass(),
                    Direction = esriGPParameterDirection.esriGPParameterDirectionInput,
                    DisplayName = "NITF A.TOC",
                    Enabled = true,
                    Name = "input_nitf_atoc",
                    ParameterType = esriGPParameterType.esriGPParameterTypeOptional
                };
                m_Parameters.Add(inputATOC);

                IGPParameterEdit3 inputNITFFrame = new GPParameterClass
                {
                    DataType = new GPBooleanTypeClass(),
                    Value = new GPBooleanClass(),
                    Direction = esriGPParameterDirection.esriGPParameterDirectionInput,
                    DisplayName = "NITF Frame",
                    Enabled = true,
                    Name = "input_nitf_frame",
                    ParameterType = esriGPParameterType.esriGPParameterTypeOptional
                };
                m_Parameters.Add(inputNITFFrame);

                IGPParameterEdit3 inputMetadata = new GPParameterClass
                {
                    DataType = new ESRI.ArcGIS.DataSourcesFile.DEFileTypeClass(),
                    Value = new ESRI.ArcGIS.DataSourcesFile.DEFileClass(),
                    Direction = esriGPParameterDirection.esriGPParameterDirectionInput,
                    DisplayName = "Input Metadata Xml File",
                    Enabled = true,
                    Name = "input_metadata_xml",
                    ParameterType = esriGPParameterType.esriGPParameterTypeOptional
                };
                m_Parameters.Add(inputMetadata);


                return m_Parameters;
            }
        }

        public IGPMessages Validate(IArray paramvalues, bool updateValues, IGPEnvironmentManager envMgr)
        {
            // Validation is delegated to the geoprocessing utilities, which compare the supplied
            // values with the list built by ParameterInfo. The updateValues argument is passed
            // through unchanged.
            return m_GPUtilities.InternalValidate(m_Parameters, paramvalues, updateValues, false, envMgr);
        }

        public void Execute(IArray paramvalues, ITrackCancel trackcancel, IGPEnvironmentManager envMgr, IGPMessages message)
        {
            try
            {
                // Stored first so that converter messages raised during this run reach this
                // messages object.
                m_GPMessages = message;
                // Values are revalidated here with updateValues false. On error the method ends
                // without converting and without copying the validation messages into message.
                IGPMessages gpMessages = m_GPUtilities.InternalValidate(m_Parameters, paramvalues, false, false, envMgr);

                if (!((IGPMessage)gpMessages).IsError())
                {
                    CADRGConverter.CADRGConverter convertor = new CADRGConverter.CADRGConverter();

                    IGPParameter param = (IGPParameter)paramvalues.get_Element(0);
                    IGPValue gpValue = m_GPUtilities.UnpackGPValue(param);
                    // The result is cast with as, so a dataset that is not a raster also yields
                    // null and stops the run with an error.
                    IRasterDataset inputRasterDataset = m_GPUtilities.OpenDataset(gpValue) as IRasterDataset;
                    if (inputRasterDataset == null)
                    {
                        message.AddError(0, "Could not open input raster dataset.");
                        return;
                    }
                    // The dataset's complete name is what the first converter stage receives, not
                    // the dataset object.
                    string filename = inputRasterDataset.CompleteName;

                    param = (IGPParameter)paramvalues.get_Element(1); //output folder
                    string outputFolderPath = param.Value.GetAsText();

                    param = (IGPParameter)paramvalues.get_Element(2); //scale
                    string scale = param.Value.GetAsText();

                    param = (IGPParameter)paramvalues.get_Element(3); //atoc option
                    gpValue = m_GPUtilities.UnpackGPValue(param);
                    IGPBoolean atocBool = gpValue as IGPBoolean;
                    if (atocBool != null)
                        convertor.IsATOCNITF = atocBool.Value;

                    // Position 4 is the NITF frame flag; the same local variable is reused for it.
                    param = (IGPParameter)paramvalues.get_Element(4);
                    gpValue = m_GPUtilities.UnpackGPValue(param);
                    atocBool = gpValue as IGPBoolean;
                    if (atocBool != null)
                        convertor.IsFrameNITF = atocBool.Value;

                    param = (IGPParameter)paramvalues.get_Element(5); //metadata xml file
                    string metadataxmlpath = param.Value.GetAsText();

                    RPF.NITFMetadata nitfMetadata = null;

                    // Metadata is optional. An empty path skips loading and a missing file only
                    // logs a message; in both cases ProcessFrames receives null.
                    if (!string.IsNullOrEmpty(metadataxmlpath))
                    {

                        System.IO.FileInfo info = new System.IO.FileInfo(metadataxmlpath);
                        if (info.Exists)
                        {
                            try
                            {
                                System.IO.StreamReader reader = System.IO.File.OpenText(info.FullName);
                                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF.NITFMetadata));
                                nitfMetadata = (ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF.NITFMetadata)serializer.Deserialize(reader);
                                reader.Close();
                                message.AddMessage("XML metadata file loaded.");
                                // The file is deserialized first and then validated by path. A
                                // failed validation ends the run before any frames are created.
                                bool val = nitfMetadata.ValidateXML(info.FullName);

                                if (!val)
                                {
                                    message.AddError(2, "Xml file failed validation.");
                                    return;
                                }
                                else
                                    message.AddMessage("Xml file validated.");
                            }
                            catch
                            {
                                // Any exception while reading, deserializing or validating lands
                                // here. An error is added, but the run continues and frames are
                                // processed with null metadata.
                                message.AddError(2, "Failed to load XML metadata file.");
                                nitfMetadata = null;
                            }
                        }
                        else
                        {
                            message.AddMessage("No metadata loaded.");
                        }
                    }


                    // Output goes into an RPF subfolder of the chosen folder, e.g. C:\out becomes
                    // C:\out\RPF\, and this same path is handed to both converter stages.
                    outputFolderPath += "\\RPF\\";
                    // The scale is set on the converter before either stage runs.
                    convertor.ScaleString = scale;

                    message.AddMessage("Creating temp frames...");
                    convertor.CreateTempFrames(filename, outputFolderPath, trackcancel);
                    // Cancellation is checked only between stages. A null tracker means the run is
                    // never treated as cancelled here.
                    if (trackcancel != null && !trackcancel.Continue())
                    {
                        message.AddMessage("Operation Canceled.");
                        return;
                    }

                    message.AddMessage("Processing frames...");
                    // The second stage receives the same folder and the loaded metadata, which may
                    // be null.
                    convertor.ProcessFrames(outputFolderPath, nitfMetadata, trackcancel);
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
                // Exceptions are written to the console and added to the geoprocessing
                // messages as an error.
                Console.WriteLine(ex);
                // On any exception the text goes to the console and, when a messages object was
                // supplied, to the messages as error code 0.
                if (message != null)
                    message.AddError(0, ex.Message);
            }
        }

        #endregion
    }
}
