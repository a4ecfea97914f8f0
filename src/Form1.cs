using System;
using System.Windows.Forms;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Interactivity;
using System.Collections.Generic;
using Syncfusion.WinForms.DataGrid.Enums;

namespace Example
{
    public partial class Form1 : Form
    {

        public Form1()
        {
            InitializeComponent();
            Binding();
        }

        private void Binding()
        {
            // The grid starts empty.
            this.sfDataGrid1.DataSource = new List<Item>();
        }

        /// <summary>
        /// Each new item gets a fresh GUID as its ID, so IDs do not repeat.
        /// </summary>
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            // Add new Item.
            var newItem = new Item() { ItemID = Guid.NewGuid().ToString(), ItemName = "Item Description", UnitCost = 10, SalePrice = 20 };

            // Create the record entry for the new item in sfdatagrid.
            var newRowRecordEntry = this.sfDataGrid1.View.CreateRecordEntry(newItem);

            // Add the new row after the last record entry.
            this.sfDataGrid1.View.Records.Add(newRowRecordEntry);
            this.sfDataGrid1.SelectedItem = newRowRecordEntry;
        }

        private void btnDeleteItem_Click(object sender, EventArgs e)
        {
            // Get the record entry index in sfdatagrid view.
            var index = DataGridIndexResolver.ResolveToRecordIndex(this.sfDataGrid1.TableControl, this.sfDataGrid1.CurrentCell.RowIndex);

            // A negative index means the current row is not a record row, so nothing is removed.
            if (index >= 0)
            {
                // Remove the selected row record entry from the sfdatagrid view.
                this.sfDataGrid1.View.Records.RemoveAt(index);
                // Once the last record is gone, no row is left to select.
                if (this.sfDataGrid1.View.Records.Count != 0)
                {
                    // After RemoveAt, the records that followed shift up one place, so this index
                    // now refers to the record after the removed one, if any, which stands at row index + 1.
                    this.sfDataGrid1.SelectedItem = SelectionHelper.GetRecordAtRowIndex(this.sfDataGrid1, index + 1);
                }
            }
        }
    }

    /// <summary>
    /// Represents the item class 
    /// </summary>
    public class Item
    {
        public string ItemID
        {
            get;
            set;
        }
        public string ItemName
        {
            get;
            set;
        }
        public decimal UnitCost
        {
            get;
            set;
        }
        public decimal SalePrice
        {
            get;
            set;
        }
    }
}
