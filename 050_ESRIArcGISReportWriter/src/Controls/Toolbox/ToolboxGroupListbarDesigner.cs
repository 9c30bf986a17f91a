/*
 * Supplies design-time behaviour for the group listbar. Initialize binds to the listbar and
 * listens for its DesignerSelection event, so a group picked on the surface becomes the designer's
 * selected component. GetHitTest lets clicks on group headers reach the control, while the
 * designer keeps clicks on tools and other areas. The Add handlers create host-sited groups or
 * tool components inside a designer transaction, with change notifications around the edit, and
 * add them to the listbar collections. Dispose reverses this by destroying every tool and group
 * component through the host.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Collections;
using System.Windows.Forms.Design;

namespace ESRI.ArcGIS.ReportWriter.Controls.Toolbox
{
    internal class ToolboxGroupListbarDesigner : ControlDesigner
    {
        /// <summary>
        /// Resolved in Initialize. Null when the host offers no change service, in which case no
        /// removal handler is attached.
        /// </summary>
        private IComponentChangeService componentChangeService;
        /// <summary>
        /// The designed control, cast from Control in Initialize. The other members dereference it,
        /// so Initialize must run before any of them.
        /// </summary>
        private ToolboxGroupListbar listbar;

        public ToolboxGroupListbarDesigner()
            : base()
        {

        }

        /// <summary>
        /// Destroys the host-created components only on explicit disposal. Tools are destroyed
        /// before the group that holds them, so no group is destroyed while it still owns live
        /// tools.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                IDesignerHost host = GetService(typeof(IDesignerHost)) as IDesignerHost;

                if (host == null)
                    return;

                // Both loops run from the last index down to zero, so RemoveAt never shifts an
                // entry that has not been visited yet. Null entries are skipped and left in their
                // collections.
                try
                {
                    //Remove each tool since we created them in this designer
                    for (int ii = listbar.Groups.Count - 1; ii > -1; ii--)
                    {
                        ToolboxGroup group = listbar.Groups[ii];
                        if (group != null)
                        {
                            for (int jj = group.Tools.Count - 1; jj > -1; jj--)
                            {
                                ToolboxTool tool = group.Tools[jj];
                                if (tool != null)
                                {
                                    host.DestroyComponent(tool);

                                    group.Tools.RemoveAt(jj);
                                }
                            }

                            host.DestroyComponent(group);

                            listbar.Groups.RemoveAt(ii);
                        }
                    }
                }
                catch
                {
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Exposing the groups makes designer operations on the listbar, such as copy or delete,
        /// include the group components too.
        /// </summary>
        public override ICollection AssociatedComponents
        {
            get { return listbar.Groups; }
        }

        /// <summary>
        /// A true result makes the designer pass the mouse message to the listbar itself. The
        /// incoming point is in screen coordinates, so it is converted to listbar client
        /// coordinates before the listbar's own HitTest runs. Only a ToolboxGroup hit yields true;
        /// a tool, a RectangleF area or nothing yields false.
        /// </summary>
        protected override bool GetHitTest(Point point)
        {
            // The base result is discarded; only the listbar hit test decides.
            base.GetHitTest(point);

            point = listbar.PointToClient(point);
            object obj = listbar.HitTest(point.X, point.Y);
            if (obj is ToolboxTool)
                return false;
            else if (obj is RectangleF)
                return false;
            else if (obj is ToolboxGroup)
                return true;

            return false;
        }

        public override DesignerVerbCollection Verbs
        {
            get { return new DesignerVerbCollection(); }
        }

        public override void Initialize(IComponent component)
        {
            base.Initialize(component);

            // The cast throws if the designed component is not a ToolboxGroupListbar.
            listbar = (ToolboxGroupListbar)Control;
            listbar.DesignerSelection += new EventHandler(GroupListbarDesignerSelection);

            componentChangeService = GetService(typeof(IComponentChangeService)) as IComponentChangeService;
            if (componentChangeService != null)
            {
                componentChangeService.ComponentRemoved += new ComponentEventHandler(componentChangeService_ComponentRemoved);
            }
        }

        // Event handlers 

        private void AddButton(object sender, EventArgs args)
        {
            IDesignerHost host = GetService(typeof(IDesignerHost)) as IDesignerHost;
            if (host != null)
            {
                PropertyDescriptor propertyDescriptor = TypeDescriptor.GetProperties(typeof(ToolboxGroup))["Tools"];
                if (host != null)
                {
                    DesignerTransaction transaction = null;
                    try
                    {
                        try
                        {
                            // The transaction name joins the component's site name with the
                            // action, and the change is recorded as one undoable step.
                            // RaiseComponentChanging announces the change to the Tools property
                            // before the collection is modified.
                            transaction = host.CreateTransaction(this.Component.Site.Name + "AddButton");
                            this.RaiseComponentChanging(propertyDescriptor);
                        }
                        catch (CheckoutException checkoutException)
                        {
                            // Only a cancelled checkout cancels the transaction. Other checkout
                            // failures fall through and the button is still added.
                            if (checkoutException == CheckoutException.Canceled)
                            {
                                transaction.Cancel();
                            }
                        }
                        // CreateComponent sites the new button in the host container, so it is
                        // serialized and later destroyed by Dispose.
                        ToolboxButton item = (ToolboxButton)host.CreateComponent(typeof(ToolboxButton));

                        // The button goes into whichever group the listbar currently reports as
                        // Selected.
                        listbar.Selected.Tools.Add(item);
                        // Null old and new values report only that Tools changed, not what
                        // changed.
                        this.RaiseComponentChanged(propertyDescriptor, null, null);
                    }
                    finally
                    {
                        transaction.Commit();
                    }
                }
            }
        }

        private void AddLinkButton(object sender, EventArgs args)
        {
            // Without a selected group there is no Tools collection to add to, so nothing is
            // created.
            if (listbar.Selected == null)
                return;

            IDesignerHost host = GetService(typeof(IDesignerHost)) as IDesignerHost;
            if (host != null)
            {
                PropertyDescriptor propertyDescriptor = TypeDescriptor.GetProperties(typeof(ToolboxGroup))["Tools"];
                if (host != null)
                {
                    DesignerTransaction transaction = null;
                    try
                    {
                        try
                        {
                            // Same transaction and notification sequence as AddButton, but for a
                            // link button.
                            transaction = host.CreateTransaction(this.Component.Site.Name + "AddLinkButton");
                            this.RaiseComponentChanging(propertyDescriptor);
                        }
                        catch (CheckoutException checkoutException)
                        {
                            if (checkoutException == CheckoutException.Canceled)
                            {
                                transaction.Cancel();
                            }
                        }
                        ToolboxLinkButton item = (ToolboxLinkButton)host.CreateComponent(typeof(ToolboxLinkButton));

                        listbar.Selected.Tools.Add(item);

                        this.RaiseComponentChanged(propertyDescriptor, null, null);
                    }
                    finally
                    {
                        transaction.Commit();
                    }
                }
            }
        }

        private void AddGroup(object sender, EventArgs args)
        {
            if (listbar != null)
            {
                IDesignerHost host = GetService(typeof(IDesignerHost)) as IDesignerHost;
                if (host != null)
                {
                    // The change is reported against the listbar's Groups property, not a group's
                    // Tools.
                    PropertyDescriptor propertyDescriptor = TypeDescriptor.GetProperties(typeof(ToolboxGroupListbar))["Groups"];
                    if (host != null)
                    {
                        DesignerTransaction transaction = null;
                        try
                        {
                            try
                            {
                                transaction = host.CreateTransaction(this.Component.Site.Name + "AddGroup");
                                this.RaiseComponentChanging(propertyDescriptor);
                            }
                            catch (CheckoutException checkoutException)
                            {
                                if (checkoutException == CheckoutException.Canceled)
                                {
                                    transaction.Cancel();
                                }
                            }

                            ToolboxGroup item = (ToolboxGroup)host.CreateComponent(typeof(ToolboxGroup));

                            listbar.Groups.Add(item);

                            this.RaiseComponentChanged(propertyDescriptor, null, null);
                        }
                        finally
                        {
                            transaction.Commit();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the listbar raises DesignerSelection. It replaces the whole designer selection
        /// with the sender alone.
        /// </summary>
        private void GroupListbarDesignerSelection(object sender, EventArgs e)
        {
            //Try and get our Group Tab Tools selected
            ISelectionService selectionService = GetService(typeof(ISelectionService)) as ISelectionService;
            // Without a selection service the click has no design-time effect.
            if (selectionService == null)
                return;


            selectionService.SetSelectedComponents(new object[] { sender });
        }
        private void componentChangeService_ComponentRemoved(object sender, ComponentEventArgs e)
        {
        }

    }
}
