// Written from its callers: the enumeration of layers the definition layer factory hands the desktop
// application; it holds the one layer Init gives it.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;

namespace ESRI.ImageServer.ServiceEditorApp
{
    [CLSCompliant(false)]
    [ComVisible(true)]
    public class IsDefEnumLayer : IEnumLayer
    {
        private ILayer myLayer;
        private bool myDone;

        public void Init(ILayer layer)
        {
            myLayer = layer;
            myDone = false;
        }

        /// <summary>
        /// The layer on the first call after Init or Reset, then null.
        /// </summary>
        public ILayer Next()
        {
            if (myDone)
            {
                return null;
            }
            myDone = true;
            return myLayer;
        }

        public void Reset()
        {
            myDone = false;
        }
    }
}
