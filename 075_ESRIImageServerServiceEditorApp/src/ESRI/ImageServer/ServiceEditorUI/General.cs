// Stands in for the shared state of the maker's service editor UI library, which is not here.
using System;

namespace ESRI.ImageServer.ServiceEditorUI
{
    public static class General
    {
        private static bool myCurrentServiceEditMode;

        /// <summary>
        /// Whether the current service is open for editing.
        /// </summary>
        public static bool CurrentServiceEditMode()
        {
            return myCurrentServiceEditMode;
        }
    }
}
