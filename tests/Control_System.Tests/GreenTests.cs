using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Green;
using Xunit;

namespace Control_System.Tests
{
    /// <summary>Selection and binding rules of the Green controls.</summary>
    public class GreenTests
    {
        public class Company { public string CompanyName { get; set; } public string PathDatabase { get; set; } }

        static List<Company> Companies() => new List<Company>
        {
            new Company { CompanyName = "A", PathDatabase = "a.mdf" },
            new Company { CompanyName = "B", PathDatabase = "b.mdf" },
            new Company { CompanyName = "C", PathDatabase = "c.mdf" },
        };

        [Fact]
        public void GreenListBox_binds_members_selects_first_row_and_reports_selection()
        {
            var list = new GreenListBox { DisplayMember = "CompanyName", ValueMember = "PathDatabase" };
            var seen = new List<SelectedChangeEventArgsCopy>();
            list.SelectedIndexChanged += (s, e) => seen.Add(new SelectedChangeEventArgsCopy(e));

            list.DataSource = Companies();
            Assert.Equal("a.mdf", list.SelectedValue);
            Assert.Equal("A", list.Text);

            list.SelectedIndex = 2;
            Assert.Equal("c.mdf", list.SelectedValue);
            Assert.Equal(new SelectedChangeEventArgsCopy(2, "c.mdf", "C"), seen.Last());

            list.DataSource = null;
            Assert.Equal(-1, list.SelectedIndex);
            Assert.Null(list.SelectedValue);
        }

        [Fact]
        public void GreenListBoxImage_reads_a_DataTable_by_column_names()
        {
            var dt = new DataTable();
            dt.Columns.Add("Id", typeof(int));
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("Picture", typeof(byte[]));
            dt.Rows.Add(7, "Seven", null);
            dt.Rows.Add(9, "Nine", null);
            var list = new GreenListBoxImage { DisplayMember = "Name", ValueMember = "Id", ImageMember = "Picture" };

            list.DataSource = dt;
            list.SelectedIndex = 1;

            Assert.Equal("9", list.SelectedValue);
            Assert.Equal("Nine", list.Text);
        }

        [Fact]
        public void GreenComboBox_selection_sets_text_and_value()
        {
            using (var form = new Form())
            {
                var combo = new GreenComboBox();
                form.Controls.Add(combo);
                combo.DisplayMember = "CompanyName";
                combo.ValueMember = "PathDatabase";
                combo.DataSource = Companies();

                combo.SelectedIndex = 1;

                Assert.Equal("b.mdf", combo.SelectedValue);
                Assert.Equal("B", combo.Text);
            }
        }

        class Tabs : GreenTabList
        {
            public void ClickAt(int x, int y) => OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        [Fact]
        public void GreenTabList_click_on_a_tab_shows_its_page_and_skips_hidden_tabs()
        {
            var tabs = new Tabs { Size = new Size(400, 300), HeaderSize = new Size(80, 50) };
            var pages = new[] { new TabListPage { Text = "1" }, new TabListPage { Text = "2", TabVisible = false }, new TabListPage { Text = "3" } };
            tabs.Controls.AddRange(pages);
            Assert.Equal(0, tabs.SelectedIndex);

            tabs.ClickAt(100, 20);   // second tab shown: the page after the hidden one

            Assert.Equal(2, tabs.SelectedIndex);
            Assert.Equal(new[] { false, false, true }, pages.Select(p => p.Visible));
            tabs.RightToLeft = RightToLeft.Yes;
            tabs.ClickAt(390, 20);   // right to left: the first tab is at the right
            Assert.Equal(0, tabs.SelectedIndex);
        }

        class Check : GreenToggleCustom
        {
            public void Press() => OnClick(EventArgs.Empty);
        }

        [Fact]
        public void GreenCheckBox_click_flips_Checked_and_raises_CheckedChanged_once_per_change()
        {
            var box = new Check { Checked = true };
            int raised = 0;
            box.CheckedChanged += new GreenCheckBox.MyDelegate((s, e) => raised++);

            box.Press();
            Assert.False(box.Checked);
            box.Checked = false;
            Assert.Equal(1, raised);
        }

        /// <summary>Comparable copy of a SelectedChangeEventHandler.</summary>
        struct SelectedChangeEventArgsCopy
        {
            public int Index; public string Value; public string Text;
            public SelectedChangeEventArgsCopy(int i, string v, string t) { Index = i; Value = v; Text = t; }
            public SelectedChangeEventArgsCopy(SelectedChangeEventHandler e) : this(e.SelectedIndex, e.SelectedValue, e.Text) { }
        }
    }
}
