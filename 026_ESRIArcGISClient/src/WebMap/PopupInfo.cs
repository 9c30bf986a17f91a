/*
 * Holds a layer's popup settings (title, description, field and media lists) and turns them into a
 * WPF DataTemplate by writing XAML text into a StringBuilder and parsing it with XamlReader. Both
 * template builders first write a resource section: coded-value lookups from LayerInfo's fields,
 * converters tied to the type-ID field, and small nested templates. They then write the visible
 * content, which refers to those resources by x:Key. Text goes through SafeXML, and binding names
 * through SafeBindingName, before it lands in attributes. A static helper builds the attribute
 * dictionary for an image-service identify result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;
using ESRI.ArcGIS.Client.FeatureService;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.WebMap.Popup;

namespace ESRI.ArcGIS.Client.WebMap
{
    /// <summary>
    /// Represents a popup information.
    /// </summary>
    [DataContract]
	public sealed class PopupInfo : WebMapObject
	{
        /// <summary>
        /// Raster attribute table.
        /// </summary>
        internal FeatureSet RasterAttributeTable { get; set; }

        /// <summary>
        /// Each property below follows one pattern: the setter stores the value and raises
        /// OnPropertyChanged only when it differs, so assigning the current value raises nothing.
        /// For the list properties the test compares references, so changing a list in place raises
        /// nothing either.
        /// </summary>
        private string _description;
        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
    	[DataMember(Name = "description", EmitDefaultValue = true)]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                if (_description != value)
                {
                    _description = value;
                    OnPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// Unlike Description, whose DataMember writes a null value out, Title uses
        /// EmitDefaultValue = false, so a null title is left out of the serialized object.
        /// </summary>
        private string _title;
        /// <summary>
        /// Gets or sets the title of the popup.
        /// </summary>
        /// <value>The title of the popup.</value>
        [DataMember(Name = "title", EmitDefaultValue = false)]
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                if (_title != value)
                {
                    _title = value;
                    OnPropertyChanged("Title");
                }
            }
        }

        private bool _showAttachments;
        /// <summary>
        /// Gets or sets whether feature attachments should be displayed in the popup.
        /// </summary>
        /// <value><c>true</c> to display the feature attachments; otherwise, <c>false</c></value>
        [DataMember(Name = "showAttachments")]
        public bool ShowAttachments
        {
            get
            {
                return _showAttachments;
            }
            set
            {
                if (_showAttachments != value)
                {
                    _showAttachments = value;
                    OnPropertyChanged("ShowAttachments");
                }
            }
        }

        /// <summary>
        /// Field order in the popup grid follows this list; entries with Visible false or no
        /// FieldName are skipped when the grid is built.
        /// </summary>
        private IList<FieldInfo> _fieldInfos;
        /// <summary>
        /// Gets or sets the FieldInfo collection.
        /// </summary>
        /// <value>The FieldInfo collection.</value>
        [DataMember(Name = "fieldInfos", EmitDefaultValue = false)]
        public IList<FieldInfo> FieldInfos
        {
            get
            {
                return _fieldInfos;
            }
            set
            {
                if (_fieldInfos != value)
                {
                    _fieldInfos = value;
                    OnPropertyChanged("FieldInfos");
                }
            }
        }

        /// <summary>
        /// Each entry becomes one item of the ItemSelector in GeneratePopupInfoTemplate; entries
        /// with no Value are skipped.
        /// </summary>
        private IList<MediaInfo> _mediaInfos;
        /// <summary>
        /// Gets or sets the collection of all media information.
        /// </summary>
        /// <value>The collection of all media information.</value>
        [DataMember(Name = "mediaInfos", EmitDefaultValue = false)]
        public IList<MediaInfo> MediaInfos
        {
            get
            {
                return _mediaInfos;
            }
            set
            {
                if (_mediaInfos != value)
                {
                    _mediaInfos = value;
                    OnPropertyChanged("MediaInfos");
                }
            }
        }

        /// <summary>
        /// Not a data member, so it is never read from or written to the serialized form. It must
        /// be set before a template is generated for domain lookups and the type-ID field to
        /// appear; when it is null, both are left empty.
        /// </summary>
        internal FeatureLayerInfo LayerInfo
        {
            get;
            set;
        }

        /// <summary>
        /// Builds the popup XAML in one pass. Resources come first, because a StaticResource
        /// reference needs its key declared earlier in the markup. Then come an optional title, the
        /// description, the field grid (only when there is no description) and the media selector.
        /// Returns null when the finished text fails to parse.
        /// </summary>
        internal DataTemplate GeneratePopupInfoTemplate()
        {
            DataTemplate template = null;
            // An empty string when there is no LayerInfo; it is later written as the LookupField
            // of three converters.
            var typeID = LayerInfo != null ? LayerInfo.TypeIdField : "";

            StringBuilder sb = new StringBuilder();
            // The local and charting prefixes map to CLR namespaces in the Portal assembly; every
            // local: and charting: element written below resolves through them.
            sb.Append("<DataTemplate xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" ");
            sb.Append("xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" ");
            sb.Append("xmlns:local=\"clr-namespace:ESRI.ArcGIS.Client.WebMap.Popup;assembly=ESRI.ArcGIS.Client.Portal\" ");
            sb.Append("xmlns:charting=\"clr-namespace:ESRI.ArcGIS.Client.WebMap.Charting;assembly=ESRI.ArcGIS.Client.Portal\">");
            sb.Append("<StackPanel>");

            // Assemble resources
            sb.Append("<StackPanel.Resources>");

            // Domain lookup collection
            sb.Append("<local:FieldDomainCollection x:Key=\"DomainLookupCollection\">");

            /* From the Popup Spec:
             * 		if field.domain.type=codedValue and error, skip the field when assembling the popup
             * 		if layer.typeIdField == field.name and layer.types[TypeID, domain] == codedValue, error, or
             *      not found codedValue list, skip this field.
             * 
             * 		TYPEID - Fields expression will replace the TypeId with the TypeName/Alias
             * 
             * 		0 - if field.domain.type != codevalue, -> return
             * 		1 - if layer.typeIdField == field.name
             * 		1.1 - if layer.types[TypeID, domain] == codedValue, error -> this field Popup spec will be skipped
             *      1.2 - get the dictionary of codedValue list - if not found -> return
             *         
             * 		2 - Get the attributes CodedValueList for the Domain of the field + domain.codedValues
             * 		3 - if empty -> return
             * 		4 - Assemble the template CodedValueList for the Domain of the field+codedValues
             */
            if (LayerInfo != null && LayerInfo.Fields != null)
            {
                // Each field gets at most one lookup entry, chosen in this order: a dynamic
                // domain, then the type-ID field, then the field's own domain. A field matching
                // none of these, or whose builder returns null, gets no entry.
                foreach (var f in LayerInfo.Fields)
                {
                    // create dynamic CodedValueSource collection for this field (if valid domain exists)
                    // - this collection is keyed on each of the 'typeID' values for the LayerInfo
                    // - in field display check for the dynamic collection first and use it if present
                    DynamicCodedValueSource dynamicSources = null;
                    CodedValueSources codedValueSources = null;

                    var infoName = f.Name;
                    // Looks the field up again by name; when names repeat, the first field with
                    // that name supplies the domain for each of them.
                    var field = LayerInfo.Fields.FirstOrDefault(x => x.Name == infoName);
                    if (field != null)
                    {
                        if (FieldDomainUtils.IsDynamicDomain(field, LayerInfo))
                        {
                            dynamicSources = FieldDomainUtils.BuildDynamicCodedValueSource(field, LayerInfo);
                        }
                        else if (field.Name == LayerInfo.TypeIdField)
                        {
                            codedValueSources = FieldDomainUtils.BuildTypeIDCodedValueSource(field, LayerInfo);
                        }
                        else if (field.Domain != null)
                        {
                            codedValueSources = FieldDomainUtils.BuildCodedValueSource(field);
                        }
                    }

                    // add one or more CodedValueSources to the resources
                    if (dynamicSources != null)
                    {
                        // Add dynamic
                        sb.AppendFormat("<local:DynamicCodedValueSource x:Key=\"{0}\">", SafeXML(f.Name));
                        // Each pair is one type-ID value and its coded values; for example, types
                        // 1 and 2 produce inner lists keyed "1" and "2" inside the outer entry
                        // keyed by the field name.
                        foreach (var pair in dynamicSources)
                        {
                            var codedValues = pair.Value;
                            sb.AppendFormat("<local:CodedValueSources x:Key=\"{0}\">", SafeXML(Convert.ToString(pair.Key)));
                            foreach (var cv in codedValues)
                            {
                                // A null Code is passed as is and AppendFormat writes it as an
                                // empty Code attribute, because SafeXML calls Replace on its
                                // argument and cannot take null.
                                sb.AppendFormat("<local:CodedValueSource Code=\"{0}\" DisplayName=\"{1}\" />",
                                    cv.Code != null ? SafeXML(cv.Code.ToString()) : cv.Code, SafeXML(cv.DisplayName));
                            }
                            sb.Append("</local:CodedValueSources>");
                        }
                        sb.Append("</local:DynamicCodedValueSource>");
                    }
                    else if (codedValueSources != null)
                    {
                        // Add static
                        sb.AppendFormat("<local:CodedValueSources x:Key=\"{0}\">", SafeXML(f.Name));
                        foreach (var cv in codedValueSources)
                        {
                            sb.AppendFormat("<local:CodedValueSource Code=\"{0}\" DisplayName=\"{1}\" />",
                                cv.Code != null ? SafeXML(cv.Code.ToString()) : cv.Code, SafeXML(cv.DisplayName));
                        }
                        sb.Append("</local:CodedValueSources>");
                    }
                }
            }
            sb.Append("</local:FieldDomainCollection>");

            // The type-ID name is escaped once here, and only when present, because SafeXML cannot
            // take null; the same escaped value then feeds all three converters as LookupField.
            if (!string.IsNullOrEmpty(typeID))
            {
                typeID = SafeXML(typeID);
            }
            // Doubled braces are AppendFormat escapes: the output reads
            // FieldDomainCollection="{StaticResource DomainLookupCollection}", which ties each
            // converter to the lookup collection built above.
            sb.AppendFormat("<local:LabelAttributeConverter x:Key=\"LabelAttributeConverter\" FieldDomainCollection=\"{{StaticResource DomainLookupCollection}}\" LookupField=\"{0}\" />", typeID);
            sb.AppendFormat("<local:RichTextAttributeConverter x:Key=\"RichTextAttributeConverter\" FieldDomainCollection=\"{{StaticResource DomainLookupCollection}}\" LookupField=\"{0}\" />", typeID);

            // Chart media always reference KeyToLabelDictionary, so it is emitted even when there
            // are no field infos, empty then.
            sb.Append("<ResourceDictionary x:Key=\"KeyToLabelDictionary\" xmlns:sys=\"clr-namespace:System;assembly=mscorlib\" >");
            if (FieldInfos != null)
            {
                // Only entries with both a field name and a label go in, each as a string resource
                // keyed by field name; for example, FieldName POP with Label Population gives
                // Population under key POP. A null FieldInfos leaves the dictionary empty.
                foreach (var fieldInfo in FieldInfos.Where(fi => !string.IsNullOrEmpty(fi.FieldName) && !string.IsNullOrEmpty(fi.Label)))
                {
                    sb.AppendFormat("<sys:String x:Key=\"{0}\">{1}</sys:String>", SafeXML(fieldInfo.FieldName), SafeXML(fieldInfo.Label));
                }
            }
            sb.Append("</ResourceDictionary>");

            sb.AppendFormat("<local:HtmlToPlainTextConverter x:Key=\"htmlConverter\" FieldDomainCollection=\"{{StaticResource DomainLookupCollection}}\" LookupField=\"{0}\" />", typeID);
            sb.Append("<local:UrlAttributeConverter x:Key=\"urlConverter\" />");
            sb.Append("<local:IsEnabledConverter x:Key=\"isEnabledConverter\" />");
            sb.Append("<local:SafeFieldDictionaryConverter x:Key=\"safeFieldDictionaryConverter\" />");

            // stringTemplate and urlTemplate are the two templates handed to fieldConverter below:
            // plain wrapped text, or a link labeled More info whose target is the bound value.
            sb.Append("<DataTemplate x:Key=\"stringTemplate\">");
            sb.Append("<TextBlock Text=\"{Binding}\" TextWrapping=\"Wrap\"/>");
            sb.Append("</DataTemplate>");

            sb.Append("<DataTemplate x:Key=\"urlTemplate\">");
            sb.Append("<local:HyperlinkButton NavigateUri=\"{Binding}\" Content=\"More info\" />");
            sb.Append("</DataTemplate>");

            // fieldConverter is declared after both templates because it refers to them by
            // StaticResource.
            sb.Append("<local:FieldValueConverter x:Key=\"fieldConverter\" stringTemplate=\"{StaticResource stringTemplate}\" urlTemplate=\"{StaticResource urlTemplate}\" />");
            sb.Append("</StackPanel.Resources>");

            // The title and its one-pixel separator appear only when Title is non-empty.
            if (!string.IsNullOrEmpty(Title))
            {
                AddTextBlock(sb, Title, true);
                sb.Append("<Border Height=\"1\" Background=\"Black\" Margin=\"0,5\" />");
            }

            // Writes nothing when Description is empty.
            AddRichTextBox(sb, Description);

            // Build Fields
            if (string.IsNullOrEmpty(this.Description))
            {
                // Reached only when there is no description, so a description fully replaces the
                // field list. The grid's DataContext is the bound item passed through
                // safeFieldDictionaryConverter, and each row's bindings read from that.
                if (FieldInfos != null)
                {
                    sb.Append("<Grid DataContext=\"{Binding Converter={StaticResource safeFieldDictionaryConverter}}\"><Grid.ColumnDefinitions>");
                    sb.Append("<ColumnDefinition Width=\"Auto\" />");
                    sb.Append("<ColumnDefinition Width=\"*\" />");
                    sb.Append("</Grid.ColumnDefinitions>");

                    // Row definitions and cells are collected separately so the RowDefinitions
                    // block can be written ahead of the cells, even though its size is only known
                    // after the loop.
                    var rows = string.Empty;
                    var content = new StringBuilder();

                    // row counts only the fields actually shown, so Grid.Row stays in step with
                    // the row definitions. With three fields where the second is hidden, the shown
                    // ones get rows 0 and 1, and two RowDefinitions are written.
                    var row = 0;
                    foreach (var fieldInfo in FieldInfos)
                    {
                        if (!fieldInfo.Visible || string.IsNullOrEmpty(fieldInfo.FieldName))
                        {
                            continue;
                        }

                        // The name is made binding-safe first and then XML-escaped, because it
                        // lands inside the indexer path [name] and inside an XML attribute.
                        var bindingName = SafeXML(SafeBindingName(fieldInfo.FieldName));
                        // With no label, the field name is shown in braces: {{{0}}} puts one
                        // literal brace on each side, so FieldName POP gives Text="{POP}:".
                        content.AppendFormat("<TextBlock Grid.Column=\"0\" Grid.Row=\"{0}\" Opacity=\".6\" Text=\"{1}:\" Margin=\"0,0,5,0\" HorizontalAlignment=\"Left\" VerticalAlignment=\"Top\" TextWrapping=\"Wrap\" />",
                                             row,
                                             string.IsNullOrEmpty(fieldInfo.Label) ? string.Format("{{{0}}}", SafeXML(fieldInfo.FieldName)) : SafeXML(fieldInfo.Label));
                        content.AppendFormat("<ContentControl Grid.Column=\"1\" Grid.Row=\"{0}\" ", row);

                        if (!string.IsNullOrEmpty(fieldInfo.ToolTip))
                        {
                            content.AppendFormat(" ToolTipService.ToolTip=\"{0}\"", SafeXML(fieldInfo.ToolTip));
                        }
                        content.Append(">");
                        
                        // Add a content & content template so that we can normalize the displayed value /while/ still performing formatting
                        content.Append("<ContentControl.Content>");
                        // Content is the whole item run through htmlConverter, with the field name
                        // as parameter. ContentTemplate is whatever fieldConverter returns for
                        // that field's value, read through the indexer path [name].
                        content.AppendFormat("<Binding Converter=\"{{StaticResource htmlConverter}}\" ConverterParameter=\"{0}\" />", bindingName);
                        content.Append("</ContentControl.Content>");
                        content.Append("<ContentControl.ContentTemplate>");
                        content.AppendFormat("<Binding Path=\"[{0}]\" Converter=\"{{StaticResource fieldConverter}}\" />", bindingName);
                        content.Append("</ContentControl.ContentTemplate>");
                        content.Append("</ContentControl>");


                        rows += "<RowDefinition Height=\"Auto\" />";

                        row++;
                    }

                    // When every field is hidden, no RowDefinitions block is written and the grid
                    // holds only its column definitions.
                    if (!string.IsNullOrEmpty(rows))
                    {
                        sb.AppendFormat("<Grid.RowDefinitions>{0}</Grid.RowDefinitions>", rows);
                    }
                    sb.Append(content.ToString());

                    sb.Append("</Grid>");
                }
            }

            // Media information
            if (MediaInfos != null && MediaInfos.Any())
            {
                // Each usable entry becomes an ItemSelectorItem. Its header holds a bold title, a
                // separator and an italic caption, and its body holds the image or chart.
                sb.Append("<local:ItemSelector><local:ItemSelector.Items>");
                foreach (MediaInfo mediaInfo in MediaInfos)
                {
                    if (mediaInfo.Value == null)
                        continue;

                    if (mediaInfo.Type == MediaType.Image)
                    {
                        string sourceURL = mediaInfo.Value.SourceUrl;

                        // An image without a source URL is skipped entirely rather than shown with
                        // an empty body.
                        if (string.IsNullOrEmpty(sourceURL))
                            continue;

                        // The source URL, with its braces removed, becomes the IsEnabled converter
                        // parameter; a brace inside this markup extension would otherwise be
                        // parsed as markup, so {PHOTO} becomes PHOTO.
                        sb.AppendFormat("<local:ItemSelectorItem IsEnabled=\"{{Binding Converter={{StaticResource isEnabledConverter}}, ConverterParameter={0}}}\">", SafeXML(sourceURL.Replace("{", "").Replace("}", "")));
                    }
                    else
                    {
                        sb.Append("<local:ItemSelectorItem>");
                    }
                    sb.Append("<local:ItemSelectorItem.Header><StackPanel Margin=\"0,10,0,0\">");

                    AddTextBlock(sb, mediaInfo.Title, true);
                    sb.Append("<Border Height=\"1\" Background=\"Black\" Margin=\"0,5\" />");
                    AddTextBlock(sb, mediaInfo.Caption, false, true);
                    sb.Append("</StackPanel></local:ItemSelectorItem.Header><StackPanel Margin=\"0,0,0,10\">");
                    // Media types other than image and the four chart types keep their header but
                    // get an empty body.
                    switch (mediaInfo.Type)
                    {
                        case MediaType.Image:
                            GenerateImageMedia(sb, mediaInfo);
                            break;
                        case MediaType.ColumnChart:
                        case MediaType.PieChart:
                        case MediaType.LineChart:
                        case MediaType.BarChart:
                            GenerateChartMedia(sb, mediaInfo);
                            break;
                    }
                    sb.Append("</StackPanel></local:ItemSelectorItem>");
                }
                sb.Append("</local:ItemSelector.Items></local:ItemSelector>");
            }

            sb.Append("</StackPanel></DataTemplate>");

            // Any exception while parsing, such as malformed XAML or an unresolved type or
            // resource, is caught, so callers get null instead of an exception and must check for
            // it.
            try
            {
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(sb.ToString())))
                {
                    template = XamlReader.Load(stream) as DataTemplate;
                }
            }
            catch
            {
            }

            return template;
        }

        /// <summary>
        /// Wraps the image in a HyperlinkButton only when a link URL is present; the opening and
        /// closing tags test the same condition, so the markup stays balanced. Both URLs become
        /// urlConverter bindings through GetBinding rather than literal URIs.
        /// </summary>
        private void GenerateImageMedia(StringBuilder sb, MediaInfo mediaInfo)
        {
            var linkURL = mediaInfo.Value.LinkUrl;
            if (!string.IsNullOrEmpty(linkURL))
            {
                sb.AppendFormat("<local:HyperlinkButton NavigateUri=\"{0}\" HorizontalAlignment=\"Center\" VerticalAlignment=\"Center\">", GetBinding(linkURL));
            }
            var sourceURL = mediaInfo.Value.SourceUrl;
            if (!string.IsNullOrEmpty(sourceURL))
            {
                sb.AppendFormat("<Image Source=\"{0}\" Stretch=\"Uniform\" HorizontalAlignment=\"Center\" VerticalAlignment=\"Center\" MaxWidth=\"235\" MaxHeight=\"145\" Margin=\"0,5,0,0\" />", GetBinding(sourceURL));
            }
            if (!string.IsNullOrEmpty(linkURL))
            {
                sb.Append("</local:HyperlinkButton>");
            }
        }

        /// <summary>
        /// Emits one chart element whose tag name is the media type's enum name, such as
        /// charting:PieChart, and does nothing when Fields is null.
        /// </summary>
        private static void GenerateChartMedia(StringBuilder sb, MediaInfo mediaInfo)
        {
            var fields = mediaInfo.Value.Fields;
            if (fields == null)
            {
                return;
            }

            // Fields are joined with commas, and a normalize field is appended after _::_; Fields
            // A and B with NormalizeField TOTAL give A,B_::_TOTAL. An empty value or the text
            // "null" adds nothing.
            var fieldsText = string.Join(",", fields);

            var normalizeField = mediaInfo.Value.NormalizeField;
            if (!string.IsNullOrEmpty(normalizeField) && !normalizeField.Equals("null"))
            {
                fieldsText += ("_::_" + normalizeField);
            }
            
            // Only the four chart types set chartType, so any other type writes no element.
            string chartType = null;
            switch (mediaInfo.Type)
            {
                case MediaType.ColumnChart:
                case MediaType.PieChart:
                case MediaType.LineChart:
                case MediaType.BarChart:
                    chartType = mediaInfo.Type.ToString();
                    break;
            }

            if (!string.IsNullOrEmpty(chartType))
            {
                // The chart refers to KeyToLabelDictionary, which is why the feature template's
                // resources always declare it.
                sb.AppendFormat("<charting:{0} Fields=\"{1}\" KeyToLabelDictionary =\"{{StaticResource KeyToLabelDictionary}}\" MaxHeight=\"160\" MaxWidth=\"235\" Margin=\"0,5,0,0\" />",
                    chartType, SafeXML(fieldsText));
            }
        }

        /// <summary>
        /// Writes nothing for empty text. The text is HTML-stripped and escaped, then passed as
        /// ConverterParameter with a {} prefix. That prefix is the XAML escape that stops a value
        /// starting with a brace from being read as a markup extension. The result is bound through
        /// LabelAttributeConverter.InlineCollection.
        /// </summary>
        private static void AddTextBlock(StringBuilder sb, string value, bool isBoldFont = false, bool isItalicFont = false)
        {
            if (!string.IsNullOrEmpty(value))
            {
                sb.Append("<TextBlock TextWrapping=\"Wrap\"");
                if (isBoldFont)
                {
                    sb.Append(" FontWeight=\"Bold\"");
                }
                if (isItalicFont)
                {
                    sb.Append(" FontStyle=\"Italic\"");
                }
                sb.Append(">");
                sb.Append("<local:LabelAttributeConverter.InlineCollection>");
                sb.AppendFormat("<Binding Converter=\"{{StaticResource LabelAttributeConverter}}\" ConverterParameter=\"{{}}{0}\" />", SafeXML(value.ToStrippedHtmlText()));
                sb.Append("</local:LabelAttributeConverter.InlineCollection>");
                sb.Append("</TextBlock>");
            }
        }

        /// <summary>
        /// Writes nothing for empty text. Unlike AddTextBlock, it uses ToSafeHtmlText, which keeps
        /// tag positions as placeholders instead of stripping them. xml:space preserve keeps the
        /// paragraph's whitespace, and the text is bound through
        /// RichTextAttributeConverter.InlineCollection inside a PopupRichTextBox at font size 11.
        /// </summary>
        private static void AddRichTextBox(StringBuilder sb, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                sb.AppendFormat("<local:PopupRichTextBox FontSize='{0}' Margin='0,0,0,3' Padding='0'>", "11");
                sb.Append("<FlowDocument>");
                sb.Append("<Paragraph xml:space='preserve' >");
                sb.Append("<local:RichTextAttributeConverter.InlineCollection>");
                sb.AppendFormat("<Binding Converter=\"{{StaticResource RichTextAttributeConverter}}\" ConverterParameter=\"{{}}{0}\" />", SafeXML(value.ToSafeHtmlText()));
                sb.Append("</local:RichTextAttributeConverter.InlineCollection>");
                
                
                sb.Append("</Paragraph>");
                sb.Append("</FlowDocument>");
                sb.Append("</local:PopupRichTextBox>");
            }
        }

        /// <summary>
        /// Returns an empty string for null, which leaves the target attribute empty. Otherwise the
        /// value is stripped of HTML, XML-escaped and placed in single quotes as the urlConverter
        /// parameter.
        /// </summary>
        private static string GetBinding(object value)
        {
            if (value != null)
                return "{Binding Converter={StaticResource urlConverter}, ConverterParameter='" + SafeXML(value.ToStrippedHtmlText()) + "'}";
            return string.Empty;
        }

        /// <summary>
        /// Follows the layout of GeneratePopupInfoTemplate, with these differences. Domains come
        /// only from each field's own domain, with no dynamic or type-ID lookups. The raster
        /// attribute table is embedded in the dictionary converter, and the field grid binds
        /// through that converter. No media and no KeyToLabelDictionary are written.
        /// </summary>
        internal DataTemplate GeneratePopupInfoTemplateForImageService()
        {
            DataTemplate template = null;
            var typeID = LayerInfo != null ? LayerInfo.TypeIdField : "";

            StringBuilder sb = new StringBuilder();
            sb.Append("<DataTemplate xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" ");
            sb.Append("xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" ");
            sb.Append("xmlns:local=\"clr-namespace:ESRI.ArcGIS.Client.WebMap.Popup;assembly=ESRI.ArcGIS.Client.Portal\" ");
            sb.Append("xmlns:charting=\"clr-namespace:ESRI.ArcGIS.Client.WebMap.Charting;assembly=ESRI.ArcGIS.Client.Portal\">");
            sb.Append("<StackPanel>");

            // Assemble resources
            sb.Append("<StackPanel.Resources>");

            // Domain lookup collection
            sb.Append("<local:FieldDomainCollection x:Key=\"DomainLookupCollection\">");

            /* From the Popup Spec:
             * 		if field.domain.type=codedValue and error, skip the field when assembling the popup
             * 		if layer.typeIdField == field.name and layer.types[TypeID, domain] == codedValue, error, or
             *      not found codedValue list, skip this field.
             * 
             * 		TYPEID - Fields expression will replace the TypeId with the TypeName/Alias
             * 
             * 		0 - if field.domain.type != codevalue, -> return
             * 		1 - if layer.typeIdField == field.name
             * 		1.1 - if layer.types[TypeID, domain] == codedValue, error -> this field Popup spec will be skipped
             *      1.2 - get the dictionary of codedValue list - if not found -> return
             *         
             * 		2 - Get the attributes CodedValueList for the Domain of the field + domain.codedValues
             * 		3 - if empty -> return
             * 		4 - Assemble the template CodedValueList for the Domain of the field+codedValues
             */
            if (LayerInfo != null && LayerInfo.Fields != null)
            {
                foreach (var field in LayerInfo.Fields)
                {
                    if (field.Domain == null)
                        continue;

                    var codedValueSources = FieldDomainUtils.BuildCodedValueSource(field);
                    if (codedValueSources != null)
                    {
                        sb.AppendFormat("<local:CodedValueSources x:Key=\"{0}\">", SafeXML(field.Name));
                        foreach (var cv in codedValueSources)
                        {
                            sb.AppendFormat("<local:CodedValueSource Code=\"{0}\" DisplayName=\"{1}\" />",
                                cv.Code != null ? SafeXML(cv.Code.ToString()) : cv.Code, SafeXML(cv.DisplayName));
                        }
                        sb.Append("</local:CodedValueSources>");
                    }
                }
            }
            sb.Append("</local:FieldDomainCollection>");

            if (!string.IsNullOrEmpty(typeID))
            {
                typeID = SafeXML(typeID);
            }
            sb.AppendFormat("<local:LabelAttributeConverter x:Key=\"LabelAttributeConverter\" FieldDomainCollection=\"{{StaticResource DomainLookupCollection}}\" LookupField=\"{0}\" />", typeID);
            sb.AppendFormat("<local:RichTextAttributeConverter x:Key=\"RichTextAttributeConverter\" FieldDomainCollection=\"{{StaticResource DomainLookupCollection}}\" LookupField=\"{0}\" />", typeID);
            sb.AppendFormat("<local:HtmlToPlainTextConverter x:Key=\"htmlConverter\" FieldDomainCollection=\"{{StaticResource DomainLookupCollection}}\" LookupField=\"{0}\" />", typeID);
            sb.Append("<local:UrlAttributeConverter x:Key=\"urlConverter\" />");
            sb.Append("<local:IsEnabledConverter x:Key=\"isEnabledConverter\" />");
            sb.Append("<local:ImageServiceDictionaryConverter x:Key=\"imageServiceDictionaryConverter\">");
            // Written only when the table has features. Each feature with attributes becomes one
            // RasterAttributes list, and every key and value is turned to text by
            // Convert.ToString, which gives an empty string for null.
            if (RasterAttributeTable != null && RasterAttributeTable.Features != null && RasterAttributeTable.Features.Any())
            {
                sb.Append("<local:ImageServiceDictionaryConverter.RasterAttributesList>");
                sb.Append("<local:RasterAttributesList>");
                foreach (var feature in RasterAttributeTable.Features)
                {
                    if (feature.Attributes != null)
                    {
                        sb.Append("<local:RasterAttributes>");
                        foreach (var item in feature.Attributes)
                        {
                            sb.Append(string.Format("<local:RasterAttribute Key=\"{0}\" Value=\"{1}\" />", SafeXML(Convert.ToString(item.Key)), SafeXML(Convert.ToString(item.Value))));
                        }
                        sb.Append("</local:RasterAttributes>");
                    }
                }
                sb.Append("</local:RasterAttributesList>");
                sb.Append("</local:ImageServiceDictionaryConverter.RasterAttributesList>");
            }
            sb.Append("</local:ImageServiceDictionaryConverter>");

            sb.Append("<DataTemplate x:Key=\"stringTemplate\">");
            sb.Append("<TextBlock Text=\"{Binding}\" TextWrapping=\"Wrap\"/>");
            sb.Append("</DataTemplate>");

            sb.Append("<DataTemplate x:Key=\"urlTemplate\">");
            sb.Append("<local:HyperlinkButton NavigateUri=\"{Binding}\" Content=\"More info\" />");
            sb.Append("</DataTemplate>");

            sb.Append("<local:FieldValueConverter x:Key=\"fieldConverter\" stringTemplate=\"{StaticResource stringTemplate}\" urlTemplate=\"{StaticResource urlTemplate}\" />");
            sb.Append("</StackPanel.Resources>");

            if (!string.IsNullOrEmpty(Title))
            {
                AddTextBlock(sb, Title, true);
                sb.Append("<Border Height=\"1\" Background=\"Black\" Margin=\"0,5\" />");
            }

            AddRichTextBox(sb, Description);

            // Build Fields
            if (string.IsNullOrEmpty(this.Description))
            {
                if (FieldInfos != null)
                {
                    // The grid's DataContext is the item passed through
                    // imageServiceDictionaryConverter, which holds the raster attribute table
                    // written above.
                    sb.Append("<Grid DataContext=\"{Binding Converter={StaticResource imageServiceDictionaryConverter}}\"><Grid.ColumnDefinitions>");
                    sb.Append("<ColumnDefinition Width=\"Auto\" />");
                    sb.Append("<ColumnDefinition Width=\"*\" />");
                    sb.Append("</Grid.ColumnDefinitions>");

                    var rows = string.Empty;
                    var content = new StringBuilder();

                    var row = 0;
                    foreach (var fieldInfo in FieldInfos)
                    {
                        if (!fieldInfo.Visible || string.IsNullOrEmpty(fieldInfo.FieldName))
                        {
                            continue;
                        }

                        content.AppendFormat("<TextBlock Grid.Column=\"0\" Grid.Row=\"{0}\" Opacity=\".6\" Text=\"{1}:\" Margin=\"0,0,5,0\" HorizontalAlignment=\"Left\" VerticalAlignment=\"Top\" TextWrapping=\"Wrap\" />",
                                             row,
                                             string.IsNullOrEmpty(fieldInfo.Label) ? string.Format("{{{0}}}", SafeXML(fieldInfo.FieldName)) : SafeXML(fieldInfo.Label));
                        // Here Content and ContentTemplate are set as attribute markup extensions
                        // rather than property elements, using the same converters and field-name
                        // parameter as the feature template.
                        content.AppendFormat("<ContentControl Grid.Column=\"1\" Grid.Row=\"{0}\" Content=\"{{Binding Converter={{StaticResource htmlConverter}}, ConverterParameter={1}}}\" ContentTemplate=\"{{Binding [{1}], Converter={{StaticResource fieldConverter}}}}\"",
                        row, SafeXML(SafeBindingName(fieldInfo.FieldName)));
                        if (!string.IsNullOrEmpty(fieldInfo.ToolTip))
                        {
                            content.AppendFormat(" ToolTipService.ToolTip=\"{0}\"", SafeXML(fieldInfo.ToolTip));
                        }
                        content.Append(" />");
                        rows += "<RowDefinition Height=\"Auto\" />";
                        row++;
                    }

                    if (!string.IsNullOrEmpty(rows))
                    {
                        sb.AppendFormat("<Grid.RowDefinitions>{0}</Grid.RowDefinitions>", rows);
                    }
                    sb.Append(content);

                    sb.Append("</Grid>");
                }
            }
            
            sb.Append("</StackPanel></DataTemplate>");

            // As in the feature template, a parse failure is caught and the method returns null.
            try
            {
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(sb.ToString())))
                {
                    template = XamlReader.Load(stream) as DataTemplate;
                }
            }
            catch
            {
            }

            return template;
        }

        /// <summary>
        /// Escapes &amp; first so the ampersands added by the later replacements are not escaped
        /// again; for example, a&lt;b&amp;c becomes a&amp;lt;b&amp;amp;c. The argument must not be
        /// null, since Replace is called on it directly.
        /// </summary>
        internal static string SafeXML(string str)
        {
            return str.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("'", "&apos;").Replace("\"", "&quot;");
        }

        /// <summary>
        /// Replaces square brackets and newlines with fixed tokens so a field name can sit inside
        /// the [name] indexer path of a binding; A[1] becomes
        /// A_ESRILEFTBRACKET_1_ESRIRIGHTBRACKET_. All other characters are left as they are.
        /// </summary>
        internal static string SafeBindingName(string str)
        {
            if (str.Contains("["))
            {
                str = str.Replace("[", "_ESRILEFTBRACKET_");
            }

            if (str.Contains("]"))
            {
                str = str.Replace("]", "_ESRIRIGHTBRACKET_");
            }

            if (str.Contains("\n"))
            {
                str = str.Replace("\n", "_ESRISLASHN_");
            }
            
            return str;
        }



        /// <summary>
        /// Returns a dictionary of key and value pairs for the identified catalog item
        /// in the specified ImageServiceIdentifyResult.
        /// </summary>
        /// <param name="imageServiceIdentifyResult"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentOutOfRangeException">The Index is less than zero or greater than the number if catalog items.</exception>
        public static IDictionary<string, object> GetImageServicePopupContent(ImageServiceIdentifyResult imageServiceIdentifyResult, int index)
        {
            // Returns null when the result, its catalog items or their feature list is missing;
            // otherwise index must lie in 0..count-1.
            if (imageServiceIdentifyResult != null && imageServiceIdentifyResult.CatalogItems != null && imageServiceIdentifyResult.CatalogItems.Features != null)
            {
                var count = imageServiceIdentifyResult.CatalogItems.Features.Count();
                if (index < 0 || index >= count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }

                var feature = imageServiceIdentifyResult.CatalogItems.Features[index];
                // The copy leaves the feature's own attributes unchanged; Dictionary.Add throws if
                // they already contain either raster key added below.
                var attributes = new Dictionary<string, object>(feature.Attributes);
                attributes.Add("Raster.ServicePixelValue", imageServiceIdentifyResult.Value);

                // The item pixel value is read from the Values property at the same index. It
                // stays "Undefined" when Values is missing, is not an IList<object>, or is too
                // short, for example index 2 with two values.
                object itemValue = "Undefined";
                if (imageServiceIdentifyResult.Properties != null && imageServiceIdentifyResult.Properties.ContainsKey("Values"))
                {
                    var lst = imageServiceIdentifyResult.Properties["Values"] as IList<object>;
                    if (lst != null && lst.Count > index)
                    {
                        itemValue = lst[index];
                    }
                }
                attributes.Add("Raster.ItemPixelValue", itemValue);

                return attributes;
            }

            return null;
        }
	}

    static class PopupInfoExtention
    {
        /// <summary>
        /// These patterns use lazy (.)*?, which does not cross newlines, so each tag must sit on
        /// one line to match; htmlStripperRegex uses (.|\n) so it also removes tags that span
        /// lines.
        /// </summary>
        static private readonly string htmlLineBreakRegex = @"<br(.)*?>";
        static private readonly string htmlStartingParagraphRegex = @"^<p(.)*?>";
        static private readonly string htmlParagraphRegex = @"</?p(.)*?>";
        static private readonly string htmlStripperRegex = @"<(.|\n)*?>";
        static private readonly string htmlStartTag = @"<";
        static private readonly string htmlEndTag = @">";

        /// <summary>
        /// Returns an empty string for anything but a string. Line breaks and paragraph tags become
        /// $LINEBREAK$ markers, with a leading &lt;p&gt; dropped so the text does not start with a
        /// break. Every other tag is removed, and each { becomes \{. For example, &lt;p&gt;Name:
        /// {NAME}&lt;/p&gt; gives Name: \{NAME}$LINEBREAK$.
        /// </summary>
        internal static string ToStrippedHtmlText(this object input)
        {
            string result = string.Empty;
            if (input is string)
            {
                result = Regex.Replace(input as string, htmlLineBreakRegex, "$LINEBREAK$", RegexOptions.IgnoreCase);
                result = Regex.Replace(result, htmlStartingParagraphRegex, string.Empty, RegexOptions.IgnoreCase);
                result = Regex.Replace(result, htmlParagraphRegex, "$LINEBREAK$", RegexOptions.IgnoreCase);
                result = Regex.Replace(result, htmlStripperRegex, string.Empty);

                result = result.Replace("{", "\\{");
            }

            return result;
        }

        /// <summary>
        /// Follows the same steps as ToStrippedHtmlText up to the tag pass, but replaces each &lt;
        /// and &gt; with $START_TAG$ and $END_TAG$ instead of removing tags. For example,
        /// &lt;b&gt;x&lt;/b&gt; gives $START_TAG$b$END_TAG$x$START_TAG$/b$END_TAG$.
        /// </summary>
        internal static string ToSafeHtmlText(this object input)
        {
            string result = string.Empty;
            if (input is string)
            {
                result = Regex.Replace(input as string, htmlLineBreakRegex, "$LINEBREAK$", RegexOptions.IgnoreCase);
                result = Regex.Replace(result, htmlStartingParagraphRegex, string.Empty, RegexOptions.IgnoreCase);
                result = Regex.Replace(result, htmlParagraphRegex, "$LINEBREAK$", RegexOptions.IgnoreCase);
                result = Regex.Replace(result, htmlStartTag, "$START_TAG$");
                result = Regex.Replace(result, htmlEndTag, "$END_TAG$");

                result = result.Replace("{", "\\{");
            }

            return result;
        }
    }
}
