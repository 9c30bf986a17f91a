namespace ESRI.ArcGIS.SOESupport
{
  using ESRI.ArcGIS.esriSystem;
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// A subclass of List&lt;T&gt; that implements the IXMLSerialize interface
  /// to allow serializing and deserializing the List to/from XML. 
  /// 
  /// The serial id of generic classes is allowed to change according to the FxCop
  /// warning <see cref="http://msdn.microsoft.com/en-us/library/ms227527.aspx"/>.
  /// </summary>
  [SuppressMessage("Microsoft.Usage", "CA2237:MarkISerializableTypesWithSerializable", Justification = "[Will not fix] generics can add members and are allowed to change API. This is not user defined class.")]
  public class SerializableList<T> : List<T>, IXMLSerialize
  {
    /// <summary>
    /// This is left null by the parameterless constructor and is used for both reading and writing
    /// elements.
    /// </summary>
    public string NamespaceURI { get; set; }

    /// <summary>
    /// Constructor
    /// </summary>
    public SerializableList()
      : base()
    {

    }

    /// <summary>
    /// Create a ListIXMLSerialize, providing a different namespace URI.
    /// </summary>
    /// <param name="namespaceURI"></param>
    public SerializableList(string namespaceURI)
    {
      this.NamespaceURI = namespaceURI;
    }

    /// <summary>
    /// Deserialize XML  via IXMLSerializeData into a typed list of objects.
    /// </summary>
    /// <param name="data"></param>
    public void Deserialize(IXMLSerializeData data)
    {
      // Only the simple type name is used, without its namespace.
      string typeName = typeof(T).Name;

      int count = data.Count;

      // The list is replaced, not appended to, and each element must be castable to T or the cast
      // throws.
      this.Clear();

      for (int i = 0; i < count; i++)
      {
        object obj = data.GetObject(i, this.NamespaceURI, typeName);
        this.Add((T)obj);
      }
    }

    /// <summary>
    /// Serialize list into XML using IXMLSerializeData
    /// </summary>
    /// <param name="data"></param>
    public void Serialize(IXMLSerializeData data)
    {
      string typeName = typeof(T).Name;

      // cannot use base.GetType().Name because it creates an XML tag
      // with characters that ArcGIS Server cannot deserialize.

      data.TypeName = "ArrayOf" + typeName;
      data.TypeNamespaceURI = this.NamespaceURI;

      // Elements are named after T itself, so a list of Point is written as ArrayOfPoint with
      // Point elements.
      foreach (T obj in this)
      {
        data.AddObject(typeName, obj);
      }
    }
  }
}
