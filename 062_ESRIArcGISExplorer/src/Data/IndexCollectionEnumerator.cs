/*
 * Walks a native geodatabase index collection as an IEnumerator of Index. The constructor wraps
 * the native pointer in a handle and then resets the position. The untyped Current returns the
 * typed Current.
 */
using System.Runtime.InteropServices;

using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Data
{
  #region IndexCollectionEnumerator

  internal partial class IndexCollectionEnumerator : System.Collections.Generic.IEnumerator<Index>
  {
    #region Unpublished methods

    #region Constructor

    internal unsafe IndexCollectionEnumerator(esriGeoDatabase.IIndexes* iIndices)
    {
      _ipIndices = new IndexesHandle(iIndices);
      // This starts the enumerator before the first index, as IEnumerator requires.
      Reset();
    }

    #endregion

    #endregion

    #region Members

    private int _index;
    /// <summary>
    /// The field starts as an empty handle and is replaced in the native-pointer constructor.
    /// </summary>
    private readonly IndexesHandle _ipIndices = new IndexesHandle();

    #endregion

    #region Constructor

    private IndexCollectionEnumerator()
    { }

    #endregion

    #region IEnumerator implementation

    object System.Collections.IEnumerator.Current
    {
      get { return Current; }
    }

    public virtual void Reset()
    {
      // A position of -1 means before the first element.
      _index = -1;
    }

    #endregion

    #region Disposable Pattern

    // Implement a C# Disposable Pattern
    protected virtual void Dispose(
      [MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        // Disposable object is being explicitly Disposed.
        // Release managed resources.
      }
    }

    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this); // finialzer not needed 
    }

    #endregion
  }

  #endregion
}
