using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry 
{
    /// <summary>
    /// For internal use only
    /// </summary>
    public partial class GeographicTransformationCollection : IEnumerable 
    {		
        /// <summary>
        /// For internal use only.
        /// </summary>
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void TransformationsChangedEventHandler(object sender, GeographicTransformationCollectionEventArgs e);

        /// <summary>
        /// For internal use only.
        /// </summary>
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public event TransformationsChangedEventHandler TransformationsChanged;

		readonly MapControlHandle _iE3MapControl = new MapControlHandle();
		List<GeographicTransformation> _transformations = new List<GeographicTransformation>();
        
		/// <summary>
        /// Adds a {@GeographicTransformation} instance to this collection.    
        /// </summary>
        /// <param name="gt">The instance of {@GeographicTransformation} 
        /// class to be added to this collection.</param>		
		public void Add(GeographicTransformation gt)
		{            
            if (gt == null)
			{
				throw new ArgumentNullException("gt", "Cannot add null geographic transformation");
			}
            CheckForExistingTransformation(gt);
            // Contains uses name equality, so a same-named entry is skipped silently, yet the
            // change event still fires.
            if (!_transformations.Contains(gt))
            {
                _transformations.Add(gt);
                SetIntoAO(gt);
            }
            if (TransformationsChanged != null)
            {
                TransformationsChanged(this, new GeographicTransformationCollectionEventArgs(gt));
            }
		}

        /// <summary>
        /// For internal use only.
        /// </summary>
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Add(object obj)
        {
            GeographicTransformation gt = null;
            // Non-transformations and duplicates are ignored without error or change event.
            if ((gt = obj as GeographicTransformation) != null && (_transformations.Contains(gt) == false))
            {
                _transformations.Add(gt);
                SetIntoAO(gt);
            }
        }
		
        /// <summary>
        /// Adds a {@GeographicTransformation} instance to this collection.    
        /// </summary>
        /// <param name="gt">The instance of {@GeographicTransformation} 
        /// class to be added to this collection.</param>		
		public void AddReplacing(GeographicTransformation gt)
		{
            if (gt == null)
			{
				throw new ArgumentNullException("gt", "Cannot add null geographic transformation");
			}
            // Stops at the first match: a same-named entry leaves the collection untouched with no
            // event, and an equivalent one is replaced.
            foreach (GeographicTransformation trans in  _transformations)
            {
                if (trans.Equals(gt))
                {  //if it is the same transformation return
                    return;
                }
                else 
                {
                    if(trans.EquivalentTo(gt) == true)
                    {
                        // Removing inside the foreach is only valid because the break leaves the
                        // loop at once.
                        _transformations.Remove(trans);
                        RemoveFromAO(trans);
                        break;
                    }                    
                }                
            }            
            _transformations.Add(gt);
			SetIntoAO(gt);
            UpdateDynamicDisplay();
            if (TransformationsChanged != null)
            {
                TransformationsChanged(this, new GeographicTransformationCollectionEventArgs(gt));
            }
		}
		
        /// <summary>
        /// Removes a {@GeographicTransformation} instance from this collection.    
        /// </summary>
        /// <param name="gt">the geographi transformation to be removed from the collection</param>				
		public void Remove(GeographicTransformation gt)
		{
            // Removes the first name-equal entry if present; the native removal, display refresh
            // and event still run even when nothing was removed.
            _transformations.Remove(gt);
            RemoveFromAO(gt);
            UpdateDynamicDisplay();
            if (TransformationsChanged != null)
            {
                TransformationsChanged(this, new GeographicTransformationCollectionEventArgs(gt));
            }
        }

        /// <summary>
        /// Given two coordinate systems, this method will return a {@GeographicTransformation} instance that defines reconversion
        /// (i.e. forward and backward) between that pair of coordinate systems. Note this reciprocal/inverse relationship requires you 
        /// take into account the FromCoordinateSystem /ToCoordinateSystem again becoming ToCoordinateSystem / FromCoordinateSystem respectively.
        /// If no conversion could be found, <b>null</b> will be returned.
        /// </summary>
        /// <param name="coordinateSystem1">The first {@CoordinateSystem} instance between which you want to reconvert.</param>
        /// <param name="coordinateSystem2">The second {@CoordinateSystem} instance between which you want to reconvert.</param>
        public GeographicTransformation FindCurrentTransform(CoordinateSystem coordinateSystem1, CoordinateSystem coordinateSystem2)
        {
            GeographicTransformation ot = null;
            CoordinateSystem newCs1 = null, newCs2 = null;
            newCs1 = coordinateSystem1;
            newCs2 = coordinateSystem2;
            foreach (GeographicTransformation trans in _transformations)
            {
                ot = trans;
                // Matches on the base geographic systems of the arguments, so projected systems
                // find transforms between their datums, in either direction.
                if ((ot.FromCoordinateSystem.Id == newCs1.BaseGeographicCoordinateSystem.Id)
                    && (ot.ToCoordinateSystem.Id == newCs2.BaseGeographicCoordinateSystem.Id))
                {
                    return ot;
                }
                else if ((ot.ToCoordinateSystem.Id == newCs1.BaseGeographicCoordinateSystem.Id)
                    && (ot.FromCoordinateSystem.Id == newCs2.BaseGeographicCoordinateSystem.Id))
                {
                    return ot;
                }
            } 
            // Null when no stored transform links the two base systems.
            return null;
        }

		#region IEnumerable Members

        /// <summary>
        /// Returns an enumerator that can iterate this class.
        /// </summary>
        public virtual IEnumerator GetEnumerator()
        {
            return _transformations.GetEnumerator();
        }
		#endregion
        
        /// <summary>
        /// Gets the number of elements in the collection.
        /// </summary>
        public int Count
        {
            get { return _transformations.Count; }
        }

        private void CheckForExistingTransformation(GeographicTransformation gt)
        {
            GeographicTransformation ot = null;

            String errMsg = null;
            // Throws on the first equivalent entry, so Add never keeps two transforms for the same
            // pair of systems.
            foreach (GeographicTransformation trans in _transformations)
            {
                ot = trans;
                                
                if (gt.EquivalentTo(ot) == true)
                {
                    errMsg = "Collection already contains a geographic transformation between " +
                               gt.FromCoordinateSystem.Name + " and " + gt.ToCoordinateSystem.Name + " - " +
                               ot.Name;

                    throw new ArgumentException(errMsg);
                }
            }
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IEnumerable<GeographicTransformation> GetTransformationsRequiringExpansionPack()
        {
            GeographicTransformation ot = null;

            List<GeographicTransformation> arry = null;
            arry = new List<GeographicTransformation>();
            foreach (GeographicTransformation trans in _transformations)
            {
                ot = trans;
                
                // Grid-based transforms are the ones needing the expansion pack checked by
                // CanUseGridTransformations.
                if (ot.IsGridBased == true)
                {
                    arry.Add(ot);
                }
            }
            return arry;
        }
    }
}
