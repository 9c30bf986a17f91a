/*
 * Names the elements and attributes of the performance log XML, nested Performance, Category,
 * SubCategory, Operation and LogItem, and caps how many log items each operation keeps.
 */
namespace ESRI.Production.Engine
{
    public sealed class PerformanceConstants
    {
        public const string ROOT = "Performance";
        public const string SUBCATEGORY = "SubCategory";
        public const string CATEGORY = "Category";
        public const string OPERATION = "Operation";
        public const string LOGITEM = "LogItem";
        public const string NAME = "Name";
        public const string DATE = "Date";
        public const string ELAPSEDTIME = "ElapsedTime";
        public const string DATASIZE = "DataSize";
        public const string METADATA = "Metadata";
        public const string COUNT = "Count";
        /// <summary>
        /// New log items are added first under their operation; once that operation has more than
        /// 15 of them, its last node is removed.
        /// </summary>
        public const int MAXLOGSIZE = 15;
    }
}
