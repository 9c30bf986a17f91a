using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Data;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
  /// <summary>
  /// Implementation of IEnumerator for a feature set returned from a query.
  /// </summary>
  internal sealed class FeatureEnumerator : IEnumerator<Feature>
  {
    /// <summary>
    /// An enumeration of values representing the position of the enumerator relative to the collection its enumerating.
    /// </summary>
    private enum CurrentPosition
    {
      /// <summary>
      /// The enumerator is before the first element in the enumerator.
      /// </summary>
      Front,
      /// <summary>
      /// The enumerator is on an element in the collection.
      /// </summary>
      Middle,
      /// <summary>
      /// The enumerator is after the last element in the collection.
      /// </summary>
      End
    }

    /// <summary>
    /// Native iterator owned by this enumerator and disposed with it.
    /// </summary>
    private readonly CoreIterator _coreReference;

    private Feature? _feature;
    private bool _isInvalid;
    private CurrentPosition _currentPosition;

    private FeatureEnumerator(CoreIterator coreIterator)
    {
      _coreReference = coreIterator;
      _currentPosition = CurrentPosition.Front;
    }
    [return: NotNullIfNotNull(nameof(coreIterator))]
    internal static FeatureEnumerator? CreateFromCore(CoreIterator? coreIterator)
    {
      if (coreIterator == null) return null;
      return new FeatureEnumerator(coreIterator);
    }

    /// <summary>
    /// Called when another enumerator becomes active. After this, every member that calls Validate
    /// throws instead of reporting that the enumerator is disposed.
    /// </summary>
    internal void Invalidate()
    {
      _isInvalid = true;
      Dispose();
    }

    /// <summary>
    /// Gets the current element in the collection.
    /// </summary>
    public Feature Current
    {
      get
      {
        Validate();
        // Throws before the first MoveNext and after the end, as IEnumerator requires.
        if (_currentPosition != CurrentPosition.Middle)
          throw new InvalidOperationException();
        return _feature!;
      }
    }

    /// <summary>
    /// Disposes the current instance.
    /// </summary>
    public void Dispose()
    {
      _currentPosition = CurrentPosition.End;
      _feature = null;

      // The guard makes Dispose idempotent.
      if (_coreReference.IsDisposed == false) _coreReference.Dispose();
    }

    /// <summary>
    /// Gets the current element in the collection.
    /// </summary>
    object IEnumerator.Current => Current;

    /// <summary>
    /// Advances the enumerator to the next element of the collection.
    /// </summary>
    public bool MoveNext()
    {
      // Throws once the enumerator is invalidated or disposed, including after the enumeration has
      // finished normally only if it was also disposed.
      Validate();

      if (_coreReference.HasNext())
      {
        _feature = Feature.CreateFromCore(_coreReference.NextFeature())!;
        _currentPosition = CurrentPosition.Middle;
        return true;
      }

      _currentPosition = CurrentPosition.End;
      _feature = null;
      return false;
    }

    /// <summary>
    /// Sets the enumerator to its initial position, which is before the first element in the collection.
    /// </summary>
    public void Reset()
    {
      Validate();

      _currentPosition = CurrentPosition.Front;
      _feature = null;
      // Rewinds the native iterator too, so the same features are produced again as new managed
      // objects.
      _coreReference.Reset();
    }

    private void Validate()
    {
      if (_isInvalid)
        throw new InvalidOperationException("Only one FeatureEnumerator instance is allowed to be active at a time.");

      if (_coreReference.IsDisposed)
      {
        throw new ObjectDisposedException(GetType().Name);
      }
    }
  }
}
