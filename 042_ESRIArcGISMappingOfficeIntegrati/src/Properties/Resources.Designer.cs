namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        internal static System.Drawing.Bitmap AddExcelData32
        {
            get
            {
                object obj = ResourceManager.GetObject("AddExcelData32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap AddHeatMap32
        {
            get
            {
                object obj = ResourceManager.GetObject("AddHeatMap32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap agol_gray_canvas_office
        {
            get
            {
                object obj = ResourceManager.GetObject("agol_gray_canvas_office", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap agol_imagery_office
        {
            get
            {
                object obj = ResourceManager.GetObject("agol_imagery_office", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap agol_nat_geo_office
        {
            get
            {
                object obj = ResourceManager.GetObject("agol_nat_geo_office", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap agol_ocean_office
        {
            get
            {
                object obj = ResourceManager.GetObject("agol_ocean_office", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap agol_shaded_relief_office
        {
            get
            {
                object obj = ResourceManager.GetObject("agol_shaded_relief_office", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap agol_streets_office
        {
            get
            {
                object obj = ResourceManager.GetObject("agol_streets_office", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap agol_terrain_office
        {
            get
            {
                object obj = ResourceManager.GetObject("agol_terrain_office", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap agol_topo_office
        {
            get
            {
                object obj = ResourceManager.GetObject("agol_topo_office", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap agol_usa_office
        {
            get
            {
                object obj = ResourceManager.GetObject("agol_usa_office", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap AnchorWhite24
        {
            get
            {
                object obj = ResourceManager.GetObject("AnchorWhite24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap arrangePinned
        {
            get
            {
                object obj = ResourceManager.GetObject("arrangePinned", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap arrangeUnpinned
        {
            get
            {
                object obj = ResourceManager.GetObject("arrangeUnpinned", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap baseMap32
        {
            get
            {
                object obj = ResourceManager.GetObject("baseMap32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap bing_aerial_office
        {
            get
            {
                object obj = ResourceManager.GetObject("bing_aerial_office", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap bing_hybrid_office
        {
            get
            {
                object obj = ResourceManager.GetObject("bing_hybrid_office", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap bing_roads_office
        {
            get
            {
                object obj = ResourceManager.GetObject("bing_roads_office", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap BringForward16
        {
            get
            {
                object obj = ResourceManager.GetObject("BringForward16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ClearSelectionCommand16
        {
            get
            {
                object obj = ResourceManager.GetObject("ClearSelectionCommand16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Clustering32
        {
            get
            {
                object obj = ResourceManager.GetObject("Clustering32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CollapseWhite24
        {
            get
            {
                object obj = ResourceManager.GetObject("CollapseWhite24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Configure16
        {
            get
            {
                object obj = ResourceManager.GetObject("Configure16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Copy_to_Clipboard32
        {
            get
            {
                object obj = ResourceManager.GetObject("Copy_to_Clipboard32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap EnrichLayer32
        {
            get
            {
                object obj = ResourceManager.GetObject("EnrichLayer32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ExpandWhite24
        {
            get
            {
                object obj = ResourceManager.GetObject("ExpandWhite24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Find32
        {
            get
            {
                object obj = ResourceManager.GetObject("Find32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap FindHotSpot32
        {
            get
            {
                object obj = ResourceManager.GetObject("FindHotSpot32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap FloatWhite24
        {
            get
            {
                object obj = ResourceManager.GetObject("FloatWhite24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap GoToLayerCommand16
        {
            get
            {
                object obj = ResourceManager.GetObject("GoToLayerCommand16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap goToMap
        {
            get
            {
                object obj = ResourceManager.GetObject("goToMap", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Grouping32
        {
            get
            {
                object obj = ResourceManager.GetObject("Grouping32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap LayerStyle32
        {
            get
            {
                object obj = ResourceManager.GetObject("LayerStyle32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap LinkExtents32
        {
            get
            {
                object obj = ResourceManager.GetObject("LinkExtents32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap logo
        {
            get
            {
                object obj = ResourceManager.GetObject("logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap MapContents32
        {
            get
            {
                object obj = ResourceManager.GetObject("MapContents32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Maximize
        {
            get
            {
                object obj = ResourceManager.GetObject("Maximize", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Maximize16
        {
            get
            {
                object obj = ResourceManager.GetObject("Maximize16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap MaximizeWhite24
        {
            get
            {
                object obj = ResourceManager.GetObject("MaximizeWhite24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap MinimizeWhite24
        {
            get
            {
                object obj = ResourceManager.GetObject("MinimizeWhite24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap NewMap
        {
            get
            {
                object obj = ResourceManager.GetObject("NewMap", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap RemoveContent32
        {
            get
            {
                object obj = ResourceManager.GetObject("RemoveContent32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap removeMap16
        {
            get
            {
                object obj = ResourceManager.GetObject("removeMap16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap SelectionSelectTool32
        {
            get
            {
                object obj = ResourceManager.GetObject("SelectionSelectTool32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap SelectOne16
        {
            get
            {
                object obj = ResourceManager.GetObject("SelectOne16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap SendBackward16
        {
            get
            {
                object obj = ResourceManager.GetObject("SendBackward16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ServiceDetails32
        {
            get
            {
                object obj = ResourceManager.GetObject("ServiceDetails32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap SettingsWhite24
        {
            get
            {
                object obj = ResourceManager.GetObject("SettingsWhite24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ShareLayer
        {
            get
            {
                object obj = ResourceManager.GetObject("ShareLayer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ShareMap32
        {
            get
            {
                object obj = ResourceManager.GetObject("ShareMap32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap TableExport16
        {
            get
            {
                object obj = ResourceManager.GetObject("TableExport16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap UnlinkExtents32
        {
            get
            {
                object obj = ResourceManager.GetObject("UnlinkExtents32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
