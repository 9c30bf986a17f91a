/*
 * Names popup media kinds, with Unknown at -1; a default-initialized value reads as Image.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CorePopupMediaType
  {
      Unknown = -1,
      Image = 0,
      BarChart = 1,
      ColumnChart = 2,
      LineChart = 3,
      PieChart = 4,
  }
}
