/*
 * Designer property editors pair an inline template with a dialog or extended template, all taken
 * from one shared XAML resource dictionary. Each editor constructor reads templates from
 * EditorDictionary, whose static constructor loads the client API assembly and then the
 * dictionary. The two steps run once, before the first template is read. Each template getter then
 * looks up its key in that dictionary.
 */
using Microsoft.Windows.Design.PropertyEditing;
using System.Windows;
using System.Windows.Controls;
using ESRI.ArcGIS.ServerExplorer;
using ESRI.ArcGIS.Client.Design.Editors;

namespace ESRI.ArcGIS.Client.Design.Editors
{
    /// <summary>
    /// Uses the shared inline text template with the "ServiceBrowserAll" dialog. The FeatureLayer,
    /// TiledLayer and ImageServerLayer variants below differ only in their dialog key, and the last
    /// two also load the client API assembly first.
    /// </summary>
    public class ServiceBrowserEditor : DialogPropertyValueEditor
    {
        public ServiceBrowserEditor()
        {
            this.InlineEditorTemplate = EditorDictionary.InlineTextDialogEditor;
            this.DialogEditorTemplate = EditorDictionary.ServiceBrowserAll;
        }
    }
    public class ServiceBrowserEditorFeatureLayer : DialogPropertyValueEditor
    {
        public ServiceBrowserEditorFeatureLayer()
        {
            this.InlineEditorTemplate = EditorDictionary.InlineTextDialogEditor;
            this.DialogEditorTemplate = EditorDictionary.ServiceBrowserFeatureLayer;
        }
    }
    public class ServiceBrowserEditorTiledLayer : DialogPropertyValueEditor
    {
        public ServiceBrowserEditorTiledLayer()
        {
            // Runs before this constructor first touches EditorDictionary; EditorDictionary's
            // static constructor makes the same call.
            EmbeddedAssembly.LoadEsriClientApi();
            this.InlineEditorTemplate = EditorDictionary.InlineTextDialogEditor;
            this.DialogEditorTemplate = EditorDictionary.ServiceBrowserTiledLayer;
        }
    }

    public class ServiceBrowserEditorImageServerLayer : DialogPropertyValueEditor
    {
        public ServiceBrowserEditorImageServerLayer()
        {
            EmbeddedAssembly.LoadEsriClientApi();
            this.InlineEditorTemplate = EditorDictionary.InlineTextDialogEditor;
            this.DialogEditorTemplate = EditorDictionary.ServiceBrowserImageServerLayer;
        }
    }

    /// <summary>
    /// An ExtendedPropertyValueEditor gives a plain text box inline and the envelope template as
    /// its extended view, not a separate dialog.
    /// </summary>
    public class EnvelopeEditor : ExtendedPropertyValueEditor
    {

        public EnvelopeEditor()
        {
            this.InlineEditorTemplate = EditorDictionary.SimpleTextBox;
            this.ExtendedEditorTemplate = EditorDictionary.EnvelopeTextBox;
        }
    }
    internal static class EditorDictionary
    {
        /// <summary>
        /// Assigned once by the static constructor and read by every getter; if the XAML root is
        /// not a ResourceDictionary it is null and each getter throws NullReferenceException.
        /// </summary>
        static ResourceDictionary dictionary;

        /// <summary>
        /// Runs once, before the first access to any member. The assembly load comes before the
        /// XAML is parsed. If LoadComponent throws, the type initializer fails and every later use
        /// of EditorDictionary throws TypeInitializationException.
        /// </summary>
        static EditorDictionary()
        {
            EmbeddedAssembly.LoadEsriClientApi();
            dictionary = Application.LoadComponent(new System.Uri("ESRI.ArcGIS.Client.Design.Editors;component/EditorDictionary.xaml", System.UriKind.Relative)) as ResourceDictionary;
        }
        /// <summary>
        /// Each getter looks the key up again on every call. The key must match the x:Key in
        /// EditorDictionary.xaml exactly, and the as cast yields null when the entry is not a
        /// DataTemplate.
        /// </summary>
        public static DataTemplate ColorsComboBox
        {
            get { return dictionary["ColorsComboBox"] as DataTemplate; }
        }
        public static DataTemplate SimpleTextBox
        {
            get { return dictionary["SimpleTextBox"] as DataTemplate; }
        }
        public static DataTemplate EnvelopeTextBox
        {
            get { return dictionary["EnvelopeTextBox"] as DataTemplate; }
        }
        public static DataTemplate TimeExtentDateTemplate
        {
            get { return dictionary["TimeExtentDateTemplate"] as DataTemplate; }
        }
        public static DataTemplate TimeExtentInlineEditor
        {
            get { return dictionary["TimeExtentInlineEditor"] as DataTemplate; }
        }
        public static DataTemplate ServiceBrowserAll
        {
            get { return dictionary["ServiceBrowserAll"] as DataTemplate; }
        }
        public static DataTemplate ServiceBrowserFeatureLayer
        {
            get { return dictionary["ServiceBrowserFeatureLayer"] as DataTemplate; }
        }
        public static DataTemplate ServiceBrowserTiledLayer
        {
            get { return dictionary["ServiceBrowserTiledLayer"] as DataTemplate; }
        }
        public static DataTemplate ServiceBrowserImageServerLayer
        {
            get { return dictionary["ServiceBrowserImageServerLayer"] as DataTemplate; }
        }
        public static DataTemplate InlineTextDialogEditor
        {
            // The key starts with a lowercase letter, unlike the property name.
            get { return dictionary["inlineTextDialogEditor"] as DataTemplate; }
        }
        public static DataTemplate MosaicMethodValues
        {
            get { return dictionary["MosaicMethodValues"] as DataTemplate; }
        }

        public static DataTemplate MosaicOperationValues
        {
            get { return dictionary["MosaicOperationValues"] as DataTemplate; }
        }
    }
    public class TimeExtentDateEditor : ExtendedPropertyValueEditor
    {
        public TimeExtentDateEditor()
        {
            // Uses the time-extent date template for the extended view and a separate time-extent
            // template inline.
            this.ExtendedEditorTemplate = EditorDictionary.TimeExtentDateTemplate;
            this.InlineEditorTemplate = EditorDictionary.TimeExtentInlineEditor;
        }
    }
}
