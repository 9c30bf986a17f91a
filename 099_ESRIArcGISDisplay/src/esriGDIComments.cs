using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
  /// <summary>
  /// Enhanced Metafile Record Comments
  /// </summary>
  [Guid("EF7F6A0B-C86F-11D3-9FE8-00C04F6BC8DD")]
  public enum esriGDIComments
  {
    /// <summary>
    /// Begin text.
    /// </summary>
    esriGDIComment_Begin_Text = 4097,
    /// <summary>
    /// End text.
    /// </summary>
    esriGDIComment_End_Text = 4098,
    /// <summary>
    /// Set text extra.
    /// </summary>
    esriGDIComment_Set_Text_Extra = 4099,
    /// <summary>
    /// Set CMYK Color.
    /// </summary>
    esriGDIComment_Set_Cmyk_Color = 4100,
    /// <summary>
    /// Begin layer.
    /// </summary>
    esriGDIComment_Begin_Layer = 4101,
    /// <summary>
    /// End Layer.
    /// </summary>
    esriGDIComment_End_Layer = 4102,
    /// <summary>
    /// Begin Group.
    /// </summary>
    esriGDIComment_Begin_Group = 4103,
    /// <summary>
    /// End Group.
    /// </summary>
    esriGDIComment_End_Group = 4104,
    /// <summary>
    /// Fill with Pattern.
    /// </summary>
    esriGDIComment_FillWithPattern = 4105,
    /// <summary>
    /// Mask Layer.
    /// </summary>
    esriGDIComment_Mask_Layer = 4106,
    /// <summary>
    /// Mask Layer Before Clipping.
    /// </summary>
    esriGDIComment_Mask_Layer_Before_Clipping = 4107,
    /// <summary>
    /// Begin play Enhanced MetaFile.
    /// </summary>
    esriGDIComment_PlayEnhMetafileBegin = 4108,
    /// <summary>
    /// End play Enhanced Metafile.
    /// </summary>
    esriGDIComment_PlayEnhMetafileEnd = 4109,
    /// <summary>
    /// Set text justification.
    /// </summary>
    esriGDIComment_Set_Text_Justification = 4110,
    /// <summary>
    /// Begin feature attribute.
    /// </summary>
    esriGDIComment_Begin_Feature_Attribute = 4111,
    /// <summary>
    /// End Feature attribute.
    /// </summary>
    esriGDIComment_End_Feature_Attribute = 4112,
    /// <summary>
    /// Feature attribute.
    /// </summary>
    esriGDIComment_Feature_Attribute = 4113,
    /// <summary>
    /// Feature URL.
    /// </summary>
    esriGDIComment_Feature_URL = 4114,
    /// <summary>
    /// Begin Map.
    /// </summary>
    esriGDIComment_Begin_Map = 4115,
    /// <summary>
    /// End Map.
    /// </summary>
    esriGDIComment_End_Map = 4116,
    /// <summary>
    /// Begin page layout.
    /// </summary>
    esriGDIComment_Begin_PageLayout = 4117,
    /// <summary>
    /// End page layout.
    /// </summary>
    esriGDIComment_End_PageLayout = 4118,
    /// <summary>
    /// Begin feature.
    /// </summary>
    esriGDIComment_Begin_Feature = 4119,
    /// <summary>
    /// End feature.
    /// </summary>
    esriGDIComment_End_Feature = 4120
  }
}
