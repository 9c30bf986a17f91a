// Stands in for the worksheet host item of the Office add-in runtime: a native sheet that can carry Windows Forms
// controls.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Native = Microsoft.Office.Interop.Excel;

namespace Microsoft.Office.Tools.Excel
{
    public interface Worksheet
    {
        string Name { get; }

        Native.Worksheet InnerObject { get; }

        ControlCollection Controls { get; }

        /// <summary>The sheet's ranges by reference, as on the native sheet.</summary>
        RangeIndexer Range { get; }

        Native.Shapes Shapes { get; }
    }

    public interface Workbook
    {
        string Name { get; }

        Native.Workbook InnerObject { get; }

        event Native.WorkbookEvents_BeforeSaveEventHandler BeforeSave;

        event Native.WorkbookEvents_BeforeCloseEventHandler BeforeClose;

        event Native.WorkbookEvents_AfterSaveEventHandler AfterSave;
    }

    /// <summary>A sheet's ranges by reference ("A1", "A1:B3", a name).</summary>
    public sealed class RangeIndexer
    {
        private readonly Native.Worksheet _sheet;

        public RangeIndexer(Native.Worksheet sheet)
        {
            _sheet = sheet;
        }

        public Native.Range this[object cell1, object cell2 = null]
        {
            get { return _sheet.get_Range(cell1, cell2 is System.Reflection.Missing ? null : cell2); }
        }
    }

    /// <summary>The controls on a sheet, each in the site that places it.</summary>
    public class ControlCollection : IEnumerable
    {
        private readonly Native.Worksheet _sheet;
        private readonly List<ControlSite> _sites = new List<ControlSite>();

        public ControlCollection(Native.Worksheet sheet)
        {
            _sheet = sheet;
        }

        public int Count
        {
            get { return _sites.Count; }
        }

        /// <summary>Puts the control on the sheet at the given place (points) in a site of the given name.</summary>
        public ControlSite AddControl(Control control, double left, double top, double width, double height, string name)
        {
            var site = new ControlSite(_sheet, control, name) { Left = left, Top = top, Width = width, Height = height };
            site.Deleted += delegate { _sites.Remove(site); };
            _sites.Add(site);
            return site;
        }

        /// <summary>Whether a control site of the name is on the sheet.</summary>
        public bool Contains(string name)
        {
            return _sites.Exists(s => s.Name == name);
        }

        /// <summary>Takes the control (or the site holding it) off the sheet.</summary>
        public bool Remove(object control)
        {
            var site = _sites.Find(s => s == control || s.Control == control);
            if (site == null)
                return false;
            site.Delete();
            return true;
        }

        /// <summary>The hosted controls, as the add-ins enumerate them.</summary>
        public IEnumerator GetEnumerator()
        {
            foreach (var site in _sites.ToArray())
                yield return site.Control;
        }
    }
}
