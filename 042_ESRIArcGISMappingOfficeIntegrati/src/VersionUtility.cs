/*
 * Migrates saved Excel map settings from older formats into the current XML model.
 * UpgradeFromPrivateBeta works directly on the workbook: it deletes the hidden shape sheet, then
 * rewrites the old custom XML parts with the map reset to the embedded default. The two Version 4
 * upgrades take a serialized ExcelViewControlConfiguration, parse its MapConfiguration into an
 * XElement tree, and run a fixed series of in-place rewrites on that tree before writing it back.
 * The layer rewriters rename old Excel layer elements to ExcelGeoJoinLayer and move their column
 * attributes into a serialized GeometryGenerator child. They then hand the geometry type to
 * ApplyDefaultRendererForPreVersion4Layers, which adds a default renderer only when none exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Microsoft.Office.Core;
using System.Xml;
using Excel = Microsoft.Office.Interop.Excel;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using System.Xml.Linq;
using System.Windows.Markup;
using ESRI.ArcGIS.Mapping.PlaceNameLookup;


namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// Has only static methods and keeps no state; each call works only on the workbook or XML tree
    /// passed to it.
    /// </summary>
    internal class VersionUtility
    {
        /// <summary>
        /// The two steps touch different parts of the workbook: worksheets first, then custom XML
        /// parts.
        /// </summary>
        internal static void UpgradeFromPrivateBeta(Excel.Workbook workbook)
        {
            //Remove hidden worksheet
            RemoveHiddenShapeWorksheet(workbook);

            //Remove old maps and create new maps
            RemoveAndReplaceEsriMaps(workbook);
        }

        private static void RemoveAndReplaceEsriMaps(Excel.Workbook workbook)
        {
            // Keyed by EsriSheetId, so when several parts describe the same sheet, only the first
            // one read is recreated. For example, parts A and B with the same sheet id both get
            // deleted, but only A comes back as a new part.
            IDictionary<string, ExcelViewControlConfiguration> oldEsriGuidtoViewConfigs = new Dictionary<string, ExcelViewControlConfiguration>();

            //Delete all old maps
            foreach (CustomXMLPart part in workbook.CustomXMLParts.SelectByNamespace("ESRI.ArcGIS.Mapping.OfficeIntegration.Excel"))
            {
                // A part whose XML does not deserialize gives null and is left in the workbook
                // untouched.
                ExcelViewControlConfiguration viewConfig = XmlUtility.Deserialize<ExcelViewControlConfiguration>(part.XML);
                if (viewConfig != null)
                {
                    if (!oldEsriGuidtoViewConfigs.ContainsKey(viewConfig.EsriSheetId))
                    {
                        // The old map XML is thrown away and replaced by the default from the
                        // embedded resource; the other settings of the view configuration carry
                        // over.
                        viewConfig.MapConfiguration = ConfigurationProvider.getDefaultConfigurationFromEmbeddedResource();
                        //Cache the viewConfig with the Guid
                        oldEsriGuidtoViewConfigs[viewConfig.EsriSheetId] = viewConfig;
                    }
                    // Runs for duplicates as well, so every part that deserialized is removed,
                    // even if it is not recreated.
                    part.Delete();
                }
            }

            //Create new maps
            foreach (ExcelViewControlConfiguration oldEsriMap in oldEsriGuidtoViewConfigs.Values)
            {
                // The part is created empty so that its Id exists before the configuration is
                // serialized into it.
                CustomXMLPart xmlpart = workbook.CustomXMLParts.Add(string.Empty, Type.Missing);
                // Must come before the Serialize call on the next line, so that the stored XML
                // records the Id of the part that holds it; otherwise the stale Id from the
                // deleted part would be saved.
                oldEsriMap.ConfigurationId = xmlpart.Id;                
                xmlpart.LoadXML(XmlUtility.Serialize<ExcelViewControlConfiguration>(oldEsriMap));
            }
        }

        /// <summary>
        /// Does nothing when the helper finds no hidden sheet.
        /// </summary>
        internal static void RemoveHiddenShapeWorksheet(Excel.Workbook workbook)
        {
            //Delete the hidden worksheet containing the shapes - not needed hence exception is handled
            Excel.Worksheet hiddenShapeWorksheet = ExcelHelper.GetHiddenShapeWorksheet(workbook);
            if (hiddenShapeWorksheet != null)
            {
                // Any failure while showing or deleting the sheet is swallowed, and the finally
                // block still runs.
                try
                {
                    //Delete the hidden sheet to avoid the "This file contains hidden data that will be discarded" message when saving the file
                    Globals.ThisAddIn.Application.DisplayAlerts = false;
                    ExcelHelper.EnableDisableScreenUpdating(false);
                    hiddenShapeWorksheet.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                    hiddenShapeWorksheet.Delete();
                }
                catch
                {
                    //Ignore any exceptions here
                }
                finally
                {
                    //Wrapup the exception handling code
                    Globals.ThisAddIn.Application.DisplayAlerts = true;
                    // Alerts and screen updating are set back to on unconditionally, whatever
                    // their state was before the call.
                    ExcelHelper.EnableDisableScreenUpdating(true);
                }
            }
        }

        /// <summary>
        /// The result is only returned, never written back to the workbook. The assembly rename
        /// runs on the raw string before deserialization, so it rewrites every occurrence anywhere
        /// in the text, including inside the nested map XML.
        /// </summary>
        internal static ExcelViewControlConfiguration UpgradeToVersion4FromPreVersion3(Excel.Workbook wb, string mapConfiguration)
        {
            // Version 3 web map pointing to Version 2 portal item
            mapConfiguration = mapConfiguration.Replace("assembly=ESRI.ArcGIS.Client.WebMap", "assembly=ESRI.ArcGIS.Client.Portal");
            
            ExcelViewControlConfiguration excelViewControlConfig = XmlUtility.Deserialize<ExcelViewControlConfiguration>(mapConfiguration);
            var mapXml = XElement.Parse(excelViewControlConfig.MapConfiguration);

            // ToList takes a snapshot before the loop changes the tree. Setting the value to null
            // removes the attribute.
            mapXml.Descendants().Where(p => p.Attribute("StoreShapes") != null).ToList().ForEach(p =>
            {
                // Remove store shapes flag as We are moving away from storing the layers in graphics
                p.SetAttributeValue("StoreShapes", null);
            });           
          
            // The coordinate, address and lookup rewriters each match their own old element names,
            // so one layer is converted by at most one of them.
            UpgradeExcelCoordinatesLayers(mapXml);

            UpgradeExcelAddressLayers(mapXml);

            UpgradeExcelLookupLayers(mapXml);

            SetMigrationPropertyOnPreVersion4FeatureLayers(mapXml);

            UpgradeHeatMapLayers(mapXml);

            // This is the only step here that needs the workbook, and it runs last on the fully
            // rewritten tree.
            CreateColumnNamedRanges(wb, mapXml);

            excelViewControlConfig.MapConfiguration = mapXml.ToString();

            return excelViewControlConfig;
        }

        /// <summary>
        /// A lighter path for Version 3 data: layers are already ExcelGeoJoinLayer, so only
        /// renderers and migration flags are added, and no workbook is needed.
        /// </summary>
        internal static ExcelViewControlConfiguration UpgradeToVersion4FromVersion3(string mapConfiguration)
        {
            ExcelViewControlConfiguration excelViewControlConfig = XmlUtility.Deserialize<ExcelViewControlConfiguration>(mapConfiguration);
            var mapXml = XElement.Parse(excelViewControlConfig.MapConfiguration);

            UpgradeExcelGeoJoinLayersRenderer(mapXml);

            SetMigrationPropertyOnPreVersion4FeatureLayers(mapXml);
            excelViewControlConfig.MapConfiguration = mapXml.ToString();

            return excelViewControlConfig;
        }

        /// <summary>
        /// Only the element name changes; it moves from the 2009 client namespace to the 2012
        /// office namespace, and its attributes and children stay as they are.
        /// </summary>
        private static void UpgradeHeatMapLayers(XElement root)
        {
            root.Descendants().Where(p => p.Name == "{http://schemas.esri.com/arcgis/client/2009}HeatMapLayer").ToList().ForEach(p =>
            {
                // The local name comes from typeof, so it follows the class name of
                // HeatMapFeatureLayer.
                p.Name = "{http://schemas.esri.com/arcgis/client/office/2012}" + typeof(HeatMapFeatureLayer).Name;

            });
        }

        /// <summary>
        /// Each ExcelCoordinatesLayer must have WKID, XColumnId and YColumnId. If one is missing,
        /// .Value throws NullReferenceException; a WKID that is not numeric makes Convert.ToInt32
        /// throw FormatException.
        /// </summary>
        private static void UpgradeExcelCoordinatesLayers(XElement root)
        {
            root.Descendants().Where(p => p.Name == "{http://schemas.esri.com/arcgis/client/office/2012}ExcelCoordinatesLayer").ToList().ForEach(p =>
            {
                p.Name = "{http://schemas.esri.com/arcgis/client/office/2012}" + typeof(ExcelGeoJoinLayer).Name;

                // The attribute text is parsed to an int, so WKID="102100" gives 102100.
                CoordinatesInfo info = new CoordinatesInfo()
                {
                    SpatialReferenceWKID = Convert.ToInt32(p.Attribute("WKID").Value)
                };

                GeometryGenerator generator = GeometryGenerator.GetInstance(info);
                // Each old column id is recorded against a generator field name ("X" or "Y")
                // before the attributes are removed below.
                generator.MappedGeoJoinFields.Add(new MappedField() {Field = "X", ColumnId = p.Attribute("XColumnId").Value});
                generator.MappedGeoJoinFields.Add(new MappedField() { Field = "Y", ColumnId = p.Attribute("YColumnId").Value});

                // Named in XAML property-element form (Type.Property), so the serialized generator
                // becomes the layer's GeometryGenerator property.
                XElement generatorElement = new XElement("{http://schemas.esri.com/arcgis/client/office/2012}ExcelLayer.GeometryGenerator");
                p.Add(generatorElement);

                // LINQ to XML commits writer output to the element when the writer is closed, so
                // the using block must end before the element is used again.
                using (XmlWriter writer = generatorElement.CreateWriter())
                {
                    generator.Serialize(writer, new Dictionary<string, string>());
                }

                // Removed only after their values have been copied into the generator; reversing
                // the order would lose them.
                p.SetAttributeValue("XColumnId", null);
                p.SetAttributeValue("YColumnId", null);
                p.SetAttributeValue("WKID", null);

                // Coordinate layers always become point layers.
                ApplyDefaultRendererForPreVersion4Layers(p, GeometryType.Point);
            });
        }

        /// <summary>
        /// Looks at each ExcelLayer.Range property element. If its first descendant passes
        /// IsPlainRangeElement, that descendant is parsed as XAML and initialized against the
        /// workbook, and the range's ColumnsRangeId is written back as a new attribute.
        /// </summary>
        public static void CreateColumnNamedRanges(Excel.Workbook workbook, XElement root)
        {
            root.Descendants().Where(p => p.Name == "{http://schemas.esri.com/arcgis/client/office/2012}ExcelLayer.Range").ToList().ForEach(p =>
                {
                    XElement rangeElement = p.Descendants().FirstOrDefault();   // <esriOfficeXmlns:ExcelNamedRange ExcelNamedRange="{}{0}"/>

                    // Elements that fail the check are left unchanged, so XamlReader never has to
                    // parse bindings or other markup extensions.
                    if (rangeElement != null && IsPlainRangeElement(rangeElement))
                    {
                        // If the parsed object is not an IExcelRange, the as cast yields null and
                        // the element is left unchanged.
                        var range = XamlReader.Parse(rangeElement.ToString()) as IExcelRange;

                        if (range != null)
                        {
                            range.Initialize(workbook);

                            // XElement.Add throws InvalidOperationException when an attribute of
                            // the same name already exists, so an element that already has
                            // ColumnsRangeId stops the whole upgrade.
                            XAttribute namedRangeId = new XAttribute("ColumnsRangeId", range.ColumnsRangeId);
                            rangeElement.Add(namedRangeId);
                        }
                    }
                });
        }

        // A range element is a single office element whose attributes hold plain values only
        private static bool IsPlainRangeElement(XElement element)
        {
            // Only a leaf element in the office namespace qualifies; child elements could carry
            // nested objects.
            if (element.Name.Namespace != (XNamespace)"http://schemas.esri.com/arcgis/client/office/2012" || element.HasElements)
                return false;

            foreach (XAttribute attribute in element.Attributes())
            {
                // Namespace declarations hold no property values and are ignored.
                if (attribute.IsNamespaceDeclaration)
                    continue;
                // Any attribute in a namespace (for example an x: directive) disqualifies the
                // element.
                if (attribute.Name.Namespace != XNamespace.None)
                    return false;
                string value = attribute.Value.TrimStart();
                // In XAML a leading "{" starts a markup extension, while "{}" escapes it. So
                // "{}{0}" passes, but "{Binding X}" and " {Binding X}" (leading spaces are trimmed
                // first) fail.
                if (value.StartsWith("{", StringComparison.Ordinal) && !value.StartsWith("{}", StringComparison.Ordinal))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Every address column is optional; each one present is mapped in the fixed order Street,
        /// City, State, Zip, Country and then removed. A layer with none of them still gets a
        /// generator, with an empty mapping list.
        /// </summary>
        private static void UpgradeExcelAddressLayers(XElement root)
        {
            //Get PlaceNameLookup.GenerateAddressesInfo info from the ExcelAddressLayers and Serialize them with the GeoJoinLayer
            root.Descendants().Where(p => p.Name == "{http://schemas.esri.com/arcgis/client/office/2012}ExcelAddressLayer").ToList().ForEach(p =>
                {
                    //Rename to GeoJoinLayer
                    p.Name = "{http://schemas.esri.com/arcgis/client/office/2012}" + typeof(ExcelGeoJoinLayer).Name;

                    GeometryGenerator generator = GeometryGenerator.GetInstance(new GenerateAddressesInfo());

                    if (p.Attribute("StreetColumnId") != null)
                    {
                        generator.MappedGeoJoinFields.Add(new MappedField() { Field = "Street", ColumnId = p.Attribute("StreetColumnId").Value });
                        p.SetAttributeValue("StreetColumnId", null);
                    }
                    if (p.Attribute("CityColumnId") != null)
                    {
                        generator.MappedGeoJoinFields.Add(new MappedField() { Field = "City", ColumnId = p.Attribute("CityColumnId").Value });
                        p.SetAttributeValue("CityColumnId", null);
                    }
                    if (p.Attribute("StateColumnId") != null)
                    {
                        generator.MappedGeoJoinFields.Add(new MappedField() { Field = "State", ColumnId = p.Attribute("StateColumnId").Value });
                        p.SetAttributeValue("StateColumnId", null);
                    }
                    if (p.Attribute("ZipColumnId") != null)
                    {
                        generator.MappedGeoJoinFields.Add(new MappedField() { Field = "Zip", ColumnId = p.Attribute("ZipColumnId").Value });
                        p.SetAttributeValue("ZipColumnId", null);
                    }
                    if (p.Attribute("CountryColumnId") != null)
                    {
                        generator.MappedGeoJoinFields.Add(new MappedField() { Field = "Country", ColumnId = p.Attribute("CountryColumnId").Value });
                        p.SetAttributeValue("CountryColumnId", null);
                    }

                    // Same serialization pattern as for coordinate layers; the column attributes
                    // were already removed inside the checks above.
                    XElement generatorElement = new XElement("{http://schemas.esri.com/arcgis/client/office/2012}ExcelLayer.GeometryGenerator");
                    p.Add(generatorElement);

                    using (XmlWriter writer = generatorElement.CreateWriter())
                    {
                        generator.Serialize(writer, new Dictionary<string, string>());
                    }

                    // Address layers always become point layers.
                    ApplyDefaultRendererForPreVersion4Layers(p, GeometryType.Point);
                });
        }

        /// <summary>
        /// Handles both local and hosted lookup layers the same way. LookupType is required, or
        /// .Value throws. The lookup type picks the source, the field mappings and the geometry
        /// type. For example, "Zip+4 Code" gives source USZipCodes, one mapping ZipCodePlus4 from
        /// the first column, and Polygon.
        /// </summary>
        private static void UpgradeExcelLookupLayers(XElement root)
        {
            root.Descendants().Where(p => p.Name.Equals((XName)"{http://schemas.esri.com/arcgis/client/office/2012}ExcelLocalLookupLayer") || p.Name.Equals((XName)"{http://schemas.esri.com/arcgis/client/office/2012}ExcelHostedLookupLayer")).ToList().ForEach(p =>
                {
                    // Stays Unknown when LookupType matches no case. The layer is still renamed
                    // and given a generator with no Source and no mappings, but it receives no
                    // renderer.
                    GeometryType type = GeometryType.Unknown;

                    p.Name = "{http://schemas.esri.com/arcgis/client/office/2012}" + typeof(ExcelGeoJoinLayer).Name;

                    PlaceNameLookupInfo lookupInfo = new PlaceNameLookupInfo();

                    IList<MappedField> listMappings = new List<MappedField>();
                    // Either column may be missing; the mapping then gets a null ColumnId. Only
                    // the two-column city cases read column2.
                    string column1 = p.Attribute("LookupColumnId") != null ? p.Attribute("LookupColumnId").Value : null;
                    string column2 = p.Attribute("LookupColumn2Id") != null ? p.Attribute("LookupColumn2Id").Value : null;

                    string value = p.Attribute("LookupType").Value;
                    switch (value)
                    {
                        
                        case "State":
                        case "State Abbreviations":
                        case "State FIPS":
                            lookupInfo.Source = "USStates";
                            listMappings.Add(new MappedField() {Field = "State", ColumnId = column1});
                            type = GeometryType.Polygon;
                            break;
                        // City comes from the first lookup column and Country from the second.
                        case "World City [City, Country]":
                        case "World City [City, Country Abbreviations]":
                        case "World City [City, Country FIPS]":
                            lookupInfo.Source = "WorldCities";
                            listMappings.Add(new MappedField() { Field = "City", ColumnId = column1});
                            listMappings.Add(new MappedField() { Field = "Country", ColumnId = column2});
                            type = GeometryType.Point;
                            break;
                        case "Country":
                        case "Country Abbreviations":
                            lookupInfo.Source = "Countries";
                            listMappings.Add(new MappedField() { Field = "Country", ColumnId = column1});
                            type = GeometryType.Polygon;
                            break;
                        case "Zip+4 Code":
                            lookupInfo.Source = "USZipCodes";
                            listMappings.Add(new MappedField() { Field = "ZipCodePlus4", ColumnId = column1});
                            type = GeometryType.Polygon;
                            break;
                        case "US City [City, State Abbreviations]":
                        case "US City [City, State]":
                        case "US City [City, State FIPS]":
                            lookupInfo.Source = "USCities";
                            listMappings.Add(new MappedField() { Field = "City", ColumnId = column1});
                            listMappings.Add(new MappedField() { Field = "State", ColumnId = column2});
                            type = GeometryType.Point;
                            break;
                    }

                    GeometryGenerator generator = GeometryGenerator.GetInstance(lookupInfo);
                    // Replaces the generator's mapping list as a whole, while the other rewriters
                    // add to the existing list.
                    generator.MappedGeoJoinFields = listMappings;

                    XElement generatorElement = new XElement("{http://schemas.esri.com/arcgis/client/office/2012}ExcelLayer.GeometryGenerator");
                    p.Add(generatorElement);

                    using (XmlWriter writer = generatorElement.CreateWriter())
                    {
                        generator.Serialize(writer, new Dictionary<string, string>());
                    }

                    // Removed only after serialization, since the mappings were read from these
                    // attributes.
                    p.SetAttributeValue("LookupColumnId", null);
                    p.SetAttributeValue("LookupColumn2Id", null);
                    p.SetAttributeValue("LookupType", null);

                    ApplyDefaultRendererForPreVersion4Layers(p, type);
                });
        }

        /// <summary>
        /// Works out each layer's geometry type from its generator content. A coordinates or
        /// address generator means Point; otherwise the Id of the first PlaceNameLookupInfo
        /// decides. An Id not listed, or no lookup info at all, leaves the type Unknown, and no
        /// renderer is added.
        /// </summary>
        private static void UpgradeExcelGeoJoinLayersRenderer(XElement root)
        {
            root.Descendants().Where(p => p.Name == "{http://schemas.esri.com/arcgis/client/office/2012}ExcelGeoJoinLayer").ToList().ForEach(p =>
                {
                    GeometryType type = GeometryType.Unknown;

                    // Matches anywhere in the layer's subtree, not only direct children.
                    IEnumerable<XElement> points = p.Descendants().Where(g => g.Name == "{http://schemas.esri.com/arcgis/client/office/2012}PointsFromCoordinatesGenerator" || g.Name == "{http://schemas.esri.com/arcgis/client/office/2012}GenerateAddressesInfo");
                    if (points != null && points.Count() > 0)
                    {
                        type = GeometryType.Point;
                    }
                    else
                    {
                        // Try to check if it is a lookup table layer 
                        IEnumerable<XElement> lookupElements = p.Descendants().Where(g => g.Name == "{http://schemas.esri.com/arcgis/client/office/2012}PlaceNameLookupInfo");
                        if (lookupElements != null && lookupElements.Count() > 0)
                        {
                            XElement lookupInfo = lookupElements.ElementAt(0);
                            if (lookupInfo != null)
                            {
                                XAttribute source = lookupInfo.Attribute("Id");
                                if (source != null)
                                {
                                    switch (source.Value)
                                    {
                                        case "USCities":
                                        case "WorldCities":
                                        {
                                            type = GeometryType.Point;
                                            break;
                                        }
                                        case "USStates":
                                        case "USZipCodes":
                                        case "Countries":
                                        {
                                            type = GeometryType.Polygon;
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        // Runs for every non-point layer, whether or not lookup info was found. A
                        // layer with a FeatureLayerGeometryGenerator and no lookup info is flagged
                        // here but keeps type Unknown, so it gets no renderer.
                        SetMigrationPropertyOnPreVersion4ExcelLayers(p);
                    }

                    ApplyDefaultRendererForPreVersion4Layers(p, type);
                });
        }

        /// <summary>
        /// Adds nothing when the type is Unknown, when root is null, or when a
        /// GraphicsLayer.Renderer already exists anywhere below root. Otherwise it builds a
        /// SimpleRenderer from the default symbol for the type, writes it to a temporary document,
        /// and copies the resulting renderer element into root.
        /// </summary>
        private static void ApplyDefaultRendererForPreVersion4Layers(XElement root, GeometryType type)
        {
            if (type == GeometryType.Unknown || root == null)
                return;

            // Before adding a new renderer, check if there is already one added in the "root" XML since "ExcelCoordinatesLayer" could have an embedded renderer
            IEnumerable<XElement> rendererExists = root.Descendants().Where(p => p.Name == "{http://schemas.esri.com/arcgis/client/2009}GraphicsLayer.Renderer");
            if (rendererExists != null && rendererExists.Count() > 0)
                return;

            IRenderer renderer = null;

            // If there is no default symbol for the type, no renderer is built and root is left
            // unchanged.
            ESRI.ArcGIS.Client.Symbols.Symbol symbol = SymbolsHelper.Instance.GetDefaultSymbolPreVersion4(type);
            if (symbol != null)
            {
                renderer = new SimpleRenderer() { Symbol = symbol};
            }

            if(renderer != null)
            {
                // We have decided that any layer that is Pre-version 4 should not store the renderer in the layers (embedded renderer).
                // In a new workbook if user adds a Jon or Excel  layer we will not store the updated symbol in the graphics layer
                // First serialize the renderer into the XML model
                Dictionary<string, string> ns = new Dictionary<string, string>();
                // Fills ns with prefix-to-namespace pairs. They are declared on the temporary
                // parent so that the prefixed names written by GraphicsLayerXamlWriter resolve.
                MapXamlWriter.PopulateNamespaces(ns);

                XDocument doc = new XDocument();
                using (XmlWriter writer = doc.CreateWriter())
                {
                    // TempParent is only a container for the namespace declarations and is never
                    // copied into the map.
                    writer.WriteStartElement("TempParent");
                    foreach (string key in ns.Keys)
                    {
                        String defaultNS = "http://schemas.microsoft.com/winfx/2006/xaml";
                        if (ns.ContainsKey(key))
                        {
                            defaultNS = ns[key];
                        }
                        writer.WriteAttributeString("xmlns", key, null, defaultNS);
                    }

                    GraphicsLayerXamlWriter gxw = new GraphicsLayerXamlWriter(writer, ns);
                    gxw.WriteRenderer(renderer);
                    writer.WriteEndElement();
                }

                // The element is found by its full name in the 2009 namespace; if the writer
                // produced none, nothing is added.
                List<XElement> defaultRender = doc.Descendants().Where(p => p.Name == "{http://schemas.esri.com/arcgis/client/2009}GraphicsLayer.Renderer").ToList();
                if (defaultRender != null && defaultRender.Count() > 0)
                {
                    // The element still belongs to doc, so LINQ to XML attaches a copy to root.
                    root.Add(defaultRender.ElementAt(0));
                }
            }
        }

        /// <summary>
        ///  This method will apply the MigratedFromPreVersion4 Property on all feature layers
        /// </summary>
        private static void SetMigrationPropertyOnPreVersion4FeatureLayers(XElement layers)
        {
            // Set it on all the Feature layers
            layers.Descendants().Where(p => p.Name == "{http://schemas.esri.com/arcgis/client/2009}FeatureLayer").ToList().ForEach(p =>
            {
                // Each FeatureLayer in the 2009 client namespace anywhere in the tree is flagged,
                // whatever layer contains it.
                SetMigrationPropertyOnPreVersion4(p);
            });
        }

        /// <summary>
        /// Flags the layer only when its subtree contains a FeatureLayerGeometryGenerator.
        /// </summary>
        private static void SetMigrationPropertyOnPreVersion4ExcelLayers(XElement layer)
        {
            // Set it if there is "FeatureLayerGeometryGenerator" in the XML
            IEnumerable<XElement> requiredLayers = layer.Descendants().Where(g => g.Name == "{http://schemas.esri.com/arcgis/client/office/2012}FeatureLayerGeometryGenerator");
            if (requiredLayers != null && requiredLayers.Count() > 0)
            {
                SetMigrationPropertyOnPreVersion4(layer);
            }
        }

        // Sets the property on the XML layer node (i.e., GraphicsLayer) for Pre-v4 layers
        private static void SetMigrationPropertyOnPreVersion4(XElement root)
        {
            // Uses the attached-property form Owner.Property in the office namespace; the bool
            // value is written as "true".
            XAttribute attr = new XAttribute("{http://schemas.esri.com/arcgis/client/office/2012}" + "LayerExtensibility.IsMigratedFromPreVersion4", true);
            if (attr != null)
            {
                // Add throws InvalidOperationException if the element already has this attribute,
                // so each element can be flagged only once in a single upgrade.
                root.Add(attr);
            }
        }
    }
}
