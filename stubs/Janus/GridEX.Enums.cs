// Stands in for the Janus WinForms suite (Janus.Windows.GridEX): the grid's enums, each with only
// the members that the program names.
namespace Janus.Windows.GridEX
{
    public enum AggregateFunction { Sum }
    public enum BorderStyle { Flat, Dotted, None, Sizable }
    public enum BoundMode { Bound, UnBound, Unbound }
    public enum ButtonAppearance { Regular }
    public enum ColumnAutoSizeMode { Default, AllCells, AllCellsAndHeader, AllColumns, ColumnHeader, DataAfterHeader, DataAndHeader, DataAndHeaderCells, DataAndHeaderText, DataAndHeaders, DataCellWidth, DataCellsAndColumnHeaders, DataCellsAndHeaders, DataCellsWithHeader, DataCellsWithHeaders, DataSize, DataSource, DataSourceAndDisplayMembers, DataSourceAndDisplayText, DataWidth, DataWidthWithHeader, DataWithHeader, DataWithHeaders, DiplayedCells, DiscardHeader, DiscardHeaders, DisplayedCells, DisplayedCellsAndHeader, DisplayedDataAfterFiltered, Fill, FillEntireMarkedColumn, None, RemainingSpace }
    public enum ColumnBoundMode { Bound, Unbound, UnboundFetch }
    public enum ColumnPrintMode { Never }
    public enum ColumnType { Text, CheckBox }
    public enum ComboStyle { DropDown, DropDownList }
    public enum ConditionOperator { Equal, Contains }
    public enum EditType { TextBox, CalendarCombo, CheckBox, Combo, ComboBox, DropDownList, MultiColumnComboList, NoEdit, ValueList }
    public enum EnterKeyBehavior { ControlEnter, ControlEnterCurrentCell, MoveToNewCellOrAddNewRow }
    public enum ExportMode { AllRows }
    public enum FormatMode { Automatic, Always, ApplyCaptionOnly, AutomaticGet, UseIFormattable, UseIcon, UseIfAvailable, UseIndex, UseIndividualFormatStrings, UseStringFormat }
    public enum GridLines { Default, Both, Horizontal, None, Vertical }
    public enum HideSelection { Highlight, HideButPersistHighlightInUI, HideInactiveHighlight, HighlightInactive, OnLostFocus, WhenFocusLost, WithoutFocus, WithoutInactiveGridHighlight, WithoutInactiveHighlight, WithoutInactiveMarker }
    public enum ImageHorizontalAlignment { Right }
    public enum ImageVerticalAlignment { Center }
    public enum InheritableBoolean { Default, False, True }
    public enum NewRowEnterKeyBehavior { AddOnLastColumn, AddRowAndMoveToAddedRow, MoveToEditColumn, MoveToNextRow }
    public enum NewRowPosition { TopRow, BottomRow }
    public enum NumericEditFormatMask { FormatString, Currency, CurrencySpin, Decimal, Integer, NumericSpin, Percent }
    public enum NumericEditMode { Value, AutoAppend, Edit, EditCellValue, Validate, Write }
    public enum NumericEditValueType { Double, Amount, Currency, Decimal, DoubleType, Int16, Int32, Integer, UInt16 }
    public enum RowCheckState { Unchecked, Checked }
    public enum ScrollBars { Vertical }
    public enum SelectionMode { SingleSelection, MultipleSelection }
    public enum SortOrder { Descending }
    public enum TabKeyBehavior { ControlNavigation, ControlNextControl, NextCell, NextControl }
    public enum TextAlignment { Near, Center, Far, Right }
    public enum TotalRowPosition { BottomFixed }
    public enum TriState { True }
    public enum View { TableView, Card, CardView, SingleCard }
}
