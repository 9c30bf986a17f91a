/*
 * Supplies design-time behavior for resource manager web controls. A designer verb opens the
 * UITypeEditor registered for the component's ResourceItems property. The designer serves as that
 * editor's service provider and Windows Forms editor service, so the editor's form opens as a
 * modal dialog. The nested context class gives the editor the component, the property descriptor
 * and change notifications routed through the host's IComponentChangeService. Design-time HTML
 * comes from rendering the real control into a string, with a placeholder when rendering throws.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Web.UI.Design;
using System.Web.UI;
using System.IO;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// T is constrained to ResourceManager, but the type checks and casts below use ResourceManager
    /// directly; T appears only in the nested context's back-reference to this designer.
    /// </summary>
    public class GISResourceManagerDesigner<T> : System.Web.UI.Design.ControlDesigner, IWindowsFormsEditorService, IServiceProvider
               where T : ResourceManager
    {
        /// <summary>
        /// Built once per designer instance, and Verbs returns this same collection every time.
        /// </summary>
        protected DesignerVerbCollection verbs = new DesignerVerbCollection();

        public GISResourceManagerDesigner()
        {
            // The verb's label comes from the localized string resources, and invoking the verb
            // runs OnEditResources.
            verbs.Add(new DesignerVerb(ResourceUtility.GetStringResource("WebControlEditResources"), new EventHandler(this.OnEditResources)));
        }

        public override DesignerVerbCollection Verbs
        {
            get { return this.verbs; }
        }
         
        protected void OnEditResources(Object sender, EventArgs e)
        {            
            // The property is looked up by the name "ResourceItems" on whatever component this
            // designer is attached to.
            PropertyDescriptor resourceItemsProperty = TypeDescriptor.GetProperties(this.Component)["ResourceItems"];
            UITypeEditor typeEditor = (UITypeEditor)resourceItemsProperty.GetEditor(typeof(UITypeEditor));
            // Passing this designer as the IServiceProvider makes the editor's request for
            // IWindowsFormsEditorService return the designer itself, so ShowDialog below displays
            // the editor's form; the current ResourceItems value is the starting value.
            typeEditor.EditValue(new TypeDescriptorContextImpl(this, resourceItemsProperty), this, resourceItemsProperty.GetValue(this.Component));
        }
                        
        public override string GetDesignTimeHtml()
        {
            // The cast cannot yield null for a component accepted by Initialize, which rejects
            // anything that is not a ResourceManager.
            ResourceManager resourceManager = this.Component as ResourceManager;            
            // 512 is only the builder's starting capacity; the builder grows as the control writes
            // more markup.
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(512); 
            HtmlTextWriter writer = new HtmlTextWriter(new StringWriter(stringBuilder));
            resourceManager.RenderControl(writer);
            return stringBuilder.ToString();            
        }
        
        protected override string GetErrorDesignTimeHtml(Exception e)
        { 
            // Any exception from rendering is replaced by a placeholder carrying a localized
            // message, and the exception's details are not shown.
            return CreatePlaceHolderDesignTimeHtml(ResourceUtility.GetStringResource("GISResourceManagerErrorRenderingResourceManagerControl"));
        }

        public override void Initialize(IComponent component)
        { 
            // Checked before base.Initialize so the designer never binds to a component that
            // GetDesignTimeHtml could not cast.
            if (!(component is ResourceManager))
                throw new ArgumentException(ResourceUtility.GetStringResource("GISResourceManagerExceptionComponentMustBeResourceManagerControl"),
                                   ResourceUtility.GetStringResource("WebControlComponent"));

            base.Initialize(component);
        }

        public override void UpdateDesignTimeHtml()
        {
            base.UpdateDesignTimeHtml();
        }
        
        public override void OnComponentChanged(object sender, ComponentChangedEventArgs ce)
        {
            base.OnComponentChanged(sender, ce);
        }           

        private class TypeDescriptorContextImpl : ITypeDescriptorContext, IServiceProvider  
        {
            private GISResourceManagerDesigner<T> designer;
            private PropertyDescriptor propDescriptor;

            public TypeDescriptorContextImpl(GISResourceManagerDesigner<T> designer, PropertyDescriptor propDescriptor)
            {
                this.designer = designer;
                this.propDescriptor = propDescriptor;
            }

            private IComponentChangeService ComponentChangeService
            {
                // Fetched from the designer's services on each access rather than cached.
                get { return (IComponentChangeService)this.GetService(typeof(IComponentChangeService)); }
            }

            public object GetService(Type serviceType)
            {
                return designer.GetService(serviceType);
            }

            IContainer ITypeDescriptorContext.Container
            {
                // Read through the component's Site, so this property depends on the component
                // being sited in a designer container.
                get { return designer.Component.Site.Container; }
            }

            public object Instance
            {
                get { return designer.Component; }
            }

            public PropertyDescriptor PropertyDescriptor
            {
                get { return propDescriptor; }
            }

            void ITypeDescriptorContext.OnComponentChanged()
            {
                if (this.ComponentChangeService != null)
                {
                    // Old and new values are passed as null, so listeners learn only which
                    // component and property changed.
                    this.ComponentChangeService.OnComponentChanged(this.Instance, this.PropertyDescriptor, null, null);
                }
            }

            /// <summary>
            /// Returns false only when the change service cancels with CheckoutException.Canceled;
            /// any other CheckoutException propagates, and with no change service the edit is
            /// allowed.
            /// </summary>
            bool ITypeDescriptorContext.OnComponentChanging()
            {
                if (this.ComponentChangeService != null)
                {
                    try
                    {
                        this.ComponentChangeService.OnComponentChanging(this.Instance, this.PropertyDescriptor);
                    }
                    catch (CheckoutException exception)
                    {
                        if (exception == CheckoutException.Canceled)
                        {
                            return false;
                        }
                        throw exception;
                    }
                }

                return true;
            }
        }

        #region IWindowsFormsEditorService Members

        /// <summary>
        /// The editor's own service requests end here: the editor service is answered by this
        /// designer and every other type is forwarded to the component's site.
        /// </summary>
        object IServiceProvider.GetService(Type serviceType)
        {
            // check if service is the IWindowsFormsEditorService service to show our form.
            if (serviceType == typeof(IWindowsFormsEditorService))
            {
                return this;
            }

            // if it wasnt, ask our host
            return Component.Site.GetService(serviceType);
        }

        /// <summary>
        /// Left empty, so editors that use drop-down style UI get no drop-down from this service.
        /// </summary>
        void IWindowsFormsEditorService.CloseDropDown()
        {

        }

        void IWindowsFormsEditorService.DropDownControl(System.Windows.Forms.Control control)
        {

        }

        /// <summary>
        /// The dialog is shown modally without an owner window, and its result is returned
        /// unchanged to the editor.
        /// </summary>
        DialogResult IWindowsFormsEditorService.ShowDialog(Form dialog)
        {   
            // show dialog . 
            return dialog.ShowDialog();
        }

        #endregion
    }

    //
    // *******************************************************************
    //                      MapResourceManagerDesigner
    // *******************************************************************
    //
    public class MapResourceManagerDesigner : GISResourceManagerDesigner<MapResourceManager>
    {
        /// <summary>
        /// Fixes the generic designer to MapResourceManager; all behavior comes from the base
        /// class.
        /// </summary>
        public MapResourceManagerDesigner()
        {
        }
    }

    //
    // *******************************************************************
    //                      GeoprocessingResourceManagerDesigner
    // *******************************************************************
    //
    public class GeoprocessingResourceManagerDesigner : GISResourceManagerDesigner<GeoprocessingResourceManager>
    {
        /// <summary>
        /// Fixes the generic designer to GeoprocessingResourceManager; all behavior comes from the
        /// base class.
        /// </summary>
        public GeoprocessingResourceManagerDesigner()
        {
        }             
    }
}
