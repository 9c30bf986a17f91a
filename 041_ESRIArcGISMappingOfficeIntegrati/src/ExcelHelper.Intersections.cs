/*
 * Finds pivot tables and named ranges in Excel workbooks, computes range intersections and unions
 * through the running Excel application, and matches map layers' worksheet ranges against the
 * current Excel selection. Intersect and Union treat a null argument as absent, so callers can
 * pass an optional range without checking it first. The selection-based methods rely on
 * IntersectWithSelection for each layer and count a match only when an overlap has at least one
 * row. That method is a lazy iterator, so the selection it reads is the one active when the caller
 * enumerates it.
 */
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
	public static partial class ExcelHelper
	{
		/// <summary>
		/// Visits worksheets in index order and skips those with special names. Each kept pivot
		/// table is wrapped and appended to the caller's list. Its Name is the quoted pivot name,
		/// "!", then the sheet name, so pivot "Sales Data" on Sheet1 becomes "'Sales Data'!Sheet1".
		/// A null collection returns at once.
		/// </summary>
		internal static void GetPivotTables(RCWContainer<Workbook> bookContainer, List<IRange> collection, bool pivotTablesWithOneRowFieldsOnly = false)
		{
			if (collection == null)
				return;
			if (bookContainer.Obj != null)
			{
				using (RCWContainer<Sheets> rcwContainer = new RCWContainer<Sheets>(bookContainer.Obj.Worksheets))
				{
					if (rcwContainer.Obj != null)
					{
						// Excel collections are 1-based, so the loop runs from 1 to Count
						// inclusive.
						for (int index = 1; index <= rcwContainer.Obj.Count; ++index)
						{
							using (RCWContainer<Worksheet> rcwContainer2 = new RCWContainer<Worksheet>(rcwContainer.Obj[(object)index]))
							{
								if (rcwContainer2.Obj != null)
								{
									if (ExcelUtilities.IsWorksheetNameSpecial(rcwContainer2.Obj.Name))
										continue;
									foreach (PivotTable pivot in rcwContainer2.Obj.PivotTables(Type.Missing))
									{
										bool flag2 = true;
										// With the filter on, a pivot with zero or two row fields
										// is dropped. One whose RowFields comes back null is kept.
										if (pivotTablesWithOneRowFieldsOnly && pivot.get_RowFields(Type.Missing) != null && pivot.get_RowFields(Type.Missing).Count != 1)
											flag2 = false;
										if (flag2)
										{
											ExcelPivotTable excelPivotTable = new ExcelPivotTable(pivot)
											{
												Name = ExcelHelper.QuotedString(pivot.Name) + "!" + rcwContainer2.Obj.Name,
												DisplayName = ExcelHelper.PivotTableDisplayName(pivot)
											};
											collection.Add((IRange)excelPivotTable);
										}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Uses the sheet of TableRange1, so a pivot named PivotTable1 on Sheet2 gives "PivotTable1
		/// (Sheet2)".
		/// </summary>
		public static string PivotTableDisplayName(PivotTable pivot)
		{
			return pivot.Name + " (" + pivot.TableRange1.Worksheet.Name + ")";
		}

		/// <summary>
		/// Adds single quotes only when the name contains a space. Names with other punctuation are
		/// returned unchanged.
		/// </summary>
		internal static string QuotedString(string name)
		{
			if (name.Any<char>(x => x == ' '))
				return "'" + name + "'";
			return name;
		}

		/// <summary>
		/// Linear search of the workbook's Names with an ordinal, case-sensitive comparison.
		/// Returns the first match, or null for a blank name, a null workbook or no match.
		/// </summary>
		internal static Microsoft.Office.Interop.Excel.Name GetNamedRangeByName(Workbook workbook, string namedRangeName)
		{
			if (string.IsNullOrWhiteSpace(namedRangeName) || workbook == null)
				return null;
			foreach (Microsoft.Office.Interop.Excel.Name name in workbook.Names)
			{
				if (string.Equals(name.Name, namedRangeName))
					return name;
			}
			return null;
		}

		/// <summary>
		/// Resolves the workbook from its id, then searches it like the overload above. The
		/// returned Name is handed out after the using block has disposed the workbook container.
		/// </summary>
		internal static Microsoft.Office.Interop.Excel.Name GetNamedRangeByName(string esriWorkbookId, string namedRangeName)
		{
			if (string.IsNullOrWhiteSpace(namedRangeName) || string.IsNullOrWhiteSpace(esriWorkbookId))
				return null;
			using (RCWContainer<Workbook> excelWorkbook = Utility.GetExcelWorkbook(esriWorkbookId))
			{
				if (excelWorkbook.Obj != null)
				{
					foreach (Microsoft.Office.Interop.Excel.Name name in excelWorkbook.Obj.Names)
					{
						if (string.Equals(name.Name, namedRangeName))
							return name;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Excel's Intersect takes thirty arguments, so the unused ones are filled with
		/// Type.Missing. Any exception from the call is swallowed and gives null, the same result
		/// as no overlap.
		/// </summary>
		public static Range Intersect(Range r1, Range r2)
		{
			try
			{
				if (r1 == null && r2 == null)
					return (Range)null;
				if (r1 == null)
					return r2;
				if (r2 == null)
					return r1;
				return Globals.ThisAddIn.Application.Intersect(r2, r1, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
			}
			catch
			{
			}
			return (Range)null;
		}

		/// <summary>
		/// Returns the first pivot table on the range's own sheet whose TableRange1 overlaps the
		/// range, or null if none does.
		/// </summary>
		public static PivotTable IntersectsPivotTable(Range range)
		{
			if (range == null)
				return (PivotTable)null;
			Worksheet worksheet = range.Worksheet;
			if (worksheet == null)
				return (PivotTable)null;
			foreach (PivotTable pivotTable in worksheet.PivotTables((object)Type.Missing))
			{
				if (ExcelHelper.Intersect(range, pivotTable.TableRange1) != null)
					return pivotTable;
			}
			return (PivotTable)null;
		}

		/// <summary>
		/// Scans row by row and reads each cell's displayed Text, trimmed. Cells holding only
		/// spaces count as empty, so a 2x3 block of "  " returns false. Returns on the first
		/// non-blank cell, so the cost grows with the range size only while cells are blank.
		/// </summary>
		public static bool HasNonEmptyData(Range range)
		{
			if (range == null)
				return false;
			for (int row = 1; row <= range.Rows.Count; ++row)
			{
				for (int column = 1; column <= range.Columns.Count; ++column)
				{
					Range range1 = range.Cells[(object)row, (object)column];
					if (range1 != null)
					{
						string text = range1.Text as string;
						if (!string.IsNullOrEmpty(text))
							text = text.Trim();
						if (!string.IsNullOrEmpty(text))
							return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Nothing runs until enumeration starts. If the selection is not a Range, for example a
		/// shape, nothing is yielded.
		/// </summary>
		public static IEnumerable<Range> IntersectWithSelection(IExcelRange r1)
		{
			if (Globals.ThisAddIn == null || Globals.ThisAddIn.Application == null || Globals.ThisAddIn.Application.Selection == null)
				yield break;
			System.Diagnostics.Debug.WriteLine("THIS SHOULD NOT HAPPEN - CHECK FOR HEAT LAYER UPDATING SELECTION");
			Range selectionRange = Globals.ThisAddIn.Application.Selection as Range;
			if (selectionRange == null)
				yield break;
			// Enumerating a Range returns its cells one at a time, so each yielded value is the
			// overlap of the layer's rows with one selected cell.
			foreach (Range r2 in selectionRange)
			{
				Range tmpRange = ExcelHelper.Intersect(r1.Rows, r2);
				if (tmpRange != null)
				{
					// The overlap is yielded only when the layer's rows hold some non-blank text.
					if (ExcelHelper.HasNonEmptyData(r1.Rows))
						yield return tmpRange;
				}
			}
		}

		/// <summary>
		/// Collects layers from every map of the source layer's workbook whose row ranges overlap
		/// the source's. Reference equality leaves out only the source itself. The list is empty
		/// when the source has no map or no workbook id.
		/// </summary>
		public static List<EMFLayerBase> GetIntersectedLayers(EMFLayerBase sourceLayer)
		{
			List<EMFLayerBase> list = new List<EMFLayerBase>();
			MapManager mapManagerFromWorkbookId = (MapManager)null;
			if (sourceLayer.Map != null && !string.IsNullOrEmpty(sourceLayer.Map.WorkbookId))
				mapManagerFromWorkbookId = Globals.ThisAddIn.GetMapManagerFromWorkbookId(sourceLayer.Map.WorkbookId);
			if (mapManagerFromWorkbookId != null && mapManagerFromWorkbookId.Maps != null)
			{
				foreach (EMFMap map in mapManagerFromWorkbookId.Maps)
				{
					foreach (EMFLayerBase layer in map.Layers)
					{
						if (!object.ReferenceEquals(sourceLayer, layer) && ExcelHelper.Intersect(sourceLayer.Range.Rows, layer.Range.Rows) != null)
							list.Add(layer);
					}
				}
			}
			return list;
		}

		public static IEnumerable<Range> IntersectWithSelection(EMFLayerBase layer)
		{
			return ExcelHelper.IntersectWithSelection((IExcelRange)layer.Range);
		}

		/// <summary>
		/// For each layer visible on the map, asks the map bridge whether the layer's table is a
		/// heatmap. The selection runs in the continuation after the script replies, so it is
		/// applied asynchronously and uses the Excel selection active at that moment.
		/// </summary>
		public static void SelectInExcelLayers(IEnumerable<EMFLayerBase> layers)
		{
			if (layers == null)
				return;
			foreach (EMFLayerBase layer in layers)
			{
				if (layer.IsVisibleOnMap())
				{
					Dictionary<string, object> parameters = new Dictionary<string, object>();
					parameters["TableId"] = (object)layer.TableId;
					(layer.Map.InvokeBridge("isHeatmap", parameters) as System.Threading.Tasks.Task<CefSharp.JavascriptResponse>).ContinueWith((System.Action<System.Threading.Tasks.Task<CefSharp.JavascriptResponse>>)(result =>
					{
						// A null reply or a true heatmap answer skips the layer. Otherwise each
						// overlap with rows is passed to SelectGraphics.
						if (result == null || result.Result == null || Convert.ToBoolean(result.Result.Result))
							return;
						IEnumerable<Range> source = ExcelHelper.IntersectWithSelection(layer);
						if (source == null)
							return;
						foreach (Range range in source.Where<Range>(r => r.Rows.Count > 0))
							layer.SelectGraphics(range.Rows);
					}));
				}
			}
		}

		/// <summary>
		/// Returns true as soon as a visible layer that is not listed as a heat layer has graphics
		/// left unselected in an overlap with the selection. A null heatLayerIds excludes no layer.
		/// </summary>
		public static bool CanSelectInEMFLayers(IEnumerable<EMFLayerBase> layers, string[] heatLayerIds)
		{
			if (layers == null)
				return false;
			foreach (EMFLayerBase layer in layers)
			{
				if (heatLayerIds == null || !ExcelHelper.IsLayerHeat(layer.LayerId, heatLayerIds))
				{
					IEnumerable<Range> source = ExcelHelper.IntersectWithSelection(layer);
					if (source != null)
					{
						foreach (Range range in source.Where<Range>(r => r.Rows.Count > 0))
						{
							if (layer.IsVisibleOnMap() && layer.HasUnselectedGraphics(range.Rows))
								return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Exact, case-sensitive match against each id in turn.
		/// </summary>
		private static bool IsLayerHeat(string layerId, string[] heatLayerIds)
		{
			for (int index = 0; index < heatLayerIds.Length; ++index)
			{
				if (layerId == heatLayerIds[index])
					return true;
			}
			return false;
		}

		/// <summary>
		/// Returns an empty list when there is no selection. ToList runs the lazy map search now,
		/// against the current selection.
		/// </summary>
		internal static IList<EMFMap> CurrentSelectionMapIntersection(MapManager manager)
		{
			if (Globals.ThisAddIn == null || Globals.ThisAddIn.Application == null || Globals.ThisAddIn.Application.Selection == null)
				return (IList<EMFMap>)new List<EMFMap>();
			return (IList<EMFMap>)ExcelHelper.GetEMFMapsWithIntersectingLayers(manager).ToList<EMFMap>();
		}

		/// <summary>
		/// Yields each visible map at most once. The inner break stops at the first overlap with
		/// rows, and the outer break skips that map's remaining layers.
		/// </summary>
		public static IEnumerable<EMFMap> GetEMFMapsWithIntersectingLayers(MapManager manager)
		{
			if (manager != null && manager.Maps != null)
			{
				IEnumerable<EMFMap> visibleMaps = manager.VisibleMaps;
				if (visibleMaps != null)
				{
					foreach (EMFMap map in visibleMaps)
					{
						bool foundOneLayer = false;
						foreach (EMFLayerBase layer in map.Layers)
						{
							IEnumerable<Range> intersects = ExcelHelper.IntersectWithSelection((IExcelRange)layer.Range);
							if (intersects != null)
							{
								foreach (Range range in intersects)
								{
									if (range != null && range.Rows.Count > 0)
									{
										foundOneLayer = true;
										break;
									}
								}
								if (foundOneLayer)
								{
									yield return map;
									break;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Searches only visible maps by default. With onlyVisibleMaps false it searches every map
		/// and yields each layer with at least one overlap that has rows.
		/// </summary>
		public static IEnumerable<EMFLayerBase> GetIntersectedEMFLayers(MapManager manager, bool onlyVisibleMaps = true)
		{
			IEnumerable<EMFMap> maps = (IEnumerable<EMFMap>)null;
			if (!onlyVisibleMaps)
				maps = manager.Maps;
			else
				maps = manager.VisibleMaps;
			if (maps != null)
			{
				foreach (EMFMap map in maps)
				{
					foreach (EMFLayerBase layer in map.Layers)
					{
						bool intersects = false;
						IEnumerable<Range> iesect = ExcelHelper.IntersectWithSelection((IExcelRange)layer.Range);
						if (iesect != null)
						{
							foreach (Range range in iesect)
							{
								if (range != null && range.Rows.Count > 0)
								{
									intersects = true;
									break;
								}
							}
							if (intersects)
								yield return layer;
						}
					}
				}
			}
		}

		/// <summary>
		/// Handles null the same way as Intersect, but has no try/catch, so Excel exceptions reach
		/// the caller.
		/// </summary>
		public static Range Union(Range r1, Range r2)
		{
			if (r1 == null && r2 == null)
				return (Range)null;
			if (r1 == null)
				return r2;
			if (r2 == null)
				return r1;
			return Globals.ThisAddIn.Application.Union(r2, r1, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
		}

		/// <summary>
		/// Deletes the Excel Table
		/// </summary>
		/// <param name="worksheet">The worksheet containing the Table</param>
		/// <param name="tableName">Table name</param>
		public static void DeleteTable(Worksheet worksheet, string tableName, bool deleteUnderlayingRange = false)
		{
			if (string.IsNullOrWhiteSpace(tableName))
				return;

			//find the table and delete it
			ListObject listObject = GetTableByName(worksheet, tableName);
			if (listObject != null)
			{
				// The range is read before Delete so its columns can still be removed afterwards.
				Range range = listObject.Range;

				listObject.Delete();

				if (deleteUnderlayingRange)
					ExcelHelper.DeleteConsecutiveColumns(range);
			}
		}

		/// <summary>
		/// Deletes the Named Range
		/// </summary>
		/// <param name="namedRange">Named Range</param>
		public static void DeleteNamedRange(Microsoft.Office.Interop.Excel.Name namedRange, bool deleteUnderlayingRange = false)
		{
			// Any exception is swallowed, including one from deleting the columns, so the caller
			// cannot tell success from failure.
			try
			{
				if (namedRange == null)
					return;

				// The target range is read before the name is deleted, because it is found through
				// the name.
				Range rng = namedRange.RefersToRange;

				namedRange.Delete();

				if (deleteUnderlayingRange)
					DeleteConsecutiveColumns(rng);
			}
			catch { }
		}
	}
}
