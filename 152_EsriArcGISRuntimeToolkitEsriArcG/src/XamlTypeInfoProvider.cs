using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Shapes;
using System;
using System.Collections.Generic;
namespace Esri.ArcGISRuntime.Toolkit.Esri_ArcGISRuntime_Toolkit_XamlTypeInfo
{
    /// <summary>
    /// XamlTypeInfoProvider
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 10.0.16.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class XamlTypeInfoProvider
    {
        private string[] _typeNameTable;
        private Type[] _typeTable;
        private List<IXamlMetadataProvider> _otherProviders;
        private Dictionary<string, IXamlType> _xamlTypeCacheByName;
        private Dictionary<Type, IXamlType> _xamlTypeCacheByType;
        private Dictionary<string, IXamlMember> _xamlMembers; 

        public IXamlType GetXamlTypeByType(Type type)
        {
            IXamlType result;
            if(_xamlTypeCacheByType.TryGetValue(type, out result))
            {
                return result;
            }
            int typeIndex = LookupTypeIndexByType(type);
            if (typeIndex != -1)
            {
                result = CreateXamlType(typeIndex);
            }
            XamlUserType userType = result as XamlUserType;
            if (result == null || (userType != null && userType.IsReturnTypeStub && userType.IsLocalType == false))
            {
                IXamlType otherResult = CheckOtherMetadataProvidersForType(type); 
                if (otherResult != null)
                {
                    if (otherResult.IsConstructible || result == null)
                        result = otherResult; 
                }
            }
            if (result != null)
            {
                _xamlTypeCacheByName.Add(result.FullName, result);
                _xamlTypeCacheByType.Add(result.UnderlyingType, result);
            }
            return result; 
        }

        public IXamlType GetXamlTypeByName(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
            {
                return null;
            }
            IXamlType result;
            if (_xamlTypeCacheByName.TryGetValue(typeName, out result))
            {
                return result;
            }
            int typeIndex = LookupTypeIndexByName(typeName);
            if (typeIndex != -1)
            {
                result = CreateXamlType(typeIndex);
            }
            XamlUserType userType = result as XamlUserType;
            if (result == null || (userType != null && userType.IsReturnTypeStub && userType.IsLocalType == false))
            {
                IXamlType otherResult = CheckOtherMetadataProvidersForName(typeName);
                if (otherResult != null)
                {
                    if (otherResult.IsConstructible || result == null)
                        result = otherResult; 
                }
            }
            if (result != null)
            {
                _xamlTypeCacheByName.Add(result.FullName, result);
                _xamlTypeCacheByType.Add(result.UnderlyingType, result);
            }
            return result;
        }

        public IXamlMember GetMemberByLongName(string longMemberName)
        {
            if (string.IsNullOrEmpty(longMemberName))
            {
                return null;
            }
            IXamlMember xamlMember;
            if (_xamlMembers.TryGetValue(longMemberName, out xamlMember))
            {
                return xamlMember;
            }
            xamlMember = CreateXamlMember(longMemberName);
            if (xamlMember != null)
            {
                 _xamlMembers.Add(longMemberName, xamlMember);
            }
            return xamlMember;
        }

        private void InitTypeTables()
        {
            _typeNameTable = new string[88];
            _typeNameTable[0] = "Esri.ArcGISRuntime.Toolkit.UI.Controls.BookmarksView";
            _typeNameTable[1] = "Windows.UI.Xaml.Controls.Control";
            _typeNameTable[2] = "Windows.UI.Xaml.DataTemplate";
            _typeNameTable[3] = "System.Collections.Generic.IEnumerable`1<Esri.ArcGISRuntime.Mapping.Bookma" +
                "rk>";
            _typeNameTable[4] = "Esri.ArcGISRuntime.UI.Controls.GeoView";
            _typeNameTable[5] = "Esri.ArcGISRuntime.Toolkit.UI.Controls.Compass";
            _typeNameTable[6] = "Double";
            _typeNameTable[7] = "Boolean";
            _typeNameTable[8] = "Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField";
            _typeNameTable[9] = "Esri.ArcGISRuntime.Data.Feature";
            _typeNameTable[10] = "Esri.ArcGISRuntime.Data.GeoElement";
            _typeNameTable[11] = "Object";
            _typeNameTable[12] = "String";
            _typeNameTable[13] = "System.Exception";
            _typeNameTable[14] = "Windows.UI.Xaml.Controls.TextBox";
            _typeNameTable[15] = "Windows.UI.Xaml.DependencyObject";
            _typeNameTable[16] = "Esri.ArcGISRuntime.Toolkit.UI.Controls.LayerLegend";
            _typeNameTable[17] = "Esri.ArcGISRuntime.Mapping.ILayerContent";
            _typeNameTable[18] = "Windows.UI.Xaml.Controls.ItemsPanelTemplate";
            _typeNameTable[19] = "Esri.ArcGISRuntime.Toolkit.UI.Controls.SymbolDisplay";
            _typeNameTable[20] = "Esri.ArcGISRuntime.Symbology.Symbol";
            _typeNameTable[21] = "Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend";
            _typeNameTable[22] = "Windows.UI.Xaml.Controls.DataTemplateSelector";
            _typeNameTable[23] = "Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar";
            _typeNameTable[24] = "Esri.ArcGISRuntime.UI.Controls.MapView";
            _typeNameTable[25] = "Esri.ArcGISRuntime.Mapping.Map";
            _typeNameTable[26] = "Esri.ArcGISRuntime.Mapping.LayerCollection";
            _typeNameTable[27] = "Esri.ArcGISRuntime.RuntimeObservableCollection`1<Esri.ArcGISRuntime.Mapping.L" +
                "ayer>";
            _typeNameTable[28] = "Esri.ArcGISRuntime.RuntimeCollection`1<Esri.ArcGISRuntime.Mapping.Layer>";
            _typeNameTable[29] = "Esri.ArcGISRuntime.Mapping.Layer";
            _typeNameTable[30] = "Esri.ArcGISRuntime.LoadStatus";
            _typeNameTable[31] = "System.Enum";
            _typeNameTable[32] = "System.ValueType";
            _typeNameTable[33] = "Esri.ArcGISRuntime.Portal.Item";
            _typeNameTable[34] = "Esri.ArcGISRuntime.Geometry.SpatialReference";
            _typeNameTable[35] = "Esri.ArcGISRuntime.Geometry.Envelope";
            _typeNameTable[36] = "Esri.ArcGISRuntime.Geometry.Geometry";
            _typeNameTable[37] = "System.Collections.Generic.IReadOnlyList`1<Esri.ArcGISRuntime.Mapping.ILayer" +
                "Content>";
            _typeNameTable[38] = "Esri.ArcGISRuntime.UI.SketchEditor";
            _typeNameTable[39] = "System.Collections.Generic.IList`1<Esri.ArcGISRuntime.Geometry.LinearUnit>";
            _typeNameTable[40] = "Esri.ArcGISRuntime.Geometry.LinearUnit";
            _typeNameTable[41] = "Esri.ArcGISRuntime.Geometry.Unit";
            _typeNameTable[42] = "Esri.ArcGISRuntime.Geometry.UnitType";
            _typeNameTable[43] = "Int32";
            _typeNameTable[44] = "System.Collections.Generic.IList`1<Esri.ArcGISRuntime.Geometry.AreaUnit>";
            _typeNameTable[45] = "Esri.ArcGISRuntime.Geometry.AreaUnit";
            _typeNameTable[46] = "Esri.ArcGISRuntime.Toolkit.UI.Controls.PopupViewer";
            _typeNameTable[47] = "Esri.ArcGISRuntime.Mapping.Popups.PopupManager";
            _typeNameTable[48] = "Esri.ArcGISRuntime.Toolkit.Internal.VisibilityConverter";
            _typeNameTable[49] = "Esri.ArcGISRuntime.Toolkit.Internal.HtmlToPlainTextConverter";
            _typeNameTable[50] = "Esri.ArcGISRuntime.Toolkit.UI.Controls.ScaleLine";
            _typeNameTable[51] = "Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider";
            _typeNameTable[52] = "Windows.UI.Xaml.Media.Brush";
            _typeNameTable[53] = "Esri.ArcGISRuntime.TimeExtent";
            _typeNameTable[54] = "Esri.ArcGISRuntime.TimeValue";
            _typeNameTable[55] = "System.Collections.Generic.IReadOnlyList`1<System.DateTimeOffset>";
            _typeNameTable[56] = "TimeSpan";
            _typeNameTable[57] = "Esri.ArcGISRuntime.Toolkit.UI.PlaybackDirection";
            _typeNameTable[58] = "Esri.ArcGISRuntime.Toolkit.UI.LoopMode";
            _typeNameTable[59] = "Esri.ArcGISRuntime.Toolkit.UI.TimeSliderLabelMode";
            _typeNameTable[60] = "Esri.ArcGISRuntime.Toolkit.Internal.StringFormatConverter";
            _typeNameTable[61] = "Esri.ArcGISRuntime.Toolkit.Primitives.Tickbar";
            _typeNameTable[62] = "Windows.UI.Xaml.Controls.Panel";
            _typeNameTable[63] = "System.Collections.Generic.IEnumerable`1<Double>";
            _typeNameTable[64] = "System.Collections.Generic.IEnumerable`1<Object>";
            _typeNameTable[65] = "Esri.ArcGISRuntime.Symbology.PictureFillSymbol";
            _typeNameTable[66] = "Esri.ArcGISRuntime.Symbology.FillSymbol";
            _typeNameTable[67] = "System.Uri";
            _typeNameTable[68] = "System.Drawing.Color";
            _typeNameTable[69] = "Esri.ArcGISRuntime.Symbology.LineSymbol";
            _typeNameTable[70] = "Esri.ArcGISRuntime.Symbology.PictureMarkerSymbol";
            _typeNameTable[71] = "Esri.ArcGISRuntime.Symbology.MarkerSymbol";
            _typeNameTable[72] = "Esri.ArcGISRuntime.Symbology.SymbolAngleAlignment";
            _typeNameTable[73] = "Esri.ArcGISRuntime.Symbology.RotationType";
            _typeNameTable[74] = "Esri.ArcGISRuntime.Symbology.SimpleFillSymbol";
            _typeNameTable[75] = "Esri.ArcGISRuntime.Symbology.SimpleFillSymbolStyle";
            _typeNameTable[76] = "Esri.ArcGISRuntime.Symbology.SimpleLineSymbol";
            _typeNameTable[77] = "Esri.ArcGISRuntime.Symbology.SimpleLineSymbolStyle";
            _typeNameTable[78] = "Esri.ArcGISRuntime.Symbology.SimpleLineSymbolMarkerPlacement";
            _typeNameTable[79] = "Esri.ArcGISRuntime.Symbology.SimpleLineSymbolMarkerStyle";
            _typeNameTable[80] = "Esri.ArcGISRuntime.Symbology.SimpleMarkerSymbol";
            _typeNameTable[81] = "Esri.ArcGISRuntime.Symbology.SimpleMarkerSymbolStyle";
            _typeNameTable[82] = "Esri.ArcGISRuntime.Symbology.TextSymbol";
            _typeNameTable[83] = "Esri.ArcGISRuntime.Symbology.FontDecoration";
            _typeNameTable[84] = "Esri.ArcGISRuntime.Symbology.FontStyle";
            _typeNameTable[85] = "Esri.ArcGISRuntime.Symbology.FontWeight";
            _typeNameTable[86] = "Esri.ArcGISRuntime.Symbology.HorizontalAlignment";
            _typeNameTable[87] = "Esri.ArcGISRuntime.Symbology.VerticalAlignment";

            _typeTable = new Type[88];
            _typeTable[0] = typeof(global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BookmarksView);
            _typeTable[1] = typeof(global::Windows.UI.Xaml.Controls.Control);
            _typeTable[2] = typeof(global::Windows.UI.Xaml.DataTemplate);
            _typeTable[3] = typeof(global::System.Collections.Generic.IEnumerable<global::Esri.ArcGISRuntime.Mapping.Bookmark>);
            _typeTable[4] = typeof(global::Esri.ArcGISRuntime.UI.Controls.GeoView);
            _typeTable[5] = typeof(global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Compass);
            _typeTable[6] = typeof(global::System.Double);
            _typeTable[7] = typeof(global::System.Boolean);
            _typeTable[8] = typeof(global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField);
            _typeTable[9] = typeof(global::Esri.ArcGISRuntime.Data.Feature);
            _typeTable[10] = typeof(global::Esri.ArcGISRuntime.Data.GeoElement);
            _typeTable[11] = typeof(global::System.Object);
            _typeTable[12] = typeof(global::System.String);
            _typeTable[13] = typeof(global::System.Exception);
            _typeTable[14] = typeof(global::Windows.UI.Xaml.Controls.TextBox);
            _typeTable[15] = typeof(global::Windows.UI.Xaml.DependencyObject);
            _typeTable[16] = typeof(global::Esri.ArcGISRuntime.Toolkit.UI.Controls.LayerLegend);
            _typeTable[17] = typeof(global::Esri.ArcGISRuntime.Mapping.ILayerContent);
            _typeTable[18] = typeof(global::Windows.UI.Xaml.Controls.ItemsPanelTemplate);
            _typeTable[19] = typeof(global::Esri.ArcGISRuntime.Toolkit.UI.Controls.SymbolDisplay);
            _typeTable[20] = typeof(global::Esri.ArcGISRuntime.Symbology.Symbol);
            _typeTable[21] = typeof(global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend);
            _typeTable[22] = typeof(global::Windows.UI.Xaml.Controls.DataTemplateSelector);
            _typeTable[23] = typeof(global::Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar);
            _typeTable[24] = typeof(global::Esri.ArcGISRuntime.UI.Controls.MapView);
            _typeTable[25] = typeof(global::Esri.ArcGISRuntime.Mapping.Map);
            _typeTable[26] = typeof(global::Esri.ArcGISRuntime.Mapping.LayerCollection);
            _typeTable[27] = typeof(global::Esri.ArcGISRuntime.RuntimeObservableCollection<global::Esri.ArcGISRuntime.Mapping.Layer>);
            _typeTable[28] = typeof(global::Esri.ArcGISRuntime.RuntimeCollection<global::Esri.ArcGISRuntime.Mapping.Layer>);
            _typeTable[29] = typeof(global::Esri.ArcGISRuntime.Mapping.Layer);
            _typeTable[30] = typeof(global::Esri.ArcGISRuntime.LoadStatus);
            _typeTable[31] = typeof(global::System.Enum);
            _typeTable[32] = typeof(global::System.ValueType);
            _typeTable[33] = typeof(global::Esri.ArcGISRuntime.Portal.Item);
            _typeTable[34] = typeof(global::Esri.ArcGISRuntime.Geometry.SpatialReference);
            _typeTable[35] = typeof(global::Esri.ArcGISRuntime.Geometry.Envelope);
            _typeTable[36] = typeof(global::Esri.ArcGISRuntime.Geometry.Geometry);
            _typeTable[37] = typeof(global::System.Collections.Generic.IReadOnlyList<global::Esri.ArcGISRuntime.Mapping.ILayerContent>);
            _typeTable[38] = typeof(global::Esri.ArcGISRuntime.UI.SketchEditor);
            _typeTable[39] = typeof(global::System.Collections.Generic.IList<global::Esri.ArcGISRuntime.Geometry.LinearUnit>);
            _typeTable[40] = typeof(global::Esri.ArcGISRuntime.Geometry.LinearUnit);
            _typeTable[41] = typeof(global::Esri.ArcGISRuntime.Geometry.Unit);
            _typeTable[42] = typeof(global::Esri.ArcGISRuntime.Geometry.UnitType);
            _typeTable[43] = typeof(global::System.Int32);
            _typeTable[44] = typeof(global::System.Collections.Generic.IList<global::Esri.ArcGISRuntime.Geometry.AreaUnit>);
            _typeTable[45] = typeof(global::Esri.ArcGISRuntime.Geometry.AreaUnit);
            _typeTable[46] = typeof(global::Esri.ArcGISRuntime.Toolkit.UI.Controls.PopupViewer);
            _typeTable[47] = typeof(global::Esri.ArcGISRuntime.Mapping.Popups.PopupManager);
            _typeTable[48] = typeof(global::Esri.ArcGISRuntime.Toolkit.Internal.VisibilityConverter);
            _typeTable[49] = typeof(global::Esri.ArcGISRuntime.Toolkit.Internal.HtmlToPlainTextConverter);
            _typeTable[50] = typeof(global::Esri.ArcGISRuntime.Toolkit.UI.Controls.ScaleLine);
            _typeTable[51] = typeof(global::Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider);
            _typeTable[52] = typeof(global::Windows.UI.Xaml.Media.Brush);
            _typeTable[53] = typeof(global::Esri.ArcGISRuntime.TimeExtent);
            _typeTable[54] = typeof(global::Esri.ArcGISRuntime.TimeValue);
            _typeTable[55] = typeof(global::System.Collections.Generic.IReadOnlyList<global::System.DateTimeOffset>);
            _typeTable[56] = typeof(global::System.TimeSpan);
            _typeTable[57] = typeof(global::Esri.ArcGISRuntime.Toolkit.UI.PlaybackDirection);
            _typeTable[58] = typeof(global::Esri.ArcGISRuntime.Toolkit.UI.LoopMode);
            _typeTable[59] = typeof(global::Esri.ArcGISRuntime.Toolkit.UI.TimeSliderLabelMode);
            _typeTable[60] = typeof(global::Esri.ArcGISRuntime.Toolkit.Internal.StringFormatConverter);
            _typeTable[61] = typeof(global::Esri.ArcGISRuntime.Toolkit.Primitives.Tickbar);
            _typeTable[62] = typeof(global::Windows.UI.Xaml.Controls.Panel);
            _typeTable[63] = typeof(global::System.Collections.Generic.IEnumerable<Double>);
            _typeTable[64] = typeof(global::System.Collections.Generic.IEnumerable<Object>);
            _typeTable[65] = typeof(global::Esri.ArcGISRuntime.Symbology.PictureFillSymbol);
            _typeTable[66] = typeof(global::Esri.ArcGISRuntime.Symbology.FillSymbol);
            _typeTable[67] = typeof(global::System.Uri);
            _typeTable[68] = typeof(global::System.Drawing.Color);
            _typeTable[69] = typeof(global::Esri.ArcGISRuntime.Symbology.LineSymbol);
            _typeTable[70] = typeof(global::Esri.ArcGISRuntime.Symbology.PictureMarkerSymbol);
            _typeTable[71] = typeof(global::Esri.ArcGISRuntime.Symbology.MarkerSymbol);
            _typeTable[72] = typeof(global::Esri.ArcGISRuntime.Symbology.SymbolAngleAlignment);
            _typeTable[73] = typeof(global::Esri.ArcGISRuntime.Symbology.RotationType);
            _typeTable[74] = typeof(global::Esri.ArcGISRuntime.Symbology.SimpleFillSymbol);
            _typeTable[75] = typeof(global::Esri.ArcGISRuntime.Symbology.SimpleFillSymbolStyle);
            _typeTable[76] = typeof(global::Esri.ArcGISRuntime.Symbology.SimpleLineSymbol);
            _typeTable[77] = typeof(global::Esri.ArcGISRuntime.Symbology.SimpleLineSymbolStyle);
            _typeTable[78] = typeof(global::Esri.ArcGISRuntime.Symbology.SimpleLineSymbolMarkerPlacement);
            _typeTable[79] = typeof(global::Esri.ArcGISRuntime.Symbology.SimpleLineSymbolMarkerStyle);
            _typeTable[80] = typeof(global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSymbol);
            _typeTable[81] = typeof(global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSymbolStyle);
            _typeTable[82] = typeof(global::Esri.ArcGISRuntime.Symbology.TextSymbol);
            _typeTable[83] = typeof(global::Esri.ArcGISRuntime.Symbology.FontDecoration);
            _typeTable[84] = typeof(global::Esri.ArcGISRuntime.Symbology.FontStyle);
            _typeTable[85] = typeof(global::Esri.ArcGISRuntime.Symbology.FontWeight);
            _typeTable[86] = typeof(global::Esri.ArcGISRuntime.Symbology.HorizontalAlignment);
            _typeTable[87] = typeof(global::Esri.ArcGISRuntime.Symbology.VerticalAlignment);
        }

        private int LookupTypeIndexByName(string typeName)
        {
            // Type names are unique in this compilation, so stop searching after we find a match.
            if (_typeNameTable == null)
            {
                InitTypeTables();
            }
            for (int i = 0; i < _typeNameTable.Length; i++)
            {
                if (string.CompareOrdinal(_typeNameTable[i], typeName) == 0)
                {
                    return i;
                }
            }
            return -1;
        }

        private int LookupTypeIndexByType(Type type)
        {
            // Type names are unique in this compilation, so stop searching after we find a match.
            if (_typeTable == null)
            {
                InitTypeTables();
            }
            for (int i = 0; i < _typeTable.Length; i++)
            {
                if (type == _typeTable[i])
                {
                    return i;
                }
            }
            return -1;
        }

        private object Activate_0_BookmarksView() { return new global::Esri.ArcGISRuntime.Toolkit.UI.Controls.BookmarksView(); }
        private object Activate_5_Compass() { return new global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Compass(); }
        private object Activate_8_FeatureDataField() { return new global::Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField(); }
        private object Activate_13_Exception() { return new global::System.Exception(); }
        private object Activate_16_LayerLegend() { return new global::Esri.ArcGISRuntime.Toolkit.UI.Controls.LayerLegend(); }
        private object Activate_19_SymbolDisplay() { return new global::Esri.ArcGISRuntime.Toolkit.UI.Controls.SymbolDisplay(); }
        private object Activate_21_Legend() { return new global::Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend(); }
        private object Activate_23_MeasureToolbar() { return new global::Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar(); }
        private object Activate_24_MapView() { return new global::Esri.ArcGISRuntime.UI.Controls.MapView(); }
        private object Activate_25_Map() { return new global::Esri.ArcGISRuntime.Mapping.Map(); }
        private object Activate_26_LayerCollection() { return new global::Esri.ArcGISRuntime.Mapping.LayerCollection(); }
        private object Activate_38_SketchEditor() { return new global::Esri.ArcGISRuntime.UI.SketchEditor(); }
        private object Activate_46_PopupViewer() { return new global::Esri.ArcGISRuntime.Toolkit.UI.Controls.PopupViewer(); }
        private object Activate_48_VisibilityConverter() { return new global::Esri.ArcGISRuntime.Toolkit.Internal.VisibilityConverter(); }
        private object Activate_49_HtmlToPlainTextConverter() { return new global::Esri.ArcGISRuntime.Toolkit.Internal.HtmlToPlainTextConverter(); }
        private object Activate_50_ScaleLine() { return new global::Esri.ArcGISRuntime.Toolkit.UI.Controls.ScaleLine(); }
        private object Activate_51_TimeSlider() { return new global::Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider(); }
        private object Activate_60_StringFormatConverter() { return new global::Esri.ArcGISRuntime.Toolkit.Internal.StringFormatConverter(); }
        private object Activate_61_Tickbar() { return new global::Esri.ArcGISRuntime.Toolkit.Primitives.Tickbar(); }
        private object Activate_74_SimpleFillSymbol() { return new global::Esri.ArcGISRuntime.Symbology.SimpleFillSymbol(); }
        private object Activate_76_SimpleLineSymbol() { return new global::Esri.ArcGISRuntime.Symbology.SimpleLineSymbol(); }
        private object Activate_80_SimpleMarkerSymbol() { return new global::Esri.ArcGISRuntime.Symbology.SimpleMarkerSymbol(); }
        private object Activate_82_TextSymbol() { return new global::Esri.ArcGISRuntime.Symbology.TextSymbol(); }
        private void VectorAdd_26_LayerCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Esri.ArcGISRuntime.Mapping.Layer> collection = (global::System.Collections.Generic.ICollection<global::Esri.ArcGISRuntime.Mapping.Layer>)instance;
            global::Esri.ArcGISRuntime.Mapping.Layer typedItem = (global::Esri.ArcGISRuntime.Mapping.Layer)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_27_RuntimeObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Esri.ArcGISRuntime.Mapping.Layer> collection = (global::System.Collections.Generic.ICollection<global::Esri.ArcGISRuntime.Mapping.Layer>)instance;
            global::Esri.ArcGISRuntime.Mapping.Layer typedItem = (global::Esri.ArcGISRuntime.Mapping.Layer)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_28_RuntimeCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Esri.ArcGISRuntime.Mapping.Layer> collection = (global::System.Collections.Generic.ICollection<global::Esri.ArcGISRuntime.Mapping.Layer>)instance;
            global::Esri.ArcGISRuntime.Mapping.Layer typedItem = (global::Esri.ArcGISRuntime.Mapping.Layer)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_39_IList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Esri.ArcGISRuntime.Geometry.LinearUnit> collection = (global::System.Collections.Generic.ICollection<global::Esri.ArcGISRuntime.Geometry.LinearUnit>)instance;
            global::Esri.ArcGISRuntime.Geometry.LinearUnit typedItem = (global::Esri.ArcGISRuntime.Geometry.LinearUnit)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_44_IList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Esri.ArcGISRuntime.Geometry.AreaUnit> collection = (global::System.Collections.Generic.ICollection<global::Esri.ArcGISRuntime.Geometry.AreaUnit>)instance;
            global::Esri.ArcGISRuntime.Geometry.AreaUnit typedItem = (global::Esri.ArcGISRuntime.Geometry.AreaUnit)item;
            collection.Add(typedItem);
        }
    }
}
