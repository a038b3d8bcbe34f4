// Stand-in for SiControls.CustomControls SiCDataGrid, SiCDataGridRow, SiCDataGridCell, SiCDataGridCellsPresenter,
// SiCDataGridColumnHeader, SiCDataGridColumnHeadersPresenter, SiCDataGridActionColumn, SiCDataGridButtonColumn,
// SiCDataGridIconColumn, SiCDataGridToggleButtonColumn, SiCDataGridTextColumn, SiCDataGridCheckBoxColumn,
// SiCDataGridComboBoxColumn, SiCDataGridTemplateColumn of the maker's SiControls library, which is not available:
// each on its WPF base with the DependencyProperty fields its callers (the 003 compatibility tests) look for.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Shapes;

namespace SiControls.CustomControls
{
    public class SiCDataGrid : DataGrid
    {
        public static readonly DependencyProperty IsOneClickEditProperty = SiCProperty.Register<SiCDataGrid>();
        public static readonly DependencyProperty GroupStyleWrapperProperty = SiCProperty.Register<SiCDataGrid>();
        public static readonly DependencyProperty PreventDoubleClickOnLastColumnProperty = SiCProperty.Register<SiCDataGrid>();
        public static readonly DependencyProperty ColumnNameProperty = SiCProperty.Register<SiCDataGrid>();
        public static readonly DependencyProperty SaveGridColumnSettingsProperty = SiCProperty.Register<SiCDataGrid>();
        public static readonly DependencyProperty ColumnInfoProperty = SiCProperty.Register<SiCDataGrid>();
        public static readonly DependencyProperty ConfigHelperProperty = SiCProperty.Register<SiCDataGrid>();
        public static readonly DependencyProperty CanCommitEditProperty = SiCProperty.Register<SiCDataGrid>();
        public static readonly DependencyProperty ActivateRowEditModeProperty = SiCProperty.Register<SiCDataGrid>();
        public static readonly DependencyProperty CommitOnActivateRowEditEndProperty = SiCProperty.Register<SiCDataGrid>();
        public static readonly DependencyProperty IsSelectionVisibleProperty = SiCProperty.Register<SiCDataGrid>();
        public static readonly DependencyProperty ResetSelectedItemOnLoadedProperty = SiCProperty.Register<SiCDataGrid>();
    }

    public class SiCDataGridRow : DataGridRow
    {
        public static readonly DependencyProperty SetFadingSwitchProperty = SiCProperty.Register<SiCDataGridRow>();
        public static readonly DependencyProperty IsHighlightedProperty = SiCProperty.Register<SiCDataGridRow>();
    }

    public class SiCDataGridCell : DataGridCell
    {
    }

    public class SiCDataGridCellsPresenter : DataGridCellsPresenter
    {
        public static readonly DependencyProperty ColumnGapWidthProperty = SiCProperty.Register<SiCDataGridCellsPresenter>();
    }

    public class SiCDataGridColumnHeader : DataGridColumnHeader
    {
        public static readonly DependencyProperty IsFirstItemProperty = SiCProperty.Register<SiCDataGridColumnHeader>();
        public static readonly DependencyProperty IsLastItemProperty = SiCProperty.Register<SiCDataGridColumnHeader>();
    }

    public class SiCDataGridColumnHeadersPresenter : DataGridColumnHeadersPresenter
    {
    }

    public class SiCDataGridActionColumn : DataGridColumn
    {
        public static readonly DependencyProperty DescriptionProperty = SiCProperty.Register<SiCDataGridActionColumn>();
        public static readonly DependencyProperty ContentGeometryProperty = SiCProperty.Register<SiCDataGridActionColumn>();
        public static readonly DependencyProperty HasAdditionalActionOnTheRightProperty = SiCProperty.Register<SiCDataGridActionColumn>();

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            var path = new Path { Data = GetValue(ContentGeometryProperty) as Geometry, Fill = SystemColors.ControlTextBrush, Stretch = Stretch.Uniform };
            return new Button { Content = path, ToolTip = GetValue(DescriptionProperty) };
        }

        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            return GenerateElement(cell, dataItem);
        }
    }

    public class SiCDataGridButtonColumn : SiCDataGridActionColumn
    {
        public static readonly DependencyProperty StylePatternProperty = SiCProperty.Register<SiCDataGridButtonColumn>();
    }

    public class SiCDataGridIconColumn : SiCDataGridActionColumn
    {
        public static readonly DependencyProperty ContentImageSourceProperty = SiCProperty.Register<SiCDataGridIconColumn>();
    }

    public class SiCDataGridToggleButtonColumn : SiCDataGridActionColumn
    {
        public static readonly DependencyProperty StylePatternProperty = SiCProperty.Register<SiCDataGridToggleButtonColumn>();
        public static readonly DependencyProperty CheckedContentGeometryProperty = SiCProperty.Register<SiCDataGridToggleButtonColumn>();
    }

    public class SiCDataGridTextColumn : DataGridTextColumn
    {
        public static readonly DependencyProperty CurrentColumnComparerProperty = SiCProperty.Register<SiCDataGridTextColumn>();
        public static readonly DependencyProperty ComparePropertyNameProperty = SiCProperty.Register<SiCDataGridTextColumn>();
    }

    public class SiCDataGridCheckBoxColumn : DataGridCheckBoxColumn
    {
    }

    public class SiCDataGridComboBoxColumn : DataGridComboBoxColumn
    {
    }

    public class SiCDataGridTemplateColumn : DataGridTemplateColumn
    {
    }
}
