using System;
using System.Reflection;

namespace ESRI.ArcGIS.Mobile.ClientManager.Extensions
{
  /// <summary>
  /// Friendly wrapper for detected, externally-registered, extension objects.
  /// </summary>
  public class ExtensionType
  {
    #region Constructor

    /// <summary>
    /// A null extensionObject throws NullReferenceException here, so every wrapper always has a
    /// non-null ObjectType.
    /// </summary>
    public ExtensionType(object extensionObject)
    {
      this.ExtensionObject = extensionObject;
      this.ObjectType = extensionObject.GetType();
    }

    #endregion Constructor

    #region Properties

    /// <summary>
    /// Wrapped extension object.
    /// </summary>
    public object ExtensionObject { get; private set; }

    /// <summary>
    /// Type of the wrapped extension object.
    /// </summary>
    public Type ObjectType { get; private set; }

    /// <summary>
    /// Target extension's DisplayName, Name, or class name.
    /// </summary>
    public string Name
    {
      get
      {
        // Lookup order is DisplayName, then Name, then the CLR class name; a found property that
        // is not a string yields null rather than falling through.
        PropertyInfo pi = this.ObjectType.GetProperty("DisplayName");
        if (pi == null)
          pi = this.ObjectType.GetProperty("Name");
        if (pi == null)
          return this.ObjectType.Name;
        return pi.GetValue(this.ExtensionObject, null) as string;
      }
    }

    /// <summary>
    /// Target extension's Description, or null.
    /// </summary>
    public string Description
    {
      get
      {
        PropertyInfo pi = this.ObjectType.GetProperty("Description");
        if (pi == null) return null;
        return pi.GetValue(this.ExtensionObject, null) as string;
      }
    }

    /// <summary>
    /// Target extension's ImageSource or Icon property value, or null.
    /// </summary>
    public object ImageSource
    {
      get
      {
        // ImageSource wins over Icon; the value is returned untyped so callers can bind any image
        // kind.
        PropertyInfo pi = this.ObjectType.GetProperty("ImageSource");
        if (pi == null)
          pi = this.ObjectType.GetProperty("Icon");
        if (pi == null) return null;
        return pi.GetValue(this.ExtensionObject, null);
      }
    }

    public string AssemblyQualifiedName
    {
      get
      {
        // Passes the raw AssemblyQualifiedName through Utility for display formatting.
        return Utility.FormatAssemblyQualifiedString(this.ObjectType.AssemblyQualifiedName);
      }
    }

    #endregion Properties
  }
}
