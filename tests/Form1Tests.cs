/*
 * Tests Form1 through its UI with xUnit. Each test gets a fresh, shown form, finds the grid and
 * the buttons by control name, clicks the buttons with PerformClick, and checks the grid's
 * records, its selected item and its current row. Dispose closes the form after each test. A row
 * index is the record index plus one, because row 0 is the header.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.WinForms.DataGrid;
using Xunit;

namespace Example.Tests
{
    public class Form1Tests : IDisposable
    {
        private readonly Form1 form = new Form1();
        private readonly SfDataGrid grid;

        public Form1Tests()
        {
            // Showing makes the buttons visible, and PerformClick needs that before it raises
            // Click.
            this.form.Show();
            // Searches nested controls too; indexing with [0] throws if no control has that name.
            this.grid = (SfDataGrid)this.form.Controls.Find("sfDataGrid1", true)[0];
        }

        public void Dispose()
        {
            this.form.Dispose();
        }

        private void Click(string buttonName)
        {
            ((Button)this.form.Controls.Find(buttonName, true)[0]).PerformClick();
        }

        /// <summary>
        /// The cast throws if a record holds something other than an Item.
        /// </summary>
        private Item ItemAt(int index)
        {
            return (Item)this.grid.View.Records[index].Data;
        }

        [Fact]
        public void StartShowsTheFourHeadersAndNoRows()
        {
            var headers = this.grid.TableControl.Columns.Cast<DataGridViewColumn>().Select(column => column.HeaderText);

            Assert.Equal(new[] { "ID", "Name", "Unit cost", "Sale price" }, headers);
            Assert.Empty(this.grid.View.Records);
            Assert.Equal(0, this.grid.TableControl.Rows.Count);
        }

        [Fact]
        public void AddItemAppendsANewItemAndSelectsIt()
        {
            this.Click("btnAddItem");
            this.Click("btnAddItem");

            Assert.Equal(2, this.grid.View.Records.Count);
            Assert.NotEqual(this.ItemAt(0).ItemID, this.ItemAt(1).ItemID);
            Assert.True(Guid.TryParse(this.ItemAt(1).ItemID, out _));
            Assert.Equal("Item Description", this.ItemAt(1).ItemName);
            Assert.Equal(10, this.ItemAt(1).UnitCost);
            Assert.Equal(20, this.ItemAt(1).SalePrice);
            Assert.Same(this.grid.View.Records[1], this.grid.SelectedItem);
            // Record 1 stands at row 2 because row 0 is the header.
            Assert.Equal(2, this.grid.CurrentCell.RowIndex);
        }

        [Fact]
        public void DeleteItemRemovesTheCurrentRowAndSelectsTheNextOne()
        {
            this.Click("btnAddItem");
            this.Click("btnAddItem");
            this.Click("btnAddItem");
            var first = this.grid.View.Records[0];
            var third = this.grid.View.Records[2];
            this.grid.SelectedItem = this.grid.View.Records[1];

            this.Click("btnDeleteItem");

            Assert.Equal(new[] { first, third }, this.grid.View.Records);
            Assert.Same(third, this.grid.SelectedItem);
            // The third record moved up to record index 1, so its row index is again 2.
            Assert.Equal(2, this.grid.CurrentCell.RowIndex);
        }

        [Fact]
        public void DeleteItemOnTheLastRowSelectsNoneAndWithNoCurrentRowRemovesNothing()
        {
            this.Click("btnAddItem");
            this.Click("btnAddItem");

            // Adding selected the second and last record, so this deletes it and leaves no row to
            // select.
            this.Click("btnDeleteItem");

            Assert.Single(this.grid.View.Records);
            Assert.Null(this.grid.SelectedItem);
            Assert.Equal(-1, this.grid.CurrentCell.RowIndex);

            // With no current row, this click must change nothing.
            this.Click("btnDeleteItem");

            Assert.Single(this.grid.View.Records);

            this.grid.SelectedItem = this.grid.View.Records[0];
            this.Click("btnDeleteItem");

            Assert.Empty(this.grid.View.Records);
            Assert.Equal(0, this.grid.TableControl.Rows.Count);
        }
    }
}
