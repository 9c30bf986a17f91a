using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web.UI.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.Designers
{
    /// <summary>
    /// Design-time view of the task controls: a floating panel whose designer verbs (collected by each task's
    /// designer in <see cref="verbs"/>) open the task's editors; the designer serves as the editors' service provider.
    /// </summary>
    public class TaskDesigner : FloatingPanelDesigner, IServiceProvider
    {
        /// <summary>
        /// The verbs offered on the design surface.
        /// </summary>
        protected DesignerVerbCollection verbs = new DesignerVerbCollection();

        /// <summary>
        /// Instantiate a task designer.
        /// </summary>
        public TaskDesigner()
        {
        }

        /// <summary>
        /// Gets the verbs offered on the design surface.
        /// </summary>
        public override DesignerVerbCollection Verbs
        {
            get { return verbs; }
        }

        /// <summary>
        /// Tells the designer a property of the task changed, so the change is persisted.
        /// </summary>
        public new void RaiseComponentChanged(MemberDescriptor member, object oldValue, object newValue)
        {
            base.RaiseComponentChanged(member, oldValue, newValue);
        }

        object IServiceProvider.GetService(Type serviceType)
        {
            return GetService(serviceType);
        }

        /// <summary>
        /// The context a task property is edited in from a designer verb: the task, the property and the designer's
        /// services.
        /// </summary>
        public class TaskControlDesignerTypeDescriptorContext : ITypeDescriptorContext
        {
            private ComponentDesigner designer;
            private PropertyDescriptor propertyDescriptor;

            public TaskControlDesignerTypeDescriptorContext(ComponentDesigner designer, PropertyDescriptor propertyDescriptor)
            {
                this.designer = designer;
                this.propertyDescriptor = propertyDescriptor;
            }

            private IComponentChangeService ChangeService
            {
                get { return (IComponentChangeService)GetService(typeof(IComponentChangeService)); }
            }

            public IContainer Container
            {
                get { return designer.Component.Site == null ? null : designer.Component.Site.Container; }
            }

            public object Instance
            {
                get { return designer.Component; }
            }

            public PropertyDescriptor PropertyDescriptor
            {
                get { return propertyDescriptor; }
            }

            public object GetService(Type serviceType)
            {
                return designer.Component.Site == null ? null : designer.Component.Site.GetService(serviceType);
            }

            public bool OnComponentChanging()
            {
                if (ChangeService != null)
                    ChangeService.OnComponentChanging(designer.Component, propertyDescriptor);
                return true;
            }

            public void OnComponentChanged()
            {
                if (ChangeService != null)
                    ChangeService.OnComponentChanged(designer.Component, propertyDescriptor, null, null);
            }
        }
    }
}
