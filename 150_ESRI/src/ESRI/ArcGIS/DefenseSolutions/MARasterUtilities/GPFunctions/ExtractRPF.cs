/*
 * Implements a geoprocessing tool that copies the rasters of one raster catalog that fall in a
 * rectangle into another catalog. ParameterInfo declares nine parameters in a fixed order, and
 * Validate and Execute read them back by that same index. Validate caches the declared parameters
 * in m_Parameters and copies the output catalog's value into the derived last parameter. Execute
 * opens both catalogs, turns the two corner points into an envelope and calls PerformExtract.
 * PerformExtract queries the input catalog spatially and skips rows whose SERIES, PRODUCT or
 * DTED_TYPE value occurs in the exclusion text. For each remaining row, CopyCatalog runs the
 * CopyRaster tool and CopyRowValues then copies the row's attributes into the matching output row.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.DataManagementTools;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.GPFunctions
{
    /// <summary>
    /// COM registration identity under which the geoprocessing framework creates this function; the
    /// ProgId string and the name passed to GetFunctionName in the constructor both use ExtractRPF.
    /// </summary>
    [Guid("30395fbc-fa14-4d33-b97c-841166b38dd3")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.GPFunctions.ExtractRPF")]
    public class ExtractRPF : IGPFunction
    {
        #region Private Members
        /// <summary>
        /// Declared parameter list, filled by the first Validate call and then reused by Execute's
        /// own validation, so Execute expects Validate to have run on this instance first.
        /// </summary>
        private IArray m_Parameters;
        private IGPUtilities m_GPUtilities;
        /// <summary>
        /// Shared Geoprocessor that RunTool uses for every CopyRaster call made during one Execute.
        /// </summary>
        private Geoprocessor.Geoprocessor m_Geoprocessor;
        /// <summary>
        /// Factory and function name looked up once in the constructor; DisplayName, FullName,
        /// Name, the help properties and MetadataFile all read from these two fields.
        /// </summary>
        private IGPFunctionFactory m_factory = null;
        private IGPName m_name = null;
        #endregion

        #region "Constructor"
        public ExtractRPF()
        {
            m_GPUtilities = new GPUtilitiesClass();
            m_Geoprocessor = new Geoprocessor.Geoprocessor();
            // The "as" cast gives null if the factory object lacks IGPFunctionFactory, and in that
            // case m_name is not looked up.
            m_factory = new GpMaFunctionFactoryClass() as IGPFunctionFactory;
            if (m_factory != null)
            {
                m_name = m_factory.GetFunctionName("ExtractRPF");
            }
        }
        #endregion

        #region IGPFunction Members
        public UID DialogCLSID
        {
            get { return null; }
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

        /// <summary>
        /// Builds the metadata file name from the tool name and the factory alias, joined by an
        /// underscore, with an .xml extension.
        /// </summary>
        public string MetadataFile
        {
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
            return true;
        }

        /// <summary>
        /// Builds a new array on every read. The order of the parameters below fixes the indexes 0
        /// to 8 that Validate and Execute use, so adding, removing or reordering one means updating
        /// every get_Element call.
        /// </summary>
        public IArray ParameterInfo
        {
            get
            {
                IArray parameters = new ESRI.ArcGIS.esriSystem.ArrayClass();

                IGPParameterEdit inputRasterCatalog = new GPParameterClass();
                inputRasterCatalog.DataType = new GPRasterCatalogLayerType();
                inputRasterCatalog.Value = new GPRasterCatalogLayer();
                inputRasterCatalog.Direction = esriGPParameterDirection.esriGPParameterDirectionInput;
                inputRasterCatalog.DisplayName = "Input Raster Catalog";
                inputRasterCatalog.Name = "input_raster_catalog";
                inputRasterCatalog.ParameterType = esriGPParameterType.esriGPParameterTypeRequired;
                parameters.Add(inputRasterCatalog);

                // Index 1; the variable is named uly, but the parameter is upper_left_x and
                // Execute reads it as ux.
                IGPParameterEdit uly = new GPParameterClass();
                uly.DataType = new GPDoubleType();
                uly.Value = new GPDouble();
                uly.Direction = esriGPParameterDirection.esriGPParameterDirectionInput;
                uly.DisplayName = "Upper Left X";
                uly.Name = "upper_left_x";
                uly.ParameterType = esriGPParameterType.esriGPParameterTypeRequired;
                parameters.Add(uly);

                // Index 2; named ulx, but it is upper_left_y and Execute reads it as uy.
                IGPParameterEdit ulx = new GPParameterClass();
                ulx.DataType = new GPDoubleType();
                ulx.Value = new GPDouble();
                ulx.Direction = esriGPParameterDirection.esriGPParameterDirectionInput;
                ulx.DisplayName = "Upper Left Y";
                ulx.Name = "upper_left_y";
                ulx.ParameterType = esriGPParameterType.esriGPParameterTypeRequired;
                parameters.Add(ulx);

                // Indexes 3 and 4 hold the lower right corner; Execute sorts all four values, so
                // the two corners may be given in either order.
                IGPParameterEdit lrx = new GPParameterClass();
                lrx.DataType = new GPDoubleType();
                lrx.Value = new GPDouble();
                lrx.Direction = esriGPParameterDirection.esriGPParameterDirectionInput;
                lrx.DisplayName = "Lower Right X";
                lrx.Name = "lower_right_x";
                lrx.ParameterType = esriGPParameterType.esriGPParameterTypeRequired;
                parameters.Add(lrx);

                IGPParameterEdit lry = new GPParameterClass();
                lry.DataType = new GPDoubleType();
                lry.Value = new GPDouble();
                lry.Direction = esriGPParameterDirection.esriGPParameterDirectionInput;
                lry.DisplayName = "Lower Right Y";
                lry.Name = "lower_right_y";
                lry.ParameterType = esriGPParameterType.esriGPParameterTypeRequired;
                parameters.Add(lry);

                // Index 5, the existing catalog that receives the copies; it is declared as an
                // input, and Validate also clones its value into the derived output at index 8.
                IGPParameterEdit outputRasterCatalog = new GPParameterClass();
                outputRasterCatalog.DataType = new GPRasterCatalogLayerType();
                outputRasterCatalog.Value = new GPRasterCatalogLayer();
                outputRasterCatalog.Direction = esriGPParameterDirection.esriGPParameterDirectionInput;
                outputRasterCatalog.DisplayName = "Output Raster Catalog";
                outputRasterCatalog.Name = "output_raster_catalog";
                outputRasterCatalog.ParameterType = esriGPParameterType.esriGPParameterTypeRequired;
                parameters.Add(outputRasterCatalog);

                // Index 6, optional, with CONTAINS as the default; PerformExtract treats any text
                // other than exactly INTERSECTS as CONTAINS.
                IGPParameterEdit defineClip = new GPParameterClass();
                defineClip.DataType = new GPStringType();
                GPStringClass nondef = new GPStringClass();
                nondef.SetAsText("CONTAINS");
                defineClip.Value = nondef;
                defineClip.Direction = esriGPParameterDirection.esriGPParameterDirectionInput;
                defineClip.DisplayName = "Contains or Intersects Input Envelope";
                defineClip.Name = "contains_intersects";
                {
                    string list = "CONTAINS,INTERSECTS";
                    IGPCodedValueDomain domain = new GPCodedValueDomainClass();
                    // The same comma-separated text is used for both codes and names, so the
                    // domain offers CONTAINS and INTERSECTS as the only choices.
                    domain.PopulateDomain(list, list, null);
                    defineClip.Domain = (IGPDomain)domain;
                }
                defineClip.ParameterType = esriGPParameterType.esriGPParameterTypeOptional;
                parameters.Add(defineClip);

                // Index 7, optional free text. PerformExtract matches it by substring, not by
                // splitting on commas, so the commas only serve as readable separators.
                IGPParameterEdit nondefineClip = new GPParameterClass();
                nondefineClip.DataType = new GPStringType();
                nondefineClip.Value = new GPString();
                nondefineClip.Direction = esriGPParameterDirection.esriGPParameterDirectionInput;
                nondefineClip.DisplayName = "Exclude Products, Series, DTED_TYPE (Separate by Commas)";
                nondefineClip.Name = "exclude_products";
                nondefineClip.ParameterType = esriGPParameterType.esriGPParameterTypeOptional;
                parameters.Add(nondefineClip);

                // Index 8, a derived output: the user does not enter it, and Validate fills it
                // from index 5.
                IGPParameterEdit outRPFCatalog = new GPParameterClass();
                outRPFCatalog.DataType = new GPRasterCatalogLayerType();
                outRPFCatalog.Value = new GPRasterCatalogLayer();
                outRPFCatalog.Direction = esriGPParameterDirection.esriGPParameterDirectionOutput;
                outRPFCatalog.DisplayName = "Output ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF Catalog";
                outRPFCatalog.Name = "output_rpf_catalog";
                outRPFCatalog.ParameterType = esriGPParameterType.esriGPParameterTypeDerived;
                parameters.Add(outRPFCatalog);
                return parameters;
            }
        }

        /// <summary>
        /// Runs the framework's standard checks first and stops there if they report an error; only
        /// then is the derived output updated.
        /// </summary>
        public IGPMessages Validate(IArray paramvalues, bool updateValues, IGPEnvironmentManager envMgr)
        {
            // Caches the declared parameters on first use so that later Validate and Execute calls
            // check against the same array.
            if (m_Parameters == null)
            {
                m_Parameters = ParameterInfo;
            }
            IGPMessages messages = m_GPUtilities.InternalValidate(m_Parameters, paramvalues, updateValues, true, envMgr);

            // Update the output schema if no fatal errors
            IGPMessage message = (IGPMessage)messages;
            if (message.IsError() == true)
            {
                return messages;
            }

            // Retrieve the output raster catalog parameter.
            IGPParameter inputFeaturesParam = (IGPParameter)paramvalues.get_Element(5);
            // Reads element 5, the output raster catalog, despite the variable name
            // inputFeaturesParam.
            IGPValue inputFeaturesValue = m_GPUtilities.UnpackGPValue(inputFeaturesParam);

            // Get the output derived values.
            IClone cloneValue = (IClone)inputFeaturesValue;
            // Clones the value so the derived parameter gets its own object instead of sharing the
            // one held by element 5.
            IGPValue outputFeaturesValue = (IGPValue)cloneValue.Clone();

            // Derive the output RPF catalog.
            inputFeaturesParam = (IGPParameter)paramvalues.get_Element(8);
            // Writes the clone into element 8, so the derived output points at the same catalog as
            // the output parameter.
            m_GPUtilities.PackGPValue(outputFeaturesValue, inputFeaturesParam);

            return messages;
        }

        /// <summary>
        /// Revalidates without updating values, reads the parameters by index, and hands an
        /// envelope and the two feature classes to PerformExtract; errors go to the message object
        /// passed in, and the extract's return value is not used.
        /// </summary>
        public void Execute(IArray paramvalues, ESRI.ArcGIS.esriSystem.ITrackCancel trackcancel, IGPEnvironmentManager envMgr, IGPMessages message)
        {
            IGPMessages msgs = m_GPUtilities.InternalValidate(m_Parameters, paramvalues, false, false, envMgr);
            IGPMessage gpmessage = (IGPMessage)msgs;

            // don't execute if we have fatal errors!
            if (gpmessage.IsError())
                return;

            IGPParameter rasterCatalogParam = (IGPParameter)paramvalues.get_Element(0);
            IGPValue gpVal = m_GPUtilities.UnpackGPValue(rasterCatalogParam);

            // The opened dataset may be a feature class or a feature layer; both are reduced to a
            // feature class before use.
            IDataset daDS = m_GPUtilities.OpenDataset(gpVal);
            IFeatureClass inFC = daDS as IFeatureClass;
            if (inFC == null)
            {
                IFeatureLayer inFl = daDS as IFeatureLayer;
                if (inFl != null)
                    inFC = inFl.FeatureClass;
            }
            if (inFC == null)
            {
                message.AddError(0, "Could not open input dataset.");
                return;
            }

            rasterCatalogParam = (IGPParameter)paramvalues.get_Element(1);
            string uxStr = rasterCatalogParam.Value.GetAsText();
            double ux = Convert.ToDouble(uxStr);

            rasterCatalogParam = (IGPParameter)paramvalues.get_Element(2);
            string uyStr = rasterCatalogParam.Value.GetAsText();
            double uy = Convert.ToDouble(uyStr);

            rasterCatalogParam = (IGPParameter)paramvalues.get_Element(3);
            string lxStr = rasterCatalogParam.Value.GetAsText();
            double lx = Convert.ToDouble(lxStr);

            rasterCatalogParam = (IGPParameter)paramvalues.get_Element(4);
            string lyStr = rasterCatalogParam.Value.GetAsText();
            double ly = Convert.ToDouble(lyStr);
            // The output catalog is opened the same way as the input, and a failure to get a
            // feature class stops Execute with an error message.
            rasterCatalogParam = (IGPParameter)paramvalues.get_Element(5);
            gpVal = m_GPUtilities.UnpackGPValue(rasterCatalogParam);

            IDataset outDS = m_GPUtilities.OpenDataset(gpVal);
            IFeatureClass outFC = outDS as IFeatureClass;
            if (outFC == null)
            {
                IFeatureLayer outFl = outDS as IFeatureLayer;
                if (outFl != null)
                    outFC = outFl.FeatureClass;
            }
            if (outFC == null)
            {
                message.AddError(0, "Could not open output dataset.");
                return;
            }

            rasterCatalogParam = (IGPParameter)paramvalues.get_Element(6);
            string containsIntersects = rasterCatalogParam.Value.GetAsText();

            rasterCatalogParam = (IGPParameter)paramvalues.get_Element(7);
            string excludeProducts = rasterCatalogParam.Value.GetAsText();

            IEnvelope env = new EnvelopeClass();

            // Sorting each axis makes the envelope valid whatever the corner order: ux=10, lx=5,
            // uy=2, ly=8 gives the corners (5, 2) and (10, 8).
            double minX = Math.Min(ux, lx);
            double maxX = Math.Max(ux, lx);
            double minY = Math.Min(uy, ly);
            double maxY = Math.Max(uy, ly);
            env.PutCoords(minX, minY, maxX, maxY);

            PerformExtract(inFC, env, outFC, containsIntersects, excludeProducts);
        }
        #endregion

        /// <summary>
        /// Runs a spatial query over the input catalog, filters each hit by the exclusion text, and
        /// copies the rest one by one. It logs through Trace and always returns true, even when
        /// nothing matches or a copy fails.
        /// </summary>
        private bool PerformExtract(IFeatureClass inputFeatureClass, IEnvelope extractEnvelope, IFeatureClass outputFeatureClass, string containsIntersects, string excludeLibraries)
        {
            System.Diagnostics.Trace.WriteLine("PerformExtract Parameters: Contains/Intersects="+containsIntersects + " ExcludeLibraries="+excludeLibraries);
            System.Diagnostics.Trace.WriteLine("Extract envelope= (" + extractEnvelope.XMin + ", " + extractEnvelope.YMin + "), (" +
                                                                       extractEnvelope.XMax + ", " + extractEnvelope.YMax + ")");
            // Gives the envelope the input catalog's spatial reference, so the corner coordinates
            // are taken to be in that catalog's coordinate system.
            if (inputFeatureClass is IGeoDataset)
            {
                extractEnvelope.SpatialReference = (inputFeatureClass as IGeoDataset).SpatialReference;
            }
            // Set up spatial filter based on the extract envelope
            ISpatialFilter sFilter = new SpatialFilterClass();
            sFilter.Geometry = extractEnvelope;
            if (inputFeatureClass != null)
            {
                sFilter.GeometryField = inputFeatureClass.ShapeFieldName;
            }
            // The test is case-sensitive: "intersects" in lower case falls through to the Contains
            // relation.
            if (containsIntersects == "INTERSECTS")
            {
                sFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;
            }
            else
            {
                sFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelContains;
            }

            IQueryFilter queryFilter = sFilter;

            // Search the input feature class using the spatial filter
            IFeatureCursor cursor = null;
            // Uses a non-recycling cursor, so each feature it returns is a separate object that
            // can safely be passed on to CopyCatalog.
            if(inputFeatureClass != null)
            {
                cursor = inputFeatureClass.Search(queryFilter, false);
            }

            // Get the first feature
            IFeature feature = null;
            if(cursor != null)
            {
                feature = cursor.NextFeature();
            }

            int numMatching = 0;
            while (feature != null)
            {
                numMatching++;
                IGeometry intersectingGeom = feature.Shape;
                IEnvelope intersectEnv = intersectingGeom.Envelope;
                System.Diagnostics.Trace.WriteLine("Matching envelope= (" + intersectEnv.XMin + ", " + intersectEnv.YMin + "), (" +
                                                                            intersectEnv.XMax + ", " + intersectEnv.YMax + ")");
                // FindField returns -1 if there is no NAME field. The as-casts below yield null
                // for non-string values, and null values never cause a row to be skipped.
                Object valobj = feature.get_Value(feature.Table.FindField("NAME"));
                string valname = valobj as string;
                int oid = (int)feature.OID;
                int seriesField = feature.Table.FindField("SERIES");
                int prodField = feature.Table.FindField("PRODUCT");
                int dtedField = feature.Table.FindField("DTED_TYPE");
                // "NOT FOUND" stands in for a missing field, so such a row is skipped only if the
                // exclusion text itself contains "NOT FOUND".
                string seriesVal = "NOT FOUND";
                string prodVal = "NOT FOUND";
                string dtedTypeVal = "NOT FOUND";
                if (seriesField >= 0)
                {
                   valobj = feature.get_Value(seriesField);
                   seriesVal = valobj as string;
                }
                if (prodField >= 0)
                {
                    valobj = feature.get_Value(prodField);
                    prodVal = valobj as string;
                }
                if (dtedField >= 0)
                {
                    valobj = feature.get_Value(dtedField);
                    dtedTypeVal = valobj as string;
                }

                System.Diagnostics.Trace.WriteLine("Matching feature #"+numMatching+" : "+oid+" : "+valname);
                Boolean skipit = false;
                // The test asks whether the exclusion text contains the field value, so partial
                // matches count: a value "AB" is excluded by the text "XAB,CD", and an
                // empty-string value is always excluded.
                if ((seriesVal != null) && excludeLibraries.Contains(seriesVal))
                {
                    skipit=true;
                }
                if ((prodVal != null) && excludeLibraries.Contains(prodVal))
                {
                    skipit=true;
                }
                if ((dtedTypeVal != null) && excludeLibraries.Contains(dtedTypeVal))
                {
                    skipit=true;
                }
                if (skipit)
                {
                    System.Diagnostics.Trace.WriteLine("Skipping excluded series/product/dtedType = " + seriesVal + ":" + prodVal+":"+dtedTypeVal);
                }
                else
                {
                    // Copying happens inside the search loop while the cursor is still open, one
                    // raster at a time.
                    CopyCatalog(inputFeatureClass, outputFeatureClass, feature);
                }
                feature = cursor.NextFeature();
            }
            System.Diagnostics.Trace.WriteLine("Total Matching Features = "+numMatching);

            // Releases the COM cursor right away instead of waiting for garbage collection, which
            // would keep it open on the input catalog.
            if (cursor != null)
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(cursor);
            }

            return true;
        }

        /// <summary>
        /// Builds geoprocessing paths for the source raster and the target catalog, runs
        /// CopyRaster, then copies the attributes. It always returns true, because RunTool swallows
        /// tool failures.
        /// </summary>
        private bool CopyCatalog(IFeatureClass inputFeatureClass, IFeatureClass outputFeatureClass, IFeature feature)
        {
            Object valobj = feature.get_Value(feature.Table.FindField("NAME"));
            string valname = valobj as string;
            int oid = (int)feature.OID;

            System.Diagnostics.Trace.WriteLine("Copying feature = " + oid + " : " + valname);
            // The input path is the workspace path and the catalog name joined by a backslash.
            IDataset inDataSet = inputFeatureClass as IDataset;
            string inputWorkspace = null;
            string inputFC = null;
            if ( inDataSet != null )
            {
                inputWorkspace = inDataSet.Workspace.PathName;
                string inputRasterCatalogName = inDataSet.Name;
                inputFC = inputWorkspace +"\\" + inputRasterCatalogName;
            }

            IDataset outDataSet = outputFeatureClass as IDataset;
            string outputWorkspace = null;
            string outputRasterCatalogName = null;
            if ( outDataSet != null )
            {
                outputWorkspace = outDataSet.Workspace.PathName;
                outputRasterCatalogName = outDataSet.Name;
            }

            string outputDS = outputWorkspace + "\\" + outputRasterCatalogName;

            // Selects one raster inside the catalog by object ID; with oid 42 the path ends with
            // "\RASTER.ObjectID=42".
            string inputRaster = inputFC + "\\RASTER.ObjectID=" + oid.ToString();

            System.Diagnostics.Trace.WriteLine("Copying " + inputRaster + " to " + outputDS);
            ESRI.ArcGIS.DataManagementTools.CopyRaster gpCopyRaster = new ESRI.ArcGIS.DataManagementTools.CopyRaster();
            gpCopyRaster.in_raster = inputRaster;
            gpCopyRaster.out_rasterdataset = outputDS;

            // Any exception from the tool is caught in RunTool, so the attribute copy below still
            // runs after a failed raster copy.
            RunTool(m_Geoprocessor, gpCopyRaster, null);

            CopyRowValues(inputFeatureClass, outputFeatureClass, feature);
            return true;
        }

        /// <summary>
        /// Finds the output row that has the same NAME and a null FULL_NAME, and copies the input
        /// row's remaining attributes into it.
        /// </summary>
        private void CopyRowValues(IFeatureClass inputFeatureClass, IFeatureClass outputFeatureClass, IFeature feature)
        {
            Object valobj = feature.get_Value(feature.Table.FindField("NAME"));
            string valname = valobj as string;

            // find appropriate row in output feature class
            string query = "NAME=\'"+(valname ?? string.Empty).Replace("'", "''")+"\' AND FULL_NAME IS NULL";
            // Doubling single quotes escapes them for SQL, so O'B becomes 'O''B'; a null name is
            // queried as an empty string.
            IQueryFilter queryFilter = new QueryFilterClass();
            queryFilter.WhereClause = query;
            // Uses an update cursor so the row can be written back through the same cursor. Only
            // the first matching row is changed; if none matches, the cursor is released and
            // nothing is written.
            IFeatureCursor cursor = outputFeatureClass.Update(queryFilter, false);

            IFeature outFeature = cursor.NextFeature();
            if (outFeature == null)
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(cursor);
                return;
            }

            // Walks the input fields by index. Geometry, object ID, RASTER and NAME are left out,
            // including any field with SHAPE in its name such as SHAPE_Length; output rows keep
            // their own values for these.
            for (int i=0;i<inputFeatureClass.Fields.FieldCount;i++)
            {

                string inname = inputFeatureClass.Fields.get_Field(i).Name;

                // Skip if it's anything dealing with geometry or oids
                if ((inname == inputFeatureClass.OIDFieldName) ||
                   (inname == inputFeatureClass.ShapeFieldName) ||
                   (inname.ToUpper().Contains("SHAPE")) ||
                   (inname == "RASTER") ||
                   (inname == "NAME") )
                    continue;

                Object obj = feature.get_Value(i);
                // Fields are matched by name, and input fields with no counterpart in the output
                // are skipped. If FULL_NAME is copied with a non-null value, this row no longer
                // matches the query on a later copy of the same NAME.
                int fIndex = outFeature.Fields.FindField(inname);

                if (fIndex >= 0)
                {
                    outFeature.set_Value(fIndex, obj);
                }
            }
            // Writes the changed row through the update cursor, then releases the cursor on this
            // path as well.
            cursor.UpdateFeature(outFeature);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(cursor);
        }

        /// <summary>
        /// Runs one geoprocessing tool with overwriting allowed, so an existing output doesn't stop
        /// the run. Failures are printed to the console, not raised, and the cancel tracker passed
        /// in is not used.
        /// </summary>
        private static void RunTool(Geoprocessor.Geoprocessor geoprocessor, IGPProcess process, ITrackCancel TC)
        {
            // Set the overwrite output option to true
            geoprocessor.OverwriteOutput = true;

            // Execute the tool
            try
            {
                geoprocessor.Execute(process, null);
                ReturnMessages(geoprocessor);
            }
            catch (Exception e)
            {
                // Print error message if no execute ocurred
                Console.WriteLine(e.Message);

                // Prints the geoprocessor's messages after a failure too, so the tool's own error
                // text appears next to the exception text.
                ReturnMessages(geoprocessor);
            }
        }

        /// <summary>
        /// Writes every message the geoprocessor holds to the console, in index order from 0 to
        /// MessageCount - 1.
        /// </summary>
        private static void ReturnMessages(Geoprocessor.Geoprocessor gp)
        { 
	        // Print out warning and error messages
	        if (gp.MessageCount > 0) 
	        { 
		        for (int Count = 0; Count <= gp.MessageCount - 1; Count++) 
		        { 
			        Console.WriteLine(gp.GetMessage(Count)); 
		        } 
        	  } 
        }

    }
}
