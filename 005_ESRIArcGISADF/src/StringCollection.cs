using System;

namespace ESRI.ArcGIS.ADF
{
  /// <summary>
  /// The StringCollection class stores values in a string collection.When strings are assigned to (or retrieved from) the collection, they are copied.
  /// </summary>
  [Serializable]
  public class StringCollection : ThreadSafeCollection, ICloneable
  {
    /// <summary>
    /// Constructor for the StringCollection.
    /// </summary>
    public StringCollection()
    {}

    /// <summary>
    /// Constructor for the StringCollection class.
    /// </summary>
    /// <param name="strings">An array of strings.</param>
    public StringCollection( string[] strings )
    {
      // Duplicates and null elements are added as they are. A null array throws when Length is
      // read.
      for( int i = 0; i < strings.Length; i++ )
      {
        Add(strings[i]);
      }
    }
    /// <summary>
    /// Constructor for the StringCollection class.
    /// </summary>
    /// <param name="itemList">A single string value with each string value delimited by the 
    /// specified seperator character.</param>
    /// <param name="delimeter">Character used to seperate strings in itemList.</param>
    public StringCollection( string itemList, char delimeter )
    {
      // A null or empty list gives an empty collection.
      if ( itemList == null )
      {
        return;
      }

      if ( itemList.Length == 0 )
      {
        return;
      }

      string[] tokens = itemList.Split(delimeter);
      for ( int i = 0; i < tokens.Length; i++ )
      {
        // Consecutive delimiters produce empty tokens, which are dropped: "a,,b" with ',' gives
        // "a" and "b". Whitespace-only tokens are kept.
        if ( tokens[i] != String.Empty )
        {
          Add(tokens[i]);
        }
      }
    }

    #region Public Methods

    /// <summary>
    /// The ToString method returns the concatenated string values stored in the StringCollection.
    /// </summary>
    /// <param name="delimeter">A Character that is used to separate the returned string values.</param>
    /// <returns>A string of the concatenated values.</returns>
    public string ToString( char delimeter )
    {
      // ["a","b","c"] with ',' gives "a,b,c", and an empty collection gives "". Items that contain
      // the delimiter are not escaped.
      string s = String.Empty;
      for ( int i = 0; i < Count; i++ )
      {
        // Append delimeter only between elements
        if ( i < Count - 1 )
        {
          s += this[i] + delimeter;
        }
        else
        {
          s += this[i];
        }

      }
      return s;
    }

    /// <summary>
    /// Add a string to the end of the collection
    /// </summary>
    /// <param name="s">The string value to add.</param>
    public void Add(string s)
    {
      m_array.Add(s);
    }
    /// <summary>
    /// Removes an element from the StringCollectionInstance 
    /// </summary>
    /// <param name="s">The value to remove.</param>
    public void Remove(string s)
    {
      // Only the first element equal to s is removed. A value that is not present leaves the
      // collection unchanged.
      m_array.Remove(s);
    }
    /// <summary>
    /// Removes an element from the strings at the specified index.
    /// </summary>
    /// <param name="index">The index of the item to remove.</param>
    public void RemoveAt(int index)
    {
      m_array.RemoveAt(index);
    }

    /// <summary>
    /// Represents the element at the specified index position in the StringCollection.
    /// </summary>
    public string this[int index]
    {
      get { return (string)m_array[index]; }
      set { m_array[index] = value; }
    }

    #region ICloneable Members

    /// <summary>
    /// The Clone method returns a duplicate copy of the StringCollection.
    /// </summary>
    /// <returns>A duplicate copy of the StringCollection.</returns>
    public object Clone()
    {
      // The new collection shares the same string instances. Strings are immutable, so later edits
      // to either collection do not affect the other.
      StringCollection NewStringCollection = new StringCollection();
      for (int i = 0; i < Count; i++)
      {
        NewStringCollection.Add(this[i]);
      }
      return NewStringCollection;
    }

    #endregion
    #endregion

    #region Protected Methods

    /// <summary>
    /// This method is required to be implemented for all ThreadSafeCollections, but is not used for StringCollection
    /// </summary>
    /// <param name="name">The name to be checked for.</param>
    /// <returns>Returns true if name exists in the collection.</returns>
    protected override bool NameExists(string name)
    {
      // Because this throws, generateName must never be called on a StringCollection.
      throw new NotSupportedException();
    }
    #endregion

    #region IndexOf method
    /// <summary>
    /// The IndexOf method returns the index position of the stored string.
    /// </summary>
    /// <param name="searchString">The string for which to search.</param>
    /// <returns>The zero based index of the match if found, otherwise returns -1.</returns>
    public int IndexOf(string searchString)
    {
      // String == compares values ordinally and case-sensitively. The first matching index is
      // returned.
      for (int i=0; i<Count; i++)
        if (this[i]==searchString) return i;
      return -1;
    }
    #endregion
  }
}
