/*
 * Walks a CoordinateCollection by index, starting at -1 and reading the owner's indexer. It
 * records the owner's ChangeCounter when created and throws once that counter differs or after
 * Dispose clears the owner.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Esri.ArcGISRuntime.Geometry
{
  /// <summary>
  ///   Enumerator for <see cref="CoordinateCollection"/>.
  /// </summary>
  internal class CoordinateCollectionEnumerator : IEnumerator<Coordinate>
  {
    /// <summary>
    /// Runs before each read or advance: a null owner means Dispose already ran, and a different
    /// counter means the collection changed after this enumerator was made.
    /// </summary>
    void Check()
    {
      if (_owner == null)
      {
        throw new ObjectDisposedException(this.GetType().Name);
      }
      if (_initialChangeCounter != _owner.ChangeCounter)
      {
        throw new InvalidOperationException("Collection has changed, enumerator is invalid.");
      }
    }

    public CoordinateCollectionEnumerator(CoordinateCollection owner)
    {
      this._owner = owner;
      this._initialChangeCounter = owner.ChangeCounter;
      this._index = -1;
    }

    #region IEnumerator<Coordinate> Members

    public Coordinate Current
    {
      get
      {
        Check();
        if (_index == -1 || _index >= _owner.Count)
        {
          throw new InvalidOperationException();
        }
        return _owner[_index];
      }
    }

    #endregion

    #region IEnumerator Members

    object System.Collections.IEnumerator.Current
    {
      get
      {
        return this.Current;
      }
    }

    public bool MoveNext()
    {
      Check();
      // The index stops at Count, so extra calls keep returning false; with Count 2, calls give
      // indexes 0 and 1 (true), then 2 (false) and stay at 2.
      if (_index < _owner.Count)
      {
        ++_index;
      }
      return _index < _owner.Count;
    }

    public void Reset()
    {
      _index = -1;
    }

    #endregion

    #region IDisposable Members

    public void Dispose()
    {
      _owner = null;
    }

    #endregion

    private CoordinateCollection _owner;
    private int _initialChangeCounter;
    private int _index;
  }
}
