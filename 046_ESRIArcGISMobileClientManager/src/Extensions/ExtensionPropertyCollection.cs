/*
 * Builds an observable list of editable settings for a project extension by reflection. Assigning
 * Task clears the list, then adds one ExtensionProperty per public instance property marked
 * Configurable. Enum-typed properties also receive a caption-to-value dictionary, which is built
 * once per enum type and reused across later Task assignments.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.ClientManager.Extensions;

namespace ESRI.ArcGIS.Mobile.ClientManager.Extensions
{
  using System.Collections.ObjectModel;
  using System.Reflection;
  using Client;
  using Client.Tasks.Synchronization;

  internal class ExtensionPropertyCollection : ObservableCollection<ExtensionProperty>
  {
    private ProjectExtension m_Task;
    /// <summary>
    /// Keyed by enum type, mapping display caption to enum value; it is never cleared, so entries
    /// outlive Task changes.
    /// </summary>
    private Dictionary<Type, Dictionary<string, Object>> customEnums;

    public ExtensionPropertyCollection()
      : base()
    {
      customEnums = new Dictionary<Type, Dictionary<string, Object>>();
    }

    public ProjectExtension Task
    {
      get
      {
        return this.m_Task;
      }
      set
      {
        // Clearing first means a new Task replaces the rows rather than appending to them, and a
        // null Task leaves the list empty.
        this.Clear();
        this.m_Task = value;
        if (value != null)
          this.CreateControls();
      }
    }

    private void CreateControls()
    {
      PropertyInfo[] props = Task.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
      foreach (PropertyInfo pi in props)
      {
        object[] attribs = pi.GetCustomAttributes(typeof(ConfigurableAttribute), true);
        if (attribs != null && attribs.Length > 0)
        {
          ExtensionProperty ep = new ExtensionProperty(this.Task, pi);
          if (pi.PropertyType.IsEnum)
          {
            if (!customEnums.ContainsKey(pi.PropertyType))
            {
              CreateEnums(pi.PropertyType);
            }
            ep.Items = customEnums[pi.PropertyType];
          }
          this.Add(ep);
        }
      }
    }

    private void CreateEnums(Type type)
    {
      FieldInfo[] props = type.GetFields();
      Dictionary<string, Object> dict = new Dictionary<string, object>();
      // The dictionary is cached before it is filled, so the same instance is shared by every
      // property of that enum type.
      customEnums.Add(type, dict);

      foreach (FieldInfo fi in props)
      {
        // Enum members are the public static fields; this skips the instance field that holds the
        // underlying value.
        if (fi.IsPublic && fi.IsStatic)
        {
          var captions = fi.GetCustomAttributes(typeof(CaptionAttribute), true);
          // Falls back to the field name, e.g. Minutes, when no Caption attribute is present.
          string caption = fi.Name;
          if ((captions != null) && (captions.Length > 0))
          {
            caption = ((CaptionAttribute)captions[0]).Caption;
          }

          var val = fi.GetValue(null);
          // Two members with the same caption make Add throw ArgumentException.
          dict.Add(caption, val);
        }
      }
    }
  }
}
