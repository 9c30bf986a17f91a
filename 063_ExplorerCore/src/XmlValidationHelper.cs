using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Reflection;

namespace ExplorerCore
{
    internal static class XmlValidationHelper
    {
        /// <summary>
        /// Looks first next to the source tree, then in the shared dependency folder; null means
        /// neither file exists.
        /// </summary>
        private static Stream GetSchemaStream(string xsdResourceName)
        {
            // In a build from source code, it is nice to be able to pick up the schemas from the source code path.
            // However, normally these schemas are loaded from a binary location.
            var asmPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var filePath = System.IO.Path.Combine(asmPath, @"..\schemas\" + xsdResourceName);
            if (System.IO.File.Exists(filePath))
            {
                return System.IO.File.OpenRead(filePath);
            }
            filePath = System.IO.Path.Combine(asmPath, @"..\SharedArcGIS\DepFiles\ArcGIS\XmlSchema\" + xsdResourceName);
            if (System.IO.File.Exists(filePath))
            {
                return System.IO.File.OpenRead(filePath);
            }
            return null;
        }

        /// <summary>
        /// Caches each schema by file name, including null when no file was found, so a missing
        /// file is looked up only once per process.
        /// </summary>
        private static Dictionary<string, XmlSchema> _schemas = new Dictionary<string, XmlSchema>();

        private static XmlSchema LoadSchema(ICollection<ValidationError> errors, string xsdResourceName)
        {
            if (!_schemas.ContainsKey(xsdResourceName))
            {
                // A schema that fails to read still raises no exception here; its problems only go
                // into errors, and the result is cached even then.
                var schemaStream = GetSchemaStream(xsdResourceName);
                try
                {
                    if (schemaStream != null)
                    {
                        _schemas[xsdResourceName] = XmlSchema.Read(schemaStream, new ValidationEventHandler(
                            (s, e) =>
                            {
                                errors.Add(new ValidationError()
                                {
                                    Message = "Schema validation failure " + e.Message
                                });
                            }));
                    }
                    else
                    {
                        _schemas[xsdResourceName] = null;
                    }
                }
                finally
                {
                    if (schemaStream != null)
                    {
                        schemaStream.Dispose();
                    }
                }
            }
            // May return null; callers must accept that.
            return _schemas[xsdResourceName];
        }

        /// <summary>
        /// Returns an empty list when no schema is given, so an empty result does not prove the XML
        /// was checked.
        /// </summary>
        public static IList<ValidationError> ValidateXml(string xml, XmlSchema schema)
        {
            var errors = new List<ValidationError>();
            if (schema == null)
            {
                // Schema files may be unavailable. This is not
                // a hard failure. Simply validate files if we can. 
                return errors;
            }

            // Create reader from xml string
            StringReader xmlStringReader = new StringReader(xml);
            XmlReaderSettings readerSettings = new XmlReaderSettings()
            {
                CloseInput = true,
            };
            readerSettings.ValidationEventHandler += new ValidationEventHandler((s, e) =>
            {
                errors.Add(new ValidationError()
                {
                    LineNumber = e.Exception.LineNumber,
                    LinePosition = e.Exception.LinePosition,
                    Message = "Schema validation failure " + e.Message
                });
            });
            readerSettings.ValidationType = ValidationType.Schema;
            // Inline schemas and schemaLocation hints are also processed, so the document can pull
            // in more schemas than the one given.
            readerSettings.Schemas.Add(schema);

            // Set the reader flags to pick up inline schema, schema locations, warnings and identity constraints.
            readerSettings.ValidationFlags = XmlSchemaValidationFlags.ProcessInlineSchema |
                                             XmlSchemaValidationFlags.ProcessSchemaLocation |
                                             XmlSchemaValidationFlags.ReportValidationWarnings |
                                             XmlSchemaValidationFlags.ProcessIdentityConstraints;

            // create the XmlReader object
            XmlReader xmlReader = XmlReader.Create(xmlStringReader, readerSettings);
            try
            {
                // read the file to fire validation events
                while (xmlReader.Read()) ;
            }
            catch (XmlException ex)
            {
                // we got a bunk xml file
                errors.Add(new ValidationError()
                {
                    LineNumber = ex.LineNumber,
                    LinePosition = ex.LinePosition,
                    Message = string.Format("Error validating addins.xml: {0}", ex.Message),
                    
                });
                // A well-formedness error ends the read, so later schema errors in the same text
                // are not reported.
                return errors;
            }
            finally
            {
                // close the xml reader
                if (xmlReader != null)
                    xmlReader.Dispose();
            }
            return errors;
        }

        public static XmlSchema AddinsXmlSchema
        {
            get 
            {
                // The noop errors container allows calls without an errors container to continue
                // to work and ignore any errors encountered when attempting to load the schema.
                var noopErrors = new List<ValidationError>();
                return LoadSchema(noopErrors, "ExplorerAddIn.xsd"); 
            }
        }

        public static XmlSchema UICustomizationSchema
        {
            get
            {
                // The noop errors container allows calls without an errors container to continue
                // to work and ignore any errors encountered when attempting to load the schema.
                var noopErrors = new List<ValidationError>();
                return LoadSchema(noopErrors, "DADF.xsd");
            }
        }
    }
}
