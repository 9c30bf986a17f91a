using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Mapping
{
    // --------------------------------------------------------------
    /// <summary>
    ///
    /// Wraps the graphics in a map.
    /// </summary>
    ///
    // --------------------------------------------------------------
    public sealed class GraphicCollection: IEnumerable<Graphic>
    {
        #region private and internal data members
        //
        private uint _threadId;
        /// <summary>
        /// Shared with internal code that also holds graphics outside the public set; membership in
        /// this collection is tracked by each graphic's IsInPublicGraphicCollection flag.
        /// </summary>
        private GraphicCollectionInternal _graphicsInternal;

        internal GraphicCollection(GraphicCollectionInternal graphicsInternal)
        {OnConstruction();
        _graphicsInternal = graphicsInternal;
        }

        #endregion
        #region utility functions
        private void OnConstruction()
        {
            // Records the creating thread so EntryPoint can refuse calls from any other thread; a
            // value of zero means this never ran.
            _threadId = NativeMethods.GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
        }

        /// <summary>
        /// Every public member calls this first so native objects are touched only from the thread
        /// that created this wrapper.
        /// </summary>
        private void EntryPoint()
        {
            if (NativeMethods.GetCurrentThreadId() != _threadId)
            {
                // A zero id means OnConstruction was skipped, which is reported as an internal
                // error rather than a threading error.
                if (_threadId == 0)
                {throw new InternalException( "ThreadId is uninititialized, Check if the class been created with XO_CTOR" );}
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        /// <summary>
        /// Throws before anything is changed, so a graphic already owned by a note or already in
        /// the public set is rejected, including a duplicate within the same call.
        /// </summary>
        private static void CheckGraphic( Graphic graphic )
        {
            if (graphic.Owner != null)
            {throw new ArgumentException( "The graphic is already used by a Note." );}
            if (graphic.IsInPublicGraphicCollection)
            {throw new ArgumentException( "The graphic is already in a collection and cannot be added more than once." );}
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Gets the number of graphics in the collection. 
        /// </summary>
        public int Count
        {
            get
            {EntryPoint();
            int count = _graphicsInternal.PublicGraphicCount;
            return count;

            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Adds a set of graphics
        /// </summary>
        public void Add( IEnumerable<Graphic> graphics )
        {EntryPoint();
            // A null sequence is ignored rather than rejected, unlike the single-graphic overload.
            if (graphics != null)
            {
                // --------------------------------------------------------
                // Quickly check if we can add the graphics
                // --------------------------------------------------------
            foreach (Graphic graphic in graphics)
            {CheckGraphic( graphic );}


                // Every graphic is checked before any is added, so one bad item leaves the
                // collection unchanged; the sequence is enumerated twice, so it must yield the
                // same items both times.
                _graphicsInternal.Add( graphics, true );
            }

        }

        /// <summary>
        /// Adds the specified graphic
        /// </summary>
        public void Add( Graphic graphic )
        {EntryPoint();
            if (graphic == null)
            {throw new ArgumentNullException( "graphic" );}

            CheckGraphic( graphic );
            // The flag is set before the internal add so the graphic counts as public as soon as
            // it is stored.
            graphic.IsInPublicGraphicCollection = true;
            _graphicsInternal.Add( graphic );
        }

        /// <summary>
        /// Removes a list of Graphic from the graphic collection.
        /// </summary>
        public void Remove( IEnumerable<Graphic> graphics )
        {EntryPoint();
            // No null check here; the flag update is left to the internal collection.
            _graphicsInternal.Remove( graphics, true );
        }


        /// <summary>
        /// Removes an instance of Graphic from the graphic collection.
        /// </summary>
        public bool Remove( Graphic graphic )
        {EntryPoint();
            if (graphic == null)
            {throw new ArgumentNullException( "graphic" );}

            bool ok = _graphicsInternal.Remove( graphic );
            // The flag is cleared even when the internal remove returns false.
            graphic.IsInPublicGraphicCollection = false;
            return ok;

        }

        /// <summary>
        /// Determine whether the map graphic collection contains a specific Graphic.
        /// </summary>
        public bool Contains( Graphic graphic )
        {EntryPoint();
            bool result = _graphicsInternal.Contains( graphic );
            return result;
        }

        /// <summary>
        /// Removes all graphics from the graphics collection.
        /// </summary>
        public void Clear()
        {EntryPoint();
            List<Graphic> graphicsToRemove = null;
            IEnumerator<Graphic> enumerator = null;
            Graphic g = null;
            // Suspending the display batches the removals into one redraw; the finally block
            // resumes it even if a removal throws.
            IDisposable suspendedDisplay = _graphicsInternal.GetMapDisplay().SuspendDisplay();
            try
            {
                graphicsToRemove = new List<Graphic>();

                // Public graphics are gathered first and removed afterwards, because removing
                // during enumeration would change the underlying sequence.
                enumerator = _graphicsInternal.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        // Graphics without the public flag belong to internal code and are left in
                        // place.
                        g = enumerator.Current;
                        // Check if the gaphic belongs to the public api graphic collection.
                        if (g.IsInPublicGraphicCollection)
                        {graphicsToRemove.Add( g );}
                    }
                }

                finally
                {
                    System.IDisposable disposableEnumerator = enumerator;
                    if (null != disposableEnumerator)
                    {disposableEnumerator.Dispose();}
                }

                foreach (Graphic graphic in graphicsToRemove)
                {
                    _graphicsInternal.Remove( graphic );
                    graphic.IsInPublicGraphicCollection = false;
                }
            }

            finally
            {
                if (null != suspendedDisplay)
                {suspendedDisplay.Dispose();}
            }
        }

        #endregion

        #region IEnumerable members
        #region IEnumerable Members
        /// <summary>
        /// Returns an enumerator to iterate over the collection of graphics in the graphics collection. Only graphics will
        /// be returned. This excludes drawings.
        /// <seealso cref="Graphic" />
        /// </summary>
        /// <returns>An enumerator for the graphics collection</returns>
        public IEnumerator<Graphic> GetEnumerator()
        {EntryPoint();
        IEnumerator<Graphic> e = new Enumerator( _graphicsInternal.GetEnumerator() );return e;}

        IEnumerator IEnumerable.GetEnumerator()
        {
        // Unlike the generic overload this does not call EntryPoint, so the thread check is
        // skipped here.
        IEnumerator e = new Enumerator( _graphicsInternal.GetEnumerator() );return e;}

        #endregion
        #endregion

        #region Enumerator Class
        /// <summary>
        /// Wraps the internal enumerator and skips every graphic not in the public set.
        /// </summary>
        internal class Enumerator: IEnumerator<Graphic>
        {
            public Enumerator( IEnumerator<Graphic> g )
            {
                _graphicEnumerator = g;
            }

            private IEnumerator<Graphic> _graphicEnumerator;
            #region IEnumerator Members

            public void Dispose()
            {
                Dispose( true );
                GC.SuppressFinalize( this );
            }
            /// <summary>
            /// Gets the object in the collection at the current position of the enumerator.
            /// </summary>
            /// <returns>A reference to the current graphic within the collection.</returns>
            public Graphic Current
            {
                get
                {
                    Graphic current = _graphicEnumerator.Current;
                    return current;
                }
            }

            /// <summary>
            /// Gets the current element in the collection.
            /// </summary>
            object IEnumerator.Current
            {
                get
                {
                    object current = _graphicEnumerator.Current;
                    return current;
                }
            }

            protected virtual void Dispose( bool disposing )
            {
                if (disposing)
                {
                    System.IDisposable disposableEnumerator = _graphicEnumerator;
					if(null != disposableEnumerator){disposableEnumerator.Dispose();}

                }

            }

            #endregion


            /// <summary>
            /// Advances the enumerator to the next element in the collection.
            /// </summary>
            /// <returns>true if the enumerator was successfully advanced to the next element; false if the 
            /// enumerator has passed the end of the collection.</returns>
            [return: MarshalAs(UnmanagedType.U1)]
            public virtual bool MoveNext()
            {
                bool okay = _graphicEnumerator.MoveNext();
                // ------------------------------------------------------
                // Loop until we have a valid graphic or run out
                // ------------------------------------------------------
                while (okay && _graphicEnumerator.Current != null && !_graphicEnumerator.Current.IsInPublicGraphicCollection)
                {
                    okay = _graphicEnumerator.MoveNext();
                }

                bool result = okay;
                return result;
            }

            /// <summary>
            /// Sets the enumerator to its initial position, which is before the first element in the collection.
            /// </summary>
            public virtual void Reset()
            {
                _graphicEnumerator.Reset();
            }


        }
        #endregion

    }
}
