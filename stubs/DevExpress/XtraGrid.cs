// Stand-in for the DevExpress grid (no registry here serves it): GridControl is a DataGridView that
// shows the bound DataTable or BindingSource by the FieldName of its main view's columns, and the
// view hands back the focused row. Only the members that the project's forms use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        public BaseView MainView;
        public readonly List<BaseView> ViewCollection = new List<BaseView>();

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            MultiSelect = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        /// <summary>
        /// The first binding builds the grid's columns from the main view's columns.
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            Views.Grid.GridView view = MainView as Views.Grid.GridView;
            if (view != null && Columns.Count == 0)
            {
                foreach (GridColumn column in view.Columns)
                {
                    DataGridViewTextBoxColumn shown = new DataGridViewTextBoxColumn();
                    shown.Name = column.Name;
                    shown.DataPropertyName = column.FieldName;
                    shown.HeaderText = column.Caption;
                    shown.Visible = column.Visible;
                    shown.ReadOnly = column.OptionsColumn.ReadOnly || !column.OptionsColumn.AllowEdit;
                    shown.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                    if (column.Width > 0)
                    {
                        shown.Width = column.Width;
                    }
                    Columns.Add(shown);
                }
            }
            base.OnDataSourceChanged(e);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name;
        public string PaintStyleName;
        public GridControl GridControl;

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus }

    public class GridOptionsView
    {
        public bool ShowGroupPanel = true;
    }

    public class GridView : BaseView
    {
        public readonly GridColumnCollection Columns = new GridColumnCollection();
        public readonly GridOptionsView OptionsView = new GridOptionsView();
        public DrawFocusRectStyle FocusRectStyle;

        /// <summary>
        /// The index of the grid's current row, else the first row when the grid has rows (as the
        /// DevExpress grid focuses it), or int.MinValue when the grid has none.
        /// </summary>
        public int FocusedRowHandle
        {
            get
            {
                if (GridControl == null || GridControl.Rows.Count == 0)
                {
                    return int.MinValue;
                }
                return GridControl.CurrentRow != null ? GridControl.CurrentRow.Index : 0;
            }
        }

        /// <summary>
        /// The data row shown at rowHandle, or null when there is none.
        /// </summary>
        public DataRow GetDataRow(int rowHandle)
        {
            if (GridControl == null || rowHandle < 0 || rowHandle >= GridControl.Rows.Count)
            {
                return null;
            }
            DataRowView item = GridControl.Rows[rowHandle].DataBoundItem as DataRowView;
            return item == null ? null : item.Row;
        }

        public DataRow GetFocusedDataRow()
        {
            return GetDataRow(FocusedRowHandle);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit = true;
        public bool AllowFocus = true;
        public bool ReadOnly;
    }

    public class GridColumn
    {
        public string Caption = "";
        public string FieldName = "";
        public string Name = "";
        public bool Visible;
        public int VisibleIndex = -1;
        public int Width;
        public readonly OptionsColumn OptionsColumn = new OptionsColumn();
        public readonly FormatInfo DisplayFormat = new FormatInfo();
    }

    public class GridColumnCollection : List<GridColumn> { }
}
