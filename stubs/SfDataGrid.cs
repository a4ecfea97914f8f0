// Stand-in for the grid and button library (SfDataGrid, SfButton), which is not served here.
// Only the members that src/ uses; WinForms' own DataGridView draws the grid.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.WinForms.DataGrid.Enums;

namespace Syncfusion.WinForms.Controls
{
    public class SfButton : Button
    {
    }
}

namespace Syncfusion.WinForms.DataGrid.Enums
{
    public enum AutoSizeColumnsMode
    {
        LastColumnFill
    }

    public enum NavigationMode
    {
        Row
    }
}

namespace Syncfusion.WinForms.DataGrid
{
    public class GridTextColumn
    {
        public bool AllowEditing { get; set; }
        public bool AllowResizing { get; set; }
        public AutoSizeColumnsMode AutoSizeColumnsMode { get; set; }
        public string HeaderText { get; set; }
        public string MappingName { get; set; }
        public double Width { get; set; }
    }

    public class RecordEntry
    {
        public RecordEntry(object data)
        {
            this.Data = data;
        }

        public object Data { get; }
    }

    public class GridRecordsView
    {
        public ObservableCollection<RecordEntry> Records { get; } = new ObservableCollection<RecordEntry>();

        public RecordEntry CreateRecordEntry(object data)
        {
            return new RecordEntry(data);
        }
    }

    /// <summary>
    /// Row 0 is the header row and record i stands at row i + 1; RowIndex is -1 when there is no current row.
    /// </summary>
    public class GridCurrentCell
    {
        private readonly DataGridView table;

        internal GridCurrentCell(DataGridView table)
        {
            this.table = table;
        }

        public int RowIndex => this.table.CurrentRow == null ? -1 : this.table.CurrentRow.Index + 1;
    }

    public class SfDataGrid : Control, ISupportInitialize
    {
        public SfDataGrid()
        {
            this.TableControl = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                MultiSelect = false
            };
            this.CurrentCell = new GridCurrentCell(this.TableControl);
            this.Controls.Add(this.TableControl);
        }

        public DataGridView TableControl { get; }

        public GridCurrentCell CurrentCell { get; }

        public List<GridTextColumn> Columns { get; } = new List<GridTextColumn>();

        public bool AllowResizingColumns { get; set; }

        public AutoSizeColumnsMode AutoSizeColumnsMode { get; set; }

        public NavigationMode NavigationMode { get; set; }

        public GridRecordsView View { get; private set; }

        /// <summary>
        /// Builds View from the source's items, a record each; the table shows each change to View.Records at once.
        /// </summary>
        public object DataSource
        {
            // Items are copied into records once and this stub has no getter; the real SfDataGrid
            // can return its DataSource and follows later changes of a source that raises
            // collection change events.
            set
            {
                this.View = new GridRecordsView();
                this.View.Records.CollectionChanged += this.Records_CollectionChanged;
                foreach (var data in (IEnumerable)value)
                {
                    this.View.Records.Add(new RecordEntry(data));
                }
            }
        }

        public object SelectedItem
        {
            get => this.TableControl.SelectedRows.Count == 0 ? null : this.View.Records[this.TableControl.SelectedRows[0].Index];
            set
            {
                var index = this.View.Records.IndexOf(value as RecordEntry);
                this.TableControl.CurrentCell = index < 0 ? null : this.TableControl.Rows[index].Cells[0];
            }
        }

        public void BeginInit()
        {
        }

        /// <summary>
        /// Settings and columns reach the table only in this call, so ones changed afterwards are
        /// not shown; the real SfDataGrid applies them when they are set.
        /// </summary>
        public void EndInit()
        {
            this.TableControl.AllowUserToResizeColumns = this.AllowResizingColumns;
            if (this.NavigationMode == NavigationMode.Row)
            {
                this.TableControl.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
            foreach (var column in this.Columns)
            {
                this.TableControl.Columns.Add(new DataGridViewTextBoxColumn
                {
                    HeaderText = column.HeaderText,
                    Width = (int)column.Width,
                    ReadOnly = !column.AllowEditing,
                    Resizable = column.AllowResizing ? DataGridViewTriState.True : DataGridViewTriState.False
                });
            }
            if (this.AutoSizeColumnsMode == AutoSizeColumnsMode.LastColumnFill)
            {
                this.TableControl.Columns[this.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        private void Records_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                this.TableControl.Rows.RemoveAt(e.OldStartingIndex);
            }
            if (e.NewItems != null)
            {
                var data = ((RecordEntry)e.NewItems[0]).Data;
                var values = this.Columns.Select(column => TypeDescriptor.GetProperties(data)[column.MappingName].GetValue(data)).ToArray();
                this.TableControl.Rows.Insert(e.NewStartingIndex, values);
            }
        }
    }

    public static class DataGridIndexResolver
    {
        public static int ResolveToRecordIndex(DataGridView tableControl, int rowIndex)
        {
            return rowIndex >= 1 && rowIndex <= tableControl.Rows.Count ? rowIndex - 1 : -1;
        }
    }
}

namespace Syncfusion.WinForms.DataGrid.Interactivity
{
    public static class SelectionHelper
    {
        public static RecordEntry GetRecordAtRowIndex(SfDataGrid dataGrid, int rowIndex)
        {
            var index = DataGridIndexResolver.ResolveToRecordIndex(dataGrid.TableControl, rowIndex);
            return index < 0 ? null : dataGrid.View.Records[index];
        }
    }
}
