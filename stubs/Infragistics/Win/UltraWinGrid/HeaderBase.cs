// Stands in for the control suite's header base (Infragistics.Win.UltraWinGrid.HeaderBase): the caption of a column
// header, read through a cast of the column's header.
namespace Infragistics.Win.UltraWinGrid
{
    public class HeaderBase
    {
        private readonly ColumnHeader m_oHeader;

        private HeaderBase(ColumnHeader oHeader)
        {
            m_oHeader = oHeader;
        }

        public string Caption
        {
            get { return m_oHeader.Caption; }
            set { m_oHeader.Caption = value; }
        }

        public static explicit operator HeaderBase(ColumnHeader oHeader)
        {
            return oHeader == null ? null : new HeaderBase(oHeader);
        }
    }
}
