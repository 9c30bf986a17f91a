/*
 * An editable variant of the product spatial reference wrapper. BaseSpatialRef is overridden to be
 * browsable, with a spatial reference editor, a type converter and localized category, name and
 * description attributes. IsSpatialRefLocal is overridden to be marked ReadOnly(false). Both
 * properties keep their values in ProductSpatialReferenceViewWrapper through plain forwarding.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;
using ESRI.Production.Framework;
using ESRI.Production.Desktop;
using ESRI.Production.Framework.PropertyGrid;
using ESRI.Production.Framework.PropertyGrid.UITypeEditors;
using System.Drawing.Design;
using ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.CKB;


namespace ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PN
{
    [Guid("A72E8DA7-17F9-46a5-908D-F0386EF439AC")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ProductSpatialReferenceEditWrapper : ProductSpatialReferenceViewWrapper
    {
        public ProductSpatialReferenceEditWrapper()
            : base()
        {
        }

        /// <summary>
        /// The Editor attribute makes the property grid open ProductCatalogSpatialReferenceEditor
        /// to change the value, and the TypeConverter controls how the reference is shown as text.
        /// </summary>
        [Browsable(true)]
        [Editor(typeof(ProductCatalogSpatialReferenceEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(PLTSSpatialReferenceConverter))]
        [PLTSCategory("CatPNCKBSpRef", typeof(FrameworkDesktop))]
        [PLTSDisplayName("DispPNCKBSpRefBaseSpRef", 4, typeof(FrameworkDesktop))]
        [PLTSDescription("DescPNCKBSpRefBaseSpRef", typeof(FrameworkDesktop))]
        public override ISpatialReference BaseSpatialRef
        {
            get
            {
                return base.BaseSpatialRef;
            }
            // Setting goes straight to the base property, so any checks on the new value live
            // there.
            set
            {
                base.BaseSpatialRef = value;
            }
        }

        /// <summary>
        /// Define ReadOnly for CKB Edit Form
        /// </summary>
        [ReadOnly(false)]
        public override bool IsSpatialRefLocal
        {
            get
            {
                return base.IsSpatialRefLocal;
            }
            set
            {
                base.IsSpatialRefLocal = value;
            }
        }
    }
}
