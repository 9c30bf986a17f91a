namespace ESRI.ArcGISExplorer.Geometry
{
  using System;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;

  using ESRI.ArcGISExplorer.Internal;


  /// <summary>
  /// Represents the connection of surface patches.
  /// </summary>
  public sealed partial class Multipatch : Geometry
  {
      /// <summary>
      /// Native multipatch interface pointer. GetIMultiPatch reads _pwIMultiPatch rather than this
      /// field.
      /// </summary>
      private unsafe esriGeometry.IMultiPatch* _pwFieldIMultiPatch;

      /// <summary>
      /// Initializes a new instance of the Multipatch class.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      [InternalUseOnly]
      private Multipatch()
      {
      }

      #region Internal members

      /// <summary>
      /// Initializes a Multipatch instance with a pointer to a native IUnknown.
      /// </summary>
      /// <param name="pUnk">Pointer to a native IUnknown.</param>
      internal unsafe Multipatch(IUnknown* pUnk)
          :
          base(pUnk)
      {
      }

      #region InternalUseOnly implementations

      /// <summary>
      /// Returns a pointer to the underlying Geometry.Multipatch for this object.
      /// </summary>
      /// <returns>Pointer to the underlying Geometry.Multipatch for this object.</returns>
      /// <remarks>Warning: Reference counting for the return value is the responsibility of the caller!</remarks>
      [InternalUseOnly]
      [EditorBrowsable(EditorBrowsableState.Never)]
      internal unsafe esriGeometry.IMultiPatch* GetIMultiPatch()
      {
          // The pointer is returned without an AddRef, so the caller is responsible for reference
          // counting.
          esriGeometry.IMultiPatch*  pwMultipatch = _pwIMultiPatch;
          return pwMultipatch;
      }

        /// <summary>
        /// Creates an instance of a Multipatch from an internal -- but external object.
        /// </summary>
        /// <param name="obj">Internal object to use to create the Multipatch.</param>
        /// <returns>The created Multipatch.</returns>
        /// <exception cref="ArgumentException">
        /// <paramref name="obj"/> could not be used as an internal instance of Multipatch.
        /// </exception>
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Multipatch CreateFromInternalObject(object obj)
        {
            // The cast fails with InvalidCastException when obj does not map to a Multipatch.
            return (Multipatch)Geometry.CreateFromInternalObject(obj);
        }
      #endregion

      #endregion

      #region Limitations

      /// <summary>
      /// Not supported.
      /// </summary>
      /// <returns>
      /// The ToXmlString operation is not supported. Throws NotSupportedException.
      /// </returns>
      /// <exception cref="NotSupportedException">
      /// Exact XML serialization format has not been defined.
      /// </exception>
      public sealed override string ToXmlString()
      {
          // Multipatch has no defined XML format, so this always throws and never returns text.
          throw new NotSupportedException();
      }

      #endregion

      #region override

        /// <summary>
        /// Converts the value of this instance to its equivalent string representation.
        /// </summary>
        /// <returns>
        /// String representation of Multipatch.
        /// </returns>
        /// <remarks>
        /// String representation is informal and inconsistent and is not separately localized.
        /// </remarks>
        public sealed override string ToString()
        {
            string result = null;
            {
                Type type = GetType();
                // Only the type name and an empty flag are shown, because there is no point or
                // ring count for multipatches.
                result = type.Name;

                if (IsEmpty)
                    result += ": Empty";
                }
            return result;
        }

      #endregion
    }
}
