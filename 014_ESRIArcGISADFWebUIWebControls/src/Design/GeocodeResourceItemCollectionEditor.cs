using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// This file is called GeocodeResourceItemCollectionEditor.cs
    /// <summary>
    /// This is a Visual Designer extension that will allow the user to create 
    /// and edit the list of MapResourceItems that a particular MapControl will 
    /// use. It allows adding, moving, and removing. It inherits much of its 
    /// functionality from the ItemCollection Editor and overrides the CreateNewItemTypes 
    /// method to use only MapResourceItem objects.
    /// </summary>
    public class GeocodeResourceItemCollectionEditor : ItemCollectionEditor
    {
        public GeocodeResourceItemCollectionEditor(Type type)
            : base(type)
        {
        }

        /// <summary>
        /// The single-element array is the whole list of types offered for new entries, so the
        /// editor only creates MapResourceItem objects and never asks the user to pick a type.
        /// </summary>
        protected override System.Type[] CreateNewItemTypes()
        {
            Type[] types = new Type[] { typeof(GeocodeResourceItem) };
            return types;
        }
    }

}
