using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Encapsulates logic to read and write data that implements IDynamicXmlSerializable
    /// </summary>
    /// <typeparam name="T"></typeparam>
    static class DynamicXmlSerializer<T> where T : IDynamicXmlSerializable
    {
        #region Internal XML Read Methods
        /// <summary>
        /// Reads objects from XML
        /// </summary>
        /// <param name="reader">The XmlReader</param>
        /// <param name="collectionXmlRoot">The root XML element for the collection of objects</param>
        /// <param name="xmlRoot">The root XML element for each object</param>
        /// <param name="objects">The collection to read objects into</param>
        /// <param name="unloadableElements">The collection to read unloadable elements into</param>
        internal static void ReadObjects(XmlReader reader, string collectionXmlRoot,
            string xmlRoot, IList<T> objects, IList<UnloadableElement> unloadableElements)
        {
            if (reader == null)
                throw new ArgumentNullException("reader");

            Utility.GetProjectSchemaVersion(reader);

            // if the next element is the element we expected
            if (reader.Name == collectionXmlRoot)
            {
                // An empty collection element adds nothing. Read moves past it so the caller
                // continues at the next sibling.
                if (reader.IsEmptyElement) // if no data, just skip the read and return
                {
                    reader.Read();
                    return;
                }

                // read the root element of the collection
                reader.Read();

                // keep reading objects until we can't anymore
                while (true)
                {
                    // ReadObject consumes the whole wrapper element, even when it throws
                    // UnloadableElementException, so the loop does not Skip after it.
                    if (reader.Name == xmlRoot)
                    {
                        try
                        {
                            objects.Add(ReadObject(reader, xmlRoot));
                        }
                        catch (UnloadableElementException ex)
                        {
                            // An object whose type cannot be resolved or read is kept aside
                            // instead of aborting the collection, so WriteObjects can write it
                            // back unchanged. Other exceptions still propagate.
                            unloadableElements.Add(ex.UnloadableElement);
                        }
                    }
                    // if we are at the element's EndElement we are done
                    else if (reader.NodeType == XmlNodeType.EndElement)
                    {
                        // Consume the collection's end tag so the caller resumes after the
                        // collection.
                        reader.Read();
                        return;
                    }
                    else if (reader.EOF)
                        return;
                    else
                        reader.Skip();
                }
            }
        }

        /// <summary>
        /// Reads a single object from XML
        /// </summary>
        /// <param name="reader">The XmlReader</param>
        /// <param name="xmlRoot">The root XML element for the object</param>
        /// <returns>An object of type T read from the XmlReader</returns>
        internal static T ReadObject(XmlReader reader, string xmlRoot)
        {
            // Schema version 0 together with a Task element lacking assemblyQualifiedName marks
            // the old project format handled by Read93Task.
            int schemaVersion = Utility.GetProjectSchemaVersion(reader);

            T item = default(T);
            UnloadableElement unloadableElement = null;
            Exception typeLoadFailureException = null;

            // determine if we are dealing with an empty xml element
            bool xmlIsEmpty = reader.IsEmptyElement;

            // we assume that we either have some xml to read, or
            // we are at the end of the xml but the caller already
            // call read for us
            bool manualReadRequired = false;

            // read the required
            string fullName = reader.GetAttribute("assemblyQualifiedName");

            // Since the 9.3 project file doesn't have assemblyQualifiedName, 
            // we handle the task element specifically
            if (string.IsNullOrEmpty(fullName) && reader.Name == "Task" && schemaVersion == 0)
                return Read93Task(reader, xmlRoot);

            // read the first element
            reader.Read();

            // if the XML wasn't empty, then we don't have
            // an empty element, so we need to manually read
            if (!xmlIsEmpty && reader.Name != xmlRoot)
                manualReadRequired = true;

            // After the Read above, the reader sits on the wrapper's first child. The serializer
            // treats that child as the object's root and leaves the reader after it, and the later
            // Read moves past the wrapper's end tag.
            XmlSerializer serializer = null;

            // see if we can get the type
            try
            {
                // An unresolved type keeps the element's child XML verbatim so it survives a
                // re-save.
                Type type = MobileApplication.Current.GetTypeFromQualifiedName(fullName);
                if (type != null)
                {
                    // Without child content the object is built through its public parameterless
                    // constructor, so every loadable type needs one.
                    if (manualReadRequired)
                    {
                        // try to create an XML serializer
                        try
                        {
                            serializer = new XmlSerializer(type);
                        }
                        catch (InvalidOperationException serializerException)
                        {
                            // OK, xml probably don't match, keep the child XML verbatim since we still have something to read
                            unloadableElement = ReadUnloadableElement(reader, xmlRoot, fullName, manualReadRequired);
                            typeLoadFailureException = serializerException;
                        }

                        if (serializer != null)
                            item = (T)serializer.Deserialize(reader);
                    }
                    else
                        item = (T)type.GetConstructor(new Type[] { }).Invoke(null);
                }
                else if (type == null)
                {
                    // we couldn't find the type, so we unload
                    unloadableElement = ReadUnloadableElement(reader, xmlRoot, fullName, manualReadRequired);
                }

            }
            catch (Exception typeLoadException)
            {
                // A null item means the failure came before any instance existed. The original
                // exception becomes the inner exception of UnloadableElementException.
                if (item == null)
                {
                    unloadableElement = ReadUnloadableElement(reader, xmlRoot, fullName, manualReadRequired);
                    typeLoadFailureException = typeLoadException;
                }

                // If reading failed partway through the child, skip the rest of it so the reader
                // is not left inside the object's XML.
                if (manualReadRequired && reader.Name != xmlRoot)
                    reader.Skip();
            }

            // read to the next non-empty element
            if (!xmlIsEmpty)
                reader.Read();

            // if we successfully loaded the object
            if (item != null)
            {
                // Stamp the name read from the file so WriteObject writes the same
                // assemblyQualifiedName back.
                item.AssemblyQualifiedName = fullName;
                return item;
            }

            throw new UnloadableElementException(unloadableElement, typeLoadFailureException);
        }

        private static T Read93Task(XmlReader reader, string xmlRoot)
        {
            // The mapped types below are task classes, so only a Task collection can take them.
            if (typeof(T) != typeof(Task))
                throw new ArgumentException();

            T item = default(T);
            UnloadableElement unloadableElement = null;
            Exception typeLoadFailureException = null;

            bool xmlIsEmpty = reader.IsEmptyElement;
            
            string taskType = reader.GetAttribute("type");
            // Read93Task is reached only when this attribute is empty. fullName is then replaced
            // by the mapped class name, or stays empty for an unknown type.
            string fullName = reader.GetAttribute("assemblyQualifiedName");

            reader.Read();

            bool manualReadRequired = false;
            if (!xmlIsEmpty && reader.Name != "Task")
                manualReadRequired = true;

            XmlSerializer serializer = null;

            // A missing or unrecognised type attribute leaves serializer null, which sends the
            // element to ReadUnloadableElement.
            if (!string.IsNullOrEmpty(taskType))
            {
                if (taskType == "ESRI.ArcGIS.Mobile.ApplicationLibrary.Editor.CollectFeaturesModule")
                {
                    fullName = "ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures.CollectFeaturesTask, ESRI.ArcGIS.Mobile.Client";
                    serializer = new XmlSerializer(typeof(Tasks.CollectFeatures.CollectFeaturesTask));
                }
                else if (taskType == "ESRI.ArcGIS.Mobile.ApplicationLibrary.Editor.SearchFeaturesModule")
                {
                    fullName = "ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures.SearchFeaturesTask, ESRI.ArcGIS.Mobile.Client";
                    serializer = new XmlSerializer(typeof(Tasks.SearchFeatures.SearchFeaturesTask));
                }
                else if (taskType == "ESRI.ArcGIS.Mobile.ApplicationLibrary.Editor.FeatureListPage")
                {
                    fullName = "ESRI.ArcGIS.Mobile.Client.Tasks.WorkList.WorkListTask, ESRI.ArcGIS.Mobile.Client";
                    serializer = new XmlSerializer(typeof(Tasks.WorkList.WorkListTask));
                }
                else if (taskType == "ESRI.ArcGIS.Mobile.ApplicationLibrary.Status.StatusMenuPage")
                {
                    fullName = "ESRI.ArcGIS.Mobile.Client.Tasks.Status.StatusTask, ESRI.ArcGIS.Mobile.Client";
                    serializer = new XmlSerializer(typeof(Tasks.Status.StatusTask));
                }
                else if (taskType == "ESRI.ArcGIS.Mobile.ApplicationLibrary.Editor.SynchronizePage")
                {
                    fullName = "ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization.SynchronizeTask, ESRI.ArcGIS.Mobile.Client";
                    serializer = new XmlSerializer(typeof(Tasks.Synchronization.SynchronizeTask));
                }
                else if (taskType == "ESRI.ArcGIS.Mobile.ApplicationLibrary.MapPage")
                {
                    fullName = "ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap.ViewMapTask, ESRI.ArcGIS.Mobile.Client";
                    serializer = new XmlSerializer(typeof(Tasks.ViewMap.ViewMapTask));
                }
            }

            // if the XML wasn't empty, then we don't have
            // an empty element, so we need to manually read
            if (manualReadRequired && serializer != null)
            {
                try
                {
                    item = (T)serializer.Deserialize(reader);
                }
                catch (Exception deserializeException)
                {
                    unloadableElement = ReadUnloadableElement(reader, xmlRoot, fullName, manualReadRequired);
                    typeLoadFailureException = deserializeException;
                }
            }
            else
                unloadableElement = ReadUnloadableElement(reader, xmlRoot, fullName, manualReadRequired);

            if (!xmlIsEmpty)
                reader.Read();

            // if we successfully loaded the object
            if (item != null)
            {
                // fullName is now the current class name, so a re-saved file carries
                // assemblyQualifiedName and loads through ReadObject's normal path next time.
                item.AssemblyQualifiedName = fullName;
                return item;
            }

            throw new UnloadableElementException(unloadableElement, typeLoadFailureException);
        }

        /// <summary>
        /// Reads an unknown element from XML
        /// </summary>
        /// <param name="reader">The XmlReader</param>
        /// <param name="xmlRoot">The XML element name for this unknown element</param>
        /// <param name="assemblyQualifiedName">The assembly qualified name for the type of this element</param>
        /// <param name="elementHasXml">A boolean indicating whether or not the element has any XML to do preserve</param>
        /// <returns>An unloadable element representing an element that cannot be read at runtime</returns>
        private static UnloadableElement ReadUnloadableElement(XmlReader reader, string xmlRoot, string assemblyQualifiedName, bool elementHasXml)
        {
            // ReadOuterXml takes the current child node with all its content and moves past it. An
            // empty element keeps only its name and type name.
            if (elementHasXml) // read all the way to the end of the element
            {
                string xml = reader.ReadOuterXml();
                UnloadableElement value = new UnloadableElement(xmlRoot, assemblyQualifiedName, xml);
                return value;
            }
            else
            {
                UnloadableElement value = new UnloadableElement(xmlRoot, assemblyQualifiedName, null);
                return value;
            }
        }
        #endregion

        #region Internal XML Write Methods
        /// <summary>
        /// Writes a collection of objects to XML
        /// </summary>
        /// <param name="writer">The XmlWriter</param>
        /// <param name="collectionXmlRoot">The XML element that is the root of the collection</param>
        /// <param name="xmlRoot">The XML element that is the root of the element</param>
        /// <param name="objects">The collection of objects to write</param>
        /// <param name="unloadableElements">The unloadable elements to write</param>
        internal static void WriteObjects(XmlWriter writer,
            string collectionXmlRoot, string xmlRoot,
            IList<T> objects, IList<UnloadableElement> unloadableElements)
        {
            // With nothing to write, the collection element is omitted. ReadObjects then finds no
            // matching element and reads nothing.
            if ((objects == null || objects.Count == 0) &&
                (unloadableElements == null || unloadableElements.Count == 0)) return;
            writer.WriteStartElement(collectionXmlRoot);

            // write the objects
            if (objects != null)
            {
                for (int i = 0; i < objects.Count; i++)
                {
                    WriteObject(writer, xmlRoot, objects[i]);
                }
            }

            // write the unloadables
            if (unloadableElements != null)
            {
                // Unloadable elements always follow the loaded objects, so a mixed collection is
                // reordered after one read and write.
                for (int i = 0; i < unloadableElements.Count; i++)
                {
                    unloadableElements[i].WriteXml(writer);
                }
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes a single object to XML
        /// </summary>
        /// <param name="writer">The XmlWriter</param>
        /// <param name="xmlRoot">The XML element that is the root of the element</param>
        /// <param name="obj">The object to write</param>
        internal static void WriteObject(XmlWriter writer, string xmlRoot, IDynamicXmlSerializable obj)
        {
            // The layout is a wrapper element named xmlRoot carrying assemblyQualifiedName, with
            // the serialized object as its child element. ReadObject depends on this shape.
            writer.WriteStartElement(xmlRoot);

            // write out the fullName (class+assembly)
            writer.WriteAttributeString("assemblyQualifiedName", obj.AssemblyQualifiedName);

            // Serialization errors are swallowed, and the wrapper is still closed below.
            try
            {
                XmlSerializer serializer = new XmlSerializer(obj.GetType());
                serializer.Serialize(writer, obj);
            }
            catch (InvalidOperationException)
            {
            }
            catch (Exception)
            {
            }

            writer.WriteEndElement();
        }

        #endregion
    }

    /// <summary>
    /// An Exception that encapsulates an unloadable element and the info for the exception that
    /// we found when trying to read it.
    /// </summary>
    class UnloadableElementException : Exception
    {
        private UnloadableElement m_unloadableElement;
        
        /// <summary>
        /// element must not be null, because callers read UnloadableElement from the caught
        /// exception.
        /// </summary>
        internal UnloadableElementException(UnloadableElement element, Exception innerException)
            : base("Could not load an element", innerException)
        {
            if (element == null)
                throw new ArgumentNullException();

            m_unloadableElement = element;
        }
        
        internal UnloadableElement UnloadableElement
        {
            get { return m_unloadableElement; }
        }
    }
}
