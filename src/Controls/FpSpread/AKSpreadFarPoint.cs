/*
 * Grid control that wraps a DataGridView behind a spreadsheet-style API, where cells are addressed
 * by row index and column field name. Columns are staged by AddItem after SheetInit and only reach
 * the grid when SheetCreate runs, followed by SetColumnCreate and SheetShow; rows come only from
 * code, through InsertRow, AddRowsCount, SetText or SetWorkingTag. Each row's WorkingTag sits in
 * DataGridViewRow.Tag: SetText leaves it alone, while a user edit marks an untagged row as
 * inserted and a queried row as updated. A cell click records ActiveRow and ActiveCol and raises
 * the control's own Click event, and the ActiveCell colour setters style whatever those two point
 * at.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GarteLin.Minenor.Common.Controls.FpSpread
{
    /// <summary>
    /// Only CheckBox and TextArea change what AddItem builds: CheckBox gives a check box column and
    /// TextArea a wrapping text column, while Text, Date and Int all give a plain text column.
    /// </summary>
    public enum enumCellType
    {
        Text,
        Date,
        Int,
        CheckBox,
        TextArea
    }

    /// <summary>
    /// These single-member enums only type the stored alignment and date format properties below.
    /// </summary>
    public enum enumHorizontalAlignment
    {
        General
    }

    public enum enumVerticalAlignment
    {
        General
    }

    public enum emDateFormat
    {
        YearMonthDay
    }

    /// <summary>
    /// 시트 컨트롤 (DataGridView 기반)
    /// 컬럼은 필드명으로 찾고, 행마다 WorkingTag(CONT.SS_*)를 가진다.
    /// </summary>
    public class AKSpreadFarPoint : UserControl
    {
        /// <summary>
        /// Handlers get only the sender; they read the clicked position from ActiveRow and
        /// ActiveCol.
        /// </summary>
        public delegate void ClickEventHandler(object sender);
        /// <summary>
        /// Hides the inherited Click: code holding an AKSpreadFarPoint subscribes here and hears
        /// cell clicks from the inner grid, while code holding it as a plain Control still gets the
        /// base event.
        /// </summary>
        public new event ClickEventHandler Click;

        private DataGridView m_Grid;
        /// <summary>
        /// Columns staged by AddItem; the grid does not see them until SheetCreate copies them in,
        /// and SheetInit empties only this list.
        /// </summary>
        private List<DataGridViewColumn> m_Columns = new List<DataGridViewColumn>();
        /// <summary>
        /// True only while SetText writes a value, so Grid_CellValueChanged can tell code writes
        /// from user edits and leave the WorkingTag alone.
        /// </summary>
        private bool m_IsCodeChange = false;
        /// <summary>
        /// -1 means no active row; Grid_CellClick or the ActiveRow setter changes it, and
        /// GetActiveStyle checks it against the current row count.
        /// </summary>
        private int m_ActiveRow = -1;
        private int m_ActiveCol = -1;
        /// <summary>
        /// The last colour assigned, kept even when no row or cell was active to receive it.
        /// </summary>
        private int m_ActiveCellBackColor = 0;
        private int m_ActiveCellForeColor = 0;

        public AKSpreadFarPoint()
        {
            m_Grid = new DataGridView();
            m_Grid.Dock = DockStyle.Fill;
            // Users cannot add or delete rows, so the row set changes only through this class's
            // methods, which keeps row indexes and WorkingTags under code control.
            m_Grid.AllowUserToAddRows = false;
            m_Grid.AllowUserToDeleteRows = false;
            // Clicking a row header selects the whole row; SelectItems reads those selected rows.
            m_Grid.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            m_Grid.CellValueChanged += new DataGridViewCellEventHandler(Grid_CellValueChanged);
            // Commits check box clicks at once; see Grid_CurrentCellDirtyStateChanged.
            m_Grid.CurrentCellDirtyStateChanged += new EventHandler(Grid_CurrentCellDirtyStateChanged);
            m_Grid.CellClick += new DataGridViewCellEventHandler(Grid_CellClick);
            this.Controls.Add(m_Grid);
        }

        #region 시트 생성
        /// <summary>
        /// Starts a new column layout: empties the staging list but leaves the grid's current
        /// columns and rows in place until SheetCreate.
        /// </summary>
        public void SheetInit()
        {
            m_Columns.Clear();
        }

        /// <summary>
        /// Stages one column built from the header text, field name, hidden flag, read-only flag,
        /// cell type, max length and width; the field name becomes the column Name that SetText,
        /// CellText and IsCheckBox look up.
        /// </summary>
        public void AddItem(string strHeaderText, string strDataBlock, string strFieldName, string strCodeHelp, string strCodeHelpDefault,
                            string strHidden, string strMask, string strFormula, string strDataKey, bool isReadOnly,
                            enumCellType cellType, int intMaxLength, int intDecLength, string strDefault, string strControlKey,
                            int intSort, double dblWidth, bool isNotNull, string strTitle, int intBackColor,
                            int intForeColor, object objCodeHelpParams, bool isCombo, bool isComboAndTotal)
        {
            DataGridViewColumn col;
            if (cellType == enumCellType.CheckBox)
            {
                col = new DataGridViewCheckBoxColumn();
            }
            else
            {
                DataGridViewTextBoxColumn colText = new DataGridViewTextBoxColumn();
                // Zero or a negative length leaves the text box column's default input limit.
                if (intMaxLength > 0) colText.MaxInputLength = intMaxLength;
                if (cellType == enumCellType.TextArea) colText.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                col = colText;
            }
            col.HeaderText = strHeaderText;
            col.Name = strFieldName;
            // The width is truncated, not rounded: 80.9 gives 80 pixels.
            col.Width = (int)dblWidth;
            // Only the exact value HID hides the column; any other text, including lower case or
            // empty, leaves it visible.
            col.Visible = strHidden != "HID";
            col.ReadOnly = isReadOnly;
            // Header clicks never sort, so row order, and with it the indexes callers pass to
            // SetText and the row tags, stays as code built it.
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            m_Columns.Add(col);
        }

        public void SheetCreate()
        {
            // Replaces every grid column with the staged list; with its columns gone the grid also
            // drops its rows, so load data after this call.
            m_Grid.Columns.Clear();
            m_Grid.Columns.AddRange(m_Columns.ToArray());
        }

        public void SetColumnCreate()
        {
            // Only pushes RowHeaderVisible to the grid, so set that property before calling.
            m_Grid.RowHeadersVisible = RowHeaderVisible;
        }

        public void SheetShow()
        {
            m_Grid.Visible = true;
        }
        #endregion

        #region 행 처리
        public void InsertRow()
        {
            // Appends one empty, untagged row at the end; it needs at least one column, since a
            // DataGridView refuses rows when it has none.
            m_Grid.Rows.Add();
        }

        /// <summary>
        /// Reading gives the current row count; setting trims rows from the bottom or appends blank
        /// ones, e.g. five rows set to 3 loses the last two, set to 7 gains two, and set to 0
        /// empties the grid.
        /// </summary>
        public int AddRowsCount
        {
            get { return m_Grid.RowCount; }
            set
            {
                // With no columns the setter does nothing, because the grid cannot hold rows then.
                if (m_Grid.ColumnCount == 0) return;
                while (m_Grid.RowCount > value) m_Grid.Rows.RemoveAt(m_Grid.RowCount - 1);
                if (m_Grid.RowCount < value) m_Grid.Rows.Add(value - m_Grid.RowCount);
            }
        }

        public void New()
        {
            // Removes every row and its WorkingTag but keeps the columns.
            m_Grid.Rows.Clear();
        }

        public void RemoveRows(int intRow)
        {
            // Removes the single row at that index; every later row moves up one, so indexes held
            // from before the call shift.
            m_Grid.Rows.RemoveAt(intRow);
        }

        /// <summary>
        /// 데이터가 있는 마지막 행까지의 행수
        /// </summary>
        public int DataRowCnt
        {
            get
            {
                // Walks up from the last row and stops at the first one holding data, so empty
                // rows inside the range still count: with five rows and only row 2 filled the
                // result is 3, and an empty grid gives 0.
                for (int ii = m_Grid.RowCount - 1; ii >= 0; ii--)
                {
                    foreach (DataGridViewCell cell in m_Grid.Rows[ii].Cells)
                    {
                        // A cell holds data when it is a ticked check box or a non-empty string;
                        // unticked boxes, null and empty text do not count, so rows written by
                        // SetText with null or DBNull stay empty.
                        if (Equals(cell.Value, true) || (cell.Value is string && (string)cell.Value != string.Empty)) return ii + 1;
                    }
                }
                return 0;
            }
        }

        public IList<int> SelectItems
        {
            get
            {
                // 행 헤더로 선택한 행 (현재 셀 하나만으로는 선택으로 보지 않는다)
                List<int> rows = new List<int>();
                foreach (DataGridViewRow row in m_Grid.SelectedRows)
                {
                    rows.Add(row.Index);
                }
                // Sorted ascending, whatever order the user selected the rows in; an empty list
                // when no row is selected.
                rows.Sort();
                return rows;
            }
        }
        #endregion

        #region 셀 값
        public void SetText(int intRow, string strFieldName, object objValue)
        {
            // Writing past the end grows the grid first: setting row 4 on a two-row grid adds
            // three rows.
            if (intRow >= m_Grid.RowCount) AddRowsCount = intRow + 1;
            // Raised so the CellValueChanged handler leaves this row's WorkingTag alone; the
            // finally block lowers it again even when the field name is not found.
            m_IsCodeChange = true;
            try
            {
                // null and DBNull both become an empty string; in a check box column any text
                // other than exactly 1, such as Y or true, is stored unticked.
                string strValue = (objValue == null || objValue == DBNull.Value) ? string.Empty : objValue.ToString();
                // 체크박스 컬럼은 "1"/"0" 을 체크 여부로 가진다
                m_Grid.Rows[intRow].Cells[strFieldName].Value = IsCheckBox(strFieldName) ? (object)(strValue == "1") : strValue;
            }
            finally
            {
                m_IsCodeChange = false;
            }
        }

        public string CellText(int intRow, string strFieldName)
        {
            // An unknown field name makes this cell lookup throw an ArgumentException before
            // IsCheckBox is reached.
            object objValue = m_Grid.Rows[intRow].Cells[strFieldName].Value;
            if (IsCheckBox(strFieldName))
            {
                // A check box that was never set holds null, so it reads as 0 just like an
                // unticked one.
                return Equals(objValue, true) ? "1" : "0";
            }
            // Text cells that were never written read as an empty string.
            return objValue == null ? string.Empty : objValue.ToString();
        }

        private bool IsCheckBox(string strFieldName)
        {
            // A name with no column gives null here, which counts as a non-check-box column.
            return m_Grid.Columns[strFieldName] is DataGridViewCheckBoxColumn;
        }

        public void SetWorkingTag(int intRow, string strWorkingTag)
        {
            if (intRow >= m_Grid.RowCount) AddRowsCount = intRow + 1;
            // The tag is any caller string; Grid_CellValueChanged later replaces only a null tag
            // or one equal to CONT.SS_QUERY.
            m_Grid.Rows[intRow].Tag = strWorkingTag;
        }

        public string GetWorkingTag(int intRow)
        {
            object objTag = m_Grid.Rows[intRow].Tag;
            // Rows never tagged, such as those added by InsertRow or AddRowsCount, give an empty
            // string unless a user edit has tagged them since.
            return objTag == null ? string.Empty : objTag.ToString();
        }
        #endregion

        #region 활성 셀
        public int ActiveRow
        {
            get { return m_ActiveRow; }
            // Only stores the index; it neither moves the grid's current cell nor selects
            // anything, but decides which row the ActiveCell colour setters style.
            set { m_ActiveRow = value; }
        }

        public int ActiveCol
        {
            get { return m_ActiveCol; }
            // Set -1 to make the colour setters style the whole row instead of one cell.
            set { m_ActiveCol = value; }
        }

        public int ActiveCellBackColor
        {
            get { return m_ActiveCellBackColor; }
            set
            {
                m_ActiveCellBackColor = value;
                DataGridViewCellStyle style = GetActiveStyle();
                // The colour is applied once, to whatever is active now; moving ActiveRow later
                // does not carry it along. Color.FromArgb reads the int as ARGB, so -65536
                // (0xFFFF0000) is opaque red while 0xFF0000 has alpha 0 and is fully transparent.
                if (style != null) style.BackColor = Color.FromArgb(value);
            }
        }

        public int ActiveCellForeColor
        {
            get { return m_ActiveCellForeColor; }
            set
            {
                m_ActiveCellForeColor = value;
                DataGridViewCellStyle style = GetActiveStyle();
                // Same rules as ActiveCellBackColor, applied to the text colour.
                if (style != null) style.ForeColor = Color.FromArgb(value);
            }
        }

        /// <summary>
        /// ActiveCol 이 -1 이면 행 전체의 스타일
        /// </summary>
        private DataGridViewCellStyle GetActiveStyle()
        {
            // A row outside the grid gives null, so the colour setters only store the value.
            if (m_ActiveRow < 0 || m_ActiveRow >= m_Grid.RowCount) return null;
            // Any negative column, not only -1, selects the row's default style; a row header
            // click sets ActiveCol to -1 and so lands here.
            if (m_ActiveCol < 0) return m_Grid.Rows[m_ActiveRow].DefaultCellStyle;
            // A column past the end likewise gives null.
            if (m_ActiveCol >= m_Grid.ColumnCount) return null;
            return m_Grid.Rows[m_ActiveRow].Cells[m_ActiveCol].Style;
        }
        #endregion

        #region 이벤트
        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Writes made by SetText and events from the column header row (index -1) are skipped.
            if (m_IsCodeChange || e.RowIndex < 0) return;

            // 사용자가 수정한 행: 조회 안된 행은 입력, 조회된 행은 수정
            object objTag = m_Grid.Rows[e.RowIndex].Tag;
            // Any other tag, including an empty string, stays as it is, so an inserted row stays
            // inserted after further edits.
            if (objTag == null)
            {
                m_Grid.Rows[e.RowIndex].Tag = CONT.SS_INSERT;
            }
            else if (objTag.ToString() == CONT.SS_QUERY)
            {
                m_Grid.Rows[e.RowIndex].Tag = CONT.SS_UPDATE;
            }
        }

        private void Grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A check box click only marks the cell dirty, and CellValueChanged would wait until
            // the cell leaves edit mode; committing here makes it fire on the click itself, so the
            // row is tagged at once.
            if (m_Grid.CurrentCell is DataGridViewCheckBoxCell && m_Grid.IsCurrentCellDirty)
            {
                m_Grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column header clicks come with row -1 and are ignored; a row header click has column
            // -1, which makes the colour setters style the whole row.
            if (e.RowIndex < 0) return;
            m_ActiveRow = e.RowIndex;
            m_ActiveCol = e.ColumnIndex;
            // Raised after ActiveRow and ActiveCol are set, so handlers can read the clicked
            // position from them.
            if (Click != null) Click(this);
        }
        #endregion

        #region 속성
        public FarPoint.Win.Spread.OperationMode OperationMode { get; set; }
        public int ActionCount { get; set; }
        public int ActiveCellDecimalPlaces { get; set; }
        public bool ActiveCellFontBold { get; set; }
        public string ActiveCellFontName { get; set; }
        public float ActiveCellFontSize { get; set; }
        public enumHorizontalAlignment ActiveCellHorizontalAlignment { get; set; }
        public string ActiveCellHyperLink { get; set; }
        public int ActiveCellMaxLength { get; set; }
        public bool ActiveCellMultiline { get; set; }
        public double ActiveCellNumberMaximumValue { get; set; }
        public double ActiveCellNumberMinimumValue { get; set; }
        public bool ActiveCellReadOnly { get; set; }
        public bool ActiveCellShowSeparator { get; set; }
        /// <summary>
        /// ActiveCellText and ActiveCellValue are plain stored strings, separate from the grid;
        /// read and write cells through CellText and SetText.
        /// </summary>
        public string ActiveCellText { get; set; }
        public enumCellType ActiveCellType { get; set; }
        public string ActiveCellValue { get; set; }
        public enumVerticalAlignment ActiveCellVerticalAlignment { get; set; }
        public string ActiveColumnName { get; set; }
        public bool ActiveColumnVisible { get; set; }
        public bool ActiveRowVisible { get; set; }
        public bool AutoResize { get; set; }
        public string Caption { get; set; }
        public string ChangedColumnName { get; set; }
        /// <summary>
        /// ClickCol and ClickRow are not updated by cell clicks; Grid_CellClick writes ActiveRow
        /// and ActiveCol instead.
        /// </summary>
        public int ClickCol { get; set; }
        public int ClickRow { get; set; }
        public bool CodeHelpDblClick { get; set; }
        public string[] CodeHelpParams { get; set; }
        public int CodeHelpSelectedRows { get; set; }
        public string CodeHelpSeq { get; set; }
        public int ColumnBackColor { get; set; }
        public enumCellType ColumnCellType { get; set; }
        public string ColumnCodeHelp { get; set; }
        public string ColumnCodeHelpDefault { get; set; }
        public string[] ColumnCodeHelpParams { get; set; }
        public string ColumnControlKey { get; set; }
        public string ColumnDataBlock { get; set; }
        public string ColumnDataFieldCd { get; set; }
        public string ColumnDataFieldName { get; set; }
        public string ColumnDataKey { get; set; }
        public int ColumnDeclength { get; set; }
        public string ColumnDefault { get; set; }
        public int ColumnForeColor { get; set; }
        public string ColumnFormula { get; set; }
        public int ColumnHeaderBackColor { get; set; }
        public int ColumnHeaderForeColor { get; set; }
        public int ColumnHeaderRowCount { get; set; }
        public int ColumnHeaderRowIndex { get; set; }
        public string ColumnHeaderText { get; set; }
        public bool ColumnHeaderVisible { get; set; }
        public bool ColumnIsCombo { get; set; }
        public bool ColumnIsComboAndTotal { get; set; }
        public string ColumnMaskAndCaption { get; set; }
        public int ColumnMaxlength { get; set; }
        public string ColumnTitle { get; set; }
        public bool ColumnUseOldValue { get; set; }
        public float ColumnWidth { get; set; }
        public int CompanySeq { get; set; }
        public string ControlKey { get; set; }
        public string ControlName { get; set; }
        public int ControlSeq { get; set; }
        public string CryptKey { get; set; }
        public string CurrentCellText { get; set; }
        public string DataBlock { get; set; }
        public string DataField { get; set; }
        public emDateFormat DateFormatType { get; set; }
        public string DateSeparatorType { get; set; }
        public int DblClickCol { get; set; }
        public int DblClickColOld { get; set; }
        public int DblClickDataChangedCheck { get; set; }
        public int DblClickRow { get; set; }
        public int DblClickRowOld { get; set; }
        public int DefColumnHeaderHeight { get; set; }
        public bool DefMultiline { get; set; }
        public bool DefOptionYN { get; set; }
        public int DefRowHeaderHeight { get; set; }
        public bool DefWordWrap { get; set; }
        public bool ESecu { get; set; }
        public int EndCol { get; set; }
        public int EndRow { get; set; }
        public int FixMaxRows { get; set; }
        public int FrozenColumnCount { get; set; }
        public int FrozenRowCount { get; set; }
        public DataTable GroupingDt { get; set; }
        public int HeaderRowIndex { get; set; }
        public string HomeDir { get; set; }
        public bool IsBlockMode { get; set; }
        public bool IsChangeEventSkip { get; set; }
        public bool IsClipBoardSetLeaveCell { get; set; }
        public bool IsClipboardSkipCangeEvent { get; set; }
        public bool IsCodeEncryption { get; set; }
        public bool IsCodeHelpCancelEvent { get; set; }
        public bool IsColumnDragDropSkip { get; set; }
        public bool IsColumnHeader { get; set; }
        public bool IsColumnSortingSkip { get; set; }
        public bool IsControlKey { get; set; }
        public bool IsDataAdd { get; set; }
        public bool IsDblClickRow { get; set; }
        public bool IsDebug { get; set; }
        public bool IsDisplaySheet { get; set; }
        public bool IsEditEnterMode { get; set; }
        public bool IsFormDateChanged { get; set; }
        public bool IsGotFocus { get; set; }
        public bool IsGroup { get; set; }
        public bool IsHiddenContextMenu { get; set; }
        public bool IsLoaded { get; set; }
        public bool IsRowHeader { get; set; }
        public bool IsRowHeaderNotChange { get; set; }
        public bool IsSheetSettingInitialize { get; set; }
        public bool IsShiftKey { get; set; }
        public bool IsmenuErrorMessageViewVisible { get; set; }
        public bool IsmenuHiddenColumnViewVisible { get; set; }
        public bool IsmenuItemCopyVisible { get; set; }
        public bool IsmenuItemCutVisible { get; set; }
        public bool IsmenuItemPasteVisible { get; set; }
        public bool IsmenuItemSortVisible { get; set; }
        public bool IsmenuNumberIncrementVisible { get; set; }
        public bool IsmenuNumberInsertVisible { get; set; }
        public bool IsmenuRowInsertVisible { get; set; }
        public bool IsmenuSelectAllVisible { get; set; }
        public bool IsmenuSendToExcelVisible { get; set; }
        public bool IsmenuSheetSettingInitializeVisible { get; set; }
        public bool IsmenuSheetSettingVisible { get; set; }
        public bool IsmenuSumVisible { get; set; }
        public int KeyCode { get; set; }
        public int Language { get; set; }
        public string LoginDate { get; set; }
        /// <summary>
        /// MaxRows and MaxCols hold assigned numbers only; the grid's real size comes from
        /// AddRowsCount and from the columns staged by AddItem.
        /// </summary>
        public int MaxCols { get; set; }
        public int MaxRows { get; set; }
        public string MergeColumns { get; set; }
        public string MergeRows { get; set; }
        public int NemberStartValue { get; set; }
        public bool NotNullCheck { get; set; }
        public string NumPointType { get; set; }
        public string NumSeparatorType { get; set; }
        public string PgmId { get; set; }
        public string PgmName { get; set; }
        public int PgmSeq { get; set; }
        public int RightClickCol { get; set; }
        public int RightClickRow { get; set; }
        /// <summary>
        /// Read by SetColumnCreate, the only point where it reaches the grid.
        /// </summary>
        public bool RowHeaderVisible { get; set; }
        public string Secu { get; set; }
        /// <summary>
        /// SelectRow and SelectRows are separate from the grid's selection, which SelectItems
        /// reads.
        /// </summary>
        public int SelectRow { get; set; }
        public int[] SelectRows { get; set; }
        public string SelectText { get; set; }
        public string SelectValue { get; set; }
        public int SheetFixCols { get; set; }
        public int SheetHeaderRows { get; set; }
        public int SheetTotalType { get; set; }
        public int SheetType { get; set; }
        public bool ShowInsertionRow { get; set; }
        public int StartCol { get; set; }
        public int StartRow { get; set; }
        public int UserSeq { get; set; }
        /// <summary>
        /// Separate from the per-row tags handled by GetWorkingTag and SetWorkingTag.
        /// </summary>
        public string WorkingTag { get; set; }
        public float ZoomFactor { get; set; }
        public bool menuErrorMessageViewVisible { get; set; }
        public bool menuHiddenColumnViewVisible { get; set; }
        public bool menuItemCopyVisible { get; set; }
        public bool menuItemCutVisible { get; set; }
        public bool menuItemPasteVisible { get; set; }
        public bool menuItemSortVisible { get; set; }
        public bool menuNumberIncrementVisible { get; set; }
        public bool menuNumberInsertVisible { get; set; }
        public bool menuRowInsertVisible { get; set; }
        public bool menuSendToExcelVisible { get; set; }
        public bool menuSheetSettingInitializeVisible { get; set; }
        public bool menuSheetSettingVisible { get; set; }
        public bool menuSumVisible { get; set; }
        #endregion
    }
}
