using System;
using System.Collections;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF
{
  /// <summary>
  /// An abstract base class from which other collections are derived. Collections are automatically created using this as a base class and you
  /// should not attempt to create your own instances of this class. ThreadSafeCollection is an abstract class.
  /// </summary>
  [Serializable]
  abstract public class ThreadSafeCollection : ICollection, IXmlSerializable
  {
    #region private member variables
    /// <summary>An array list member used to hold the child objects.</summary>
    protected ArrayList m_array;
    #endregion
    /// <summary>
    /// The ThreadSafeCollection class is an abstract base class from which other collections are derived.
    /// </summary>
    public ThreadSafeCollection()
    {
      // The wrapper locks each single call only. A Count check followed by indexing, or an
      // enumeration, needs a lock on SyncRoot to stay consistent.
      m_array = ArrayList.Synchronized(new ArrayList());
    }

    /// <summary>
    /// The Count property gets the number of elements contained in the ThreadSafeCollection .
    /// </summary>
	/// <value>The number of elements contained in the ThreadSafeCollection as an integer</value>
    public int Count{ get { return m_array.Count; } }

    /// <summary>
    /// The Clear method removes all the items from an ArrayList.
    /// </summary>
    public void Clear() { m_array.Clear(); }

    /// <summary>
    /// The GetEnumerator method returns an enumerator that can iterate through the items in the collection.
    /// </summary>
    /// <returns>Returns an enumerator </returns>
    public IEnumerator GetEnumerator() { return m_array.GetEnumerator(); }

    #region Helper functions
    /// <summary>
    /// The generateName method returns a string value representing a unique name for the collection.
    /// </summary>
    /// <param name="namebase">The base string from which the name is generated.</param>
    /// <param name="name">The name to confirm uniqueness.</param>
    protected string generateName(string namebase, string name)
    {
        // If a name was specified, try to use it.
        if (name.Length != 0)
        {
            // An empty name falls back to namebase. A numeral is always appended, so the name
            // given is never returned bare.
            namebase = name;
        }

        // Generate new names until we find a unique one.
        for (int i = 0; i <= m_array.Count; i++)
        {
            // Tries Count + 1 candidates: "Layer 0", "Layer 1", and so on. If every candidate
            // exists, the last one tried, "Layer <Count>", is returned anyway.
            name = namebase + " " + Convert.ToString(i);
            if ( !NameExists(name) )
            {
                // This past name is not already in use.
                break;
            }
        }
        return name;
    }
    protected string generateName(string namebase)
    {
        // Same search as the overload above, starting directly from namebase.
        string name = "";

        // Generate new names until we find a unique one.
        for (int i = 0; i <= m_array.Count; i++)
        {
            name = namebase + " " + Convert.ToString(i);
            if ( !NameExists(name) )
            {
                // This past name is not already in use.
                break;
            }
        }
        return name;
    }

    #endregion
    /// <summary>
    /// Abstract method for testing whether a name is already in use, for a given type of collection.
    /// </summary>
    protected abstract bool NameExists(string name);
    #region ICollection Members
    void ICollection.CopyTo(Array array, int index) { m_array.CopyTo(array, index); }
    int ICollection.Count
    {
        get { return Count; }
    }

    bool ICollection.IsSynchronized
    {
        get { return m_array.IsSynchronized; }
    }

    object ICollection.SyncRoot
    {
        // Lock on this to make a sequence of calls atomic.
        get { return m_array.SyncRoot; }
    }
    #endregion

    #region IxmlSerializable Members

    /// <summary>
    /// Reject Implementation of GetSchema interface member as this is not supported.
    /// </summary>
    /// <returns>Returns XmlSchema object.</returns>
    public XmlSchema GetSchema()
    {
      return null; // not supported
    } // GetSchema

    /// <summary>
    /// The ReadXml method reads XML content into the calling object.
    /// </summary>
    public void ReadXml(XmlReader reader)
    {
      Utility.ReadCollectionFromXml(reader, m_array); 
    } // ReadXml

    /// <summary>
    /// The WriteXml method writes XML content based on the instance object's current state.
    /// </summary>
    public void WriteXml(XmlWriter writer)
    {
      // Writes a count attribute on the element that is already open, followed by one child
      // element per item.
      Utility.WriteCollectionToXml(writer, m_array);
    } // WriteXml

    #endregion

  }
}
