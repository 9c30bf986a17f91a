/*
 * Hook helper event identifiers numbered consecutively from 0 to 16. They are grouped by source:
 * hook replacement, active view, reader control, map control, page layout control, document,
 * toolbar, globe and scene.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
    [Guid("AAFB6F95-36B7-4B4D-B4B4-50739101F6FF")]
    public enum esriHookHelperEvents
    {
        esriHHEHookHelperHookReplaced = 0,
        esriHHEActiveViewFocusMapChanged = 1,
        esriHHEArcReaderControlCurrentViewChanged = 2,
        esriHHEArcReaderControlDocumentLoaded = 3,
        esriHHEArcReaderControlDocumentUnloaded = 4,
        esriHHEArcReaderControlFocusARMapChanged = 5,
        esriHHEMapControlMapReplaced = 6,
        esriHHEPageLayoutControlPageLayoutReplaced = 7,
        esriHHEPageLayoutControlFocusMapChanged = 8,
        /// <summary>
        /// Document events occupy the values 9 through 13.
        /// </summary>
        esriHHEDocumentActiveViewChanged = 9,
        esriHHEDocumentMapsChanged = 10,
        esriHHEDocumentNewDocument = 11,
        esriHHEDocumentOpenDocument = 12,
        esriHHEDocumentCloseDocument = 13,
        esriHHEToolbarControlBuddyChanged = 14,
        esriHHEGlobeControlGlobeReplaced = 15,
        esriHHESceneControlSceneReplaced = 16
    }
}
