using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Media;

namespace Esri.ArcGISRuntime.Toolkit.Esri_ArcGISRuntime_Toolkit_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private Windows.UI.Xaml.Markup.IXamlMember CreateXamlMember(string longMemberName)
        {
            XamlMember xamlMember = null;
            if (null != longMemberName)
            {
                switch(longMemberName)
                {
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.BookmarksView.ItemTemplate":
                        XamlUserType xut1 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.BookmarksView");
                        xamlMember = new XamlMember(this, "ItemTemplate", "Windows.UI.Xaml.DataTemplate");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_0_BookmarksView_ItemTemplate;
                        xamlMember.Setter = set_0_BookmarksView_ItemTemplate;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.BookmarksView.BookmarksOverride":
                        XamlUserType xut2 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.BookmarksView");
                        xamlMember = new XamlMember(this, "BookmarksOverride", "System.Collections.Generic.IEnumerable`1<Esri.ArcGISRuntime.Mapping.Bookmark>");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_1_BookmarksView_BookmarksOverride;
                        xamlMember.Setter = set_1_BookmarksView_BookmarksOverride;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.BookmarksView.GeoView":
                        XamlUserType xut3 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.BookmarksView");
                        xamlMember = new XamlMember(this, "GeoView", "Esri.ArcGISRuntime.UI.Controls.GeoView");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_2_BookmarksView_GeoView;
                        xamlMember.Setter = set_2_BookmarksView_GeoView;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.Compass.Heading":
                        XamlUserType xut4 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.Compass");
                        xamlMember = new XamlMember(this, "Heading", "Double");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_3_Compass_Heading;
                        xamlMember.Setter = set_3_Compass_Heading;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.Compass.AutoHide":
                        XamlUserType xut5 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.Compass");
                        xamlMember = new XamlMember(this, "AutoHide", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_4_Compass_AutoHide;
                        xamlMember.Setter = set_4_Compass_AutoHide;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.Compass.GeoView":
                        XamlUserType xut6 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.Compass");
                        xamlMember = new XamlMember(this, "GeoView", "Esri.ArcGISRuntime.UI.Controls.GeoView");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_5_Compass_GeoView;
                        xamlMember.Setter = set_5_Compass_GeoView;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField.SelectorTemplate":
                        XamlUserType xut7 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField");
                        xamlMember = new XamlMember(this, "SelectorTemplate", "Windows.UI.Xaml.DataTemplate");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_6_FeatureDataField_SelectorTemplate;
                        xamlMember.Setter = set_6_FeatureDataField_SelectorTemplate;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField.InputTemplate":
                        XamlUserType xut8 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField");
                        xamlMember = new XamlMember(this, "InputTemplate", "Windows.UI.Xaml.DataTemplate");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_7_FeatureDataField_InputTemplate;
                        xamlMember.Setter = set_7_FeatureDataField_InputTemplate;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField.ReadOnlyTemplate":
                        XamlUserType xut9 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField");
                        xamlMember = new XamlMember(this, "ReadOnlyTemplate", "Windows.UI.Xaml.DataTemplate");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_8_FeatureDataField_ReadOnlyTemplate;
                        xamlMember.Setter = set_8_FeatureDataField_ReadOnlyTemplate;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField.Feature":
                        XamlUserType xut10 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField");
                        xamlMember = new XamlMember(this, "Feature", "Esri.ArcGISRuntime.Data.Feature");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_9_FeatureDataField_Feature;
                        xamlMember.Setter = set_9_FeatureDataField_Feature;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField.FieldName":
                        XamlUserType xut11 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField");
                        xamlMember = new XamlMember(this, "FieldName", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_10_FeatureDataField_FieldName;
                        xamlMember.Setter = set_10_FeatureDataField_FieldName;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField.IsReadOnly":
                        XamlUserType xut12 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField");
                        xamlMember = new XamlMember(this, "IsReadOnly", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_11_FeatureDataField_IsReadOnly;
                        xamlMember.Setter = set_11_FeatureDataField_IsReadOnly;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField.BindingValue":
                        XamlUserType xut13 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField");
                        xamlMember = new XamlMember(this, "BindingValue", "Object");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_12_FeatureDataField_BindingValue;
                        xamlMember.Setter = set_12_FeatureDataField_BindingValue;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField.ValidationException":
                        XamlUserType xut14 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField");
                        xamlMember = new XamlMember(this, "ValidationException", "System.Exception");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_13_FeatureDataField_ValidationException;
                        xamlMember.SetIsReadOnly();
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField.TextBoxChangedListener":
                        XamlUserType xut15 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.FeatureDataField");
                        xamlMember = new XamlMember(this, "TextBoxChangedListener", "Windows.UI.Xaml.Controls.TextBox");
                        xamlMember.SetTargetTypeName("Windows.UI.Xaml.DependencyObject");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.SetIsAttachable();
                        xamlMember.Getter = get_14_FeatureDataField_TextBoxChangedListener;
                        xamlMember.Setter = set_14_FeatureDataField_TextBoxChangedListener;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.LayerLegend.ItemTemplate":
                        XamlUserType xut16 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.LayerLegend");
                        xamlMember = new XamlMember(this, "ItemTemplate", "Windows.UI.Xaml.DataTemplate");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_15_LayerLegend_ItemTemplate;
                        xamlMember.Setter = set_15_LayerLegend_ItemTemplate;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.LayerLegend.LayerContent":
                        XamlUserType xut17 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.LayerLegend");
                        xamlMember = new XamlMember(this, "LayerContent", "Esri.ArcGISRuntime.Mapping.ILayerContent");
                        xamlMember.Getter = get_16_LayerLegend_LayerContent;
                        xamlMember.Setter = set_16_LayerLegend_LayerContent;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.LayerLegend.IncludeSublayers":
                        XamlUserType xut18 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.LayerLegend");
                        xamlMember = new XamlMember(this, "IncludeSublayers", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_17_LayerLegend_IncludeSublayers;
                        xamlMember.Setter = set_17_LayerLegend_IncludeSublayers;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.LayerLegend.ItemsPanel":
                        XamlUserType xut19 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.LayerLegend");
                        xamlMember = new XamlMember(this, "ItemsPanel", "Windows.UI.Xaml.Controls.ItemsPanelTemplate");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_18_LayerLegend_ItemsPanel;
                        xamlMember.Setter = set_18_LayerLegend_ItemsPanel;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.SymbolDisplay.Symbol":
                        XamlUserType xut20 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.SymbolDisplay");
                        xamlMember = new XamlMember(this, "Symbol", "Esri.ArcGISRuntime.Symbology.Symbol");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_19_SymbolDisplay_Symbol;
                        xamlMember.Setter = set_19_SymbolDisplay_Symbol;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend.LayerItemTemplate":
                        XamlUserType xut21 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend");
                        xamlMember = new XamlMember(this, "LayerItemTemplate", "Windows.UI.Xaml.DataTemplate");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_20_Legend_LayerItemTemplate;
                        xamlMember.Setter = set_20_Legend_LayerItemTemplate;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend.SublayerItemTemplate":
                        XamlUserType xut22 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend");
                        xamlMember = new XamlMember(this, "SublayerItemTemplate", "Windows.UI.Xaml.DataTemplate");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_21_Legend_SublayerItemTemplate;
                        xamlMember.Setter = set_21_Legend_SublayerItemTemplate;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend.LegendInfoItemTemplate":
                        XamlUserType xut23 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend");
                        xamlMember = new XamlMember(this, "LegendInfoItemTemplate", "Windows.UI.Xaml.DataTemplate");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_22_Legend_LegendInfoItemTemplate;
                        xamlMember.Setter = set_22_Legend_LegendInfoItemTemplate;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend.GeoView":
                        XamlUserType xut24 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend");
                        xamlMember = new XamlMember(this, "GeoView", "Esri.ArcGISRuntime.UI.Controls.GeoView");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_23_Legend_GeoView;
                        xamlMember.Setter = set_23_Legend_GeoView;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend.FilterByVisibleScaleRange":
                        XamlUserType xut25 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend");
                        xamlMember = new XamlMember(this, "FilterByVisibleScaleRange", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_24_Legend_FilterByVisibleScaleRange;
                        xamlMember.Setter = set_24_Legend_FilterByVisibleScaleRange;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend.FilterHiddenLayers":
                        XamlUserType xut26 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend");
                        xamlMember = new XamlMember(this, "FilterHiddenLayers", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_25_Legend_FilterHiddenLayers;
                        xamlMember.Setter = set_25_Legend_FilterHiddenLayers;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend.ReverseLayerOrder":
                        XamlUserType xut27 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend");
                        xamlMember = new XamlMember(this, "ReverseLayerOrder", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_26_Legend_ReverseLayerOrder;
                        xamlMember.Setter = set_26_Legend_ReverseLayerOrder;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend.ItemTemplateSelector":
                        XamlUserType xut28 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.Legend");
                        xamlMember = new XamlMember(this, "ItemTemplateSelector", "Windows.UI.Xaml.Controls.DataTemplateSelector");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_27_Legend_ItemTemplateSelector;
                        xamlMember.Setter = set_27_Legend_ItemTemplateSelector;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar.MapView":
                        XamlUserType xut29 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar");
                        xamlMember = new XamlMember(this, "MapView", "Esri.ArcGISRuntime.UI.Controls.MapView");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_28_MeasureToolbar_MapView;
                        xamlMember.Setter = set_28_MeasureToolbar_MapView;
                        break;
                    case "Esri.ArcGISRuntime.UI.Controls.MapView.Map":
                        XamlUserType xut30 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.UI.Controls.MapView");
                        xamlMember = new XamlMember(this, "Map", "Esri.ArcGISRuntime.Mapping.Map");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_29_MapView_Map;
                        xamlMember.Setter = set_29_MapView_Map;
                        break;
                    case "Esri.ArcGISRuntime.Mapping.Map.OperationalLayers":
                        XamlUserType xut31 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.Map");
                        xamlMember = new XamlMember(this, "OperationalLayers", "Esri.ArcGISRuntime.Mapping.LayerCollection");
                        xamlMember.Getter = get_30_Map_OperationalLayers;
                        xamlMember.Setter = set_30_Map_OperationalLayers;
                        break;
                    case "Esri.ArcGISRuntime.Mapping.Layer.LoadStatus":
                        XamlUserType xut32 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.Layer");
                        xamlMember = new XamlMember(this, "LoadStatus", "Esri.ArcGISRuntime.LoadStatus");
                        xamlMember.Getter = get_31_Layer_LoadStatus;
                        xamlMember.SetIsReadOnly();
                        break;
                    case "Esri.ArcGISRuntime.Mapping.Layer.LoadError":
                        XamlUserType xut33 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.Layer");
                        xamlMember = new XamlMember(this, "LoadError", "System.Exception");
                        xamlMember.Getter = get_32_Layer_LoadError;
                        xamlMember.SetIsReadOnly();
                        break;
                    case "Esri.ArcGISRuntime.Mapping.Layer.Item":
                        XamlUserType xut34 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.Layer");
                        xamlMember = new XamlMember(this, "Item", "Esri.ArcGISRuntime.Portal.Item");
                        xamlMember.Getter = get_33_Layer_Item;
                        xamlMember.SetIsReadOnly();
                        break;
                    case "Esri.ArcGISRuntime.Mapping.Layer.Attribution":
                        XamlUserType xut35 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.Layer");
                        xamlMember = new XamlMember(this, "Attribution", "String");
                        xamlMember.Getter = get_34_Layer_Attribution;
                        xamlMember.SetIsReadOnly();
                        break;
                    case "Esri.ArcGISRuntime.Mapping.Layer.Description":
                        XamlUserType xut36 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.Layer");
                        xamlMember = new XamlMember(this, "Description", "String");
                        xamlMember.Getter = get_35_Layer_Description;
                        xamlMember.SetIsReadOnly();
                        break;
                    case "Esri.ArcGISRuntime.Mapping.Layer.MaxScale":
                        XamlUserType xut37 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.Layer");
                        xamlMember = new XamlMember(this, "MaxScale", "Double");
                        xamlMember.Getter = get_36_Layer_MaxScale;
                        xamlMember.Setter = set_36_Layer_MaxScale;
                        break;
                    case "Esri.ArcGISRuntime.Mapping.Layer.MinScale":
                        XamlUserType xut38 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.Layer");
                        xamlMember = new XamlMember(this, "MinScale", "Double");
                        xamlMember.Getter = get_37_Layer_MinScale;
                        xamlMember.Setter = set_37_Layer_MinScale;
                        break;
                    case "Esri.ArcGISRuntime.Mapping.Layer.SpatialReference":
                        XamlUserType xut39 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.Layer");
                        xamlMember = new XamlMember(this, "SpatialReference", "Esri.ArcGISRuntime.Geometry.SpatialReference");
                        xamlMember.Getter = get_38_Layer_SpatialReference;
                        xamlMember.SetIsReadOnly();
                        break;
                    case "Esri.ArcGISRuntime.Mapping.Layer.Opacity":
                        XamlUserType xut40 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.Layer");
                        xamlMember = new XamlMember(this, "Opacity", "Double");
                        xamlMember.Getter = get_39_Layer_Opacity;
                        xamlMember.Setter = set_39_Layer_Opacity;
                        break;
                    case "Esri.ArcGISRuntime.Mapping.Layer.Id":
                        XamlUserType xut41 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.Layer");
                        xamlMember = new XamlMember(this, "Id", "String");
                        xamlMember.Getter = get_40_Layer_Id;
                        xamlMember.Setter = set_40_Layer_Id;
                        break;
                    case "Esri.ArcGISRuntime.Mapping.Layer.FullExtent":
                        XamlUserType xut42 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.Layer");
                        xamlMember = new XamlMember(this, "FullExtent", "Esri.ArcGISRuntime.Geometry.Envelope");
                        xamlMember.Getter = get_41_Layer_FullExtent;
                        xamlMember.SetIsReadOnly();
                        break;
                    case "Esri.ArcGISRuntime.Mapping.Layer.CanChangeVisibility":
                        XamlUserType xut43 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.Layer");
                        xamlMember = new XamlMember(this, "CanChangeVisibility", "Boolean");
                        xamlMember.Getter = get_42_Layer_CanChangeVisibility;
                        xamlMember.SetIsReadOnly();
                        break;
                    case "Esri.ArcGISRuntime.Mapping.Layer.IsVisible":
                        XamlUserType xut44 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.Layer");
                        xamlMember = new XamlMember(this, "IsVisible", "Boolean");
                        xamlMember.Getter = get_43_Layer_IsVisible;
                        xamlMember.Setter = set_43_Layer_IsVisible;
                        break;
                    case "Esri.ArcGISRuntime.Mapping.Layer.IsIdentifyEnabled":
                        XamlUserType xut45 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.Layer");
                        xamlMember = new XamlMember(this, "IsIdentifyEnabled", "Boolean");
                        xamlMember.Getter = get_44_Layer_IsIdentifyEnabled;
                        xamlMember.SetIsReadOnly();
                        break;
                    case "Esri.ArcGISRuntime.Mapping.Layer.Name":
                        XamlUserType xut46 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.Layer");
                        xamlMember = new XamlMember(this, "Name", "String");
                        xamlMember.Getter = get_45_Layer_Name;
                        xamlMember.Setter = set_45_Layer_Name;
                        break;
                    case "Esri.ArcGISRuntime.Mapping.Layer.ShowInLegend":
                        XamlUserType xut47 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.Layer");
                        xamlMember = new XamlMember(this, "ShowInLegend", "Boolean");
                        xamlMember.Getter = get_46_Layer_ShowInLegend;
                        xamlMember.Setter = set_46_Layer_ShowInLegend;
                        break;
                    case "Esri.ArcGISRuntime.Mapping.Layer.SublayerContents":
                        XamlUserType xut48 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Mapping.Layer");
                        xamlMember = new XamlMember(this, "SublayerContents", "System.Collections.Generic.IReadOnlyList`1<Esri.ArcGISRuntime.Mapping.ILayerContent>");
                        xamlMember.Getter = get_47_Layer_SublayerContents;
                        xamlMember.SetIsReadOnly();
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar.LineSketchEditor":
                        XamlUserType xut49 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar");
                        xamlMember = new XamlMember(this, "LineSketchEditor", "Esri.ArcGISRuntime.UI.SketchEditor");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_48_MeasureToolbar_LineSketchEditor;
                        xamlMember.Setter = set_48_MeasureToolbar_LineSketchEditor;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar.AreaSketchEditor":
                        XamlUserType xut50 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar");
                        xamlMember = new XamlMember(this, "AreaSketchEditor", "Esri.ArcGISRuntime.UI.SketchEditor");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_49_MeasureToolbar_AreaSketchEditor;
                        xamlMember.Setter = set_49_MeasureToolbar_AreaSketchEditor;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar.SelectionLineSymbol":
                        XamlUserType xut51 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar");
                        xamlMember = new XamlMember(this, "SelectionLineSymbol", "Esri.ArcGISRuntime.Symbology.Symbol");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_50_MeasureToolbar_SelectionLineSymbol;
                        xamlMember.Setter = set_50_MeasureToolbar_SelectionLineSymbol;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar.SelectionFillSymbol":
                        XamlUserType xut52 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar");
                        xamlMember = new XamlMember(this, "SelectionFillSymbol", "Esri.ArcGISRuntime.Symbology.Symbol");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_51_MeasureToolbar_SelectionFillSymbol;
                        xamlMember.Setter = set_51_MeasureToolbar_SelectionFillSymbol;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar.LinearUnits":
                        XamlUserType xut53 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar");
                        xamlMember = new XamlMember(this, "LinearUnits", "System.Collections.Generic.IList`1<Esri.ArcGISRuntime.Geometry.LinearUnit>");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_52_MeasureToolbar_LinearUnits;
                        xamlMember.Setter = set_52_MeasureToolbar_LinearUnits;
                        break;
                    case "Esri.ArcGISRuntime.Geometry.LinearUnit.UnitType":
                        XamlUserType xut54 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Geometry.LinearUnit");
                        xamlMember = new XamlMember(this, "UnitType", "Esri.ArcGISRuntime.Geometry.UnitType");
                        xamlMember.Getter = get_53_LinearUnit_UnitType;
                        xamlMember.SetIsReadOnly();
                        break;
                    case "Esri.ArcGISRuntime.Geometry.Unit.UnitId":
                        XamlUserType xut55 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Geometry.Unit");
                        xamlMember = new XamlMember(this, "UnitId", "Int32");
                        xamlMember.Getter = get_54_Unit_UnitId;
                        xamlMember.SetIsReadOnly();
                        break;
                    case "Esri.ArcGISRuntime.Geometry.Unit.Name":
                        XamlUserType xut56 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Geometry.Unit");
                        xamlMember = new XamlMember(this, "Name", "String");
                        xamlMember.Getter = get_55_Unit_Name;
                        xamlMember.SetIsReadOnly();
                        break;
                    case "Esri.ArcGISRuntime.Geometry.Unit.Abbreviation":
                        XamlUserType xut57 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Geometry.Unit");
                        xamlMember = new XamlMember(this, "Abbreviation", "String");
                        xamlMember.Getter = get_56_Unit_Abbreviation;
                        xamlMember.SetIsReadOnly();
                        break;
                    case "Esri.ArcGISRuntime.Geometry.Unit.DisplayName":
                        XamlUserType xut58 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Geometry.Unit");
                        xamlMember = new XamlMember(this, "DisplayName", "String");
                        xamlMember.Getter = get_57_Unit_DisplayName;
                        xamlMember.SetIsReadOnly();
                        break;
                    case "Esri.ArcGISRuntime.Geometry.Unit.PluralDisplayName":
                        XamlUserType xut59 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Geometry.Unit");
                        xamlMember = new XamlMember(this, "PluralDisplayName", "String");
                        xamlMember.Getter = get_58_Unit_PluralDisplayName;
                        xamlMember.SetIsReadOnly();
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar.SelectedLinearUnit":
                        XamlUserType xut60 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar");
                        xamlMember = new XamlMember(this, "SelectedLinearUnit", "Esri.ArcGISRuntime.Geometry.LinearUnit");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_59_MeasureToolbar_SelectedLinearUnit;
                        xamlMember.Setter = set_59_MeasureToolbar_SelectedLinearUnit;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar.AreaUnits":
                        XamlUserType xut61 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar");
                        xamlMember = new XamlMember(this, "AreaUnits", "System.Collections.Generic.IList`1<Esri.ArcGISRuntime.Geometry.AreaUnit>");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_60_MeasureToolbar_AreaUnits;
                        xamlMember.Setter = set_60_MeasureToolbar_AreaUnits;
                        break;
                    case "Esri.ArcGISRuntime.Geometry.AreaUnit.UnitType":
                        XamlUserType xut62 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Geometry.AreaUnit");
                        xamlMember = new XamlMember(this, "UnitType", "Esri.ArcGISRuntime.Geometry.UnitType");
                        xamlMember.Getter = get_61_AreaUnit_UnitType;
                        xamlMember.SetIsReadOnly();
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar.SelectedAreaUnit":
                        XamlUserType xut63 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.MeasureToolbar");
                        xamlMember = new XamlMember(this, "SelectedAreaUnit", "Esri.ArcGISRuntime.Geometry.AreaUnit");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_62_MeasureToolbar_SelectedAreaUnit;
                        xamlMember.Setter = set_62_MeasureToolbar_SelectedAreaUnit;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.PopupViewer.PopupManager":
                        XamlUserType xut64 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.PopupViewer");
                        xamlMember = new XamlMember(this, "PopupManager", "Esri.ArcGISRuntime.Mapping.Popups.PopupManager");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_63_PopupViewer_PopupManager;
                        xamlMember.Setter = set_63_PopupViewer_PopupManager;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.ScaleLine.TargetWidth":
                        XamlUserType xut65 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.ScaleLine");
                        xamlMember = new XamlMember(this, "TargetWidth", "Double");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_64_ScaleLine_TargetWidth;
                        xamlMember.Setter = set_64_ScaleLine_TargetWidth;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.ScaleLine.MapScale":
                        XamlUserType xut66 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.ScaleLine");
                        xamlMember = new XamlMember(this, "MapScale", "Double");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_65_ScaleLine_MapScale;
                        xamlMember.Setter = set_65_ScaleLine_MapScale;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.ScaleLine.MapView":
                        XamlUserType xut67 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.ScaleLine");
                        xamlMember = new XamlMember(this, "MapView", "Esri.ArcGISRuntime.UI.Controls.MapView");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_66_ScaleLine_MapView;
                        xamlMember.Setter = set_66_ScaleLine_MapView;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider.ThumbFill":
                        XamlUserType xut68 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider");
                        xamlMember = new XamlMember(this, "ThumbFill", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_67_TimeSlider_ThumbFill;
                        xamlMember.Setter = set_67_TimeSlider_ThumbFill;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider.ThumbStroke":
                        XamlUserType xut69 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider");
                        xamlMember = new XamlMember(this, "ThumbStroke", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_68_TimeSlider_ThumbStroke;
                        xamlMember.Setter = set_68_TimeSlider_ThumbStroke;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider.CurrentExtentFill":
                        XamlUserType xut70 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider");
                        xamlMember = new XamlMember(this, "CurrentExtentFill", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_69_TimeSlider_CurrentExtentFill;
                        xamlMember.Setter = set_69_TimeSlider_CurrentExtentFill;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider.FullExtentFill":
                        XamlUserType xut71 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider");
                        xamlMember = new XamlMember(this, "FullExtentFill", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_70_TimeSlider_FullExtentFill;
                        xamlMember.Setter = set_70_TimeSlider_FullExtentFill;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider.FullExtentStroke":
                        XamlUserType xut72 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider");
                        xamlMember = new XamlMember(this, "FullExtentStroke", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_71_TimeSlider_FullExtentStroke;
                        xamlMember.Setter = set_71_TimeSlider_FullExtentStroke;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider.TimeStepIntervalTickFill":
                        XamlUserType xut73 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider");
                        xamlMember = new XamlMember(this, "TimeStepIntervalTickFill", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_72_TimeSlider_TimeStepIntervalTickFill;
                        xamlMember.Setter = set_72_TimeSlider_TimeStepIntervalTickFill;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider.PlaybackButtonsFill":
                        XamlUserType xut74 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider");
                        xamlMember = new XamlMember(this, "PlaybackButtonsFill", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_73_TimeSlider_PlaybackButtonsFill;
                        xamlMember.Setter = set_73_TimeSlider_PlaybackButtonsFill;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider.PlaybackButtonsStroke":
                        XamlUserType xut75 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider");
                        xamlMember = new XamlMember(this, "PlaybackButtonsStroke", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_74_TimeSlider_PlaybackButtonsStroke;
                        xamlMember.Setter = set_74_TimeSlider_PlaybackButtonsStroke;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider.CurrentExtentLabelColor":
                        XamlUserType xut76 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider");
                        xamlMember = new XamlMember(this, "CurrentExtentLabelColor", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_75_TimeSlider_CurrentExtentLabelColor;
                        xamlMember.Setter = set_75_TimeSlider_CurrentExtentLabelColor;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider.FullExtentLabelColor":
                        XamlUserType xut77 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider");
                        xamlMember = new XamlMember(this, "FullExtentLabelColor", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_76_TimeSlider_FullExtentLabelColor;
                        xamlMember.Setter = set_76_TimeSlider_FullExtentLabelColor;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider.TimeStepIntervalLabelColor":
                        XamlUserType xut78 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider");
                        xamlMember = new XamlMember(this, "TimeStepIntervalLabelColor", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_77_TimeSlider_TimeStepIntervalLabelColor;
                        xamlMember.Setter = set_77_TimeSlider_TimeStepIntervalLabelColor;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider.CurrentExtent":
                        XamlUserType xut79 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider");
                        xamlMember = new XamlMember(this, "CurrentExtent", "Esri.ArcGISRuntime.TimeExtent");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_78_TimeSlider_CurrentExtent;
                        xamlMember.Setter = set_78_TimeSlider_CurrentExtent;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider.FullExtent":
                        XamlUserType xut80 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider");
                        xamlMember = new XamlMember(this, "FullExtent", "Esri.ArcGISRuntime.TimeExtent");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_79_TimeSlider_FullExtent;
                        xamlMember.Setter = set_79_TimeSlider_FullExtent;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider.TimeStepInterval":
                        XamlUserType xut81 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider");
                        xamlMember = new XamlMember(this, "TimeStepInterval", "Esri.ArcGISRuntime.TimeValue");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_80_TimeSlider_TimeStepInterval;
                        xamlMember.Setter = set_80_TimeSlider_TimeStepInterval;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider.TimeSteps":
                        XamlUserType xut82 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider");
                        xamlMember = new XamlMember(this, "TimeSteps", "System.Collections.Generic.IReadOnlyList`1<System.DateTimeOffset>");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_81_TimeSlider_TimeSteps;
                        xamlMember.SetIsReadOnly();
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider.PlaybackInterval":
                        XamlUserType xut83 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider");
                        xamlMember = new XamlMember(this, "PlaybackInterval", "TimeSpan");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_82_TimeSlider_PlaybackInterval;
                        xamlMember.Setter = set_82_TimeSlider_PlaybackInterval;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider.PlaybackDirection":
                        XamlUserType xut84 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider");
                        xamlMember = new XamlMember(this, "PlaybackDirection", "Esri.ArcGISRuntime.Toolkit.UI.PlaybackDirection");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_83_TimeSlider_PlaybackDirection;
                        xamlMember.Setter = set_83_TimeSlider_PlaybackDirection;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider.PlaybackLoopMode":
                        XamlUserType xut85 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider");
                        xamlMember = new XamlMember(this, "PlaybackLoopMode", "Esri.ArcGISRuntime.Toolkit.UI.LoopMode");
                        xamlMember.Getter = get_84_TimeSlider_PlaybackLoopMode;
                        xamlMember.Setter = set_84_TimeSlider_PlaybackLoopMode;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider.IsStartTimePinned":
                        XamlUserType xut86 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider");
                        xamlMember = new XamlMember(this, "IsStartTimePinned", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_85_TimeSlider_IsStartTimePinned;
                        xamlMember.Setter = set_85_TimeSlider_IsStartTimePinned;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider.IsEndTimePinned":
                        XamlUserType xut87 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider");
                        xamlMember = new XamlMember(this, "IsEndTimePinned", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_86_TimeSlider_IsEndTimePinned;
                        xamlMember.Setter = set_86_TimeSlider_IsEndTimePinned;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider.IsPlaying":
                        XamlUserType xut88 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider");
                        xamlMember = new XamlMember(this, "IsPlaying", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_87_TimeSlider_IsPlaying;
                        xamlMember.Setter = set_87_TimeSlider_IsPlaying;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider.FullExtentLabelFormat":
                        XamlUserType xut89 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider");
                        xamlMember = new XamlMember(this, "FullExtentLabelFormat", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_88_TimeSlider_FullExtentLabelFormat;
                        xamlMember.Setter = set_88_TimeSlider_FullExtentLabelFormat;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider.CurrentExtentLabelFormat":
                        XamlUserType xut90 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider");
                        xamlMember = new XamlMember(this, "CurrentExtentLabelFormat", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_89_TimeSlider_CurrentExtentLabelFormat;
                        xamlMember.Setter = set_89_TimeSlider_CurrentExtentLabelFormat;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider.TimeStepIntervalLabelFormat":
                        XamlUserType xut91 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider");
                        xamlMember = new XamlMember(this, "TimeStepIntervalLabelFormat", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_90_TimeSlider_TimeStepIntervalLabelFormat;
                        xamlMember.Setter = set_90_TimeSlider_TimeStepIntervalLabelFormat;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider.LabelMode":
                        XamlUserType xut92 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.UI.Controls.TimeSlider");
                        xamlMember = new XamlMember(this, "LabelMode", "Esri.ArcGISRuntime.Toolkit.UI.TimeSliderLabelMode");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_91_TimeSlider_LabelMode;
                        xamlMember.Setter = set_91_TimeSlider_LabelMode;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.Primitives.Tickbar.TickFill":
                        XamlUserType xut93 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.Primitives.Tickbar");
                        xamlMember = new XamlMember(this, "TickFill", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_92_Tickbar_TickFill;
                        xamlMember.Setter = set_92_Tickbar_TickFill;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.Primitives.Tickbar.TickLabelColor":
                        XamlUserType xut94 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.Primitives.Tickbar");
                        xamlMember = new XamlMember(this, "TickLabelColor", "Windows.UI.Xaml.Media.Brush");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_93_Tickbar_TickLabelColor;
                        xamlMember.Setter = set_93_Tickbar_TickLabelColor;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.Primitives.Tickbar.MinorTickmarkTemplate":
                        XamlUserType xut95 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.Primitives.Tickbar");
                        xamlMember = new XamlMember(this, "MinorTickmarkTemplate", "Windows.UI.Xaml.DataTemplate");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_94_Tickbar_MinorTickmarkTemplate;
                        xamlMember.Setter = set_94_Tickbar_MinorTickmarkTemplate;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.Primitives.Tickbar.MajorTickmarkTemplate":
                        XamlUserType xut96 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.Primitives.Tickbar");
                        xamlMember = new XamlMember(this, "MajorTickmarkTemplate", "Windows.UI.Xaml.DataTemplate");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_95_Tickbar_MajorTickmarkTemplate;
                        xamlMember.Setter = set_95_Tickbar_MajorTickmarkTemplate;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.Primitives.Tickbar.TickmarkPositions":
                        XamlUserType xut97 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.Primitives.Tickbar");
                        xamlMember = new XamlMember(this, "TickmarkPositions", "System.Collections.Generic.IEnumerable`1<Double>");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_96_Tickbar_TickmarkPositions;
                        xamlMember.Setter = set_96_Tickbar_TickmarkPositions;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.Primitives.Tickbar.TickmarkDataSources":
                        XamlUserType xut98 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.Primitives.Tickbar");
                        xamlMember = new XamlMember(this, "TickmarkDataSources", "System.Collections.Generic.IEnumerable`1<Object>");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_97_Tickbar_TickmarkDataSources;
                        xamlMember.Setter = set_97_Tickbar_TickmarkDataSources;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.Primitives.Tickbar.ShowTickLabels":
                        XamlUserType xut99 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.Primitives.Tickbar");
                        xamlMember = new XamlMember(this, "ShowTickLabels", "Boolean");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_98_Tickbar_ShowTickLabels;
                        xamlMember.Setter = set_98_Tickbar_ShowTickLabels;
                        break;
                    case "Esri.ArcGISRuntime.Toolkit.Primitives.Tickbar.TickLabelFormat":
                        XamlUserType xut100 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Toolkit.Primitives.Tickbar");
                        xamlMember = new XamlMember(this, "TickLabelFormat", "String");
                        xamlMember.SetIsDependencyProperty();
                        xamlMember.Getter = get_99_Tickbar_TickLabelFormat;
                        xamlMember.Setter = set_99_Tickbar_TickLabelFormat;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.PictureFillSymbol.Opacity":
                        XamlUserType xut101 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.PictureFillSymbol");
                        xamlMember = new XamlMember(this, "Opacity", "Double");
                        xamlMember.Getter = get_100_PictureFillSymbol_Opacity;
                        xamlMember.Setter = set_100_PictureFillSymbol_Opacity;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.PictureFillSymbol.Width":
                        XamlUserType xut102 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.PictureFillSymbol");
                        xamlMember = new XamlMember(this, "Width", "Double");
                        xamlMember.Getter = get_101_PictureFillSymbol_Width;
                        xamlMember.Setter = set_101_PictureFillSymbol_Width;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.PictureFillSymbol.Height":
                        XamlUserType xut103 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.PictureFillSymbol");
                        xamlMember = new XamlMember(this, "Height", "Double");
                        xamlMember.Getter = get_102_PictureFillSymbol_Height;
                        xamlMember.Setter = set_102_PictureFillSymbol_Height;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.PictureFillSymbol.Angle":
                        XamlUserType xut104 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.PictureFillSymbol");
                        xamlMember = new XamlMember(this, "Angle", "Double");
                        xamlMember.Getter = get_103_PictureFillSymbol_Angle;
                        xamlMember.Setter = set_103_PictureFillSymbol_Angle;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.PictureFillSymbol.OffsetX":
                        XamlUserType xut105 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.PictureFillSymbol");
                        xamlMember = new XamlMember(this, "OffsetX", "Double");
                        xamlMember.Getter = get_104_PictureFillSymbol_OffsetX;
                        xamlMember.Setter = set_104_PictureFillSymbol_OffsetX;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.PictureFillSymbol.OffsetY":
                        XamlUserType xut106 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.PictureFillSymbol");
                        xamlMember = new XamlMember(this, "OffsetY", "Double");
                        xamlMember.Getter = get_105_PictureFillSymbol_OffsetY;
                        xamlMember.Setter = set_105_PictureFillSymbol_OffsetY;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.PictureFillSymbol.ScaleX":
                        XamlUserType xut107 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.PictureFillSymbol");
                        xamlMember = new XamlMember(this, "ScaleX", "Double");
                        xamlMember.Getter = get_106_PictureFillSymbol_ScaleX;
                        xamlMember.Setter = set_106_PictureFillSymbol_ScaleX;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.PictureFillSymbol.ScaleY":
                        XamlUserType xut108 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.PictureFillSymbol");
                        xamlMember = new XamlMember(this, "ScaleY", "Double");
                        xamlMember.Getter = get_107_PictureFillSymbol_ScaleY;
                        xamlMember.Setter = set_107_PictureFillSymbol_ScaleY;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.PictureFillSymbol.Uri":
                        XamlUserType xut109 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.PictureFillSymbol");
                        xamlMember = new XamlMember(this, "Uri", "System.Uri");
                        xamlMember.Getter = get_108_PictureFillSymbol_Uri;
                        xamlMember.Setter = set_108_PictureFillSymbol_Uri;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.FillSymbol.Color":
                        XamlUserType xut110 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.FillSymbol");
                        xamlMember = new XamlMember(this, "Color", "System.Drawing.Color");
                        xamlMember.Getter = get_109_FillSymbol_Color;
                        xamlMember.Setter = set_109_FillSymbol_Color;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.FillSymbol.Outline":
                        XamlUserType xut111 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.FillSymbol");
                        xamlMember = new XamlMember(this, "Outline", "Esri.ArcGISRuntime.Symbology.LineSymbol");
                        xamlMember.Getter = get_110_FillSymbol_Outline;
                        xamlMember.Setter = set_110_FillSymbol_Outline;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.PictureMarkerSymbol.Opacity":
                        XamlUserType xut112 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.PictureMarkerSymbol");
                        xamlMember = new XamlMember(this, "Opacity", "Double");
                        xamlMember.Getter = get_111_PictureMarkerSymbol_Opacity;
                        xamlMember.Setter = set_111_PictureMarkerSymbol_Opacity;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.PictureMarkerSymbol.Width":
                        XamlUserType xut113 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.PictureMarkerSymbol");
                        xamlMember = new XamlMember(this, "Width", "Double");
                        xamlMember.Getter = get_112_PictureMarkerSymbol_Width;
                        xamlMember.Setter = set_112_PictureMarkerSymbol_Width;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.PictureMarkerSymbol.Height":
                        XamlUserType xut114 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.PictureMarkerSymbol");
                        xamlMember = new XamlMember(this, "Height", "Double");
                        xamlMember.Getter = get_113_PictureMarkerSymbol_Height;
                        xamlMember.Setter = set_113_PictureMarkerSymbol_Height;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.PictureMarkerSymbol.Uri":
                        XamlUserType xut115 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.PictureMarkerSymbol");
                        xamlMember = new XamlMember(this, "Uri", "System.Uri");
                        xamlMember.Getter = get_114_PictureMarkerSymbol_Uri;
                        xamlMember.Setter = set_114_PictureMarkerSymbol_Uri;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.MarkerSymbol.Angle":
                        XamlUserType xut116 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.MarkerSymbol");
                        xamlMember = new XamlMember(this, "Angle", "Double");
                        xamlMember.Getter = get_115_MarkerSymbol_Angle;
                        xamlMember.Setter = set_115_MarkerSymbol_Angle;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.MarkerSymbol.AngleAlignment":
                        XamlUserType xut117 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.MarkerSymbol");
                        xamlMember = new XamlMember(this, "AngleAlignment", "Esri.ArcGISRuntime.Symbology.SymbolAngleAlignment");
                        xamlMember.Getter = get_116_MarkerSymbol_AngleAlignment;
                        xamlMember.Setter = set_116_MarkerSymbol_AngleAlignment;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.MarkerSymbol.LeaderOffsetX":
                        XamlUserType xut118 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.MarkerSymbol");
                        xamlMember = new XamlMember(this, "LeaderOffsetX", "Double");
                        xamlMember.Getter = get_117_MarkerSymbol_LeaderOffsetX;
                        xamlMember.Setter = set_117_MarkerSymbol_LeaderOffsetX;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.MarkerSymbol.LeaderOffsetY":
                        XamlUserType xut119 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.MarkerSymbol");
                        xamlMember = new XamlMember(this, "LeaderOffsetY", "Double");
                        xamlMember.Getter = get_118_MarkerSymbol_LeaderOffsetY;
                        xamlMember.Setter = set_118_MarkerSymbol_LeaderOffsetY;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.MarkerSymbol.OffsetX":
                        XamlUserType xut120 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.MarkerSymbol");
                        xamlMember = new XamlMember(this, "OffsetX", "Double");
                        xamlMember.Getter = get_119_MarkerSymbol_OffsetX;
                        xamlMember.Setter = set_119_MarkerSymbol_OffsetX;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.MarkerSymbol.OffsetY":
                        XamlUserType xut121 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.MarkerSymbol");
                        xamlMember = new XamlMember(this, "OffsetY", "Double");
                        xamlMember.Getter = get_120_MarkerSymbol_OffsetY;
                        xamlMember.Setter = set_120_MarkerSymbol_OffsetY;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.MarkerSymbol.RotationType":
                        XamlUserType xut122 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.MarkerSymbol");
                        xamlMember = new XamlMember(this, "RotationType", "Esri.ArcGISRuntime.Symbology.RotationType");
                        xamlMember.Getter = get_121_MarkerSymbol_RotationType;
                        xamlMember.Setter = set_121_MarkerSymbol_RotationType;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.SimpleFillSymbol.Style":
                        XamlUserType xut123 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.SimpleFillSymbol");
                        xamlMember = new XamlMember(this, "Style", "Esri.ArcGISRuntime.Symbology.SimpleFillSymbolStyle");
                        xamlMember.Getter = get_122_SimpleFillSymbol_Style;
                        xamlMember.Setter = set_122_SimpleFillSymbol_Style;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.SimpleLineSymbol.Style":
                        XamlUserType xut124 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.SimpleLineSymbol");
                        xamlMember = new XamlMember(this, "Style", "Esri.ArcGISRuntime.Symbology.SimpleLineSymbolStyle");
                        xamlMember.Getter = get_123_SimpleLineSymbol_Style;
                        xamlMember.Setter = set_123_SimpleLineSymbol_Style;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.SimpleLineSymbol.MarkerPlacement":
                        XamlUserType xut125 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.SimpleLineSymbol");
                        xamlMember = new XamlMember(this, "MarkerPlacement", "Esri.ArcGISRuntime.Symbology.SimpleLineSymbolMarkerPlacement");
                        xamlMember.Getter = get_124_SimpleLineSymbol_MarkerPlacement;
                        xamlMember.Setter = set_124_SimpleLineSymbol_MarkerPlacement;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.SimpleLineSymbol.MarkerStyle":
                        XamlUserType xut126 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.SimpleLineSymbol");
                        xamlMember = new XamlMember(this, "MarkerStyle", "Esri.ArcGISRuntime.Symbology.SimpleLineSymbolMarkerStyle");
                        xamlMember.Getter = get_125_SimpleLineSymbol_MarkerStyle;
                        xamlMember.Setter = set_125_SimpleLineSymbol_MarkerStyle;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.LineSymbol.Color":
                        XamlUserType xut127 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.LineSymbol");
                        xamlMember = new XamlMember(this, "Color", "System.Drawing.Color");
                        xamlMember.Getter = get_126_LineSymbol_Color;
                        xamlMember.Setter = set_126_LineSymbol_Color;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.LineSymbol.Width":
                        XamlUserType xut128 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.LineSymbol");
                        xamlMember = new XamlMember(this, "Width", "Double");
                        xamlMember.Getter = get_127_LineSymbol_Width;
                        xamlMember.Setter = set_127_LineSymbol_Width;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.LineSymbol.AntiAlias":
                        XamlUserType xut129 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.LineSymbol");
                        xamlMember = new XamlMember(this, "AntiAlias", "Boolean");
                        xamlMember.Getter = get_128_LineSymbol_AntiAlias;
                        xamlMember.Setter = set_128_LineSymbol_AntiAlias;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.SimpleMarkerSymbol.Outline":
                        XamlUserType xut130 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.SimpleMarkerSymbol");
                        xamlMember = new XamlMember(this, "Outline", "Esri.ArcGISRuntime.Symbology.SimpleLineSymbol");
                        xamlMember.Getter = get_129_SimpleMarkerSymbol_Outline;
                        xamlMember.Setter = set_129_SimpleMarkerSymbol_Outline;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.SimpleMarkerSymbol.Color":
                        XamlUserType xut131 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.SimpleMarkerSymbol");
                        xamlMember = new XamlMember(this, "Color", "System.Drawing.Color");
                        xamlMember.Getter = get_130_SimpleMarkerSymbol_Color;
                        xamlMember.Setter = set_130_SimpleMarkerSymbol_Color;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.SimpleMarkerSymbol.Size":
                        XamlUserType xut132 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.SimpleMarkerSymbol");
                        xamlMember = new XamlMember(this, "Size", "Double");
                        xamlMember.Getter = get_131_SimpleMarkerSymbol_Size;
                        xamlMember.Setter = set_131_SimpleMarkerSymbol_Size;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.SimpleMarkerSymbol.Style":
                        XamlUserType xut133 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.SimpleMarkerSymbol");
                        xamlMember = new XamlMember(this, "Style", "Esri.ArcGISRuntime.Symbology.SimpleMarkerSymbolStyle");
                        xamlMember.Getter = get_132_SimpleMarkerSymbol_Style;
                        xamlMember.Setter = set_132_SimpleMarkerSymbol_Style;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.TextSymbol.Color":
                        XamlUserType xut134 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.TextSymbol");
                        xamlMember = new XamlMember(this, "Color", "System.Drawing.Color");
                        xamlMember.Getter = get_133_TextSymbol_Color;
                        xamlMember.Setter = set_133_TextSymbol_Color;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.TextSymbol.FontDecoration":
                        XamlUserType xut135 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.TextSymbol");
                        xamlMember = new XamlMember(this, "FontDecoration", "Esri.ArcGISRuntime.Symbology.FontDecoration");
                        xamlMember.Getter = get_134_TextSymbol_FontDecoration;
                        xamlMember.Setter = set_134_TextSymbol_FontDecoration;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.TextSymbol.FontFamily":
                        XamlUserType xut136 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.TextSymbol");
                        xamlMember = new XamlMember(this, "FontFamily", "String");
                        xamlMember.Getter = get_135_TextSymbol_FontFamily;
                        xamlMember.Setter = set_135_TextSymbol_FontFamily;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.TextSymbol.FontStyle":
                        XamlUserType xut137 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.TextSymbol");
                        xamlMember = new XamlMember(this, "FontStyle", "Esri.ArcGISRuntime.Symbology.FontStyle");
                        xamlMember.Getter = get_136_TextSymbol_FontStyle;
                        xamlMember.Setter = set_136_TextSymbol_FontStyle;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.TextSymbol.FontWeight":
                        XamlUserType xut138 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.TextSymbol");
                        xamlMember = new XamlMember(this, "FontWeight", "Esri.ArcGISRuntime.Symbology.FontWeight");
                        xamlMember.Getter = get_137_TextSymbol_FontWeight;
                        xamlMember.Setter = set_137_TextSymbol_FontWeight;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.TextSymbol.HorizontalAlignment":
                        XamlUserType xut139 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.TextSymbol");
                        xamlMember = new XamlMember(this, "HorizontalAlignment", "Esri.ArcGISRuntime.Symbology.HorizontalAlignment");
                        xamlMember.Getter = get_138_TextSymbol_HorizontalAlignment;
                        xamlMember.Setter = set_138_TextSymbol_HorizontalAlignment;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.TextSymbol.Size":
                        XamlUserType xut140 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.TextSymbol");
                        xamlMember = new XamlMember(this, "Size", "Double");
                        xamlMember.Getter = get_139_TextSymbol_Size;
                        xamlMember.Setter = set_139_TextSymbol_Size;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.TextSymbol.Text":
                        XamlUserType xut141 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.TextSymbol");
                        xamlMember = new XamlMember(this, "Text", "String");
                        xamlMember.Getter = get_140_TextSymbol_Text;
                        xamlMember.Setter = set_140_TextSymbol_Text;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.TextSymbol.VerticalAlignment":
                        XamlUserType xut142 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.TextSymbol");
                        xamlMember = new XamlMember(this, "VerticalAlignment", "Esri.ArcGISRuntime.Symbology.VerticalAlignment");
                        xamlMember.Getter = get_141_TextSymbol_VerticalAlignment;
                        xamlMember.Setter = set_141_TextSymbol_VerticalAlignment;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.TextSymbol.HaloColor":
                        XamlUserType xut143 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.TextSymbol");
                        xamlMember = new XamlMember(this, "HaloColor", "System.Drawing.Color");
                        xamlMember.Getter = get_142_TextSymbol_HaloColor;
                        xamlMember.Setter = set_142_TextSymbol_HaloColor;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.TextSymbol.HaloWidth":
                        XamlUserType xut144 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.TextSymbol");
                        xamlMember = new XamlMember(this, "HaloWidth", "Double");
                        xamlMember.Getter = get_143_TextSymbol_HaloWidth;
                        xamlMember.Setter = set_143_TextSymbol_HaloWidth;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.TextSymbol.OutlineColor":
                        XamlUserType xut145 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.TextSymbol");
                        xamlMember = new XamlMember(this, "OutlineColor", "System.Drawing.Color");
                        xamlMember.Getter = get_144_TextSymbol_OutlineColor;
                        xamlMember.Setter = set_144_TextSymbol_OutlineColor;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.TextSymbol.OutlineWidth":
                        XamlUserType xut146 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.TextSymbol");
                        xamlMember = new XamlMember(this, "OutlineWidth", "Double");
                        xamlMember.Getter = get_145_TextSymbol_OutlineWidth;
                        xamlMember.Setter = set_145_TextSymbol_OutlineWidth;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.TextSymbol.BackgroundColor":
                        XamlUserType xut147 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.TextSymbol");
                        xamlMember = new XamlMember(this, "BackgroundColor", "System.Drawing.Color");
                        xamlMember.Getter = get_146_TextSymbol_BackgroundColor;
                        xamlMember.Setter = set_146_TextSymbol_BackgroundColor;
                        break;
                    case "Esri.ArcGISRuntime.Symbology.TextSymbol.KerningEnabled":
                        XamlUserType xut148 = (XamlUserType)GetXamlTypeByName("Esri.ArcGISRuntime.Symbology.TextSymbol");
                        xamlMember = new XamlMember(this, "KerningEnabled", "Boolean");
                        xamlMember.Getter = get_147_TextSymbol_KerningEnabled;
                        xamlMember.Setter = set_147_TextSymbol_KerningEnabled;
                        break;
                }
            }
            return xamlMember;
        }
    }
}
