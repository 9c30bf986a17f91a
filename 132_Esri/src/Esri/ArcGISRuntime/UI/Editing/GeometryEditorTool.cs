#nullable disable

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using RuntimeCoreNet.GeneratedWrappers;
using static Esri.ArcGISRuntime.Internal.RuntimeLazy;

namespace Esri.ArcGISRuntime.UI.Editing
{
    /// <summary>
    /// Abstract base class for geometry editor tools that affect how geometry segments are created.
    /// </summary>
    /// <remarks>
    /// Examples of tooltypes are the <see cref="VertexTool"/> and <see cref="FreehandTool"/>, the tool types are instantiated by the system and set in the <see cref="GeometryEditor.Tool"/> class.
    /// </remarks>
    /// <since>200.9</since>
    public abstract class GeometryEditorTool: INotifyPropertyChanged
    {
        internal RuntimeCoreNet.GeneratedWrappers.CoreGeometryEditorTool CoreGeometryEditorTool { get; }

        private readonly object _thisLock = new object();

        /// <summary>
        /// Internal, so only tool classes in this assembly can derive from this and supply the core
        /// object.
        /// </summary>
        internal GeometryEditorTool(RuntimeCoreNet.GeneratedWrappers.CoreGeometryEditorTool coreReference)
        {
            CoreGeometryEditorTool = coreReference;
        }

        // Returns null if Runtime object is null, otherwise it returns the matching .NET wrapper object
        [return: NotNullIfNotNull("tool")]
        internal static GeometryEditorTool CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreGeometryEditorTool tool)
        {
            if (tool == null)
                return null;
            // Picks the concrete wrapper from the core object's type. The base class is abstract,
            // so an unknown tool type throws NotSupportedException instead of returning a wrapper.
            switch (tool.ObjectType)
            {
                case CoreGeometryEditorToolType.VertexTool:
                    return VertexTool.CreateFromCore((CoreVertexTool)tool);
                case CoreGeometryEditorToolType.FreehandTool:
                    return FreehandTool.CreateFromCore((CoreFreehandTool)tool);
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Gets or sets the style for how the geometry being edited is displayed when the tool is active.
        /// </summary>
        /// <remarks>Used to set the styling for how the geometry segments are visualized.</remarks>
        /// <since>200.9</since>
        public GeometryEditorStyle Style
        {
            get
            {
                // No initialized flag is kept, unlike the style's symbols, because the setter
                // never stores null here.
                lock (_thisLock)
                    return GetNonNull(ref _lazyStyle, _thisLock, CoreGeometryEditorTool, c => GeometryEditorStyle.CreateFromCore(c.Style));
            }
            set
            {
                lock (_thisLock)
                {
                    if (Style == value)
                        return;
                    // Null is rejected before the core is touched, so a failed set leaves both the
                    // core style and the cache as they were.
                    CoreGeometryEditorTool.Style = value?.CoreGeometryEditorStyle ?? throw new System.ArgumentNullException(nameof(Style));
                    _lazyStyle = value;
                }
                OnPropertyChanged();
            }
        }

        // Fields for lazy loaded properties
        #region Lazy loaded property fields
        private GeometryEditorStyle _lazyStyle;
        #endregion Lazy loaded property fields

        /// <summary>
        /// INotifyPropertyChanged implementation.
        /// </summary>
        /// <since>200.9</since>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Internal rather than private, so derived tool classes in this assembly can call it.
        /// </summary>
        internal void OnPropertyChanged([CallerMemberName] string property = null)
        {
            if (!string.IsNullOrEmpty(property))
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }
}
