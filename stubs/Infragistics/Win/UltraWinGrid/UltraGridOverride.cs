// Stands in for the control suite's grid settings (Infragistics.Win.UltraWinGrid.UltraGridOverride): adding,
// deleting and editing rows, what can be selected, row selectors and the appearances; the editing and selection
// settings are applied to the grid at once.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Holds the grid's settings. Setting one of the six editing and selection properties stores
    /// the value and then runs the action given to the constructor, which applies the settings to
    /// the grid. Every other property is only stored.
    /// </summary>
    public class UltraGridOverride
    {
        private readonly Action m_oApply;
        private AllowAddNew m_eAllowAddNew = AllowAddNew.Default;
        private DefaultableBoolean m_eAllowDelete = DefaultableBoolean.Default;
        private DefaultableBoolean m_eAllowUpdate = DefaultableBoolean.Default;
        private DefaultableBoolean m_eRowSelectors = DefaultableBoolean.Default;
        private SelectType m_eSelectTypeRow = SelectType.Default;
        private CellClickAction m_eCellClickAction = CellClickAction.Default;

        internal UltraGridOverride(Action oApply)
        {
            m_oApply = oApply;
        }

        public AllowAddNew AllowAddNew { get { return m_eAllowAddNew; } set { m_eAllowAddNew = value; m_oApply(); } }
        public DefaultableBoolean AllowDelete { get { return m_eAllowDelete; } set { m_eAllowDelete = value; m_oApply(); } }
        public DefaultableBoolean AllowUpdate { get { return m_eAllowUpdate; } set { m_eAllowUpdate = value; m_oApply(); } }
        public DefaultableBoolean RowSelectors { get { return m_eRowSelectors; } set { m_eRowSelectors = value; m_oApply(); } }
        public SelectType SelectTypeRow { get { return m_eSelectTypeRow; } set { m_eSelectTypeRow = value; m_oApply(); } }
        public CellClickAction CellClickAction { get { return m_eCellClickAction; } set { m_eCellClickAction = value; m_oApply(); } }
        /// <summary>
        /// From here down, setting a property runs no action. In this stub these settings change
        /// nothing the grid draws or does, unlike the suite, whose grid follows them.
        /// </summary>
        public SelectType SelectTypeCell { get; set; } = SelectType.Default;
        public SelectType SelectTypeCol { get; set; } = SelectType.Default;
        public HeaderClickAction HeaderClickAction { get; set; } = HeaderClickAction.Default;
        public HeaderStyle HeaderStyle { get; set; } = HeaderStyle.Default;
        public UIElementBorderStyle BorderStyleCell { get; set; } = UIElementBorderStyle.Default;
        public UIElementBorderStyle BorderStyleRow { get; set; } = UIElementBorderStyle.Default;
        public int CellPadding { get; set; }
        public Appearance ActiveCellAppearance { get; set; } = new Appearance();
        public Appearance ActiveRowAppearance { get; set; } = new Appearance();
        public Appearance CardAreaAppearance { get; set; } = new Appearance();
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance GroupByRowAppearance { get; set; } = new Appearance();
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public Appearance RowAppearance { get; set; } = new Appearance();
        public Appearance TemplateAddRowAppearance { get; set; } = new Appearance();
        public DefaultableBoolean AllowRowFiltering { get; set; } = DefaultableBoolean.Default;
        public DefaultableBoolean AllowGroupBy { get; set; } = DefaultableBoolean.Default;
        public DefaultableBoolean CellMultiLine { get; set; } = DefaultableBoolean.Default;
        public FixedHeaderIndicator FixedHeaderIndicator { get; set; } = FixedHeaderIndicator.Default;
        public string NullText { get; set; }
        public RowSizing RowSizing { get; set; } = RowSizing.Default;
        public RowSizingArea RowSizingArea { get; set; } = RowSizingArea.Default;
        public SelectType SelectTypeGroupByRow { get; set; } = SelectType.Default;
        public SortComparisonType SortComparisonType { get; set; } = SortComparisonType.Default;
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; } = ColumnAutoSizeMode.Default;
        public AllowColMoving AllowColMoving { get; set; } = AllowColMoving.Default;
        public AllowColSwapping AllowColSwapping { get; set; } = AllowColSwapping.Default;
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; } = RowSelectorHeaderStyle.Default;
    }
}
