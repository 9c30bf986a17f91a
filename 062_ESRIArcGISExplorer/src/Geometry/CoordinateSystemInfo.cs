/*
 * Wraps one reflected property that yields a coordinate system, and exposes the property's name,
 * the name of the system it produces and the system itself. The property is read as static, with a
 * null target, each time Create or NiceName is accessed. Like the folder class, each instance is
 * bound to its constructing thread through EntryPoint.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using System.Runtime.InteropServices;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class CoordinateSystemInfo
    {
        private protected uint _threadId;

        [DllImport("kernel32.dll")]
        private static extern uint GetCurrentThreadId();

        private protected void OnConstruction()
        {
            _threadId = GetCurrentThreadId();
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ESRI.ArcGISExplorer.Internal.ComHelpers.CheckSTAThread();
        }

        private protected void EntryPoint()
        {
            if (GetCurrentThreadId() != _threadId)
            {
                if (0 == _threadId)
                {
                    throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
                }
                ESRI.ArcGISExplorer.Internal.ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        private protected void BaseClassOnly()
        {
        }

        #region constructors...
        public CoordinateSystemInfo(PropertyInfo coordinateSystemProperty)
        {
            OnConstruction();
            this.prop = coordinateSystemProperty;
        }
        #endregion

        #region internal objects...
        private PropertyInfo prop;
        #endregion

        #region props...
        public string Name
        {
            get
            {
                EntryPoint();        
                return this.prop.Name;
            }
        }


        /// <summary>
        /// Goes through Create, so the property getter is invoked on every read; if the value is
        /// not a CoordinateSystem, Create yields null and reading Name from it throws.
        /// </summary>
        public string NiceName
        {
            get
            {
                EntryPoint();
                return Create.Name; 
            }
        }

        public CoordinateSystem Create
        {
            get
            {
                
                object obj = null;
                EntryPoint();
                // A null target works only for a static property; the as cast below turns a value
                // of any other type into null rather than an exception.
                obj = this.prop.GetValue(null, null);
                CoordinateSystem spatialReference = obj as CoordinateSystem;
                return spatialReference;
            }
        }
        #endregion
    }
}
