// Stands in for the control suite's designer band list (the BandsSerializer of Infragistics.Win.UltraWinGrid's
// layout): the bands whose column layout the grid applies to its data.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
    public class BandsSerializer
    {
        private readonly List<UltraGridBand> m_oBands = new List<UltraGridBand>();
        private readonly System.Action m_oChanged;

        internal BandsSerializer(System.Action oChanged)
        {
            m_oChanged = oChanged;
        }

        internal IList<UltraGridBand> Bands
        {
            get { return m_oBands; }
        }

        public void Add(UltraGridBand oBand)
        {
            m_oBands.Add(oBand);
            m_oChanged();
        }
    }
}
