using System;

namespace ESRI.ArcGIS.ReportWriter.ReportWizard
{
    /// <summary>
    /// Available formats for groups in ArcReader or ArcMap
    /// </summary>
    enum esriGroupingFormat
    {
        //Text Field
        /// <summary>
        /// Group according to the full string value of the field
        /// </summary>
        Normal,
        /// <summary>
        /// Group by the first character of the string value of the field
        /// </summary>
        TextOneChar,
        /// <summary>
        /// Group by the first two character of the string value of the field
        /// </summary>
        TextTwoChar,
        /// <summary>
        /// Group by the first three character of the string value of the field
        /// </summary>
        TextThreeChar,
        /// <summary>
        /// Group by the first four character of the string value of the field
        /// </summary>
        TextFourChar,
        /// <summary>
        /// Group by the first five character of the string value of the field
        /// </summary>
        TextFiveChar,

        //Double Field
        /// <summary>
        /// Group by nearest ten of the field.  EX: 1456->1460
        /// </summary>
        NumberTen,
        /// <summary>
        /// Group by nearest fifty of the field.  EX: 1456->1450
        /// </summary>
        NumberFifty,
        /// <summary>
        /// Group by nearest hundred of the field.  EX: 1456->1400
        /// </summary>
        NumberOneHundred,
        /// <summary>
        /// Group by nearest five hundred of the field.  EX: 1456->1000
        /// </summary>
        NumberFiveHundred,
        /// <summary>
        /// Group by nearest thousand of the field.  EX: 1456->1000
        /// </summary>
        NumberOneThousand,
        /// <summary>
        /// Group by nearest five thousand of the field.  EX: 1456->0
        /// </summary>
        NumberFiveThousand,
        /// <summary>
        /// Group by nearest ten thousand of the field.  EX: 1456->0
        /// </summary>
        NumberTenThousand,

        //Date Field
        /// <summary>
        /// Group by year. EX: 02/01/2001 10:23:45 -> 2001
        /// </summary>
        DateYear,
        /// <summary>
        /// Group by quarter.   EX: 02/01/2001 10:23:45 -> 1/2001
        /// </summary>
        DateQuarter,
        /// <summary>
        /// Group by month. EX: 02/01/2001 10:23:45 -> Feb 2001
        /// </summary>
        DateMonth,
        /// <summary>
        /// Group by week.  EX: 02/01/2001 10:23:45 -> 2001 Week 5
        /// </summary>
        DateWeek,
        /// <summary>
        /// Group by day. EX: 02/01/2001 10:23:45
        /// </summary>
        DateDay,
        /// <summary>
        /// Group by hour. EX: 02/01/2001 10:23:45 
        /// </summary>
        DateHour,
        /// <summary>
        /// Group by minute. EX: 02/01/2001 10:23:45 -> 02/01/2001 10:23
        /// </summary>
        DateMinute
    }
}
