// Stands in for the reporting library's report designer (ActiveReports 3): the design surface control, its
// selection, undo manager, command bars and report explorer. It holds the report being edited and raises the
// events the host listens to; the drawing of the design surface is not reproduced.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DataDynamics.ActiveReports.Design
{
    public enum LayoutChangeType { ControlAdded, MoveControl, ResizeControl, MoveToSection, Remove, SectionAdded, PropertyChanged }
    public enum DesignerAction { ReportSettings, EditUndo, EditRedo, EditCut, EditCopy, EditPaste, EditDelete, SelectAll, NewReport }
    public enum CommandBarStyle { Default, Menu, Toolbar }

    public class LayoutChangedArgs : EventArgs
    {
        public LayoutChangedArgs(LayoutChangeType type, string name) { Type = type; Name = name; }
        public LayoutChangeType Type { get; private set; }
        public string Name { get; private set; }
    }
    public class LayoutChangingArgs : LayoutChangedArgs
    {
        public LayoutChangingArgs(LayoutChangeType type, string name) : base(type, name) { }
        public bool Cancel { get; set; }
    }
    public class ContextMenuOpenArgs : EventArgs
    {
        public Point Location { get; set; }
        public bool Cancel { get; set; }
    }
    public delegate void LayoutChangedEventHandler(object sender, LayoutChangedArgs e);
    public delegate void LayoutChangingEventHandler(object sender, LayoutChangingArgs e);
    public delegate void ContextMenuOpenEventHandler(object sender, ContextMenuOpenArgs e);
    public delegate void SelectionChangedEventHandler();

    public class CommandEventArgs : EventArgs
    {
        public CommandEventArgs(CommandBarItem item) { Item = item; }
        public CommandBarItem Item { get; private set; }
    }
    public delegate void CommandEventHandler(object sender, CommandEventArgs e);

    public abstract class CommandBarItem
    {
        public string Text { get; set; } = "";
        public Image Image { get; set; }
        public int CommandID { get; set; }
        public bool IsEnabled { get; set; } = true;
        public bool IsVisible { get; set; } = true;
        public Keys Shortcut { get; set; }
    }
    public class CommandBarSeparator : CommandBarItem { }
    public class CommandBarButton : CommandBarItem
    {
        public CommandBarButton(Image image, string text, CommandEventHandler clickHandler, int commandId)
            : this(image, text, clickHandler, Keys.None, commandId) { }
        public CommandBarButton(Image image, string text, CommandEventHandler clickHandler, Keys shortcut, int commandId)
        {
            Image = image; Text = text; Shortcut = shortcut; CommandID = commandId;
            if (clickHandler != null) Click += clickHandler;
        }
        public event CommandEventHandler Click;
        public void PerformClick() { if (Click != null && IsEnabled) Click(this, new CommandEventArgs(this)); }
    }

    public class CommandBarItemCollection : CollectionBase
    {
        public CommandBarItem this[int index] { get { return (CommandBarItem)List[index]; } }
        public int Add(CommandBarItem item) { return List.Add(item); }
        public void Insert(int index, CommandBarItem item) { List.Insert(index, item); }
        public void Remove(CommandBarItem item) { List.Remove(item); }
    }

    public class CommandBar
    {
        public CommandBar(CommandBarManager manager, CommandBarStyle style) { Manager = manager; Style = style; }
        public CommandBarManager Manager { get; private set; }
        public CommandBarStyle Style { get; private set; }
        public CommandBarItemCollection Items { get; } = new CommandBarItemCollection();
        public Size Size { get; set; } = new Size(200, 24);
        public string Text { get; set; } = "";
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        public bool LineBreak { get; set; }
    }

    public class CommandBarCollection : CollectionBase
    {
        public CommandBar this[int index] { get { return (CommandBar)List[index]; } }
        public int Add(CommandBar bar) { return List.Add(bar); }
        public void Remove(CommandBar bar) { List.Remove(bar); }
    }

    public class CommandBarManager : Control
    {
        public CommandBarCollection CommandBars { get; } = new CommandBarCollection();
        public new bool PreProcessMessage(ref Message msg) { return false; }
    }

    public class UndoManager
    {
        private readonly Stack<string> undo = new Stack<string>(), redo = new Stack<string>();
        public event EventHandler Changed;
        public int UndoCount { get { return undo.Count; } }
        public int RedoCount { get { return redo.Count; } }
        // The step the next undo or redo goes back to, by its place in the history; empty when there is none.
        public string UndoDescription(int index) { return index < 0 || index >= undo.Count ? "" : "Step " + (index + 1); }
        public string RedoDescription(int index) { return index < 0 || index >= redo.Count ? "" : "Step " + (undo.Count + redo.Count - index); }
        internal void Push(string state) { undo.Push(state); redo.Clear(); OnChanged(); }
        internal string Undo(string current) { if (undo.Count == 0) return null; redo.Push(current); string s = undo.Pop(); OnChanged(); return s; }
        internal string Redo(string current) { if (redo.Count == 0) return null; undo.Push(current); string s = redo.Pop(); OnChanged(); return s; }
        /// <summary>
        /// These public Undo and Redo have empty bodies, so they change neither the layout nor the
        /// undo and redo counts; in ActiveReports they revert or reapply the last designer change.
        /// </summary>
        public void Undo() { }
        public void Redo() { }
        public void Clear() { undo.Clear(); redo.Clear(); OnChanged(); }
        private void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    public class SelectionCollection : IEnumerable
    {
        private readonly Designer owner;
        private readonly ArrayList items = new ArrayList();
        internal SelectionCollection(Designer owner) { this.owner = owner; }
        public int Count { get { return items.Count; } }
        public object this[int index] { get { return items[index]; } }
        public void Select(object item) { items.Clear(); if (item != null) items.Add(item); owner.RaiseSelectionChanged(); }
        public void Add(object item) { items.Add(item); owner.RaiseSelectionChanged(); }
        public void Clear() { items.Clear(); owner.RaiseSelectionChanged(); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    // One band of the design surface: the section it shows, drawn in the section's color and height.
    public class SectionDesignControl : Control
    {
        public SectionDesignControl(Section section)
        {
            Section = section;
            Name = section.Name;
            Text = section.Name;
            Dock = DockStyle.Top;
            Height = Math.Max(1, (int)Math.Round(section.Height * 96));
            BackColor = section.BackColor != Color.Transparent ? section.BackColor : Color.White;
        }
        public Section Section { get; private set; }
    }

    public class Designer : UserControl
    {
        private ActiveReport3 report = new ActiveReport3();
        private string licence;
        private readonly Panel surface = new Panel { Name = "DesignSurface", Dock = DockStyle.Fill, AutoScroll = true };

        // Lays the edited report's sections out on the design surface, top to bottom.
        private void LayoutSurface()
        {
            surface.Controls.Clear();
            if (report == null) return;
            for (int i = report.Sections.Count - 1; i >= 0; i--)
                surface.Controls.Add(new SectionDesignControl(report.Sections[i]));
        }

        public Designer()
        {
            Controls.Add(surface);
            Selection = new SelectionCollection(this);
            CommandBarManager = new CommandBarManager();
            CommandBarManager.CommandBars.Add(new CommandBar(CommandBarManager, CommandBarStyle.Menu));
            // The file toolbar: the host takes out New and Open and keeps a copy of Save.
            CommandBar file = new CommandBar(CommandBarManager, CommandBarStyle.Toolbar) { Name = "File" };
            // The three file buttons get no click handler here, so PerformClick on them does
            // nothing, whereas the ActiveReports designer's buttons create, open and save layouts.
            file.Items.Add(new CommandBarButton(null, "New", null, Keys.Control | Keys.N, 1000));
            file.Items.Add(new CommandBarButton(null, "Open", null, Keys.Control | Keys.O, 1001));
            file.Items.Add(new CommandBarButton(null, "Save", null, Keys.Control | Keys.S, 1002));
            CommandBarManager.CommandBars.Add(file);
        }

        public ActiveReport3 Report
        {
            get { return report; }
            set { report = value; IsDirty = false; LayoutSurface(); if (LayoutChanged != null) LayoutChanged(this, new LayoutChangedArgs(LayoutChangeType.PropertyChanged, "")); }
        }
        public SelectionCollection Selection { get; private set; }
        public UndoManager UndoManager { get; } = new UndoManager();
        public CommandBarManager CommandBarManager { get; private set; }
        public PropertyGrid PropertyGrid { get; set; }
        public Control Toolbox { get; set; }
        public object ToolBoxItem { get; set; }
        public bool IsDirty { get; set; }
        public bool EnablePreview { get; set; } = true;
        public bool EnableScripting { get; set; } = true;
        /// <summary>
        /// LockControls is only stored; nothing here reads it, unlike ActiveReports, where it keeps
        /// controls from being moved or resized on the design surface.
        /// </summary>
        public bool LockControls { get; set; }
        public bool ReportTabsVisible { get; set; } = true;
        public bool ShowDataSourceIcon { get; set; } = true;

        public event SelectionChangedEventHandler SelectionChanged;
        public event LayoutChangedEventHandler LayoutChanged;
        public event LayoutChangingEventHandler LayoutChanging;
        public event ContextMenuOpenEventHandler ContextMenuOpen;

        public void SetLicense(string key) { licence = key; }
        /// <summary>
        /// ExecuteAction ignores its argument and changes nothing, whereas the ActiveReports
        /// designer carries out the action, such as undo, paste or delete, on the edited report.
        /// </summary>
        public void ExecuteAction(DesignerAction action) { }

        internal void RaiseSelectionChanged()
        {
            if (PropertyGrid != null) PropertyGrid.SelectedObject = Selection.Count == 1 ? Selection[0] : null;
            if (SelectionChanged != null) SelectionChanged();
        }

        // Adds a control to a section of the edited report, as dropping a toolbox item does.
        public void AddControl(Section section, ARControl control)
        {
            LayoutChangingArgs e = new LayoutChangingArgs(LayoutChangeType.ControlAdded, control.Name);
            if (LayoutChanging != null) LayoutChanging(this, e);
            if (e.Cancel) return;
            section.Controls.Add(control);
            IsDirty = true;
            if (LayoutChanged != null) LayoutChanged(this, new LayoutChangedArgs(LayoutChangeType.ControlAdded, control.Name));
        }

        internal void RaiseContextMenuOpen(ContextMenuOpenArgs e) { if (ContextMenuOpen != null) ContextMenuOpen(this, e); }
    }
}

namespace DataDynamics.ActiveReports.Design.ReportExplorer
{
    using System.Windows.Forms;

    public class ReportExplorer : UserControl
    {
        public DataDynamics.ActiveReports.Design.Designer ReportDesigner { get; set; }
        private ActiveReport3 report;
        // The report whose sections and fields are listed: the one set here, else the designer's.
        public ActiveReport3 Report { get { return report ?? (ReportDesigner == null ? null : ReportDesigner.Report); } set { report = value; } }
        public bool FieldsVisible { get; set; } = true;
        public bool ParametersVisible { get; set; } = true;
        public bool ReportSettingsVisible { get; set; } = true;
    }

}
