/*
 * Shows the application's global tasks and project extensions and the current project's tasks and
 * project extensions as two groups, and lets the user add or remove entries. UpdateView rebuilds
 * both groups from the live collections on MobileApplication.Current, and GroupViewItemActivated
 * calls it again after every activation. A header item in each group starts AddExtension. That
 * scans every DLL in the application folder with reflection, lets the user pick a type, creates it
 * with its parameterless constructor and opens EditExtensionPropertiesPage with the chosen
 * collection. Any other item offers a single Remove choice.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using System.Reflection;
using ESRI.ArcGIS.Mobile.Client.Properties;
using System.Collections;

namespace ESRI.ArcGIS.Mobile.Client.Extensions.ExtensionManager
{
    internal class ExtensionManagerPage : Page
    {
        #region " Windows Form Designer generated code "

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        private ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView GroupView;
        /// <summary>
        /// Holds the current project's entries; GroupViewItemActivated uses membership in this
        /// group to decide that a removal targets MobileApplication.Current.Project collections.
        /// </summary>
        private ESRI.ArcGIS.Mobile.Client.Controls.Groups.Group m_projectGroup;
        /// <summary>
        /// Holds the application-wide entries; membership routes removals to GlobalTasks or
        /// GlobalProjectExtensions.
        /// </summary>
        private ESRI.ArcGIS.Mobile.Client.Controls.Groups.Group m_appGroup;
        /// <summary>
        /// Header item at the top of the project group; it is matched by reference, so it must be
        /// the same instance that UpdateView re-adds each time.
        /// </summary>
        private ESRI.ArcGIS.Mobile.Client.Controls.Groups.TextItem m_addProjectExtension;
        /// <summary>
        /// Header item at the top of the global group, matched by reference to start an
        /// application-level add.
        /// </summary>
        private ESRI.ArcGIS.Mobile.Client.Controls.Groups.TextItem m_addApplicationExtension;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtensionManagerPage));
            this.GroupView = new ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView();
            this.SuspendLayout();
            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");
            // 
            // GroupView
            // 
            this.GroupView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.GroupView, "GroupView");
            this.GroupView.Name = "GroupView";
            this.GroupView.SelectedItem = null;
            this.GroupView.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
            this.GroupView.SelectionColor = System.Drawing.SystemColors.Highlight;
            this.GroupView.ShowLineSeparators = true;
            this.GroupView.VerticalPad = 8;
            // 
            // $this
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.GroupView);
            this.Name = "ExtensionManagerPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.GroupView, 0);
            this.ResumeLayout(false);
        }

        #endregion

        public ExtensionManagerPage()
            : base()
        {
            InitializeComponent();
            // These settings run after InitializeComponent and override its values, so designer
            // changes to separators (true there, false here) or padding (8 there, 10 here) have no
            // effect.
            GroupView.Font = new Font("Tahoma", 10, FontStyle.Regular);
            GroupView.BoldFont = new Font("Tahoma", 12, FontStyle.Bold);
            GroupView.DrawGroupsRounded = true;
            GroupView.ShowLineSeparators = false;
            GroupView.VerticalPad = 10;

            GroupView.ItemActivated += new EventHandler(GroupViewItemActivated);

            m_addApplicationExtension = new TextItem("Global Tasks/Extensions");
            m_addApplicationExtension.Selectable = true;
            m_addApplicationExtension.Style = TextItemStyle.Bold;
            m_addApplicationExtension.Icon = Utility.GetResourceIcon("ZoomIn", IconSize.Small);

            m_addProjectExtension = new TextItem("Local Tasks/Extensions");
            m_addProjectExtension.Selectable = true;
            m_addProjectExtension.Style = TextItemStyle.Bold;
            m_addProjectExtension.Icon = Utility.GetResourceIcon("ZoomIn", IconSize.Small);

            // Both groups are created once and reused; UpdateView clears their items instead of
            // replacing them, which keeps the reference comparisons in the activation handler
            // valid.
            m_projectGroup = new Group();
            m_appGroup = new Group();

        }

        protected override void OnLoad(EventArgs e)
        {
            // The groups are filled before base loading runs, so the view has content when the
            // page first appears.
            UpdateView();
            base.OnLoad(e);
        }


        private void UpdateView()
        {
            // Each call rebuilds everything from scratch, so the list always mirrors the
            // collections as they are at that moment.
            GroupView.Groups.Clear();

            //Application Level
            m_appGroup.Items.Clear();
            // The header item goes in first so it stays at the top of the group above all listed
            // entries.
            m_appGroup.Items.Add(m_addApplicationExtension);

            // Each entry is a typed TextItem carrying the object in Tag; the activation handler
            // uses the item's generic type to tell tasks from extensions and to get the object
            // back for removal.
            foreach (ProjectExtension projectExtension in MobileApplication.Current.GlobalProjectExtensions)
            {
                TextItem<ProjectExtension> textItem = new TextItem<ProjectExtension>(GetDisplayCaption(projectExtension.GetType()));
                textItem.Selectable = true;
                textItem.Style = TextItemStyle.Normal;
                textItem.Tag = projectExtension;
                m_appGroup.Items.Add(textItem);
            }

            foreach (Task task in MobileApplication.Current.GlobalTasks)
            {
                TextItem<Task> textItem = new TextItem<Task>(GetDisplayCaption(task.GetType()));
                textItem.Selectable = true;
                textItem.Style = TextItemStyle.Normal;
                textItem.Tag = task;
                m_appGroup.Items.Add(textItem);
            }

            GroupView.Groups.Add(m_appGroup);

            //Project Level
            m_projectGroup.Items.Clear();
            m_projectGroup.Items.Add(m_addProjectExtension);

            // MobileApplication.Current.Project is dereferenced without a check, so a project must
            // be loaded before this page is shown.
            foreach (ProjectExtension projectExtension in MobileApplication.Current.Project.ProjectExtensions)
            {
                TextItem<ProjectExtension> textItem = new TextItem<ProjectExtension>(GetDisplayCaption(projectExtension.GetType()));
                textItem.Selectable = true;
                textItem.Style = TextItemStyle.Normal;
                textItem.Tag = projectExtension;
                m_projectGroup.Items.Add(textItem);
            }

            foreach (Task task in MobileApplication.Current.Project.Tasks)
            {
                TextItem<Task> textItem = new TextItem<Task>(GetDisplayCaption(task.GetType()));
                textItem.Selectable = true;
                textItem.Style = TextItemStyle.Normal;
                textItem.Tag = task;
                m_projectGroup.Items.Add(textItem);
            }

            GroupView.Groups.Add(m_projectGroup);


        }

        /// <summary>
        /// Returns the Caption of the first CaptionAttribute on the type or its base classes
        /// (inherit is true), or the bare type name when there is none; a class without the
        /// attribute named MyTask is shown as "MyTask".
        /// </summary>
        private string GetDisplayCaption(Type type)
        {
            object[] attributes = type.GetCustomAttributes(typeof(CaptionAttribute), true);
            string name = type.Name;
            if (attributes != null && attributes.Length > 0)
            {
                name = ((CaptionAttribute)attributes[0]).Caption;
            }
            return name;
        }

        private void GroupViewItemActivated(object sender, EventArgs e)
        {
            Item item = GroupView.SelectedItem;

            // The header items are compared by reference; a false argument targets the project
            // collections and a true argument targets the global ones.
            if (item == m_addProjectExtension)
            {
                AddExtension(false);
            }
            else if (item == m_addApplicationExtension)
            {
                AddExtension(true);
            }


            else if (item.Group == m_projectGroup)
            {
                // Any other project item gets a one-entry menu; only OK followed by the Remove
                // entry deletes the tagged object from the project's Tasks or ProjectExtensions
                // list.
                using (MenuDialog<string> dlg = new MenuDialog<string>(null, new List<string>() { Resources.Remove }, true, this))
                {
                    if (MobileApplication.Current.ShowDialog(dlg) == DialogResult.OK)
                    {
                        // Pending window messages are processed after the menu closes, before the
                        // collection is changed.
                        Application.DoEvents();
                        if (dlg.SelectedItem == Resources.Remove)
                        {
                            if (item is TextItem<Task>)
                            {
                                Task task = ((TextItem<Task>)item).Tag;
                                MobileApplication.Current.Project.Tasks.Remove(task);
                            }
                            else if (item is TextItem<ProjectExtension>)
                            {
                                ProjectExtension projExt = ((TextItem<ProjectExtension>)item).Tag;
                                MobileApplication.Current.Project.ProjectExtensions.Remove(projExt);
                            }
                        }

                    }
                }
            }
            else if (item.Group == m_appGroup)
            {
                // Same flow as the project branch, but removals go to the application-wide
                // GlobalTasks or GlobalProjectExtensions.
                using (MenuDialog<string> dlg = new MenuDialog<string>(null, new List<string>() { Resources.Remove }, true, this))
                {
                    if (MobileApplication.Current.ShowDialog(dlg) == DialogResult.OK)
                    {
                        Application.DoEvents();
                        if (dlg.SelectedItem == Resources.Remove)
                        {
                            if (item is TextItem<Task>)
                            {
                                Task task = ((TextItem<Task>)item).Tag;
                                MobileApplication.Current.GlobalTasks.Remove(task);
                            }
                            else if (item is TextItem<ProjectExtension>)
                            {
                                ProjectExtension projExt = ((TextItem<ProjectExtension>)item).Tag;
                                MobileApplication.Current.GlobalProjectExtensions.Remove(projExt);
                            }
                        }

                    }
                }
            }

            // Runs after every branch, including cancelled menus and the add paths, so the list is
            // always rebuilt after an activation.
            Cursor.Current = Cursors.WaitCursor;
            UpdateView();
            Cursor.Current = Cursors.Default;

        }
    
    
     /// <summary>
     /// Asks whether to add a task or a project extension, then lists matching types found on disk.
     /// The chosen type is created with its parameterless constructor, and the new object is passed
     /// with the target collection to EditExtensionPropertiesPage instead of being added here.
     /// appLevel selects the global collections (true) or the project's (false). Cancelling any
     /// dialog, choosing no type, or a type without a parameterless constructor ends the flow with
     /// nothing created.
     /// </summary>
     private void AddExtension(bool appLevel)
        {
            using (MenuDialog<string> dlg = new MenuDialog<string>(null, new List<string>() { "Add Task","Add Project Extension" }, true, this))
            {
                if (MobileApplication.Current.ShowDialog(dlg) == DialogResult.OK)
                {
                    Application.DoEvents();
                    if (dlg.SelectedItem == "Add Task")
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Loading and scanning every assembly can be slow, hence the wait cursor
                        // around it.
                        List<Type> taskTypes = GetTaskTypes();
                        List<KeyValuePair<Type, string>> taskTypeNames = GetTypesAndNames(taskTypes);
                        Cursor.Current = Cursors.Default;

                        ListViewDialog lvd = new ListViewDialog();

                        lvd.Title = "What Type?";
                        // The list holds Type/caption pairs; DisplayMember "Value" shows the
                        // caption and ValueMember "Key" makes SelectedValue the Type itself.
                        lvd.DataSource = taskTypeNames;
                        lvd.DisplayMember = "Value";
                        lvd.ValueMember = "Key";

                        if (MobileApplication.Current.ShowDialog(lvd) == DialogResult.OK)
                        {
                            Type t = lvd.SelectedValue as Type;
                            if (t != null)
                            {
                                ConstructorInfo constructorInfo = null;
                                // Looks up an instance constructor with no parameters, public or
                                // non-public; a type that has none is skipped without a message.
                                constructorInfo = t.GetConstructor(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null);
                                if (constructorInfo != null)
                                {
                                    Task task = (Task)constructorInfo.Invoke(new object[0]);

                                    if (task != null)
                                    {

                                        // The collection is chosen here but only handed to the
                                        // edit page, which receives the new task together with the
                                        // list it belongs to.
                                        IList targetCollection = null;
                                        if (appLevel)
                                        {
                                            targetCollection = MobileApplication.Current.GlobalTasks;
                                        }
                                        else
                                        {
                                            targetCollection = MobileApplication.Current.Project.Tasks;
                                        }

                                        EditExtensionPropertiesPage page = new EditExtensionPropertiesPage(task, targetCollection);

                                        MobileApplication.Current.Transition(page, true);
                                    }

                                }
                            }
                        }
                        // The list dialog is disposed by hand on every outcome, since it is not
                        // wrapped in a using block.
                        lvd.Dispose();
                    }
                    else if (dlg.SelectedItem == "Add Project Extension")
                    {


                        Cursor.Current = Cursors.WaitCursor;
                        // Same flow as Add Task, but it lists ProjectExtension types and targets
                        // the extension collections.
                        List<Type> projExtTypes = GetProjectExtensionTypes();
                        List<KeyValuePair<Type, string>> projExtTypeNames = GetTypesAndNames(projExtTypes);
                        Cursor.Current = Cursors.Default;

                        ListViewDialog lvd = new ListViewDialog();

                        lvd.Title = "What Type?";
                        lvd.DataSource = projExtTypeNames;
                        lvd.DisplayMember = "Value";
                        lvd.ValueMember = "Key";

                        if (MobileApplication.Current.ShowDialog(lvd) == DialogResult.OK)
                        {
                            Type t = lvd.SelectedValue as Type;
                            if (t != null)
                            {
                                ConstructorInfo constructorInfo = null;
                                constructorInfo = t.GetConstructor(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[0], null);
                                if (constructorInfo != null)
                                {
                                    ProjectExtension projExt = (ProjectExtension)constructorInfo.Invoke(new object[0]);

                                    if (projExt != null)
                                    {

                                        IList targetCollection = null;
                                        if (appLevel)
                                        {
                                            targetCollection = MobileApplication.Current.GlobalProjectExtensions;
                                        }
                                        else
                                        {
                                            targetCollection = MobileApplication.Current.Project.ProjectExtensions;
                                        }

                                        EditExtensionPropertiesPage page = new EditExtensionPropertiesPage(projExt, targetCollection);

                                        MobileApplication.Current.Transition(page, true);
                                    }

                                }
                            }
                        }
                        lvd.Dispose();
                    }


                }
            }
        }
        /// <summary>
        /// Pairs each type with its display caption, keeping the input order; an empty input gives
        /// an empty list.
        /// </summary>
        private List<KeyValuePair<Type, string>> GetTypesAndNames(List<Type> types)
        {
            List<KeyValuePair<Type, string>> kvps = new List<KeyValuePair<Type, string>>();
            foreach (Type t in types)
            {
                kvps.Add(new KeyValuePair<Type, string>(t, GetDisplayCaption(t)));
            }

            return kvps;
        }
        /// <summary>
        /// Loads every .dll in the application path and collects each non-abstract type assignable
        /// to Task, other than Task itself. Any exception from loading an assembly or reading its
        /// types is swallowed, so that file adds no types while the remaining files are still
        /// scanned. Types appear in directory order, then in assembly order.
        /// </summary>
        private List<Type> GetTaskTypes()
        {
            List<Type> taskTypes = new List<Type>();
            DirectoryInfo di = new DirectoryInfo(MobileApplication.Current.ApplicationPath);
            foreach (FileInfo fi in di.GetFiles("*.dll"))
            {
                try
                {
                    Assembly assem = System.Reflection.Assembly.LoadFrom(fi.FullName);
                    Type[] types = assem.GetTypes();
                    foreach (Type t in types)
                    {
                        if (!t.Equals(typeof(ProjectExtension)) && !t.Equals(typeof(Task)))
                        {
                            if (typeof(Task).IsAssignableFrom(t) && !t.IsAbstract)
                            {
                                taskTypes.Add(t);
                            }
                        }
                    }
                }
                catch (Exception) { }
            }



            return taskTypes;
        }

        /// <summary>
        /// Collects types assignable to ProjectExtension, other than ProjectExtension itself, and
        /// excludes anything assignable to Task, so task types only appear under Add Task.
        /// Assemblies that fail to load are skipped the same way as in GetTaskTypes.
        /// </summary>
        private List<Type> GetProjectExtensionTypes()
        {
            List<Type> taskTypes = new List<Type>();
            DirectoryInfo di = new DirectoryInfo(MobileApplication.Current.ApplicationPath);
            foreach (FileInfo fi in di.GetFiles("*.dll"))
            {
                try
                {
                    Assembly assem = System.Reflection.Assembly.LoadFrom(fi.FullName);
                    Type[] types = assem.GetTypes();
                    foreach (Type t in types)
                    {
                        if (!t.Equals(typeof(ProjectExtension)) && !t.Equals(typeof(Task)))
                        {
                            if (!typeof(Task).IsAssignableFrom(t) && typeof(ProjectExtension).IsAssignableFrom(t))
                            {
                                taskTypes.Add(t);
                            }
                        }
                    }
                }
                catch (Exception) { }
            }



            return taskTypes;
        }
    }
}
