/*
 * Exports geodatabase feature classes or feature layers to shapefiles in one output folder,
 * running the FeatureClassToFeatureClass geoprocessing tool once per subtype, or once per class
 * when it has no subtypes or the conversion method ignores them. Each run uses a field mapping
 * built from the class's DETable. That mapping drops fields whose domain name contains "Mst_Null",
 * renames or narrows fields for some conversion methods, and turns coded-domain fields into string
 * fields. Process walks m_ipArray, exports each item, then reopens every shapefile it made and
 * rewrites coded values as their descriptions when a description export method is set. Settings
 * come from a constructor or InitializeMGCPGDB2Shape; the XML string constructor only stores text,
 * so XMLDeserialize must run before Process. m_sShapefileOutputPath and m_ipShapefileWorkspaceName
 * must point at the same folder, because returned shapefile names are built from the latter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.ConversionTools;

using ESRI.Production.Defense.Framework;
using Array = System.Array;
using ESRI.Production.Defense.Engine.Interop;

namespace ESRI.Production.Defense.Engine.Classes
{
    /// <summary>
    /// Exposed to COM under a fixed Guid with no generated class interface, so COM clients reach it
    /// only through IMGCPGDB2Shape.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("AAEB9605-5862-4a79-9141-B3393E1D81CA")]
    public class MGCPGDB2Shape : IMGCPGDB2Shape
    {
        #region class private members
        /// <summary>
        /// Source workspace; passed as the selection workspace to the single-row Select calls that
        /// read a first F_CODE value when naming outputs.
        /// </summary>
        private IWorkspace m_ipWorkspace;
        /// <summary>
        /// Output folder for every shapefile; also the folder GetUniqueFileName searches and the
        /// folder the tool writes into.
        /// </summary>
        private string m_sShapefileOutputPath;
        private bool m_bUnicode;
        /// <summary>
        /// Items to export, each expected to be an IFeatureClass or IFeatureLayer; Process skips
        /// any other element.
        /// </summary>
        private IArray m_ipArray;

        /// <summary>
        /// Descriptions turns coded-domain fields into string fields that end up holding
        /// descriptions; ValuesAndDescriptions keeps the value field and adds a "_D" description
        /// field; other values leave coded values as exported.
        /// </summary>
        private defenseGdbToShpCodedDomainExportMethod m_enumCodedDomainExportMethod;

        /// <summary>
        /// XML text of a serialized workspace name, decoded and opened by XMLDeserialize.
        /// </summary>
        private string m_sWorkspaceName;
        /// <summary>
        /// XML text of a serialized string array of feature class names, decoded by XMLDeserialize
        /// into m_ipArray.
        /// </summary>
        private string m_sFeatureClassArray;

        /// <summary>
        /// Shapefile workspace name for m_sShapefileOutputPath; each IName that an export returns
        /// uses it, so ConvertValuesToDescriptions reopens the shapefile in this folder.
        /// </summary>
        private IWorkspaceName m_ipShapefileWorkspaceName;

        /// <summary>
        /// Only consulted in ExportFeatureLayer: when a subtype filter is needed and the layer has
        /// no current selection, true skips that subtype instead of selecting its features.
        /// </summary>
        private bool m_bFilter;
        /// <summary>
        /// Chooses output naming, whether subtypes are split, and which field renames and type
        /// changes GetFieldMapping applies (MGCP, NoSubtypes, NoSubtypesNoUIDs, NoUIDs, Standard
        /// appear here).
        /// </summary>
        private defenseGdbToShpConversionMethod m_enumConvertMethod;
        /// <summary>
        /// When false, classes whose feature count is zero, and subtypes whose selection ends up
        /// empty, produce no shapefile.
        /// </summary>
        private bool m_blnCreateEmpties;
        /// <summary>
        /// Warning sink for renamed output table names; may be null, and every use checks for that.
        /// </summary>
        private IGPMessages m_ipMessages;
        private ITrackCancel m_ipTrackCancel;

        #endregion


        #region Constructors + initializers
        /// <summary>
        /// COM-creatable constructor that sets nothing; InitializeMGCPGDB2Shape must be called
        /// before Process, because Process reads m_ipArray.Count and with a null array it exports
        /// nothing.
        /// </summary>
        public MGCPGDB2Shape()
        {

        }

        /// <summary>
        /// Sets every setting in one call without checking any argument, unlike the five-argument
        /// constructor, so null inputs surface later inside Process.
        /// </summary>
        public void InitializeMGCPGDB2Shape(IWorkspace ipWorkspace, string sShapefileOutputPath,
                                            bool bUnicode, IArray ipArray, defenseGdbToShpConversionMethod enumConvertMethod,
                                            defenseGdbToShpCodedDomainExportMethod enumCodedDomainExportMethod,
                                            bool bFilter, bool blnCreateEmpties, IGPMessages ipMessages, ITrackCancel ipTrackCancel)
        {
            m_ipWorkspace = ipWorkspace;
            m_sShapefileOutputPath = sShapefileOutputPath;
            m_bUnicode = bUnicode;
            m_ipArray = ipArray;

            // The shapefile workspace name is rebuilt from the path the same way in every
            // constructor and in the ShapefileWorkspacePath setter, keeping the two in step.
            m_ipShapefileWorkspaceName = new WorkspaceNameClass();
            m_ipShapefileWorkspaceName.PathName = m_sShapefileOutputPath;
            m_ipShapefileWorkspaceName.WorkspaceFactoryProgID = "esriDataSourcesFile.ShapefileWorkspaceFactory";

            this.m_enumConvertMethod = enumConvertMethod;
            this.m_enumCodedDomainExportMethod = enumCodedDomainExportMethod;
            this.m_bFilter = bFilter;
            this.m_blnCreateEmpties = blnCreateEmpties;
            this.m_ipMessages = ipMessages;
            this.m_ipTrackCancel = ipTrackCancel;
        }

        /// <summary>
        /// Validating constructor; conversion method and coded-domain method keep their zero enum
        /// values, CreateEmpties stays false and no message sink is set.
        /// </summary>
        public MGCPGDB2Shape(IWorkspace ipWorkspace, string sShapefileOutputPath,
                             bool bUnicode, IArray ipArray, bool bFilter)
        {
            if (ipWorkspace == null)
                throw new System.ArgumentException("Parameter:  Workspace cannot be null...", "ipWorkspace");

            if (string.IsNullOrEmpty(sShapefileOutputPath))
                throw new System.ArgumentException("Parameter:  Shapefile output path is not valid...", "sShapefileOutputPath");

            if (ipArray == null)
                throw new System.ArgumentException("Parameter:  Array cannot be null...", "ipArray");

            // An empty array is rejected here, though Process itself would just export nothing for
            // it.
            if (ipArray.Count < 1)
                throw new System.ArgumentException("Parameter:  Array cannot be empty...", "ipArray");

            m_ipWorkspace = ipWorkspace;
            m_sShapefileOutputPath = sShapefileOutputPath;
            m_bUnicode = bUnicode;
            m_ipArray = ipArray;
            m_bFilter = bFilter;

            m_ipShapefileWorkspaceName = new WorkspaceNameClass();
            m_ipShapefileWorkspaceName.PathName = m_sShapefileOutputPath;
            m_ipShapefileWorkspaceName.WorkspaceFactoryProgID = "esriDataSourcesFile.ShapefileWorkspaceFactory";
        }

        /// <summary>
        /// Only stores the XML strings; the workspace and the feature class array stay null until
        /// XMLDeserialize decodes them.
        /// </summary>
        public MGCPGDB2Shape(string sXMLWorkspaceName, string sShapefileWorkspace,
                             bool bUnicode, string sXMLStringArray)
        {
            m_sWorkspaceName = sXMLWorkspaceName;
            m_sShapefileOutputPath = sShapefileWorkspace;
            m_bUnicode = bUnicode;
            m_sFeatureClassArray = sXMLStringArray;

            m_ipShapefileWorkspaceName = new WorkspaceNameClass();
            m_ipShapefileWorkspaceName.PathName = m_sShapefileOutputPath;
            m_ipShapefileWorkspaceName.WorkspaceFactoryProgID = "esriDataSourcesFile.ShapefileWorkspaceFactory";
        }

        

        #endregion


        #region IMGCPGDB2Shape Implementation
        public string ShapefileWorkspacePath
        {
            get
            {
                return m_sShapefileOutputPath;
            }
            set
            {
                // Changes the path string and rebuilds m_ipShapefileWorkspaceName from it.
                m_sShapefileOutputPath = value;
                // A new workspace name object is built, so names returned by earlier exports keep
                // pointing at the old folder while later exports use the new one.
                m_ipShapefileWorkspaceName = new WorkspaceNameClass();
                m_ipShapefileWorkspaceName.PathName = m_sShapefileOutputPath;
                m_ipShapefileWorkspaceName.WorkspaceFactoryProgID = "esriDataSourcesFile.ShapefileWorkspaceFactory";
            }
        }

        public bool SupportUnicode
        {
            get
            {
                return m_bUnicode;
            }
            set
            {
                m_bUnicode = value;
            }
        }

        /// <summary>
        /// No check on set; a null array makes Process fail inside its outer try and export
        /// nothing, and an empty one makes its loop run zero times.
        /// </summary>
        public IArray FeatureClasses
        {
            get
            {
                return m_ipArray;
            }
            set
            {
                m_ipArray = value;
            }
        }

        public defenseGdbToShpCodedDomainExportMethod CodedDomainExportMethod
        {
            get
            {
                return this.m_enumCodedDomainExportMethod;
            }
            set
            {
                this.m_enumCodedDomainExportMethod = value;
            }
        }

        /// <summary>
        /// Read-only view of the conversion method; true only for MGCP, which switches on
        /// F_CODE-based naming and the MGCP field renames.
        /// </summary>
        public bool IsMGCP
        {
            get
            {
                return (this.m_enumConvertMethod == defenseGdbToShpConversionMethod.MGCP);
            }
        }
        
        public defenseGdbToShpConversionMethod ConversionMethod
        {
            get
            {
                return this.m_enumConvertMethod;
            }
            set
            {
                this.m_enumConvertMethod = value;
            }
        }

        /// <summary>
        /// Read by ExportFeatureLayer to decide whether empty classes and empty subtype selections
        /// still get a shapefile.
        /// </summary>
        public bool CreateEmpties
        {
            get
            {
                return this.m_blnCreateEmpties;
            }
            set
            {
                this.m_blnCreateEmpties = value;
            }
        }

        /// <summary>
        /// Write-only; setting null turns off the warnings ExportFeatureLayer adds for renamed
        /// table names.
        /// </summary>
        public IGPMessages Messages
        {
            set
            {
                this.m_ipMessages = value;
            }
        }

        /// <summary>
        /// Turns the two stored XML strings into a live workspace and an array of opened feature
        /// classes; every failure is swallowed, so on error m_ipWorkspace and m_ipArray keep
        /// whatever they held before.
        /// </summary>
        public void XMLDeserialize()
        {
            try
            {
                IName nameWorkspace;
                IStringArray ipFCNameArray;

                // PLTSXMLDeSerializer returns null on bad XML, so the as-cast leaves nameWorkspace
                // null and the workspace is not replaced.
                nameWorkspace = PLTSXMLDeSerializer(m_sWorkspaceName) as IName;

                if (null != nameWorkspace)
                {
                    // If Open throws, the catch below also skips building the feature class array.
                    m_ipWorkspace = nameWorkspace.Open() as IWorkspace;
                }

                // The second string must deserialize to an IStringArray; anything else leaves
                // m_ipArray unchanged.
                ipFCNameArray = PLTSXMLDeSerializer(m_sFeatureClassArray) as IStringArray;


                if (null != ipFCNameArray)
                {
                    // Each name is opened in m_ipWorkspace; names that fail to open are dropped,
                    // so the array can be shorter than the name list, or empty when the workspace
                    // is null.
                    m_ipArray = GetFeatureClassArray(m_ipWorkspace, ipFCNameArray);
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Method iterates through Feature Classes/Feature Layers in the m_ipArray,
        /// creating a Shapefile for each.  This method handles the value/description
        /// conversion and different export scenarios.
        /// </summary>
        public void Process()
        {
            // Any failure before the loop, such as an output folder that cannot be opened as a
            // shapefile workspace, ends here and nothing is exported.
            try
            {
                // One geoprocessor is shared by every export; OverwriteOutput lets the tool
                // replace an existing shapefile of the same name, and outputs are not added to a
                // map.
                ESRI.ArcGIS.Geoprocessor.Geoprocessor pGeoprocessor = new ESRI.ArcGIS.Geoprocessor.Geoprocessor();
                pGeoprocessor.OverwriteOutput = true;
                pGeoprocessor.AddOutputsToMap = false;

                // The transferDomains environment is switched off so the tool does not carry
                // attribute domains into the shapefiles; ResetEnvironments after the loop puts it
                // back.
                bool bTransferDomains = (bool)pGeoprocessor.GetEnvironmentValue("transferDomains");

                if (bTransferDomains == true)
                {
                    pGeoprocessor.SetEnvironmentValue("transferDomains", false);
                }

                IGPUtilities pGPUtilities = new GPUtilitiesClass();

                // Count is read once; changing the array during Process has no effect on how many
                // items are visited.
                int iFCCount = m_ipArray.Count;

                IWorkspaceFactory ipShapefileWSF = new ShapefileWorkspaceFactoryClass();
                // Opening the folder checks that the output path is a shapefile workspace before
                // any export and gives the field checker its target workspace.
                IWorkspace ipShapefileWorkspace = ipShapefileWSF.OpenFromFile(m_sShapefileOutputPath, 0);
                // The field checker is shared by all exports and only validates output table names
                // against shapefile rules.
                IFieldChecker ipFieldChecker = new FieldCheckerClass();
                ipFieldChecker.ValidateWorkspace = ipShapefileWorkspace;

                //Iterates through the array of Feature classes and/or Feature layers, and sends them all to the 
                //method that handles the export to Shapefile
                for (int i = 0; i < iFCCount; i++)
                {
                    // Each item has its own try, so one failing class is reported and the loop
                    // moves on to the next.
                    try
                    {
                        object ipObject = m_ipArray.get_Element(i);
                        IFeatureClass ipFeatureClass = null;
                        IDETable ipDETable = null;
                        IFeatureLayer ipFeatureLayer = null;
                        Dictionary<int, IName> SubtypeMap = null;
                        
                        // A bare feature class is wrapped in a new layer named after its alias,
                        // because ExportFeatureLayer works through the layer's selection.
                        if (ipObject is IFeatureClass)
                        {
                            ipFeatureClass = (IFeatureClass)ipObject;
                            ipFeatureLayer = new FeatureLayerClass();
                            ipFeatureLayer.FeatureClass = ipFeatureClass;
                            ipFeatureLayer.Name = ipFeatureClass.AliasName;
                        }
                        else if (ipObject is IFeatureLayer)
                        {
                            // A layer is used as given, so its current selection limits which
                            // features are exported.
                            ipFeatureLayer = (IFeatureLayer)ipObject;
                            ipFeatureClass = ipFeatureLayer.FeatureClass;
                        }
                        else
                        {
                            continue;
                        }
                        
                        // The DETable describes the class's fields for the field mapping;
                        // ExportFeatureLayer throws if it is null, which the per-item catch
                        // handles.
                        ipDETable = GeodatabaseUtilities.GetDETable(ref ipFeatureClass, ref pGPUtilities);

                        // Returns subtype code to shapefile name for each successful export; key
                        // -1 marks a class exported as a whole.
                        SubtypeMap = ExportFeatureLayer(ipFeatureLayer, ipDETable, ipFieldChecker, ref pGeoprocessor);

                        if (SubtypeMap != null &&
                            SubtypeMap.Count > 0)
                        {
                            // Only the two description methods need the second pass; values-only
                            // exports are final after the tool runs.
                            if (m_enumCodedDomainExportMethod == defenseGdbToShpCodedDomainExportMethod.Descriptions ||
                                m_enumCodedDomainExportMethod == defenseGdbToShpCodedDomainExportMethod.ValuesAndDescriptions)
                            {
                                //convert/add attribute descriptions to representative values
                                foreach (int iSubtypeCode in SubtypeMap.Keys)
                                {
                                    // The subtype code tells the rewrite which subtype's domains
                                    // to use; -1 on a subtyped class makes it read the subtype
                                    // from each row.
                                    ConvertValuesToDescriptions(ipFeatureClass, SubtypeMap[iSubtypeCode], iSubtypeCode);
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Reported through the shared handler, then the loop continues with the
                        // next item.
                        ESRI.Production.Engine.ExceptionHandler.HandleException("MGCPGDB2Shape", e);
                        if (e is COMException)
                        {
                            COMException comException = (COMException)e;
                        }
                    }
                }

                //Reset gp environments
                pGeoprocessor.ResetEnvironments();

                //memory cleanup
                ipFieldChecker = null;
                ipShapefileWorkspace = null;
                pGeoprocessor = null;
            }
            catch (Exception)
            {
            }
        }


        #endregion


        #region Private class methods
        /// <summary>
        /// Obtains a dictionary of subtypes to a dictionary of fields indexes to value/description mappings,
        /// intSubtype being -1 when no subtypes appear in the data set.
        /// </summary>
        /// <param name="ipFeatureClass">FeatureClass containing value/description domains</param>
        /// <param name="intSubtype">Current subtype, -1 if no subtypes exist</param>
        /// <param name="ValueDescriptionsByFieldIndex">Dictionary of subtypes to fields with their unique value/description
        /// mappings for the current subtype; If no subtypes exist the mapping/dictionary has a -1 key value to retreive
        /// fields index values.  Returns a empty dictionary if no appropriate domains exist</param>
        private void GetValueToDescriptionMap(IFeatureClass ipFeatureClass, int intSubtype,
            ref Dictionary<int, Dictionary<object, string>> ValueDescriptionsByFieldIndex)
        {
            // A null class returns without touching the caller's dictionary, so it keeps its
            // previous value.
            if (ipFeatureClass == null)
            {
                return;
            }
            // A fresh dictionary is created on every call rather than clearing the old one, so
            // dictionaries the caller has already cached per subtype stay intact.
            ValueDescriptionsByFieldIndex = new Dictionary<int, Dictionary<object, string>>();
            // Keys of the result are source field indexes; only fields with a coded-value domain
            // get an entry.
            ISubtypes ipSubTypes = ipFeatureClass as ISubtypes;
            IFields ipFields = ipFeatureClass.Fields;
            for (int i = 0, ilen = ipFields.FieldCount; i < ilen; i++)
            {
                IField ipField=ipFields.get_Field(i);
                //get domain
                ICodedValueDomain ipDomain=null;
                if (ipSubTypes.HasSubtype)
                {
                    // With subtypes, the domain comes from the given subtype, so two subtypes can
                    // map the same field to different descriptions.
                    ipDomain = ipSubTypes.get_Domain(intSubtype, ipField.Name) as ICodedValueDomain;
                }
                else
                {//no subtypes
                    ipDomain=ipField.Domain as ICodedValueDomain;
                }
                if (ipDomain!=null)
                {
                    Dictionary<object, string> vmap = new Dictionary<object,string>();
                    // Values are stored as text because the field mapping rebuilds coded fields as
                    // string fields: coded value 3 becomes key "3", matching the "3" the shapefile
                    // holds.
                    for (int is_ = 0; is_ < ipDomain.CodeCount; is_++)
                    {
                        object ovalue=((object)ipDomain.get_Value(is_)).ToString();//==>string
                        string sName=ipDomain.get_Name(is_);
                        // Add throws if two codes of one domain share the same text, and the
                        // caller then loses the whole map.
                        vmap.Add(ovalue,sName);
                    }
                    ValueDescriptionsByFieldIndex.Add(i,vmap);
                }
            }
        }

        /// <summary>
        /// Reports whether intSubtypeCode is one of the class's defined subtype codes; false for
        /// null, non-subtyped classes or unknown codes such as -1.
        /// </summary>
        private bool FeatureClass_HasSubtype(IFeatureClass ipFeatureClass, int intSubtypeCode)
        {
            if (ipFeatureClass==null)
            {
                return false;
            }
            ISubtypes ipSubTypes = ipFeatureClass as ISubtypes;
            if (ipSubTypes != null && ipSubTypes.HasSubtype)
            {
                IEnumSubtype ipSubtypes = ipSubTypes.Subtypes;
                ipSubtypes.Reset();
                int iSubtypeCode;
                string sSubtypeName = ipSubtypes.Next(out iSubtypeCode);
                // The enumerator signals its end with a null or empty name, so a subtype with an
                // empty name also ends the search.
                while (!string.IsNullOrEmpty(sSubtypeName))
                {
                    if (intSubtypeCode == iSubtypeCode)
                    {
                        return true;
                    }
                    sSubtypeName = ipSubtypes.Next(out iSubtypeCode);
                }
            }
            return false;
        }

        /// <summary>
        /// Retrieves the Description value that is associated with a value/description domain: Method iterates
        /// through each code/value pair in the domain, looking for a value match and returns the value's corresponding
        /// description.  It is up to the caller to determine/catch/process if the fieldname and/or value doesn't have a 
        /// description to retrieve.
        /// </summary>
        /// <param name="ipFeatureClass">IFeatureClass in which fieldname resides</param>
        /// <param name="strFieldName">Name of field which to obtain values from</param>
        /// <param name="objVal">Value to search for corresponding description</param>
        /// <returns>String description of value: Null if no match found</returns>
        private string GetValueDescription(IFeatureClass ipFeatureClass, int intSubtype, string strFieldName, object objVal)
        {
            // Looks up one description for a field and value, returning null for a missing class,
            // field, domain or matching code.
            if (ipFeatureClass == null)
                return null;

            int iFieldIndex = ipFeatureClass.FindField(strFieldName);
            if (iFieldIndex < 0)//not such field in the feature class
            {
                return null;
            }

            ICodedValueDomain ipCodedValueDomain = null;

            // An unknown subtype code, including -1, falls back to the field's own domain instead
            // of a subtype domain.
            if (FeatureClass_HasSubtype(ipFeatureClass, intSubtype))
            {
                ISubtypes ipSubTypes = (ISubtypes)ipFeatureClass;
                ipCodedValueDomain = ipSubTypes.get_Domain(intSubtype, strFieldName) as ICodedValueDomain;
            }
            else
            {
                IField ipField = ipFeatureClass.Fields.get_Field(iFieldIndex);
                ipCodedValueDomain = ipField.Domain as ICodedValueDomain;
            }
            //field has a domain
            if (ipCodedValueDomain != null)
            {
                for (int i = 0, ilen = ipCodedValueDomain.CodeCount; i < ilen; i++)
                {
                    // Equals compares boxed values by type as well, so an int 3 does not match a
                    // short 3 or the text "3".
                    if (ipCodedValueDomain.get_Value(i).Equals(objVal))//domain value== feature class value
                    {
                        return ipCodedValueDomain.get_Name(i);//return its description
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Converts data in a Shapefile's domain fields (ones with coded domains) from the represented feature class's values to their descriptions
        /// </summary>
        /// <param name="ipFeatureClass">The FeatureClass being exported to Shapefile</param>
        /// <param name="ipShapefileName">The Shapefile to manipulate</param>
        private void ConvertValuesToDescriptions(IFeatureClass ipFeatureClass, IName ipShapefileName, int iSubtypeCode)
        {
            // Rewrites coded values in one exported shapefile as descriptions, in place, through
            // an update cursor; missing inputs, an unopenable shapefile or an empty one end it
            // early.
            if (ipFeatureClass == null)
                return;

            if (ipShapefileName == null)
                return;

            //open shapefile
            IFeatureClass ipShapefileFC = null;
            try
            {
                // An open failure is swallowed; the null check below then ends the method.
                ipShapefileFC = ipShapefileName.Open() as IFeatureClass;
            }
            catch
            {
            }

            if (ipShapefileFC == null)
                return;

            //check feature count
            int iShapefileFeatureCount = (int)ipShapefileFC.FeatureCount(null);
            // Nothing to rewrite when the shapefile has no rows.
            if (iShapefileFeatureCount < 1)
                return;

            //These booleans and integers are set for a little more efficiency while this method iterates over every feature
            //within the Shapefile and its Feature class
            bool bHasSubtype = false;
            int iSubtypeFieldIndex = -1;
            ISubtypes ipSubTypes = ipFeatureClass as ISubtypes;
            // Subtype facts are read once before the per-row loop.
            if (ipSubTypes != null)
            {
                bHasSubtype = ipSubTypes.HasSubtype;
                iSubtypeFieldIndex = ipSubTypes.SubtypeFieldIndex;
            }

            // Source fields are validated against the shapefile workspace so their names match the
            // shortened or altered names the shapefile actually has.
            IFieldChecker ipFieldChecker = new FieldCheckerClass();
            ipFieldChecker.ValidateWorkspace = ((IDataset)ipShapefileFC).Workspace;

            IEnumFieldError ipEnumFieldError = null;
            IFields ipValidatedFeatureClassFields = null;
            // The code relies on the validated field list keeping the source field order, because
            // source indexes from the domain maps are used to read names from it.
            ipFieldChecker.Validate(ipFeatureClass.Fields, out ipEnumFieldError, out ipValidatedFeatureClassFields);

            //shapefile index of subtype field, if >-1
            int iShapefileSubtypeFieldIndex = -1;
            // Locates the subtype column in the shapefile, needed both to read each row's subtype
            // and to write the subtype name.
            if (iSubtypeFieldIndex > -1)
            {
                iShapefileSubtypeFieldIndex = ipShapefileFC.FindField(
                    ipValidatedFeatureClassFields.get_Field(iSubtypeFieldIndex).Name);

                // In ValuesAndDescriptions the subtype name goes into the "_D" column, so that
                // column's index replaces the value column's.
                if (defenseGdbToShpCodedDomainExportMethod.ValuesAndDescriptions == CodedDomainExportMethod
                    && iSubtypeFieldIndex > -1)
                {
                    iShapefileSubtypeFieldIndex = ipShapefileFC.FindField(
                        CreateDescriptionFieldName(ipValidatedFeatureClassFields.get_Field(iSubtypeFieldIndex).Name));
                }
            }

            // True when a subtyped class was exported as one shapefile, so each row's subtype must
            // be read from its own subtype column.
            bool bIsSubtypeFC = bHasSubtype && (iSubtypeCode == -1);//subtype class

            // Without a subtype column there is no way to tell which subtype's domains apply, so
            // the shapefile is left as it is.
            if (iShapefileSubtypeFieldIndex < 0
                && bIsSubtypeFC == true)//no more processing
            {
                return;
            }
            //fieldIndex --> (value--> description)
            Dictionary<int, Dictionary<object, string>> ValueDescriptionsByFieldIndex = null;
            //subtypecode --> fieldIndex --> (value--> description)
            Dictionary<int, Dictionary<int, Dictionary<object, string>>> subtypeToFieldValueMap = new Dictionary<int,Dictionary<int,Dictionary<object,string>>>();
            // A shapefile for one known subtype, or a class without subtypes, needs only one map,
            // built here and cached under that code.
            if (!bIsSubtypeFC)
            {
                //build value/description map,if has at least one field and domain
                GetValueToDescriptionMap(ipFeatureClass, iSubtypeCode, ref ValueDescriptionsByFieldIndex);
                subtypeToFieldValueMap.Add(iSubtypeCode, ValueDescriptionsByFieldIndex);

            }
            //shapefile field count
            int iShapefileFieldCount = ipValidatedFeatureClassFields.FieldCount;

            //number of fields with coded domains
            Dictionary<object, string> ValueDescriptionDictionary = null;
            //Object that represents a value in the attribute table
            object objTableValue = null;

            //update matching fields
            IFeatureCursor ipFeatureCursor = ipShapefileFC.Update(null, true);
            // The update cursor is non-recycling-agnostic to the loop: each feature is edited and
            // written back before the next is fetched.
            IFeature ipFeature = ipFeatureCursor.NextFeature();

            while (ipFeature != null)
            {
                if (bIsSubtypeFC)
                {//get value
                    // The subtype comes from the shapefile's text; a row whose value does not
                    // parse as an integer, such as an empty value, is skipped unchanged.
                    object osubtypeValue = ipFeature.get_Value(iShapefileSubtypeFieldIndex);
                    string ssubtypeValue = osubtypeValue!=null?osubtypeValue.ToString():"";
                    if (!int.TryParse(ssubtypeValue, out iSubtypeCode))
                    {
                        ipFeature = ipFeatureCursor.NextFeature();
                        continue;
                    }
                    
                }

                // Maps are cached per subtype code, so a shapefile with rows of codes 1, 2 and 1
                // builds only two maps.
                if (!subtypeToFieldValueMap.ContainsKey(iSubtypeCode))
                {
                    //build value/description map,if has at least one field and domain
                    GetValueToDescriptionMap(ipFeatureClass, iSubtypeCode, ref ValueDescriptionsByFieldIndex);
                    // GetValueToDescriptionMap replaces the reference with a new dictionary, so
                    // the cached entry for an earlier code is not overwritten.
                    subtypeToFieldValueMap.Add(iSubtypeCode, ValueDescriptionsByFieldIndex);
                }
                else
                {
                    ValueDescriptionsByFieldIndex = subtypeToFieldValueMap[iSubtypeCode];
                }

                //given index=(fieldname,fieldDescription), object=actual value on existing field

                foreach (int fieldIndex in ValueDescriptionsByFieldIndex.Keys)
                {

                    // For each source field with a coded domain, the shapefile column is found by
                    // its validated name.
                    ValueDescriptionDictionary = ValueDescriptionsByFieldIndex[fieldIndex];
                    string strFieldName = ipValidatedFeatureClassFields.get_Field(fieldIndex).Name;
                    int shapeFieldIndex = ipShapefileFC.FindField(strFieldName);
                    // In ValuesAndDescriptions the value column is left alone and the description
                    // is written into its "_D" column, e.g. TYPE into TYPE_D.
                    if (CodedDomainExportMethod == defenseGdbToShpCodedDomainExportMethod.ValuesAndDescriptions)
                    {
                        strFieldName = CreateDescriptionFieldName(strFieldName);
                        shapeFieldIndex = ipShapefileFC.FindField(strFieldName);
                    }

                    // Fields that did not make it into the shapefile return -1 and are skipped.
                    if (shapeFieldIndex > -1)
                    {
                        objTableValue = ipFeature.get_Value(shapeFieldIndex);

                        // Only values whose text matches a code are replaced; a value with no
                        // matching code keeps its original text.
                        if (ValueDescriptionDictionary.ContainsKey(objTableValue))
                        {
                            object objUpdateValue = ValueDescriptionDictionary[objTableValue];
                            
                            //get shapefile index of same field
                            ipFeature.set_Value(shapeFieldIndex, objUpdateValue);
                        }
                    }
                }

                // The subtype column then receives the subtype name, e.g. code 3 becomes that
                // subtype's name; a lookup failure leaves the code in place.
                if (bHasSubtype && iShapefileSubtypeFieldIndex > -1)
                {
                    try
                    {
                        string strSubtypeDesc = ipSubTypes.get_SubtypeName(iSubtypeCode);
                        ipFeature.set_Value(iShapefileSubtypeFieldIndex, strSubtypeDesc);
                    }
                    catch
                    {
                    }
                }
                
                // Writes the edited row back before moving on.
                ipFeatureCursor.UpdateFeature(ipFeature);
                ipFeature = ipFeatureCursor.NextFeature();
            }

            //Release object, set to null
            System.Runtime.InteropServices.Marshal.ReleaseComObject(ipFeatureCursor);
            ipFeatureCursor = null;

            //memory cleanup
            GC.Collect();
            // Collecting again after waiting for finalizers lets objects freed by those
            // finalizers, including COM wrappers, be collected in the same pass.
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        /// <summary>
        /// Converts FeatureLayer to Shapefile.  Not too efficient.  Update() is supposed to be 
        /// used for larger datasets, but FC2FC (GP.Execute()), produced values/descriptions comparative
        /// to the Update() method.
        /// </summary>
        /// <param name="ipFeatureLayer">The IFeatureLayer to export</param>
        /// <param name="ipDETable">DETable the refers to FeatureClass if it is a SubtypeFC, otherwise Nothing</param>
        /// <param name="ipFieldChecker">Will contain new output table name if original name is wrong</param>
        /// <param name="pGeoprocessor"></param>
        /// <returns>DOES NOT return a common file name string</returns>
        private Dictionary<int,IName> ExportFeatureLayer(IFeatureLayer ipFeatureLayer, IDETable ipDETable, IFieldChecker ipFieldChecker,
                                                  ref ESRI.ArcGIS.Geoprocessor.Geoprocessor pGeoprocessor)
        {
            // Exports one layer to one shapefile per subtype, or one for the whole class,
            // returning each success as subtype code to shapefile name; bad arguments throw
            // instead of returning an empty map.
            if (ipFeatureLayer == null)
                throw new System.ArgumentException("Parameter:  Feature Layer cannot be null...", "ipFeatureLayer");

            if (ipDETable == null)
                throw new System.ArgumentException("Parameter:  DETable cannot be null...", "ipDETable");

            if (pGeoprocessor == null)
                throw new System.ArgumentException("Parameter:  Geoprocessor cannot be null...", "pGeoprocessor");

            // Keys are subtype codes, with -1 for a whole-class export; only successful tool runs
            // add entries.
            Dictionary<int, IName> OutputMap = new Dictionary<int, IName>();
            
            //---Get FeatureClass properties (Or FeatureClassName)
            IFeatureClass ipFeatureClass = ipFeatureLayer.FeatureClass;
            IDataset ipDataset = ipFeatureClass as IDataset;

            //Gets F_Code for output name
            string strFCodeFieldName = "F_CODE";
            // F_CODE is tried first and FCODE second; the name found is used for MGCP domain
            // lookups, and -1 for both turns off F_CODE naming.
            int strFCodeFieldIndex = ipFeatureClass.FindField(strFCodeFieldName);

            if (strFCodeFieldIndex < 0)
            {
                strFCodeFieldName = "FCODE";
                strFCodeFieldIndex = ipFeatureClass.FindField(strFCodeFieldName);
            }

            Hashtable theSubtypeNullMapHash = null;

            // The NoSubtypes methods export the class once under key -1 with no field removal
            // list, so GetFieldMapping drops no "Mst_Null" fields for them.
            if (m_enumConvertMethod == defenseGdbToShpConversionMethod.NoSubtypesNoUIDs
                || m_enumConvertMethod == defenseGdbToShpConversionMethod.NoSubtypes)
            {
                theSubtypeNullMapHash = new Hashtable();
                theSubtypeNullMapHash.Add(-1,null);
            }
            else
            {
                // Otherwise there is one entry per subtype, or a single -1 entry for a class
                // without subtypes, each carrying field names to drop.
                theSubtypeNullMapHash = GetFeatureClassNullDomains(ipFeatureClass, true);
            }

            //Iterate over (subtypeindex and array of null removal fields) - KVP in a Hashtable
            if (theSubtypeNullMapHash.Count == 0)
            {
                // An empty table, which GetFeatureClassNullDomains returns when reading the class
                // fails, means nothing is exported.
                return OutputMap;
            }

            // Hashtable order is not defined, so subtypes are exported in no fixed order.
            IDictionaryEnumerator enumer = theSubtypeNullMapHash.GetEnumerator();
            while (enumer.MoveNext())
            {
                int iSubtypeCode = (int)enumer.Key;

                //Retrieves array of "_NULL" fields to remove
                Array pFieldsToRemove = enumer.Value as Array;

                // Each subtype gets its own mapping because dropped fields and coded domains can
                // differ between subtypes.
                IGPFieldMapping pFieldMap = GetFieldMapping(ipDETable, iSubtypeCode, pFieldsToRemove, ipFeatureClass);

                string strName = null;

                // Still null at the count below, so that count covers every feature of the class,
                // not just this subtype.
                IQueryFilter ipQueryFilter = null;

                ISubtypes ipSubTypes = ipFeatureClass as ISubtypes;
                bool bHasSubtypes = false;
                if (ipSubTypes != null)
                {
                    bHasSubtypes = ipSubTypes.HasSubtype;
                }

                // MGCP naming takes the description of the first code in this subtype's F_CODE
                // domain and prefixes the geometry letter, e.g. a polyline class whose first
                // description is XYZ gives LXYZ.
                if (strFCodeFieldIndex > -1 && m_enumConvertMethod == defenseGdbToShpConversionMethod.MGCP)
                {
                    if (iSubtypeCode > -1 & bHasSubtypes)
                    {
                        IDomain ipDomain = ipSubTypes.get_Domain(iSubtypeCode, strFCodeFieldName);

                        ICodedValueDomain ipCodedValueDomain = ipDomain as ICodedValueDomain;
                        if (null != ipCodedValueDomain)
                        {
                            strName = ipCodedValueDomain.get_Name(0);

                            if (false == string.IsNullOrEmpty(strName))
                            {
                                strName = GetGeometryLetter(ipFeatureClass) + strName;
                            }
                        }
                    }
                }
                else if (iSubtypeCode > -1 & bHasSubtypes)
                {
                    // NoUIDs and Standard name each shapefile after its subtype; MGCP without an
                    // F_CODE field, and the NoSubtypes methods, fall through to the dataset name.
                    if (m_enumConvertMethod == defenseGdbToShpConversionMethod.NoUIDs
                        || m_enumConvertMethod == defenseGdbToShpConversionMethod.Standard)
                    {
                        strName = ipSubTypes.get_SubtypeName(iSubtypeCode);
                    }
                }

                // Fallback name is the dataset's bare table name, taken from the third output of
                // ParseTableName, so a qualified name such as owner.Roads gives Roads.
                if (string.IsNullOrEmpty(strName))
                {
                    ISQLSyntax pSQL = ipDataset.Workspace as ISQLSyntax;
                    if ((pSQL != null))
                    {
                        string pOwner;
                        string pTable;
                        string pQualifier;
                        pSQL.ParseTableName(ipDataset.Name, out pOwner, out pTable, out pQualifier);
                        strName = pQualifier;
                    }
                    else
                    {
                        strName = ipDataset.Name;
                    }
                }

                // A class with no features is skipped unless empties are requested.
                int iCount = GeodatabaseUtilities.GetFeatureClassFeatureCount(ipFeatureClass, ipQueryFilter);

                if (iCount == 0 && !m_blnCreateEmpties)
                {
                    continue;
                }

                // The layer's selection is saved here and restored after each subtype, since
                // subtype selection below changes it.
                IFeatureSelection ipFeatureSelection = ipFeatureLayer as IFeatureSelection;

                //query filter
                ipQueryFilter = new QueryFilterClass();

                //preserve the selection set
                ISelectionSet CurrentSelectionSet = ipFeatureSelection.SelectionSet;

                //Gets around the bug in making the selection in UID 0-2 - FeatureClassToFeatureClass filters by the selection set.
                bool blnSelectedFeatures = true;

                //Set the subtype
                if ((iSubtypeCode > -1 & bHasSubtypes) && (m_enumConvertMethod != defenseGdbToShpConversionMethod.NoSubtypesNoUIDs && m_enumConvertMethod != defenseGdbToShpConversionMethod.NoSubtypes))
                {
                    // Builds a clause such as SUBTYPEFIELD = 3; it is also passed to the tool as
                    // its where clause.
                    ipQueryFilter.WhereClause = ipSubTypes.SubtypeFieldName + " = " + iSubtypeCode;

                    // An existing selection is narrowed with And, so only selected features of
                    // this subtype are exported.
                    if (CurrentSelectionSet.Count > 0)
                    {
                        ipFeatureSelection.SelectFeatures(ipQueryFilter, esriSelectionResultEnum.esriSelectionResultAnd, false);
                    }
                    else if (m_bFilter)
                    {
                        // With the filter setting on and nothing selected, this subtype is not
                        // exported at all.
                        blnSelectedFeatures = false;
                    }
                    else
                    {
                        // With no selection and no filter setting, all features of the subtype
                        // become the selection.
                        ipFeatureSelection.SelectFeatures(ipQueryFilter, esriSelectionResultEnum.esriSelectionResultNew, false);
                    }

                    // An empty selection for this subtype skips the export unless empties are
                    // requested.
                    int iSelectedCount = ipFeatureSelection.SelectionSet.Count;
                    if (iSelectedCount == 0 && !m_blnCreateEmpties)
                    {
                        blnSelectedFeatures = false;
                    }
                }

                if (blnSelectedFeatures)
                {
                    //fix layer name
                    bool bLayerNameHasForwardSlash = false;
                    string sLayerName = ipFeatureLayer.Name;
                    // Any '/' in the layer name is replaced by '_' while the tool runs and the
                    // original name is put back afterwards.
                    if (sLayerName.Contains("/"))
                    {
                        ipFeatureLayer.Name = sLayerName.Replace('/', '_');
                        bLayerNameHasForwardSlash = true;
                    }

                    string sName = GetName(ipFeatureClass, iSubtypeCode);
                    string sOutName ="";
                    // Return codes 1, 2 and 4 mean the name was a reserved word, held an invalid
                    // character or started with an invalid character; each logs a warning and
                    // takes the corrected name, any other code keeps strName.
                    int nameChecked = ipFieldChecker.ValidateTableName(strName, out sOutName);
                    switch (nameChecked)
                    {
                        case 1:
                            if (m_ipMessages != null)
                            {
                                m_ipMessages.AddWarning(String.Format(Resources.GDBToShapeReservedKeyword, strName, sOutName));
                            }
                            strName = sOutName;
                            break;
                        case 2:
                            if (m_ipMessages != null)
                            {
                                m_ipMessages.AddWarning(String.Format(Resources.GDBToShapeInvalidCharacter, strName, sOutName));
                            }
                            strName = sOutName;
                            break;
                        case 4:
                            if (m_ipMessages != null)
                            {
                                m_ipMessages.AddWarning(String.Format(Resources.GDBToShapeInvalidStartingCharacter, strName, sOutName));
                            }
                            strName = sOutName;
                            break;
                    }

                    //set null domains and remove violation
                    FeatureClassToFeatureClass pFCFC = new FeatureClassToFeatureClass(ipFeatureLayer,
                                                                                       m_sShapefileOutputPath,
                                                                                       strName);

                    // The tool reads the layer, so its selection and the subtype where clause
                    // together decide which features reach the shapefile.
                    pFCFC.field_mapping = pFieldMap;
                    //Actual selection set as query filter (Only on subtypes)
                    pFCFC.where_clause = ipQueryFilter.WhereClause;

                    IGeoProcessorResult ipResults = pGeoprocessor.Execute(pFCFC, null) as IGeoProcessorResult;
                    // On success the shapefile is recorded by name in the output workspace so
                    // ConvertValuesToDescriptions can reopen it later.
                    if ((ipResults != null) && (ipResults.Status == esriJobStatus.esriJobSucceeded))
                    {
                        //Saves name of feature class
                        IDatasetName FCNameObj = new FeatureClassNameClass();
                        FCNameObj.Name = strName;
                        FCNameObj.WorkspaceName = m_ipShapefileWorkspaceName;
                        IName nameShapefileFC = FCNameObj as IName;

                        if(null!=nameShapefileFC)
                        {
                            OutputMap.Add(iSubtypeCode,nameShapefileFC);
                        }
                    }
                    else if ((int)esriGPMessageSeverity.esriGPMessageSeverityError == ipResults.MaxSeverity)
                    {
                        for (int iMessageIndex = ipResults.MessageCount, i = 0; i < iMessageIndex; i++)
                        {
                            int severity = (int)esriGPMessageSeverity.esriGPMessageSeverityError;
                            esriGPMessageSeverity esriSeverity = (esriGPMessageSeverity)ipResults.GetSeverity(i);
                        }
                    }

                    // Puts back the layer name changed before the tool ran.
                    if (bLayerNameHasForwardSlash)
                    {
                        ipFeatureLayer.Name = sLayerName;
                    }
                }

                //restore selection set
                ipFeatureSelection.SelectionSet = CurrentSelectionSet;
                // Restoring the saved selection on every pass, including skipped subtypes, keeps
                // one subtype's And-narrowing from emptying the selection for the next.
                ipFeatureSelection.SelectionChanged();
            }

            return OutputMap;
        }

        /// <summary>
        /// Conducts a FC2FC operation with a radical field mapping, utilizing a IDETable, IMapFieldMap and an array of fields to remove
        /// </summary>
        /// <param name="pGeoprocessor">During exportation and conversion, there can only be one instance of a Geoprocessor</param>
        /// <param name="ipFeatureClass">Reference FeatureClass. If external calls use dynamic cast due to allowing any IDataset to be passed</param>
        /// <param name="ipDETable">DETable of the feature class</param>
        /// <returns>List of shapefile names generated for each feature class.  Returns an empty list in the case of failure</returns>
        public Dictionary<int,IName> ExportFeatureClass(ref ESRI.ArcGIS.Geoprocessor.Geoprocessor pGeoprocessor, ref IFeatureClass ipFeatureClass, ref IDETable ipDETable)
        {
            // Exports a feature class directly rather than through a layer, one shapefile per
            // subtype, with names from the first row's F_CODE value; bad arguments throw, later
            // failures are swallowed and yield a smaller map.
            if (pGeoprocessor == null)
                throw new System.ArgumentException("Parameter:  Geoprocessor cannot be null...", "pGeoprocessor");

            if (ipFeatureClass == null)
                throw new System.ArgumentException("Parameter:  Feature Class cannot be null...", "ipFeatureClass");

            if (ipDETable == null)
                throw new System.ArgumentException("Parameter:  DETable cannot be null...", "ipDETable");


            // Returned even after an exception, holding whichever subtypes succeeded before it.
            Dictionary<int, IName> OutputMap = new Dictionary<int, IName>();
            try
            {
                // Always asks for per-subtype entries, whatever the conversion method.
                Hashtable subtypeMapHash = GetFeatureClassNullDomains(ipFeatureClass, true);

                //Iterate over (subtypeindex and array of null removal fields) - KVP in a Hashtable
                if (subtypeMapHash.Count == 0)
                {
                    return OutputMap;
                }

                
                bool blnSelectedFeatures;
                
                string sFCName = null;
                
                // Reused across subtypes; it is replaced whenever an F_CODE field exists, and its
                // where clause is later passed to the tool.
                IQueryFilter ipQueryFilter = new QueryFilterClass();

                int strFCodeFieldIndex = ipFeatureClass.FindField("F_CODE");
                if (strFCodeFieldIndex < 0)
                {
                    strFCodeFieldIndex = ipFeatureClass.FindField("FCODE");
                }

                IDictionaryEnumerator subtypeEnumer = subtypeMapHash.GetEnumerator();
                while (subtypeEnumer.MoveNext())
                {
                    try
                    {
                        // Reset per subtype so a name or selection from the previous subtype
                        // cannot leak into this one.
                        blnSelectedFeatures = false;
                        sFCName = "";
                        int iSubtypeCode = (int)subtypeEnumer.Key;
                        Array pFieldsToRemove = subtypeEnumer.Value as Array;

                        IGPFieldMapping pFieldMap = GetFieldMapping(ipDETable, iSubtypeCode, pFieldsToRemove, ipFeatureClass);

                        // Key -1 means the class has no subtypes and is exported whole.
                        if (-1 == iSubtypeCode)
                        {
                            IDataset ipDataset = ipFeatureClass as IDataset;
                            if (strFCodeFieldIndex > -1)
                            {
                                //---Find feature name in first record
                                ipQueryFilter = new QueryFilterClass();
                                // Only the object ID is fetched, with OnlyOne, to find a single
                                // row whose F_CODE value names the shapefile.
                                ipQueryFilter.SubFields = ipFeatureClass.OIDFieldName;

                                //---Search the Table
                                ISelectionSet oInitialSelectionSet = ipFeatureClass.Select(ipQueryFilter,
                                                                                            esriSelectionType.esriSelectionTypeSnapshot,
                                                                                            esriSelectionOption.esriSelectionOptionOnlyOne,
                                                                                            m_ipWorkspace);

                                if (oInitialSelectionSet.Count > 0)
                                {
                                    blnSelectedFeatures = true;
                                    IEnumIDs oIDArray = oInitialSelectionSet.IDs;
                                    oIDArray.Reset();
                                    int iCurrentID = (int)oIDArray.Next();

                                    //---Get feature in question...
                                    IFeature oRFeature = ipFeatureClass.GetFeature(iCurrentID);
                                    object objType = oRFeature.get_Value(strFCodeFieldIndex);

                                    // A null F_CODE value gives empty text, so the dataset name is
                                    // used instead; otherwise the geometry letter is prefixed,
                                    // e.g. polygon and ABC give AABC.
                                    sFCName = objType.ToString();

                                    if (string.IsNullOrEmpty(sFCName))
                                    {
                                        sFCName = ipDataset.Name;
                                    }
                                    else
                                    {
                                        string sLetter = GetGeometryLetter(ipFeatureClass);

                                        sFCName = sLetter + sFCName;
                                    }
                                }//Initial Select is Greater Than Zero
                            }
                            else
                            {
                                // Without an F_CODE field the class is exported under its dataset
                                // name only when it has features.
                                int iCount = GeodatabaseUtilities.GetFeatureClassFeatureCount(ipFeatureClass, null);
                                if (iCount > 0)
                                {
                                    blnSelectedFeatures = true;
                                    sFCName = ipDataset.Name;
                                }
                            }
                        }
                        else
                        {
                            ISubtypes ipSubTypes = ipFeatureClass as ISubtypes;
                            if (strFCodeFieldIndex > -1)
                            {
                                //---Find feature name in first record
                                ipQueryFilter = new QueryFilterClass();
                                ipQueryFilter.SubFields = ipFeatureClass.OIDFieldName;
                                ipQueryFilter.AddField(ipSubTypes.SubtypeFieldName);
                                // Restricts the lookup to this subtype, and the same clause later
                                // filters the tool run.
                                ipQueryFilter.WhereClause = ipSubTypes.SubtypeFieldName + " = " + iSubtypeCode;

                                //---Search the Table
                                ISelectionSet oInitialSelectionSet = ipFeatureClass.Select(ipQueryFilter,
                                                                                            esriSelectionType.esriSelectionTypeSnapshot,
                                                                                            esriSelectionOption.esriSelectionOptionOnlyOne,
                                                                                            m_ipWorkspace);

                                if (oInitialSelectionSet.Count > 0)
                                {
                                    blnSelectedFeatures = true;
                                    IEnumIDs oIDArray = oInitialSelectionSet.IDs;
                                    oIDArray.Reset();
                                    int iCurrentID = (int)oIDArray.Next();

                                    //---Get feature in question...
                                    IFeature oRFeature = ipFeatureClass.GetFeature(iCurrentID);
                                    object objType = oRFeature.get_Value(strFCodeFieldIndex);

                                    sFCName = objType.ToString();

                                    if (string.IsNullOrEmpty(sFCName))
                                    {
                                        sFCName = ipSubTypes.get_SubtypeName(iSubtypeCode);
                                    }
                                    else
                                    {
                                        string sLetter = GetGeometryLetter(ipFeatureClass);

                                        sFCName = sLetter + sFCName;
                                    }
                                }//Initial Select is Greater Than Zero
                            }
                            else
                            {
                                // Without an F_CODE field the subtype is exported under its
                                // subtype name when the class has any features.
                                int iCount = GeodatabaseUtilities.GetFeatureClassFeatureCount(ipFeatureClass, null);
                                if (iCount > 0)
                                {
                                    blnSelectedFeatures = true;
                                    sFCName = ipSubTypes.get_SubtypeName(iSubtypeCode);
                                }
                            }
                        }

                        // Exports only when a row was found and a name was produced.
                        if (blnSelectedFeatures && !string.IsNullOrEmpty(sFCName))
                        {
                            // Adds a numeric suffix if the shapefile already exists; if the check
                            // itself fails, the method returns at once and later subtypes are not
                            // exported.
                            bool bFinalName = GetUniqueFileName(m_sShapefileOutputPath, ref sFCName);
                            if (!bFinalName)
                            {
                                return OutputMap;
                            }

                            FeatureClassToFeatureClass pFCFC = new FeatureClassToFeatureClass(ipFeatureClass,
                                                                                               m_sShapefileOutputPath,
                                                                                               sFCName);

                            pFCFC.field_mapping = pFieldMap;
                            // The where clause is set only when present, so a whole-class export
                            // runs without one.
                            if (!string.IsNullOrEmpty(ipQueryFilter.WhereClause))
                            {
                                pFCFC.where_clause = ipQueryFilter.WhereClause;
                            }

                            // Validation runs first; execution happens only when no message
                            // reaches error severity.
                            pGeoprocessor.Validate(pFCFC, true);
                            if (pGeoprocessor.MessageCount > 0)
                            {
                                for (int iMessageIndex = 0; iMessageIndex <= pGeoprocessor.MessageCount - 1; iMessageIndex++)
                                {
                                    try
                                    {
                                        if (pGeoprocessor.GetMessage(iMessageIndex) != null)
                                        {
                                            string strMessage = pGeoprocessor.GetMessage(iMessageIndex).Trim();
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }

                            if (false == pGeoprocessor.MaxSeverity.Equals(esriGPMessageSeverity.esriGPMessageSeverityError))
                            {
                                object obj = pGeoprocessor.Execute(pFCFC, null);

                                IGeoProcessorResult pResult = obj as IGeoProcessorResult;

                                if (null != pResult)
                                {
                                    // Only a succeeded job is recorded in the output map, under
                                    // the final, possibly suffixed, name.
                                    if (pResult.Status == esriJobStatus.esriJobSucceeded)
                                    {
                                        for (int iMessageIndex = pResult.MessageCount - 1, i = 0; i <= iMessageIndex; i++)
                                        {
                                        }

                                        //Saves name of feature class
                                        IDatasetName FCNameObj = new FeatureClassNameClass();
                                        FCNameObj.Name = sFCName;
                                        FCNameObj.WorkspaceName = m_ipShapefileWorkspaceName;
                                        IName nameShapefileFC = FCNameObj as IName;

                                        if (null != nameShapefileFC)
                                        {
                                            OutputMap.Add(iSubtypeCode, nameShapefileFC);
                                        }
                                    }
                                    else
                                    {
                                        for (int iMessageIndex = pResult.MessageCount - 1,i = 0; i <= iMessageIndex; i++)
                                        {
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
            return OutputMap;
        }

        /// <summary>
        /// While iterating through the feature class, this method compares the value retrieved with the valid subtype code
        /// to get the first feature with each valid code
        /// </summary>
        /// <param name="ipFeatureClass">FeatureClass being processed for the Shapefile</param>
        /// <param name="iSubtype">Valid value in the subtype field to try to retrieve with which to
        /// compare against the feature codes</param>
        /// <returns></returns>
        private string GetName(IFeatureClass ipFeatureClass, int iSubtype)
        {
            // Builds an output name the same way ExportFeatureClass does, returning empty text
            // when no row is found or the class is empty.
            string sFCName = "";

            IQueryFilter ipQueryFilter = new QueryFilterClass();

            //Find Name field, assume feature name and if not, assume subtype
            int intFCNameFieldNum = ipFeatureClass.FindField("F_CODE");
            if (intFCNameFieldNum < 0)
            {
                intFCNameFieldNum = ipFeatureClass.FindField("FCODE");
            }

            // -1 names the whole class from its first row's F_CODE or its dataset name; any other
            // code uses that subtype's first row or its subtype name.
            if (iSubtype == -1)
            {
                IDataset ipDataset = ipFeatureClass as IDataset;
                if (intFCNameFieldNum > -1)
                {
                    //---Find feature name in first record
                    ipQueryFilter = new QueryFilterClass();
                    ipQueryFilter.SubFields = ipFeatureClass.OIDFieldName;

                    //---Search the Table
                    ISelectionSet oInitialSelectionSet = ipFeatureClass.Select(ipQueryFilter,
                                                                                esriSelectionType.esriSelectionTypeSnapshot,
                                                                                esriSelectionOption.esriSelectionOptionOnlyOne,
                                                                                m_ipWorkspace);

                    if (oInitialSelectionSet.Count > 0)
                    {
                        IEnumIDs oIDArray = oInitialSelectionSet.IDs;
                        oIDArray.Reset();
                        int iCurrentID = (int)oIDArray.Next();

                        //---Get feature in question...
                        IFeature oRFeature = ipFeatureClass.GetFeature(iCurrentID);
                        object objType = oRFeature.get_Value(intFCNameFieldNum);

                        sFCName = objType.ToString();

                        // A null F_CODE value gives empty text, so the dataset name stands in;
                        // otherwise the geometry letter is prefixed.
                        if (string.IsNullOrEmpty(sFCName))
                        {
                            sFCName = ipDataset.Name;
                        }
                        else
                        {
                            string sLetter = GetGeometryLetter(ipFeatureClass);

                            sFCName = sLetter + sFCName;
                        }
                    }//Initial Select is Greater Than Zero
                }
                else
                {
                    int iCount = GeodatabaseUtilities.GetFeatureClassFeatureCount(ipFeatureClass, null);
                    if (iCount > 0)
                    {
                        sFCName = ipDataset.Name;
                    }
                }
            }
            else
            {
                ISubtypes ipSubTypes = ipFeatureClass as ISubtypes;
                if (intFCNameFieldNum > -1)
                {
                    //---Find feature name in first record
                    ipQueryFilter = new QueryFilterClass();
                    ipQueryFilter.SubFields = ipFeatureClass.OIDFieldName;
                    ipQueryFilter.AddField(ipSubTypes.SubtypeFieldName);
                    // Only rows of this subtype are considered when looking for the naming row.
                    ipQueryFilter.WhereClause = ipSubTypes.SubtypeFieldName + " = " + iSubtype;

                    //---Search the Table
                    ISelectionSet oInitialSelectionSet = ipFeatureClass.Select(ipQueryFilter,
                                                                                esriSelectionType.esriSelectionTypeSnapshot,
                                                                                esriSelectionOption.esriSelectionOptionOnlyOne,
                                                                                m_ipWorkspace);

                    if (oInitialSelectionSet.Count > 0)
                    {
                        IEnumIDs oIDArray = oInitialSelectionSet.IDs;
                        oIDArray.Reset();
                        int iCurrentID = (int)oIDArray.Next();

                        //---Get feature in question...
                        IFeature oRFeature = ipFeatureClass.GetFeature(iCurrentID);
                        object objType = oRFeature.get_Value(intFCNameFieldNum);

                        sFCName = objType.ToString();

                        if (string.IsNullOrEmpty(sFCName))
                        {
                            // A subtype row with an empty F_CODE is named after the subtype
                            // instead.
                            sFCName = ipSubTypes.get_SubtypeName(iSubtype);
                        }
                        else
                        {
                            string sLetter = GetGeometryLetter(ipFeatureClass);

                            sFCName = sLetter + sFCName;
                        }
                    }//Initial Select is Greater Than Zero
                }
                else
                {
                    int iCount = GeodatabaseUtilities.GetFeatureClassFeatureCount(ipFeatureClass, null);
                    if (iCount > 0)
                    {
                        sFCName = ipSubTypes.get_SubtypeName(iSubtype);
                    }
                }
            }

            return sFCName;
        }

        /// <summary>
        /// Finds all coded domains with "_Null" name string contains, and adds them to a hashtconatins FC Name and null domain fields
        /// </summary>
        /// <param name="ipFeatureClass">FeatureClass to check for domains</param>
        /// <param name="bAddSubtypeFieldIndex">Will add the subtype field index if true</param>
        /// <returns>HashTable of subtypecodes mapped to ragged arrays 
        /// of field names that contain the string "_Null" in their coded domain's name value</returns>
        private Hashtable GetFeatureClassNullDomains(IFeatureClass ipFeatureClass, bool bAddSubtypeFieldIndex)
        {
            // Maps each subtype code, or -1 without subtypes, to the upper-cased names of fields
            // whose domain name contains "Mst_Null"; a null class throws, other failures leave the
            // table partly filled or empty.
            if (ipFeatureClass == null)
                throw new System.ArgumentException("Parameter:  FeatureClass cannot be null...", "ipFeatureClass");

            Hashtable SubtypeFieldsMap = new Hashtable();
            try
            {
                ISubtypes ipSubtypes = ipFeatureClass as ISubtypes;
                
                //fields
                IFields ipFields = ipFeatureClass.Fields;

                //features without subtypes
                if (!ipSubtypes.HasSubtype)
                {
                    // Every class without subtypes gets exactly one entry, -1, even when no field
                    // matches and its array is empty.
                    IArray ipArray = new ESRI.ArcGIS.esriSystem.ArrayClass();

                    //subtype code is -1
                    for (int i = 0; i < ipFields.FieldCount; i++)
                    {
                        try
                        {
                            IField ipField = ipFields.get_Field(i);
                            IDomain ipDomain = ipField.Domain;
                            // The match ignores case and may sit anywhere in the domain name, so
                            // "X_MST_NULL_Y" matches too.
                            if (ipDomain != null && ipDomain.Name.IndexOf("Mst_Null", StringComparison.OrdinalIgnoreCase) > -1)
                            {
                                // Names are upper-cased before GetFieldMapping looks them up with
                                // FindFieldMap.
                                ipArray.Add(ipField.Name.ToUpper());
                            }
                        }
                        catch (Exception )
                        {
                        }
                    }

                    Array pRemoveFieldsArray = ConvertESRIArray(ipArray);
                    SubtypeFieldsMap.Add(-1, pRemoveFieldsArray);
                }
                else//feature class has subtypes
                {
                    int iSubtypeCode;

                    IEnumSubtype ipSubtypeEnum = ipSubtypes.Subtypes;
                    // Subtypes are walked until the enumerator returns an empty name; each gets an
                    // entry, even if no field matches.
                    string sSubtypeName = ipSubtypeEnum.Next(out iSubtypeCode);

                    while (!string.IsNullOrEmpty(sSubtypeName))
                    {
                        try
                        {
                            IArray ipArray = new ESRI.ArcGIS.esriSystem.ArrayClass();

                            //fields search
                            for (int i = 0; i < ipFields.FieldCount; i++)
                            {
                                try
                                {
                                    IField ipField = ipFields.get_Field(i);
                                    // The domain is taken per subtype, so a field can be dropped
                                    // for one subtype and kept for another.
                                    IDomain ipDomain = ipSubtypes.get_Domain(iSubtypeCode, ipField.Name);
                                    if (ipDomain != null && ipDomain.Name.IndexOf("Mst_Null", StringComparison.OrdinalIgnoreCase) > -1)
                                    {
                                        ipArray.Add(ipField.Name.ToUpper());
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }

                            Array pRemoveFieldsArray = ConvertESRIArray(ipArray);

                            // A failure while building one subtype's array skips only that
                            // subtype; the loop continues with the next.
                            SubtypeFieldsMap.Add(iSubtypeCode, pRemoveFieldsArray);

                        }
                        catch (Exception)
                        {
                        }

                        sSubtypeName = ipSubtypeEnum.Next(out iSubtypeCode);
                    }
                }
            }
            catch (Exception)
            {
            }

            // Callers treat an empty table as nothing to export.
            return SubtypeFieldsMap;
        }
        #endregion

        #region Private Helper Methods - Static (Not a good way to make any of these 'helper methods' static, but it is required for a multi-threaded approach in another class)

        
        /// <summary>
        /// Opens each non-empty name in the list as a feature class; a workspace that is not a
        /// feature workspace, or names that fail to open, give a shorter or empty array rather than
        /// an error.
        /// </summary>
        private static IArray GetFeatureClassArray(IWorkspace ipWorkspace,IStringArray ipStringArray)
        {
            IArray ipArray = new ESRI.ArcGIS.esriSystem.ArrayClass();

            try
            {
                IFeatureWorkspace ipWS = ipWorkspace as IFeatureWorkspace;
                if (null != ipWS)
                {
                    for (int i = 0; i < ipStringArray.Count; i++)
                    {
                        try
                        {
                            string strName = ipStringArray.get_Element(i);
                            if (false == string.IsNullOrEmpty(strName))
                            {
                                IFeatureClass ipFeatureClass = ipWS.OpenFeatureClass(strName);

                                if (null != ipFeatureClass)
                                {
                                    ipArray.Add(ipFeatureClass);
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return ipArray;
        }

        /// <summary>
        /// Converts IArray with string elements to a useable array of string
        /// </summary>
        /// <param name="ipESRIArray"></param>
        /// <returns></returns>
        private static Array ConvertESRIArray(IArray ipESRIArray)
        {
            // Copies an IArray into a string array of the same length; elements that are not
            // strings stay null, and GetFieldMapping skips them.
            if (ipESRIArray == null)
                throw new System.ArgumentException("Parameter:  Array cannot be null...", "ipESRIArray");

            // Sized from Count up front, so the result always has one slot per source element.
            Array pArray = Array.CreateInstance(typeof(string), ipESRIArray.Count);

            try
            {
                for (int i = 0; i < ipESRIArray.Count; i++)
                {
                    try
                    {
                        pArray.SetValue(ipESRIArray.get_Element(i), i);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }

            return pArray;
        }

        /// <summary>
        /// Max is three characters [P,L,A] -> Point, Line, Area.
        /// </summary>
        /// <param name="ipFeatureClass"></param>
        /// <returns></returns>
        private static string GetGeometryLetter(IFeatureClass ipFeatureClass)
        {
            // Returns "P" for point and multipoint classes, "L" for polylines and "A" for
            // polygons, taken from the enum member names; other shapes and failures give empty
            // text, so names get no prefix.
            string sGeometry = "";
            try
            {
                switch (ipFeatureClass.ShapeType)
                {
                    case esriGeometryType.esriGeometryPoint:
                        sGeometry = shortFeatureGeometry.P.ToString();
                        break;
                    case esriGeometryType.esriGeometryPolyline:
                        sGeometry = shortFeatureGeometry.L.ToString();
                        break;
                    case esriGeometryType.esriGeometryPolygon:
                        sGeometry = shortFeatureGeometry.A.ToString();
                        break;
                    case esriGeometryType.esriGeometryMultipoint:
                        sGeometry = shortFeatureGeometry.P.ToString();
                        break;
                    default:
                        break;//tic signs are polyline
                }
            }
            catch (Exception)
            {
            }

            return sGeometry;
        }

        /// <summary>
        /// Constructs a field mapping with a specified DETable, with certian fields to remove specified, accounts for subtypes.
        /// </summary>
        /// <param name="ipDETable">Related DETable to establish the field mapping</param>
        /// <param name="intSubtype">Current subtype for looking up domains: intSubtype==-1 for no subtype</param>
        /// <param name="pRemoveIndexArray">A collection of index values to remove from
        /// the field mapping</param>
        /// <param name="ipFeatureClass">The Feature Class -- need to find information for a few tricky fields (Value Domains, Indexes)</param>
        /// <returns>An IGPFieldMapping with all fields mapped and, removed from violating null constraints, text fields appended with _ to 
        /// prevent shift to long</returns>
        private IGPFieldMapping GetFieldMapping(IDETable ipDETable, int intSubtype, Array pRemoveIndexArray, IFeatureClass ipFeatureClass)
        {
            // Builds the tool's field mapping from the DETable: drops the listed fields,
            // non-editable fields and blob, raster, GUID and GlobalID fields, applies
            // conversion-method renames and type changes, and widens coded-domain fields for
            // description export.
            if (ipDETable == null)
            {
                throw new System.ArgumentException("Parameter:  DETable cannot be null...", "ipDETable");
            }

            //null check pRemoveIndexArray
            if (pRemoveIndexArray == null)
            {
                // A null list becomes an empty array, so the removal loop below simply runs zero
                // times.
                pRemoveIndexArray = Array.CreateInstance(typeof(int), 0);
            }

            if (ipFeatureClass == null)
            {
                throw new System.ArgumentException("Parameter: ipFeatureClass cannot be null...", "ipFeatureClass"); 
            }

            ISubtypes ipSubTypes = ipFeatureClass as ISubtypes;
            
            bool bHasSubtype = false;
            string subtypeFieldName = "";
            if (null != ipSubTypes)
            {
                bHasSubtype = ipSubTypes.HasSubtype;
                if (bHasSubtype)
                {
                    subtypeFieldName = ipSubTypes.SubtypeFieldName;
                }
            }

            IGPFieldMapping ipFieldMap = new GPFieldMappingClass();

            try
            {
                IArray ipArray = new ESRI.ArcGIS.esriSystem.ArrayClass();
                // Initializing from the DETable alone gives one field map per DETable field, in
                // field order.
                ipArray.Add(ipDETable);

                //Initialize the GP Field Map
                ipFieldMap.Initialize(ipArray, null as IWorkspace);

                //find and remove null string fields
                IEnumerator pEnumerator = pRemoveIndexArray.GetEnumerator();

                // Each name is looked up in the map and removed if found; names absent from the
                // map are ignored.
                while (pEnumerator.MoveNext())
                {
                    try
                    {
                        string sFieldName = pEnumerator.Current as string;
                        if (false == string.IsNullOrEmpty(sFieldName))
                        {
                            int iFoundFieldIndex = ipFieldMap.FindFieldMap(sFieldName);
                            if (iFoundFieldIndex != -1)
                            {
                                ipFieldMap.RemoveFieldMap(iFoundFieldIndex);
                            }
                        }//if-string contains value
                    }
                    catch (Exception)
                    {
                    }
                }//obj enum

                char[] trimInstructions = new char[] {'_'};

                IFields ipFields = ipFieldMap.Fields;

                // The presence of GFID decides, under MGCP, whether the UID field is dropped.
                int iFModelIDIndex = ipFields.FindField("GFID");

                IGPFieldMapping ESRIFieldMapping = null;
                // ValuesAndDescriptions needs a second mapping so each coded field can be written
                // twice, once as value and once as "_D" description.
                if (this.m_enumCodedDomainExportMethod == defenseGdbToShpCodedDomainExportMethod.ValuesAndDescriptions)
                {
                    ESRIFieldMapping = new GPFieldMappingClass();
                }

                // Walking from the last field down keeps RemoveFieldMap(i) from shifting the
                // indexes still to be visited.
                for (int i = ipFields.FieldCount - 1; i > -1; i--)
                {
                    try
                    {
                        IField ipField = ipFields.get_Field(i);
                        // Fields that report Editable false, such as the object ID, are left out
                        // of the output.
                        if (ipField.Editable)
                        {
                            if (ipField.Type != esriFieldType.esriFieldTypeBlob &&
                                ipField.Type != esriFieldType.esriFieldTypeRaster &&
                                ipField.Type != esriFieldType.esriFieldTypeGUID &&
                                ipField.Type != esriFieldType.esriFieldTypeGlobalID)
                            {
                                if (null != ESRIFieldMapping)
                                {
                                    // Every kept field is appended to the second mapping first, so
                                    // its last entry is always the current field; the Count - 1
                                    // removals and replacements below depend on that.
                                    ESRIFieldMapping.AddFieldMap(ipFieldMap.GetFieldMap(i));
                                }

                                string sFieldNameUpper = ipField.Name.ToUpper();
                                IGPFieldMap ipGPFieldMap = ipFieldMap.GetFieldMap(i);

                                //fields ending with '_' get the trailing underscores trimmed
                                if (ipField.Name.EndsWith("_") &&
                                    (m_enumConvertMethod == defenseGdbToShpConversionMethod.MGCP
                                     || m_enumConvertMethod == defenseGdbToShpConversionMethod.NoSubtypesNoUIDs
                                     || m_enumConvertMethod == defenseGdbToShpConversionMethod.NoUIDs))
                                {
                                    // Trailing underscores are trimmed, e.g. NAM_ gives NAM and
                                    // X__ gives X; integer fields among them become small integers
                                    // with precision 6.
                                    string sTrimmedName = ipField.Name.TrimEnd(trimInstructions);
                                    IField ipTrimmedField = RebuildField(ref ipField, sTrimmedName, ipField.Type);
                                    if (ipField.Type == esriFieldType.esriFieldTypeInteger)
                                    {
                                        IFieldEdit ipTrimmedFieldEdit = ipTrimmedField as IFieldEdit;
                                        ipTrimmedFieldEdit.Type = esriFieldType.esriFieldTypeSmallInteger;
                                        ipTrimmedFieldEdit.Precision = 6;
                                    }
                                    ipGPFieldMap.OutputField = ipTrimmedField;
                                    ipFieldMap.ReplaceFieldMap(i, ipGPFieldMap);
                                    // Continue skips the MGCP renames and the coded-domain
                                    // handling for these trimmed fields.
                                    continue;
                                }

                                if (m_enumConvertMethod == defenseGdbToShpConversionMethod.MGCP)
                                {
                                    switch (sFieldNameUpper)
                                    {
                                        // Under MGCP the F_CODE field is written as FCODE.
                                        case "F_CODE":
                                            IField ipFieldFCode = RebuildField(ref ipField, "FCODE", ipField.Type);
                                            ipGPFieldMap.OutputField = ipFieldFCode;
                                            ipFieldMap.ReplaceFieldMap(i, ipGPFieldMap);
                                            break;
                                        // FCSUBTYPE is dropped from both mappings under MGCP.
                                        case "FCSUBTYPE":
                                            ipFieldMap.RemoveFieldMap(i);
                                            if (null != ESRIFieldMapping)
                                            {
                                                ESRIFieldMapping.RemoveFieldMap(ESRIFieldMapping.Count - 1);
                                            }
                                            continue;
                                        // UID is dropped only when a GFID field exists, because
                                        // GFID is then written out as UID; without GFID the
                                        // original UID is kept.
                                        case "UID":
                                            if (iFModelIDIndex > -1)
                                            {
                                                ipFieldMap.RemoveFieldMap(i);
                                                if (null != ESRIFieldMapping)
                                                {
                                                    ESRIFieldMapping.RemoveFieldMap(ESRIFieldMapping.Count - 1);
                                                }
                                                continue;
                                            }
                                            break;
                                        case "GFID":
                                            //string with 36 chars
                                            IField ipFieldGFID = RebuildField(ref ipField, "UID", ipField.Type, 36);
                                            ipGPFieldMap.OutputField = ipFieldGFID;
                                            ipFieldMap.ReplaceFieldMap(i, ipGPFieldMap);
                                            break;
                                        default:
                                            // Other MGCP integer fields are narrowed to small
                                            // integers with precision 6, except BRF, which gets
                                            // precision 11.
                                            if (ipField.Type == esriFieldType.esriFieldTypeInteger)
                                            {
                                                IFieldEdit ipFieldEdit = ipGPFieldMap.OutputField as IFieldEdit;
                                                ipFieldEdit.Type = esriFieldType.esriFieldTypeSmallInteger;
                                                ipFieldEdit.Precision = 6;
                                                
                                                if (ipFieldEdit.Name.Equals("BRF", StringComparison.OrdinalIgnoreCase))
                                                {
                                                    ipFieldEdit.Precision = 11;
                                                }

                                                ipGPFieldMap.OutputField = ipFieldEdit as IField;
                                                ipFieldMap.ReplaceFieldMap(i, ipGPFieldMap);
                                            }
                                            break;
                                    }
                                }

                                if (this.m_enumCodedDomainExportMethod == defenseGdbToShpCodedDomainExportMethod.Descriptions
                                   || this.m_enumCodedDomainExportMethod == defenseGdbToShpCodedDomainExportMethod.ValuesAndDescriptions)
                                {
                                    //check fc field for coded domain
                                    bool bFCFieldHasCodedDomain = FieldHasCodedValueDomain(ipFeatureClass, ipField.Name, intSubtype);

                                    // The subtype field is treated like a coded field so it can
                                    // hold subtype names, which ConvertValuesToDescriptions writes
                                    // later.
                                    if (bFCFieldHasCodedDomain ||
                                        (bHasSubtype && ipField.Name.Equals(subtypeFieldName, StringComparison.OrdinalIgnoreCase)))
                                    {
                                        // The string length must fit both the code text and the
                                        // longest description, since the field holds codes until
                                        // the rewrite replaces them.
                                        int iNewLength = GetDescriptionFieldLength(ipFeatureClass, ipField, ConversionMethod, intSubtype);

                                        // Descriptions keeps the field name but makes it a string
                                        // field; the tool then copies the codes as text.
                                        if (CodedDomainExportMethod == defenseGdbToShpCodedDomainExportMethod.Descriptions)
                                        {
                                            //rebuild field for description
                                            IField ipDescriptionField = RebuildField(ref ipField, ipField.Name,
                                                esriFieldType.esriFieldTypeString, iNewLength);

                                            ipGPFieldMap.OutputField = ipDescriptionField;
                                            ipFieldMap.ReplaceFieldMap(i, ipGPFieldMap);
                                        }
                                        else//value/description too
                                        {
                                            
                                            // The clone keeps the original output for the value
                                            // column, while the map itself is renamed to the "_D"
                                            // column and replaces the last entry of the second
                                            // mapping; the clone is appended after it.
                                            IGPFieldMap ipValDescrGPFieldMap = ((IClone)ipFieldMap.GetFieldMap(i)).Clone() as IGPFieldMap;

                                            //rebuild field for description
                                            string sValueDescriptionName = CreateDescriptionFieldName(ipField.Name);
                                            IField ipDescriptionField = RebuildField(ref ipField, sValueDescriptionName,
                                                esriFieldType.esriFieldTypeString, iNewLength);
                                            ipGPFieldMap.OutputField = ipDescriptionField;
                                            ESRIFieldMapping.ReplaceFieldMap(ESRIFieldMapping.Count - 1, ipGPFieldMap);
                                            //Add value description field

                                            ESRIFieldMapping.AddFieldMap(ipValDescrGPFieldMap);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                //remove field
                                ipFieldMap.RemoveFieldMap(i);
                            }
                        }
                        else
                        {
                            //remove field
                            ipFieldMap.RemoveFieldMap(i);
                        }

                    }
                    catch (Exception)
                    {
                    }
                }

                // The second mapping was filled from the last field to the first, so it is copied
                // back in reverse, e.g. giving TYPE then TYPE_D in source field order.
                if (null != ESRIFieldMapping)
                {
                    ipFieldMap = new GPFieldMappingClass();

                    for (int iFieldIndex = ESRIFieldMapping.Count - 1; iFieldIndex >= 0; iFieldIndex--)
                    {
                        ipFieldMap.AddFieldMap(ESRIFieldMapping.GetFieldMap(iFieldIndex));
                    }
                }
            }
            catch (Exception)
            {
            }

            // On a failure midway the mapping built so far is returned, so the tool still runs
            // with a partial mapping.
            return ipFieldMap;
        }

        /// <summary>
        /// Creates the field name to hold described values for domain fields
        /// </summary>
        /// <param name="strFieldName">name of original field</param>
        /// <returns></returns>
        private string CreateDescriptionFieldName(string strFieldName)
        {
            // Keeps description names within the 10-character shapefile field name limit, e.g.
            // ROADTYPE gives ROADTYPE_D and FEATURENAME gives FEATUREN_D.
            if (strFieldName.Length <= 8)
            {
                return (strFieldName + "_D");
            }
            else
            {
                return (strFieldName.Substring(0,8) + "_D");
            }
        }

        /// <summary>
        /// Determines the new field length of the resultant Shapefile field holding the descriptions as values
        /// </summary>
        /// <param name="ipField"></param>
        /// <returns></returns>
        private int GetDescriptionFieldLength(IFeatureClass ipFeatureClass, IField ipField, defenseGdbToShpConversionMethod conversionMethod,
            int intSubtypeCode)
        {
            // Starts at int.MinValue so the first length found always wins the comparisons below.
            int iDescriptionFieldLength = int.MinValue;
            string sFieldName = ipField.Name;

            // These methods size a field from the given subtype only; the NoSubtypes methods size
            // it to fit every subtype.
            bool bRelativeConversion = (conversionMethod == defenseGdbToShpConversionMethod.NoUIDs
                                        || conversionMethod == defenseGdbToShpConversionMethod.Standard
                                        || conversionMethod == defenseGdbToShpConversionMethod.MGCP);
            //Retrieving subtype name
            ISubtypes ipSubtypes = ipFeatureClass as ISubtypes;

            //determine subtype field
            string sSubtyeField = ipSubtypes.HasSubtype ? ipSubtypes.SubtypeFieldName : "";

            //handling subtype field length
            if (sSubtyeField.Equals(sFieldName, StringComparison.OrdinalIgnoreCase))
            {
                // The code's text length also counts, since the subtype column holds the code
                // before its name is written.
                string sSubtypeCode = intSubtypeCode.ToString();

                //find max length in all subtype names given sSubtypeCode
                IEnumSubtype ipEnumSubtypes = ipSubtypes.Subtypes;
                ipEnumSubtypes.Reset();
                int iSubtypeCode = -1;
                string sSubtypeName = ipEnumSubtypes.Next(out iSubtypeCode);
                while (!string.IsNullOrEmpty(sSubtypeName))
                {
                    if (bRelativeConversion && iSubtypeCode == intSubtypeCode)
                    {
                        // Picks the longer of name and code text, e.g. subtype 12 named Road gives
                        // 4, subtype 1234 named A gives 4.
                        if (sSubtypeName.Length <= sSubtypeCode.Length)
                        {
                            return sSubtypeCode.Length;
                        }
                        else
                        {
                            return sSubtypeName.Length;
                        }
                    }
                    if (iDescriptionFieldLength < sSubtypeName.Length)
                    {
                        // Without a matching subtype the length grows to the longest subtype name,
                        // or code text where that is longer.
                        iDescriptionFieldLength = sSubtypeName.Length > sSubtypeCode.Length ? sSubtypeName.Length : sSubtypeCode.Length;
                    }

                    sSubtypeName = ipEnumSubtypes.Next(out iSubtypeCode);
                }
            }
            else if (ipSubtypes.HasSubtype)//handling description for field given subtype
            {
                //maximum length of all descriptions for subtype
                if (bRelativeConversion)
                {
                    // A subtype with no coded domain on this field gives 0 here, because
                    // GetMaxDescriptionLength returns 0 for null.
                    iDescriptionFieldLength = GetMaxDescriptionLength(ipSubtypes.get_Domain(intSubtypeCode, sFieldName) as ICodedValueDomain);
                }
                else
                {
                    //find relative domain of field
                    //find max length in all subtype names given sSubtypeCode
                    IEnumSubtype ipEnumSubtypes = ipSubtypes.Subtypes;
                    ipEnumSubtypes.Reset();
                    int intSubtype = -1;
                    string sSubtypeName = ipEnumSubtypes.Next(out intSubtype);
                    while (!string.IsNullOrEmpty(sSubtypeName))
                    {
                        int intDescriptionFieldLength;

                        ICodedValueDomain ipCodedDomain = ipSubtypes.get_Domain(intSubtype, sFieldName) as ICodedValueDomain;
                        if (ipCodedDomain != null)
                        {
                            intDescriptionFieldLength = GetMaxDescriptionLength(ipCodedDomain);
                        }
                        else
                        {
                            // A subtype without a coded domain on this field contributes the
                            // field's own length to the maximum.
                            intDescriptionFieldLength = ipField.Length;
                        }

                        if (intDescriptionFieldLength > iDescriptionFieldLength)
                        {
                            iDescriptionFieldLength = intDescriptionFieldLength;
                        }

                        sSubtypeName = ipEnumSubtypes.Next(out intSubtype);
                    }
                }
            }
            else
            {
                // Without subtypes the field's own coded domain decides the length, or the field
                // length when it has none.
                ICodedValueDomain ipCVD = ipField.Domain as ICodedValueDomain;
                if (ipCVD != null)
                {
                    iDescriptionFieldLength = GetMaxDescriptionLength(ipCVD);
                }
                else
                {
                    iDescriptionFieldLength = ipField.Length;
                }
            }

            return iDescriptionFieldLength;
        }

        /// <summary>
        /// Determines the length of the longest description in a coded value domain
        /// </summary>
        /// <param name="ipCVD"></param>
        /// <returns></returns>
        private int GetMaxDescriptionLength(ICodedValueDomain ipCVD)
        {
            // Returns the longest of all code texts and descriptions, e.g. codes 1000 "Bridge" and
            // 7 "Ford" give 6; a null domain gives 0.
            if (ipCVD == null)
            {
                return (0);
            }

            int iLength = 0;
            for (int i = ipCVD.CodeCount, j = 0; j < i; j++)
            {
                object objCodedValue = ipCVD.get_Value(j);
                string strCodedValue = objCodedValue!=null?objCodedValue.ToString():"";
                string strValueName = ipCVD.get_Name(j);
                int iTemporaryLength = (strCodedValue.Length > strValueName.Length ? strCodedValue.Length : strValueName.Length);
                if (iTemporaryLength > iLength)
                {
                    iLength = iTemporaryLength;
                }
            }
            return iLength;
        }

        /// <summary>
        /// Determines if the specified feature class field has a coded value domain
        /// </summary>
        /// <param name="ipFeatureClass">Specified feature class</param>
        /// <param name="strFieldName">Specified field</param>
        /// <returns>True if feature class field has a coded value domain</returns>
        private bool FieldHasCodedValueDomain(IFeatureClass ipFeatureClass, string strFieldName, int intSubtypeCode)
        {
            // True when the field has a coded-value domain for the given subtype, for any subtype
            // when the code is -1, or on the field itself when the class has no subtypes.
            if (ipFeatureClass == null)
            {
                return (false);
            }

            int iFieldIndex = ipFeatureClass.FindField(strFieldName);
            if (iFieldIndex < 0)
            {
                return (false);
            }

            bool bHasSubtypes = false;
            ISubtypes ipSubtype = ipFeatureClass as ISubtypes;
            if (ipSubtype != null)
            {
                bHasSubtypes = ipSubtype.HasSubtype;
            }

            ICodedValueDomain ipCVD = null;

            if (bHasSubtypes)
            {
                if (intSubtypeCode > -1)
                {
                    ipCVD = ipSubtype.get_Domain(intSubtypeCode, strFieldName) as ICodedValueDomain;
                }
                else
                {
                    IEnumSubtype ipEnumSubtypes = ipSubtype.Subtypes;
                    ipEnumSubtypes.Reset();
                    int iSubtypeCode;
                    string strSubtypeName = ipEnumSubtypes.Next(out iSubtypeCode);
                    // The loop stops at the first subtype that gives this field a coded domain.
                    while (ipCVD == null && !string.IsNullOrEmpty(strSubtypeName))
                    {
                        ipCVD = ipSubtype.get_Domain(iSubtypeCode, strFieldName) as ICodedValueDomain;
                        strSubtypeName = ipEnumSubtypes.Next(out iSubtypeCode);
                    }
                }
            }
            else
            {
                IField ipField = ipFeatureClass.Fields.get_Field(iFieldIndex);
                ipCVD = ipField.Domain as ICodedValueDomain;
            }

            return (ipCVD != null);
        }

        /// <summary>
        /// Perform a search on a specified path for a specified name and generate a unique name if necessary, appending incrementing
        /// values onto the name
        /// </summary>
        /// <param name="sPath">File path to look at</param>
        /// <param name="sName">Name of a file to append to array paths in order to locate a unique name -- returns by ref the unique name searched for</param>
        /// <returns>True or false if the search was able to be conducted--does not mean it found a unique--the sName parameter always returns a new,
        /// unique file name.</returns>
        private static bool GetUniqueFileName(string sPath, ref string sName)
        {
            // Empty path or name throws; otherwise the name gets the first free numeric suffix,
            // e.g. with LXYZ.shp and LXYZ_1.shp present it becomes LXYZ_2.
            if (string.IsNullOrEmpty(sPath))
                throw new System.ArgumentException("Parameter:  String path cannot be null...", "sPath");

            if (string.IsNullOrEmpty(sName))
                throw new System.ArgumentException("Parameter:  String name cannot be null...", "sName");

            bool bIsUnique = false;
            try
            {
                string sFinalPath = System.IO.Path.Combine(sPath, sName + ".shp");
                int iCount = 0;
                string sTemp = "";

                // Each candidate is the base name plus a new suffix, not the previous candidate
                // plus another suffix.
                while (System.IO.File.Exists(sFinalPath))
                {
                    iCount++;
                    sTemp = sName + "_" + iCount;
                    sFinalPath = System.IO.Path.Combine(sPath, sTemp + ".shp");
                }//while

                //Assigning new name only when necessary
                if (false == string.IsNullOrEmpty(sTemp))
                {
                    // The name is changed only when a suffix was needed.
                    sName = sTemp;
                }

                // True means the search ran, not that a suffix was added; false only after an
                // exception.
                bIsUnique = true;
            }
            catch (Exception)
            {
            }

            return bIsUnique;
        }

        /// <summary>
        /// Rebuilds a field from an existing field
        /// </summary>
        /// <param name="ipOriginalField"></param>
        /// <param name="sNewName"></param>
        /// <param name="eFieldType"></param>
        /// <returns></returns>
        private static IField RebuildField(ref IField ipOriginalField, string sNewName,
                                            esriFieldType eFieldType)
        {
            // Builds a new field from the original's properties with a new name, alias and type,
            // keeping the original length; returns null if any property copy fails.
            if (ipOriginalField == null)
                throw new System.ArgumentNullException("ipOriginalField cannot be null");

            if (string.IsNullOrEmpty(sNewName))
                throw new System.ArgumentException("Parameter: string cannot be null or empty", "sNewName");

            try
            {
                IFieldEdit ipFieldEdit = new FieldClass();

                ipFieldEdit.AliasName = sNewName;
                ipFieldEdit.DefaultValue = ipOriginalField.DefaultValue;
                ipFieldEdit.Domain = ipOriginalField.Domain;
                ipFieldEdit.DomainFixed = ipOriginalField.DomainFixed;
                ipFieldEdit.Editable = ipOriginalField.Editable;
                ipFieldEdit.IsNullable = ipOriginalField.IsNullable;
                ipFieldEdit.Length = ipOriginalField.Length;
                ipFieldEdit.Name = sNewName;
                ipFieldEdit.Precision = ipOriginalField.Precision;
                ipFieldEdit.Required = ipOriginalField.Required;
                ipFieldEdit.Scale = ipOriginalField.Scale;
                ipFieldEdit.Type = eFieldType;

                // The geometry definition is copied only when the new field is a geometry field.
                if (ipOriginalField.GeometryDef != null && eFieldType == esriFieldType.esriFieldTypeGeometry)
                {
                    ipFieldEdit.GeometryDef = ipOriginalField.GeometryDef;
                }

                return ipFieldEdit as IField;

            }
            catch (Exception)
            {
            }

            return null;
        }

        /// <summary>
        /// Same as the overload above but takes the length from iFieldLength, which callers use for
        /// string fields such as 36-character UID and description fields.
        /// </summary>
        private static IField RebuildField(ref IField ipOriginalField, string sNewName,
                                            esriFieldType eFieldType, int iFieldLength)
        {
            if (ipOriginalField == null)
                throw new System.ArgumentNullException("ipOriginalField cannot be null");

            if (string.IsNullOrEmpty(sNewName))
                throw new System.ArgumentException("Parameter: string cannot be null or empty", "sNewName");

            try
            {
                IFieldEdit ipFieldEdit = new FieldClass();

                ipFieldEdit.AliasName = sNewName;
                ipFieldEdit.DefaultValue = ipOriginalField.DefaultValue;
                ipFieldEdit.Domain = ipOriginalField.Domain;
                ipFieldEdit.DomainFixed = ipOriginalField.DomainFixed;
                ipFieldEdit.Editable = ipOriginalField.Editable;
                ipFieldEdit.IsNullable = ipOriginalField.IsNullable;
                ipFieldEdit.Length = iFieldLength;
                ipFieldEdit.Name = sNewName;
                ipFieldEdit.Precision = ipOriginalField.Precision;
                ipFieldEdit.Required = ipOriginalField.Required;
                ipFieldEdit.Scale = ipOriginalField.Scale;
                ipFieldEdit.Type = eFieldType;

                if (ipOriginalField.GeometryDef != null && eFieldType == esriFieldType.esriFieldTypeGeometry)
                {
                    ipFieldEdit.GeometryDef = ipOriginalField.GeometryDef;
                }

                return ipFieldEdit as IField;

            }
            catch (Exception)
            {
            }

            return null;
        }
        #endregion


        #region Serializer/DeSerializer methods
        // Trial and error + code completion and existing code help listed the methods & 
        //  parameters associated with storage/retrieval from an XML format
        //This static method is to consolidate and simplify code.  This method
        //  allows the developer to specify a string XML representation of
        //  an object, returning an re-instantiated object of complex type.
        private static object PLTSXMLDeSerializer(string sXMLStringToDeSerialize)
        {
            // Rebuilds an object from its ArcObjects XML text; any failure, including null or
            // malformed text, returns null, which callers' as-casts turn into a skipped step.
            try
            {
                IXMLSerializer xmlFormatter = new XMLSerializerClass();
                object oDeSerializedObject = xmlFormatter.LoadFromString(sXMLStringToDeSerialize, null, null);

                return oDeSerializedObject;
            }
            catch (Exception)
            {
            }

            return null;
        }
        #endregion

        /// <summary>
        /// Only the member names matter: GetGeometryLetter uses ToString to get the P, L or A
        /// prefix.
        /// </summary>
        private enum shortFeatureGeometry : int
        {
            P = 0,
            L = 1,
            A = 2,
        }
        
    }//Class
}//Namespace
