using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Control_System
{
    /// <summary>
    /// Drop-down over the rows of a DataTable, built on Green.GreenComboBox (its pop-up list with a search box).
    /// SourceDataString names the table columns taken, in order; ColumnWidth gives each a width, "0" hiding it from
    /// the list. The list shows the visible columns of each row; the box shows column DisplayColumnNo of the chosen
    /// row; SelectedItem.Value is its column ValueColumnNo.
    /// </summary>
    public class MultiColumnCmb : Green.GreenComboBox
    {
        /// <summary>One row of the list: the values of the SourceDataString columns.</summary>
        public class MultiColumnItem
        {
            public object[] Columns { get; set; }
            public object Value { get; set; }
            public string Display { get; set; }

            public override string ToString()
            {
                return Display;
            }
        }

        List<MultiColumnItem> items = new List<MultiColumnItem>();
        object dataSource;

        public MultiColumnCmb()
        {
            DisplayMember = "Display";
            ValueMember = "Value";
        }

        public string[] SourceDataString { get; set; }
        public string[] SourceDataHeader { get; set; }
        public string[] ColumnWidth { get; set; }
        public bool ShowHeader { get; set; }
        public int DisplayColumnNo { get; set; }
        public int ValueColumnNo { get; set; }
        public int DropDownHeight { get; set; }
        public GridLines GridLines { get; set; }

        /// <summary>A DataTable; its rows become the items, so SourceDataString must be set first. Null empties the list.</summary>
        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                items = new List<MultiColumnItem>();
                DataTable table = value as DataTable;
                if (table != null && SourceDataString != null)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        object[] columns = SourceDataString.Select(c => row[c]).ToArray();
                        items.Add(new MultiColumnItem
                        {
                            Columns = columns,
                            Value = columns[ValueColumnNo],
                            Display = string.Join("  |  ", columns.Where((c, i) => ColumnWidth == null || i >= ColumnWidth.Length || ColumnWidth[i] != "0").Select(c => c.ToString()))
                        });
                    }
                }
                base.DataSource = items.Count > 0 ? items : null;
                SelectedItem = null;
            }
        }

        /// <summary>The chosen row, or null. Setting null clears the choice and the box.</summary>
        public new MultiColumnItem SelectedItem
        {
            get
            {
                // After typing in the search box the list still holds this box's own items.
                return base.SelectedItem as MultiColumnItem;
            }
            set
            {
                if (value == null)
                {
                    if (base.DataSource != null) SelectedIndex = -1;
                    Text = "";
                }
                else
                {
                    base.SelectedItem = value;
                    Text = value.Columns[DisplayColumnNo].ToString();
                }
            }
        }
    }
}
