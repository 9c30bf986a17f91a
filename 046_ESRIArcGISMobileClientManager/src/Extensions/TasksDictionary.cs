/*
 * A process-wide dictionary that maps formatted assembly-qualified type names to ExtensionType
 * entries and turns a name into an IProjectTask. Each lookup overload formats the name with
 * Utility.FormatAssemblyQualifiedString, then finds the entry. If the registered type implements
 * IProjectTask, it creates that type directly. If the type is a concrete class whose immediate
 * base is Client.Task, it wraps a new instance in SearchFeaturesTask, SynchronizeTask or
 * ExtensionPropertyEditor. The XML and JSON overloads load the new instance's state before
 * returning or wrapping it. Every overload reads through Instance rather than this, so all of them
 * see the singleton's contents.
 */
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.ClientManager.Extensions
{
  /// <summary>
  /// Keys have to be in the form FormatAssemblyQualifiedString produces, because every lookup
  /// formats its argument before searching and an unformatted key would never match.
  /// </summary>
  public sealed class TasksDictionary : Dictionary<string, ExtensionType>
  {
    #region Singleton Implementation
    /// <summary>
    /// instance of the Tasks Dictionary
    /// </summary>
    private static readonly TasksDictionary m_Instance = new TasksDictionary();

    /// <summary>
    /// Gets the Tasks Dictionary instance
    /// </summary>
    public static TasksDictionary Instance
    {
      get
      {
        return m_Instance;
      }
    }
    #endregion

    public string Path { get; set; }

    /// <summary>
    /// Returns null for a null or empty name, an unregistered name, or a type that neither
    /// implements IProjectTask nor derives directly from Task.
    /// </summary>
    public IProjectTask GetProjectTaskItem(string assemblyQualifiedname)
    {
      if (string.IsNullOrEmpty(assemblyQualifiedname))
        return null;
      string fullName = Utility.FormatAssemblyQualifiedString(assemblyQualifiedname);
      if (Instance.ContainsKey(fullName))
      {
        var dictItem = Instance[fullName];
        // The interface is found by its simple name, so any interface called IProjectTask counts
        // here.
        var projectTaskInterface = dictItem.ObjectType.GetInterface(typeof(IProjectTask).Name);
        if (projectTaskInterface != null)
        {
          // Activator.CreateInstance needs a public parameterless constructor and throws if the
          // type has none.
          var instance = Activator.CreateInstance(dictItem.ObjectType);
          return instance as IProjectTask;
        }
        else// assign a property editor for any class in cleintapi
          if (dictItem.ObjectType.BaseType == typeof(ESRI.ArcGIS.Mobile.Client.Task) && dictItem.ObjectType.IsClass && !dictItem.ObjectType.IsAbstract)
          {
            var instance = Activator.CreateInstance(dictItem.ObjectType) as ESRI.ArcGIS.Mobile.Client.Task;//assign object instance of custom class task
            // The two specific task types are tested before the general ExtensionPropertyEditor
            // fallback; moving that fallback earlier would hide them.
            if (dictItem.ObjectType == typeof(ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures.SearchFeaturesTask))//search task
              return new SearchFeaturesTask(instance as ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures.SearchFeaturesTask);
            if (dictItem.ObjectType == typeof(ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization.SynchronizeTask))//synchronize task
              return new SynchronizeTask(instance as ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization.SynchronizeTask);
            return new ExtensionPropertyEditor() { CurrentTask = instance as ESRI.ArcGIS.Mobile.Client.Task };
          }
      }
      return null;
    }

    /// <summary>
    /// Same routing as the public overload, but each created instance first reads its state from
    /// the reader, which the reader is advanced past.
    /// </summary>
    internal IProjectTask GetProjectTaskItem(string assemblyQualifiedname, System.Xml.XmlReader reader)
    {
      if (string.IsNullOrEmpty(assemblyQualifiedname))
        return null;
      string fullName = Utility.FormatAssemblyQualifiedString(assemblyQualifiedname);
      if (Instance.ContainsKey(fullName))
      {
        var dictItem = Instance[fullName];
        var projectTaskInterface = dictItem.ObjectType.GetInterface(typeof(IProjectTask).Name);
        if (projectTaskInterface != null)
        {
          // The instance must implement IXmlSerializable; otherwise the cast below throws
          // InvalidCastException rather than returning null.
          var instance = Activator.CreateInstance(dictItem.ObjectType);
          ((System.Xml.Serialization.IXmlSerializable)instance).ReadXml(reader);
          return instance as IProjectTask;
        }
        else// assign a property editor for any class in cleintapi
          if (dictItem.ObjectType.BaseType == typeof(ESRI.ArcGIS.Mobile.Client.Task) && dictItem.ObjectType.IsClass && !dictItem.ObjectType.IsAbstract)
          {
            // State is read into the raw Task before wrapping, so the wrapper receives an already
            // populated task.
            var instance = Activator.CreateInstance(dictItem.ObjectType);//assign object instance of custom class task
            ((System.Xml.Serialization.IXmlSerializable)instance).ReadXml(reader);
            if (dictItem.ObjectType == typeof(ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures.SearchFeaturesTask))//search task
              return new SearchFeaturesTask(instance as ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures.SearchFeaturesTask);
            if (dictItem.ObjectType == typeof(ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization.SynchronizeTask))//synchronize task
              return new SynchronizeTask(instance as ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization.SynchronizeTask);
            return new ExtensionPropertyEditor() { CurrentTask = instance as ESRI.ArcGIS.Mobile.Client.Task };
          }
      }
      return null;
    }

    /// <summary>
    /// Same routing again, with state taken from a parsed JSON name-value map instead of XML.
    /// </summary>
    internal IProjectTask GetProjectTaskItem(string assemblyQualifiedname, IDictionary<string, object> taskObject)
    {
      if (string.IsNullOrEmpty(assemblyQualifiedname))
        return null;
      string fullName = Utility.FormatAssemblyQualifiedString(assemblyQualifiedname);
      if (Instance.ContainsKey(fullName))
      {
        var dictItem = Instance[fullName];
        var projectTaskInterface = dictItem.ObjectType.GetInterface(typeof(IProjectTask).Name);
        if (projectTaskInterface != null)
        {
          // The cast below throws if the type does not implement IJsonSerializer, for either
          // branch.
          var instance = Activator.CreateInstance(dictItem.ObjectType);
          ((ESRI.ArcGIS.Mobile.Client.IJsonSerializer)instance).ReadJson(taskObject);
          return instance as IProjectTask;
        }
        else// assign a property editor for any class in cleintapi
          if (dictItem.ObjectType.BaseType == typeof(ESRI.ArcGIS.Mobile.Client.Task) && dictItem.ObjectType.IsClass && !dictItem.ObjectType.IsAbstract)
          {
            var instance = Activator.CreateInstance(dictItem.ObjectType);//assign object instance of custom class task
            ((ESRI.ArcGIS.Mobile.Client.IJsonSerializer)instance).ReadJson(taskObject);
            if (dictItem.ObjectType == typeof(ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures.SearchFeaturesTask))//search task
              return new SearchFeaturesTask(instance as ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures.SearchFeaturesTask);
            if (dictItem.ObjectType == typeof(ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization.SynchronizeTask))//synchronize task
              return new SynchronizeTask(instance as ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization.SynchronizeTask);
            return new ExtensionPropertyEditor() { CurrentTask = instance as ESRI.ArcGIS.Mobile.Client.Task };
          }
      }
      return null;
    }
  }
}
