// Stands in for the host-item factory of the Office add-in runtime: one host item per native workbook or sheet,
// made on first request.
using System.Runtime.CompilerServices;
using Native = Microsoft.Office.Interop.Excel;

namespace Microsoft.Office.Tools.Excel
{
    /// <summary>
    /// Keeps one host item per native sheet or workbook in weak tables, making it on the first
    /// GetVstoObject call and returning that same item afterwards, so handlers added to a
    /// workbook's item are the ones the Raise methods later invoke. The BeforeSave and BeforeClose
    /// raisers return true when a handler set cancel. HasVstoObject creates nothing; it reports
    /// whether a sheet's item already exists.
    /// </summary>
    public class ApplicationFactory
    {
        private readonly ConditionalWeakTable<Native.Worksheet, SheetItem> _sheets = new ConditionalWeakTable<Native.Worksheet, SheetItem>();
        private readonly ConditionalWeakTable<Native.Workbook, BookItem> _books = new ConditionalWeakTable<Native.Workbook, BookItem>();

        public Worksheet GetVstoObject(Native._Worksheet worksheet)
        {
            var sheet = (Native.Worksheet)worksheet;
            return _sheets.GetValue(sheet, s => new SheetItem(s));
        }

        public Workbook GetVstoObject(Native._Workbook workbook)
        {
            var book = (Native.Workbook)workbook;
            return _books.GetValue(book, b => new BookItem(b));
        }

        /// <summary>What the host does before it saves the workbook; true when a handler cancels the save.</summary>
        public bool RaiseBeforeSave(Native.Workbook workbook, bool saveAsUI)
        {
            return ((BookItem)GetVstoObject(workbook)).RaiseBeforeSave(saveAsUI);
        }

        /// <summary>What the host does before it closes the workbook; true when a handler cancels the close.</summary>
        public bool RaiseBeforeClose(Native.Workbook workbook)
        {
            return ((BookItem)GetVstoObject(workbook)).RaiseBeforeClose();
        }

        /// <summary>What the host does after it has saved the workbook (or failed to).</summary>
        public void RaiseAfterSave(Native.Workbook workbook, bool success)
        {
            ((BookItem)GetVstoObject(workbook)).RaiseAfterSave(success);
        }

        public bool HasVstoObject(Native._Worksheet worksheet)
        {
            SheetItem item;
            return _sheets.TryGetValue((Native.Worksheet)worksheet, out item);
        }

        private sealed class SheetItem : Worksheet
        {
            public SheetItem(Native.Worksheet sheet)
            {
                InnerObject = sheet;
                Controls = new ControlCollection(sheet);
            }

            public string Name
            {
                get { return InnerObject.Name; }
            }

            public Native.Worksheet InnerObject { get; private set; }

            public ControlCollection Controls { get; private set; }

            public RangeIndexer Range
            {
                get { return new RangeIndexer(InnerObject); }
            }

            public Native.Shapes Shapes
            {
                get { return InnerObject.Shapes; }
            }
        }

        private sealed class BookItem : Workbook
        {
            public BookItem(Native.Workbook book)
            {
                InnerObject = book;
            }

            public string Name
            {
                get { return InnerObject.Name; }
            }

            public Native.Workbook InnerObject { get; private set; }

            public event Native.WorkbookEvents_BeforeSaveEventHandler BeforeSave;

            public event Native.WorkbookEvents_BeforeCloseEventHandler BeforeClose;

            public event Native.WorkbookEvents_AfterSaveEventHandler AfterSave;

            public void RaiseAfterSave(bool success)
            {
                AfterSave?.Invoke(success);
            }

            public bool RaiseBeforeSave(bool saveAsUI)
            {
                bool cancel = false;
                BeforeSave?.Invoke(saveAsUI, ref cancel);
                return cancel;
            }

            public bool RaiseBeforeClose()
            {
                bool cancel = false;
                BeforeClose?.Invoke(ref cancel);
                return cancel;
            }
        }
    }
}
