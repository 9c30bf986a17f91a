/*
 * Lists named conditions about the application's selection and presentation state. Most come in
 * pairs: a general form and a "Single" form.
 */
using System;

namespace ESRI.ArcGISExplorer.DevTools.VisualStudio
{
    /// <summary>
    /// Members are numbered implicitly from 0 in declaration order, so inserting or reordering
    /// members changes the numbers of every member after them.
    /// </summary>
    [Serializable]
    public enum Condition
    {
        E3_NoteSelectedCondition,
        E3_SingleNoteSelectedCondition,
        E3_FolderSelectedCondition,
        E3_SingleFolderSelectedCondition,
        E3_LinkSelectedCondition,
        E3_SingleLinkSelectedCondition,
        E3_FeatureLayerSelectedCondition,
        E3_SingleFeatureLayerSelectedCondition,
        E3_ServiceLayerSelectedCondition,
        E3_SingleServiceLayerSelectedCondition,
        E3_KMLSelectedCondition,
        E3_SingleKMLSelectedCondition,
        E3_KMLNodeSelectedCondition,
        E3_SingleKMLNodeSelectedCondition,
        E3_ItemsSelectedCondition,
        E3_SingleItemSelectedCondition,
        E3_RasterLayerSelectedCondition,
        E3_SingleRasterLayerSelectedCondition,
        E3_ArcGISLayerSelectedCondition,
        E3_SingleArcGISLayerSelectedCondition,
        E3_GeoRssLayerSelectedCondition,
        E3_SingleGeoRssLayerSelectedCondition,
        E3_ImageOverlaySelectedCondition,
        E3_SingleImageOverlaySelectedCondition,
        E3_PresentationToolsAvailableCondition,
        E3_HasSlidesCondition,
        E3_SingleSlideSelectedCondition,
        E3_SlidesSelectedCondition,
        E3_ViewSelectedCondition,
        E3_SingleViewSelectedCondition
    }
}
