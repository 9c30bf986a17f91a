/*
 * Maps normalized assembly-qualified type names to registered extension types and turns a name
 * into an editable project task. Both overloads normalize the name with
 * Utility.FormatAssemblyQualifiedString and read the shared Instance rather than the receiving
 * object. A type implementing IProjectTask is returned as is. A concrete class deriving directly
 * from the client Task is wrapped in a matching editor, and any other such task falls back to a
 * general property editor. One overload builds a default instance; the other fills it from XML.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging;
using ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization;
using ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew;
using ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures;
using ESRI.ArcGIS.Mobile.Client;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model.Extensions
{
    public sealed class TasksDictionary: Dictionary<string, ExtensionType>
    {
        /// <summary>
        /// Single shared registry; both GetProjectTaskItem overloads look keys up here, so entries
        /// must be added to Instance to be found.
        /// </summary>
        static private readonly TasksDictionary m_Instance = new TasksDictionary();

        static public TasksDictionary Instance
        {
            get { return m_Instance; }
        }

        /// <summary>
        /// Returns null for an empty name, an unregistered name, or a type that neither implements
        /// IProjectTask nor derives directly from Task.
        /// </summary>
        public IProjectTask GetProjectTaskItem(string assemblyQualifiedname)
        {
            if (string.IsNullOrEmpty(assemblyQualifiedname))            
                return null;

            // Keys are looked up in normalized form, so the raw name goes through the same
            // formatter before lookup.
            string formattedname = Utility.FormatAssemblyQualifiedString(assemblyQualifiedname);
            if (Instance.ContainsKey(formattedname))
            {
                ExtensionType type = Instance[formattedname];

                // The interface is looked up by its simple name; a non-null result means the type
                // is used directly, without wrapping.
                System.Type iType = type.ObjectType.GetInterface(typeof(IProjectTask).Name);
                if (iType != null)
                {
                    // Needs a public parameterless constructor; the created object itself is
                    // returned as the task.
                    object obj = Activator.CreateInstance(type.ObjectType);
                    return obj as IProjectTask;
                }
                else if (type.ObjectType.BaseType == typeof(ESRI.ArcGIS.Mobile.Client.Task)
                        && type.ObjectType.IsClass &&    //type is reference type
                        !type.ObjectType.IsAbstract)    //type is a concreate type
                {
                    // Reached only when the type's direct base is Task, so a class deriving from
                    // another Task subclass returns null instead.
                    ESRI.ArcGIS.Mobile.Client.Task obj = Activator.CreateInstance(type.ObjectType) as ESRI.ArcGIS.Mobile.Client.Task;
                    if (type.ObjectType == typeof(ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew.ViewFieldCrewTask))
                    {
                        return new Model.Extensions.ViewFieldCrewTask(obj as ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew.ViewFieldCrewTask);
                    }
                    else if (type.ObjectType == typeof(ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures.SearchFeaturesTask))
                    {
                        return new Model.Extensions.SearchFeaturesTask(obj as ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures.SearchFeaturesTask);
                    }
                    else if (type.ObjectType == typeof(ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization.SynchronizeTask))
                    {
                        return new Model.Extensions.SynchronizeTask(obj as ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization.SynchronizeTask);
                    }
                    else
                    {
                        // Any other direct Task subclass gets the general property editor holding
                        // the created instance.
                        return new Model.Extensions.ExtensionPropertyEditor() { CurrentTask = obj as ESRI.ArcGIS.Mobile.Client.Task };
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same type selection as the public overload, but the object's state is read from reader
        /// instead of being left at its defaults.
        /// </summary>
        internal IProjectTask GetProjectTaskItem(string assemblyQualifiedname, XmlReader reader)
        {
            if (string.IsNullOrEmpty(assemblyQualifiedname))
                return null;

            string formattedname = Utility.FormatAssemblyQualifiedString(assemblyQualifiedname);
            if (Instance.ContainsKey(formattedname))
            {
                ExtensionType type = Instance[formattedname];
                System.Type iType = type.ObjectType.GetInterface(typeof(IProjectTask).Name);

                // The serializer is created before the branch, even for Task types; those read
                // through their own ReadXml instead.
                XmlSerializer ser = new XmlSerializer(type.ObjectType);
                if (iType != null)
                {
                    // Deserialize consumes the element from reader; a result that does not
                    // implement IProjectTask comes back as null through the cast.
                    object obj = ser.Deserialize(reader);
                    return obj as IProjectTask;
                }
                else if (type.ObjectType.BaseType == typeof(ESRI.ArcGIS.Mobile.Client.Task)
                        && type.ObjectType.IsClass &&    //type is reference type
                        !type.ObjectType.IsAbstract)    //type is a concreate type
                {
                    // Created with the parameterless constructor, then filled by its own ReadXml
                    // before being wrapped as in the public overload.
                    object obj = Activator.CreateInstance(type.ObjectType);
                    (obj as IXmlSerializable).ReadXml(reader);

                    
                    if (type.ObjectType == typeof(ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew.ViewFieldCrewTask))
                    {
                        return new Model.Extensions.ViewFieldCrewTask(obj as ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew.ViewFieldCrewTask);
                    }
                    else if (type.ObjectType == typeof(ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures.SearchFeaturesTask))
                    {
                        return new Model.Extensions.SearchFeaturesTask(obj as ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures.SearchFeaturesTask);
                    }
                    else if (type.ObjectType == typeof(ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization.SynchronizeTask))
                    {
                        return new Model.Extensions.SynchronizeTask(obj as ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization.SynchronizeTask);
                    }
                    else
                    {
                        return new Model.Extensions.ExtensionPropertyEditor() { CurrentTask = obj as ESRI.ArcGIS.Mobile.Client.Task };
                    }
                }
            }
            return null;
        }
    }
}
