/*
 * Creates, finds and names the Esri-specific parts of an Excel workbook through Office interop:
 * very hidden worksheets, a random workbook id kept as a document property, unique pivot table
 * names, and inserted sheet and table columns. Lookups catch interop exceptions and return null or
 * false rather than throwing. CreatEsriWorksheet first asks GetSheetByName for the sheet and adds
 * one only when none exists. Every sheet it adds gets the do-not-edit text effect unless the
 * caller asks for a visible sheet. The id-based overloads resolve the workbook through
 * Utility.GetExcelWorkbook and dispose the container once the sheet has been looked up.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Resources;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
	using Excel = Microsoft.Office.Interop.Excel;

	public static partial class ExcelHelper
	{
		/// <summary>
		/// The id for the workbook. These ids are used to fetch the workbook when the add-in is invoked from a web application.
		/// Id returned could be null if an exception occurs while creating the workbook id. This usually happens if the workbook is corrupted
		/// or if the excel instance has read-only access. 
		/// </summary>
		public static string SetEsriWorkbookId(Excel.Workbook workbook)
		{
			try
			{
				if (workbook == null || workbook.CustomDocumentProperties == null)
				{
					return null;
				}
				// The "N" format gives 32 hex digits with no hyphens. Any failure while storing
				// the property drops to the catch, so the caller gets null rather than an id that
				// was never saved.
				var guidString = System.Guid.NewGuid().ToString("N");
				SetDocumentProperty(workbook, "ESRI_WORKBOOK_ID", guidString);
				return guidString;
			}
			catch
			{
			}
			return null;
		}

		private static string GetNextAvailablePivotTableName(RCWContainer<Excel.Workbook> bookContainer)
		{
			var pivotTableBaseName = "Esri Pivot Table ";
			var ndx = 1;
			if (bookContainer.Obj != null)
			{
				// Counts up until a name is free. If sheets or pivot tables named "Esri Pivot
				// Table 1" and "Esri Pivot Table 2" exist, the result is "Esri Pivot Table 3".
				// With no workbook, the result is number 1 and nothing is checked.
				while (ContainsWorkSheetOrPivotTable(bookContainer.Obj, pivotTableBaseName + ndx))
					ndx++;
			}
			return pivotTableBaseName + ndx;
		}

		private static bool ContainsWorkSheetOrPivotTable(Excel.Workbook workbook, string searchName)
		{
			using (RCWContainer<Excel.Sheets> sheetContainer = new RCWContainer<Excel.Sheets>(workbook.Worksheets))
			{
				if (sheetContainer.Obj != null)
				{
					//for excel worksheet index starts from 1 and not 0 - Friendl Reminder
					for (var ndx = 1; ndx <= sheetContainer.Obj.Count; ndx++)
					{
						// The using disposes each sheet's container even when a match returns
						// early from inside the loop.
						using (var worksheetContainer = new RCWContainer<Excel.Worksheet>(sheetContainer.Obj[ndx]))
						{
							if (worksheetContainer.Obj != null)
							{
								// The match ignores case, so a sheet named "esri pivot table 1"
								// also makes that name taken. A sheet's own name is checked before
								// its pivot tables.
								if (worksheetContainer.Obj.Name.Equals(searchName, StringComparison.OrdinalIgnoreCase))
								{
									return true;
								}
								foreach (var pt in worksheetContainer.Obj.PivotTables())
								{
									if(pt.Name.Equals(searchName, StringComparison.OrdinalIgnoreCase))
									{
										return true;
									}
								}
							}
						}
					}
				}
			}
			return false;
		}

		public static void AddDoNotEditMessage(Excel.Worksheet sheet)
		{
			var shtText = string.Format(Strings.DoNotEditForEsriUseOnly, Environment.NewLine);
			// Arguments are preset effect, text, font, size 50, bold on, italic off, and a
			// top-left position of 0, 0.
			var shape = sheet.Shapes.AddTextEffect(Microsoft.Office.Core.MsoPresetTextEffect.msoTextEffect2, shtText,
				"Verdana", 50, Microsoft.Office.Core.MsoTriState.msoCTrue, Microsoft.Office.Core.MsoTriState.msoFalse, 0, 0);
			shape.Name = "EsriDoNotEdit";
			// Free floating keeps the shape from moving or resizing with the cells beneath it.
			shape.Placement = Excel.XlPlacement.xlFreeFloating;
		}

		public static Excel.Worksheet CreateHiddenAttributesWorksheet(Excel.Workbook parent)
		{
			return CreatEsriWorksheet(parent, "ESRI_ATTRIBUTES_SHEET", false);
		}

		public static Excel.Worksheet GetHiddenFeaturesWorksheet(Excel.Workbook parent)
		{
			return GetSheetByName(parent, "ESRI_FEATURES_SHEET");
		}

		public static Excel.Worksheet GetHiddenFeaturesWorksheet(string esriWorkBookId)
		{
			if (!string.IsNullOrWhiteSpace(esriWorkBookId))
			{
				var workBookContainer = Utility.GetExcelWorkbook(esriWorkBookId);
				using (workBookContainer)
				{
					return GetSheetByName(workBookContainer.Obj, "ESRI_FEATURES_SHEET");
				}
			}
			return null;
		}

		public static Excel.Worksheet CreateHiddenFeaturesWorksheet(EMFLayerBase emfLayer)
		{
			return CreatEsriWorksheet(emfLayer.Range.Worksheet.Parent, "ESRI_FEATURES_SHEET");
		}

		public static Excel.Worksheet GetHiddenStatusWorksheet(Excel.Workbook parent)
		{
			return GetSheetByName(parent, "ESRI_STATUS_SHEET");
		}

		public static Excel.Worksheet GetHiddenStatusWorksheet(string esriWorkBookId)
		{
			if (!string.IsNullOrWhiteSpace(esriWorkBookId))
			{
				var workBookContainer = Utility.GetExcelWorkbook(esriWorkBookId);
				using (workBookContainer)
				{
					return GetSheetByName(workBookContainer.Obj, "ESRI_STATUS_SHEET");
				}
			}
			return null;
		}

		public static Excel.Worksheet CreateHiddenStatusWorksheet(EMFLayerBase emfLayer)
		{
			return CreatEsriWorksheet(emfLayer.Range.Worksheet.Parent, "ESRI_STATUS_SHEET");
		}

		public static Excel.Worksheet GetMapInfoSheet(string esriWorkBookId)
		{
			if (!string.IsNullOrWhiteSpace(esriWorkBookId))
			{
				using (var workBookContainer = Utility.GetExcelWorkbook(esriWorkBookId))
				{
					// Despite the name, this adds the map info sheet, very hidden, when the
					// workbook lacks it.
					return CreatEsriWorksheet(workBookContainer.Obj, "ESRI_MAPINFO_SHEET", false);
				}
			}
			return null;
		}

		public static Excel.Worksheet CreatEsriWorksheet(Excel.Workbook wb, string sheetName, bool isVisible = false,
			bool insertAtEnd = true)
		{
			// The lock stops two callers from both missing the sheet and both adding one with the
			// same name.
			lock (_creatEsriWorksheetLock)
			{
				Excel.Worksheet activeWorksheet = null;
				try
				{
					if (wb == null)
					{
						return null;
					}

					// An existing sheet is returned unchanged, keeping its current visibility.
					var existingSheet = GetSheetByName(wb, sheetName);
					if (existingSheet != null)
					{
						return existingSheet;
					}

					if (Globals.ThisAddIn.Application.ActiveWorkbook != null)
					{
						// Adding a sheet makes it the active one. The sheet remembered here is
						// reactivated in the finally, so the user stays where they were.
						activeWorksheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet; // (dynamic)
					}

					EnableDisableScreenUpdating(false);
					Excel.Worksheet sheetToUseForInsert = null;
					if (insertAtEnd)
					{
						// Worksheets is 1-based, so Count indexes the last sheet.
						sheetToUseForInsert = wb.Worksheets[wb.Worksheets.Count];
					}

					// Using excel automation for adding a worksheet.
					EnableDisableApplicationEvents(false);
					// The second argument is After. Passing the last sheet appends the new one,
					// and Type.Missing leaves the position to Excel.
					var ws = wb.Worksheets.Add(Type.Missing, insertAtEnd ? sheetToUseForInsert : Type.Missing, Type.Missing,
							Type.Missing) as Excel.Worksheet;

					if (ws != null)
					{
						ws.Name = sheetName;
						if (!isVisible)
						{
							// A very hidden sheet cannot be unhidden from the Excel user
							// interface, only from code.
							ws.Visible = Excel.XlSheetVisibility.xlSheetVeryHidden;
							AddDoNotEditMessage(ws);
						}
						return ws;
					}
				}
				finally
				{
					// This also runs after the early returns above, so events and screen updating
					// are always switched on when the method ends.
					EnableDisableApplicationEvents(true);
					if (activeWorksheet != null) activeWorksheet.Activate();
					EnableDisableScreenUpdating(true);
				}
			}

			// Reached only when Add returns something that is not a Worksheet.
			return null;
		}

		public static Excel.Worksheet GetSheetByName(Excel.Workbook wb, string worksheetName)
		{
			try
			{
				if (wb == null)
				{
					return null;
				}
				// Indexing by a missing name throws, and the catch turns that into null.
				Excel.Worksheet ws = wb.Worksheets[worksheetName];
				if (ws != null)
				{
					return ws;
				}
			}
			catch { }

			return null;
		}

		public static Excel.ListObject GetTableByName(Excel.Worksheet ws, string tableName)
		{
			try
			{
				if (ws == null)
				{
					return null;
				}
				// As with sheets, a missing table name throws and ends in null.
				Excel.ListObject table = ws.ListObjects[tableName];
				if (table != null)
				{
					return table;
				}
			}
			catch { }
			return null;
		}

		public static bool InsertColumn(Excel.Range range)
		{
			if (range == null ||
				range.Worksheet == null)
			{
				return (false);
			}

			// Falls back to one column when the range reports none.
			var columnsCount = 1;
			if (range.Columns != null &&
				range.Columns.Count > 0)
			{
				columnsCount = range.Columns.Count;
			}
			// Inserts before the last column of the range, so for a 3-column range its third
			// column moves right.
			Excel.Range column = range.Worksheet.Cells[range.Row, range.Column + columnsCount - 1].EntireColumn;
			if (column != null)
			{
				try
				{
					// Shifts the chosen column and everything to its right one column over.
					bool resultValue = column.Insert(Excel.XlInsertShiftDirection.xlShiftToRight);
					if (resultValue)
					{
						range = range.Resize[Type.Missing, range.Columns.Count + 1];
					}

					return resultValue;
				}
				catch { }
			}

			return false;
		}

		public static bool InsertTableColumn(Excel.ListObject table, string columName)
		{
			if (table != null)
			{
				// A name that already exists yields false, so no duplicate column is added.
				if (!ColumnExists(table, columName))
				{
					// Position Count + 1 appends the new column at the right edge of the table.
					var newColumn = table.ListColumns.Add(table.ListColumns.Count + 1);

					if (newColumn != null)
					{
						// A blank name keeps the header Excel generates.
						if (!string.IsNullOrWhiteSpace(columName))
						{
							newColumn.Name = columName;
						}

						return true;
					}
				}
			}

			return false;
		}

		private static Excel.Range GetFirstUnusedColumnImple(Excel.Worksheet worksheet, int attemptNumber)
		{
			//this call is goes back and forth across the interop boundary and looks like it sends the busy status
			try
			{
				int startColumn = 1;
				// Searching for "*" backwards by columns finds the rightmost non-empty cell. On an
				// empty sheet Find returns null, so column 1 is used.
				var returnedCon = worksheet.Cells.Find("*", Type.Missing, Type.Missing, Type.Missing, Excel.XlSearchOrder.xlByColumns, Excel.XlSearchDirection.xlPrevious, Type.Missing, Type.Missing,
					Type.Missing);
				if (returnedCon != null)
				{
					startColumn = returnedCon.Column + 1;
				}

				return worksheet.Cells[1, startColumn].EntireColumn;
			}
			catch (COMException ce)
			{
				// Excel was reporting the COM exception. but MS recomends retry until weget cannot connect to excel.server exception.
				if (ce.ErrorCode == -2146777998 && attemptNumber <= 20)
				{
					// Attempts begin at 1 and retry while the count is at most 20. That allows up
					// to 21 calls with a 50 ms pause before each retry, about one second in total.
					System.Threading.Thread.Sleep(50);
					return GetFirstUnusedColumnImple(worksheet, ++attemptNumber);
				}
				else
				{
					// Any other COM error, or this one after the retries run out, reaches the
					// caller.
					throw ce;
				}
			}
		}

		internal static Excel.Range GetFirstUnusedColumn(Excel.Worksheet worksheet)
		{
			return GetFirstUnusedColumnImple(worksheet, 1);
		}
	}
}
