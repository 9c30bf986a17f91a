using System.Threading;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// A KmlFolder element.
    /// </summary>
    /// <remarks>
    /// <para>Used in the concept of: <b>dataobjects (vector)</b></para>
    /// <para>
    /// KmlFolder elements arrange features into hierarchies that control their visibility in the display. By default,
    /// a feature's visibility is determined solely by the status of the Visible property. Using KmlFolders, however,
    /// features can be grouped together and described by a name and an arbitrarily complex textual description. In
    /// addition, the parent folder can impose settings (including visibility) on the other features within the folder
    /// and can be expanded or closed in viewing applications to help alleviate visual clutter. When KmlFolders are
    /// nested, the deepest folder setting is applied.</para>
    /// <para>This topic is an overview of KML support in ArcGIS Maps SDK for .NET. For a comprehensive API
    /// reference, see <see cref="Kml"/> and all its related objects. For additional information about how KML is
    /// supported in ArcGIS Maps SDK for .NET, see the conceptual topic <conceptualLink target="e549dd37-a20b-4c31-8ab4-d711902c6c5b"/>.</para>
    /// <para><heading>Features</heading></para>
    /// <para>
    /// <list type="bullet">
    /// <item><description> KmlFolder elements arrange features into hierarchies that control their visibility in the display. By
    /// default, a feature's visibility is determined solely by the status of the Visible property. Using
    /// KmlFolders, however, features can be grouped together and described by a name and an arbitrarily complex
    /// textual description. In addition, the parent folder can impose settings (including visibility) on the other
    /// features within the folder and can be expanded or closed in viewing applications to help alleviate visual
    /// clutter. When KmlFolders are nested, the deepest folder setting is applied.</description></item>
    /// <item><description> KmlFolder elements can contain child features of any feature type.</description></item>
    /// </list>
    /// </para>
    /// </remarks>
    /// <example>
    /// <para><b>Loading and displaying a KmlLayer that contains KmlFolder descendants</b></para>
    /// <para>Use the <see cref="Esri.ArcGISRuntime.Ogc.KmlLayer"/> class to load a KML or KMZ file into a map.</para>
    /// <para>
    /// <code language="cs">
    /// <include file="Snippets_GeoView.cs" region="KmlDataset_Load"/>
    /// </code>
    /// <code language="vb">
    /// <include file="Snippets_GeoView.vb" region="KmlDataset_Load"/>
    /// </code>
    /// </para>
    /// </example>
    public sealed class KmlFolder : KmlContainer
    {
        /// <summary>
        /// Initializes a new <see cref="KmlFolder"/> instance.
        /// </summary>
        public KmlFolder()
            : this(new CoreKMLFolder(), null)
        {
        }

        /// <summary>
        /// Wraps an existing core folder. A folder adds nothing beyond KmlContainer, so all child
        /// handling and change notification comes from the base class.
        /// </summary>
        internal KmlFolder(CoreKMLFolder coreNode, SynchronizationContext? context)
            : base(coreNode, context)
        {
        }
    }
}
