/*
 * Declares the contracts and option enumerations that map display code shares: JSON
 * round-tripping, feature renderers that draw rows and build legend swatches, client-side symbols,
 * and symbol styling choices. Nothing here has behaviour of its own. None of the enums assign
 * explicit values, so their members are numbered from zero in declaration order, and reordering or
 * inserting members changes any numeric value already stored or sent elsewhere.
 */
#region using directives

using System;
using System.Collections;
using System.Collections.Generic;

using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Display;
using ESRI.ArcGIS.ADF.Web.Display.Renderer;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;

#endregion


namespace ESRI.ArcGIS.ADF.Web
{
    #region Primary

    /// <summary>
    /// FromJson takes the dictionary a JSON deserializer has already produced rather than raw text,
    /// so parsing happens before the call.
    /// </summary>
    public interface IJsonSerializable
    {
        string ToJson();

        void FromJson(IDictionary<string, object> deserializedJson);
    }

    #endregion
}

namespace ESRI.ArcGIS.ADF.Web.Display.Renderer
{
    #region Enumerations

    public enum RangeBounds
    {
        All,
        Upper,
        Lower,
        None
    }

    public enum ComparisonMethod
    {
        IsContained,
        IsExact
    }

 
    #endregion

    #region Public Interfaces

    public interface IRenderer : ICloneable
    {
        void Render(System.Data.DataRow row, System.Drawing.Graphics graphics, System.Data.DataColumn geometryColumn);
        /// <summary>
        /// Symbols are appended into the caller's list instead of returned, so one list can gather
        /// the symbols of several renderers.
        /// </summary>
        void GetAllSymbols(System.Collections.Generic.List<ESRI.ArcGIS.ADF.Web.Display.Symbol.FeatureSymbol> symbols);
        ESRI.ArcGIS.ADF.Web.Display.Swatch.SwatchCollection GenerateSwatches(ESRI.ArcGIS.ADF.Web.Display.Swatch.SwatchInfo swatchInfo,string fileName, string minScale, string maxScale);
        /// <summary>
        /// Width and height are passed by ref, so an implementation can read and enlarge the
        /// caller's running maximum.
        /// </summary>
        void GetMaxSwatchDimensions(ref int width, ref int height);
    }
    #endregion

    internal interface IOverlayableRenderer
    {
        /// <summary>
        /// Returns swatches keyed by string, unlike the collection that IRenderer.GenerateSwatches
        /// returns.
        /// </summary>
        Dictionary<string, ESRI.ArcGIS.ADF.Web.Display.Swatch.Swatch> GenerateSwatchDictionary(ESRI.ArcGIS.ADF.Web.Display.Swatch.SwatchInfo swatchInfo, string fileName, string minScale, string maxScale);
    }
}

namespace ESRI.ArcGIS.ADF.Web.Display.Symbol
{
    #region Enumerations

    public enum MarkerSymbolType
    {
        Circle,
        Triangle,
        Square,
        Cross,
        Star
    }

    public enum LineType
    {
        Solid,
        Dash,
        Dot,
        Dash_Dot,
        Dash_Dot_Dot
    }

    public enum CapType
    {
        Round,
        Square,
        Butt
    }

    public enum LineAlignment
    {
        Center,
        Inset
    }

    public enum JoinType
    {
        Round,
        Miter,
        Bevel
    }

    public enum GradientFillType
    {
        BDiagonal,
        FDiagonal,
        Horizontal,
        Vertical
    }


    public enum PolygonFillType
    {
        Solid,
        BDiagonal,
        FDiagonal,
        Cross,
        DiagCross,
        Horizontal,
        Vertical,
        Gray,
        LightGray,
        DarkGray
    }

    public enum RotateMethod
    {
        Geographic,
        Arithmetic,
        Mod_Arithmetic
    }



    #endregion

    #region Public Interfaces

    public interface IClientSymbol
    {
        string ToJson(bool serverSideSerialization);
        void FromJson(IDictionary<string, object> deserializedJson);
    }
    #endregion
}

namespace ESRI.ArcGIS.ADF.Web.Geometry
{
    #region Enumerations

    public enum TransformationDirection
    {
        /// <summary>
        /// Chooses the direction of a coordinate conversion, toward screen space or back toward map
        /// space.
        /// </summary>
        ToScreen,
        ToMap
    }

    #endregion
}
