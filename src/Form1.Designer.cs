using Syncfusion.WinForms.DataGrid;

namespace Example
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Syncfusion.WinForms.DataGrid.SfDataGrid sfDataGrid1;
        private Syncfusion.WinForms.Controls.SfButton btnAddItem;
        private Syncfusion.WinForms.Controls.SfButton btnDeleteItem;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var textColumn1 = new GridTextColumn();
            var textColumn2 = new GridTextColumn();
            var textColumn3 = new GridTextColumn();
            var textColumn4 = new GridTextColumn();
            this.sfDataGrid1 = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.btnAddItem = new Syncfusion.WinForms.Controls.SfButton();
            this.btnDeleteItem = new Syncfusion.WinForms.Controls.SfButton();
            ((System.ComponentModel.ISupportInitialize)(this.sfDataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // sfDataGrid1
            // 
            this.sfDataGrid1.AccessibleName = "Table";
            this.sfDataGrid1.AllowResizingColumns = true;
            this.sfDataGrid1.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.LastColumnFill;
            textColumn1.AllowEditing = false;
            textColumn1.AllowResizing = true;
            textColumn1.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.LastColumnFill;
            textColumn1.HeaderText = "ID";
            textColumn1.MappingName = "ItemID";
            textColumn1.Width = 200D;
            textColumn2.AllowEditing = false;
            textColumn2.AllowResizing = true;
            textColumn2.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.LastColumnFill;
            textColumn2.HeaderText = "Name";
            textColumn2.MappingName = "ItemName";
            textColumn2.Width = 200D;
            textColumn3.AllowEditing = false;
            textColumn3.AllowResizing = true;
            textColumn3.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.LastColumnFill;
            textColumn3.HeaderText = "Unit cost";
            textColumn3.MappingName = "UnitCost";
            textColumn3.Width = 200D;
            textColumn4.AllowEditing = false;
            textColumn4.AllowResizing = true;
            textColumn4.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.LastColumnFill;
            textColumn4.HeaderText = "Sale price";
            textColumn4.MappingName = "SalePrice";
            textColumn4.Width = 200D;
            this.sfDataGrid1.Columns.Add(textColumn1);
            this.sfDataGrid1.Columns.Add(textColumn2);
            this.sfDataGrid1.Columns.Add(textColumn3);
            this.sfDataGrid1.Columns.Add(textColumn4);
            this.sfDataGrid1.Location = new System.Drawing.Point(12, 52);
            this.sfDataGrid1.Name = "sfDataGrid1";
            this.sfDataGrid1.NavigationMode = Syncfusion.WinForms.DataGrid.Enums.NavigationMode.Row;
            this.sfDataGrid1.Size = new System.Drawing.Size(789, 386);
            this.sfDataGrid1.TabIndex = 0;
            this.sfDataGrid1.Text = "sfDataGrid1";
            // 
            // btnAddItem
            // 
            this.btnAddItem.AccessibleName = "Button";
            this.btnAddItem.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.btnAddItem.Location = new System.Drawing.Point(12, 18);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(96, 28);
            this.btnAddItem.TabIndex = 1;
            this.btnAddItem.Text = "Add item";
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnDeleteItem
            // 
            this.btnDeleteItem.AccessibleName = "Button";
            this.btnDeleteItem.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.btnDeleteItem.Location = new System.Drawing.Point(114, 18);
            this.btnDeleteItem.Name = "btnDeleteItem";
            this.btnDeleteItem.Size = new System.Drawing.Size(96, 28);
            this.btnDeleteItem.TabIndex = 2;
            this.btnDeleteItem.Text = "Delete item";
            this.btnDeleteItem.Click += new System.EventHandler(this.btnDeleteItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(813, 450);
            this.Controls.Add(this.btnDeleteItem);
            this.Controls.Add(this.btnAddItem);
            this.Controls.Add(this.sfDataGrid1);
            this.Name = "Form1";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.sfDataGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
