/*
 * Exercises the Green control library outside a running application: list boxes, combo boxes, a
 * tab list, a toggle, a shape painter and a navigation tree. Protected input methods such as
 * OnKeyDown, OnClick and OnMouseClick are reached through small nested subclasses, so keys and
 * clicks are simulated without real input. Selection events are captured as
 * SelectedChangeEventArgsCopy values, a struct whose default field-by-field equality lets one
 * assertion compare index, value and text together. Painting is checked by rendering a host
 * control to a bitmap and reading single pixels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Green;
using Xunit;

namespace Control_System.Tests
{
    /// <summary>Selection and binding rules of the Green controls.</summary>
    [Modals.ThreadContext]
    public class GreenTests
    {
        /// <summary>
        /// Public properties, so DisplayMember and ValueMember can find CompanyName and
        /// PathDatabase by name.
        /// </summary>
        public class Company { public string CompanyName { get; set; } public string PathDatabase { get; set; } }

        /// <summary>
        /// Returns a new list on every call, so changes made in one test never reach another.
        /// </summary>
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
            // Each event's arguments are copied as soon as it is raised, so the list keeps what
            // every event reported.
            list.SelectedIndexChanged += (s, e) => seen.Add(new SelectedChangeEventArgsCopy(e));

            // Binding alone is expected to select the first row, giving value "a.mdf" and text "A"
            // with no SelectedIndex set.
            list.DataSource = Companies();
            Assert.Equal("a.mdf", list.SelectedValue);
            Assert.Equal("A", list.Text);

            list.SelectedIndex = 2;
            Assert.Equal("c.mdf", list.SelectedValue);
            // The last event is the one raised by the change to index 2 and carries the third
            // company's value and display text.
            Assert.Equal(new SelectedChangeEventArgsCopy(2, "c.mdf", "C"), seen.Last());

            // Clearing the source must reset the selection to -1 and a null value instead of
            // keeping the last company.
            list.DataSource = null;
            Assert.Equal(-1, list.SelectedIndex);
            Assert.Null(list.SelectedValue);
        }

        class Tiles : GreenListBoxImage
        {
            /// <summary>
            /// Exposes the protected OnKeyDown so a key can be sent as if typed.
            /// </summary>
            public void Press(Keys key) => OnKeyDown(new KeyEventArgs(key));
        }

        [Fact]
        public void GreenListBoxImage_reads_a_DataTable_by_column_names()
        {
            var dt = new DataTable();
            dt.Columns.Add("Id", typeof(int));
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("Picture", typeof(byte[]));
            // The picture column is left null in every row.
            dt.Rows.Add(7, "Seven", null);
            dt.Rows.Add(9, "Nine", null);
            var list = new Tiles { DisplayMember = "Name", ValueMember = "Id", ImageMember = "Picture" };
            var keys = new List<Keys>();
            list.KeyDown += (s, e) => keys.Add(e.KeyCode);

            list.DataSource = dt;
            list.SelectedIndex = 1;

            // The value comes back as the string "9" even though Id is an int column, whereas
            // GreenComboBox below returns the int 9.
            Assert.Equal("9", list.SelectedValue);
            Assert.Equal("Nine", list.Text);
            list.Press(Keys.Up);   // moves to the first tile and reaches KeyDown subscribers
            Assert.Equal("7", list.SelectedValue);
            Assert.Equal(Keys.Up, Assert.Single(keys));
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
                var seen = new List<SelectedChangeEventArgsCopy>();
                // Subscribed after binding, so only the two explicit index changes are recorded.
                combo.SelectedIndexChanged += (s, e) => seen.Add(new SelectedChangeEventArgsCopy(e));

                combo.SelectedIndex = 1;

                Assert.Equal("b.mdf", combo.SelectedValue);
                Assert.Equal("B", combo.Text);
                Assert.Equal(new SelectedChangeEventArgsCopy(1, "b.mdf", "B"), seen.Last());
                // Going back to index 0 must raise another event carrying the first company's
                // value and text.
                combo.SelectedIndex = 0;
                Assert.Equal(new SelectedChangeEventArgsCopy(0, "a.mdf", "A"), seen.Last());
            }
        }

        class Combo : GreenComboBox
        {
            /// <summary>
            /// Exposes the protected OnClick; in the test below one call opens the pop-up and the
            /// next closes it.
            /// </summary>
            public void Press() => OnClick(EventArgs.Empty);
        }

        [Fact]
        public void GreenComboBox_search_lists_the_sources_own_items()
        {
            using (var form = new Form())
            {
                var combo = new Combo { ShowButton = false };
                var table = new Combo { ShowButton = false };
                form.Controls.AddRange(new Control[] { combo, table });
                combo.DataSource = new List<string> { "Tea", "Coffee", "Sugar" };   // no members, so no search rows
                combo.Press();   // opens the pop-up
                // The pop-up is the form's only owned form, and its txtSearch box is where search
                // text is typed below.
                var search = ((Green.Helper.DropDownForm)form.OwnedForms.Single()).txtSearch;

                // Typing a filter and then clearing it, on a source with no members, must leave
                // all three strings in Items.
                search.Text = "Co";
                search.Text = "";
                Assert.Equal(3, combo.Items.Count);

                var companies = Companies();
                combo.DisplayMember = "CompanyName";
                combo.ValueMember = "PathDatabase";
                // Rebound while the pop-up stays open; the same search box then filters the
                // company list.
                combo.DataSource = companies;
                // The search is expected to select companies[1] itself, the very object from the
                // source, not a copy.
                search.Text = "b";
                Assert.Same(companies[1], combo.SelectedItem);
                Assert.Equal("b.mdf", combo.SelectedValue);
                // Searching must not swap the DataSource for a filtered list or alter the member
                // names.
                Assert.Same(companies, combo.DataSource);
                Assert.Equal("CompanyName", combo.DisplayMember);
                combo.Press();   // closes it

                var dt = new DataTable();
                dt.Columns.Add("Id", typeof(int));
                dt.Columns.Add("Name", typeof(string));
                dt.Rows.Add(7, "Seven");
                dt.Rows.Add(9, "Nine");
                table.DisplayMember = "Name";
                table.ValueMember = "Id";
                table.DataSource = dt;
                // Bound to a DataTable, this combo returns SelectedValue as the int stored in the
                // Id column.
                table.SelectedIndex = 1;
                Assert.Equal(9, table.SelectedValue);
                Assert.Equal("Nine", table.Text);
            }
        }

        class Tabs : GreenTabList
        {
            /// <summary>
            /// Sends a single left click at a point in client coordinates.
            /// </summary>
            public void ClickAt(int x, int y) => OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        [Fact]
        public void GreenTabList_click_on_a_tab_shows_its_page_and_skips_hidden_tabs()
        {
            // Headers are 80 pixels wide, so in left-to-right layout the click at x 100 falls on
            // the second header.
            var tabs = new Tabs { Size = new Size(400, 300), HeaderSize = new Size(80, 50) };
            var pages = new[] { new TabListPage { Text = "1" }, new TabListPage { Text = "2", TabVisible = false }, new TabListPage { Text = "3" } };
            tabs.Controls.AddRange(pages);
            // Adding the pages selects the first one.
            Assert.Equal(0, tabs.SelectedIndex);

            tabs.ClickAt(100, 20);   // second tab shown: the page after the hidden one

            Assert.Equal(2, tabs.SelectedIndex);
            // Only the selected page is visible, and the hidden tab's page stays hidden as well.
            Assert.Equal(new[] { false, false, true }, pages.Select(p => p.Visible));
            // With a width of 400 and right-to-left layout, x 390 lies in the rightmost 80 pixels.
            tabs.RightToLeft = RightToLeft.Yes;
            tabs.ClickAt(390, 20);   // right to left: the first tab is at the right
            Assert.Equal(0, tabs.SelectedIndex);
        }

        class Check : GreenToggleCustom
        {
            /// <summary>
            /// Exposes OnClick so a click can be sent without a mouse.
            /// </summary>
            public void Press() => OnClick(EventArgs.Empty);
        }

        [Fact]
        public void GreenCheckBox_click_flips_Checked_and_raises_CheckedChanged_once_per_change()
        {
            var box = new Check { Checked = true };
            int raised = 0;
            // Subscribed after the initial Checked = true, so that assignment is not counted.
            box.CheckedChanged += new GreenCheckBox.CheckedChangedEventHandler((s, e) => raised++);

            box.Press();
            Assert.False(box.Checked);
            // Assigning the value Checked already holds must not raise the event again, so the
            // count stays at 1.
            box.Checked = false;
            Assert.Equal(1, raised);
        }

        /// <summary>
        /// Renders the whole host to a bitmap and returns the colour of one pixel as an ARGB int,
        /// so colours compare exactly.
        /// </summary>
        static int Pixel(Control host, int x, int y)
        {
            using (var bmp = new Bitmap(host.Width, host.Height))
            {
                host.DrawToBitmap(bmp, new Rectangle(0, 0, host.Width, host.Height));
                return bmp.GetPixel(x, y).ToArgb();
            }
        }

        [Fact]
        public void GreenShapes_attaches_to_the_designed_form_and_paints_inside_its_rectangle()
        {
            // The designer's own surface (System.Design, which this project does not reference).
            var surfaceType = Type.GetType("System.ComponentModel.Design.DesignSurface, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", true);
            using (var surface = (IDisposable)Activator.CreateInstance(surfaceType, typeof(Form)))
            {
                // The designer host owns the root Form being designed, and CreateComponent adds
                // the shape to it the way a drop from the toolbox does.
                var host = (IDesignerHost)((IServiceProvider)surface).GetService(typeof(IDesignerHost));
                var dropped = (GreenShapes)host.CreateComponent(typeof(GreenShapes));
                // After EndInit the shape is expected to have attached itself to the designed root
                // form.
                dropped.EndInit();
                Assert.Same(host.RootComponent, dropped.ContainerControl);
            }

            var panel = new Panel { Size = new Size(200, 200), BackColor = Color.White };
            // The 60-pixel square placed at 100,100 has its centre at 130,130, which is expected
            // to paint red.
            var shape = new GreenShapes { Rectangle = new Rectangle(100, 100, 60, 60), Radius = 0, ContainerControl = panel };
            Assert.Equal(Color.Red.ToArgb(), Pixel(panel, 130, 130));
            // Changing Shape after the shape is attached repaints the panel; the polygon must
            // still cover the centre while the panel outside keeps its white background.
            shape.Shape = BaseContaner.GreenShape.Polygon;
            Assert.Equal(Color.Red.ToArgb(), Pixel(panel, 130, 130));
            Assert.Equal(Color.White.ToArgb(), Pixel(panel, 70, 100));   // left of the rectangle
        }

        class Nav : GreenNav
        {
            public void ClickAt(int x, int y)
            {
                // The cursor is moved to the clicked point as well as being passed in the event
                // arguments, so both sources report the same position.
                Cursor.Position = PointToScreen(new Point(x, y));
                OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            }
        }

        [Fact]
        public void GreenNav_click_on_a_group_line_toggles_that_group()
        {
            using (var form = new Form { ClientSize = new Size(300, 200) })
            {
                var nav = new Nav { Dock = DockStyle.Fill };
                // A holds two items and B holds none; Childern is the member's name as written.
                var a = new GroupMember { Name = "A", Childern = { new ItemMember { Name = "A1" }, new ItemMember { Name = "A2" } } };
                var b = new GroupMember { Name = "B" };
                nav.Items.Add(a);
                nav.Items.Add(b);
                form.Controls.Add(nav);
                form.Show();
                nav.Refresh();   // the first paint lays out one 25-pixel line per group

                nav.ClickAt(290, 10);   // A's line: A opens, its children take the next two lines
                Assert.True(a.IsOpen);
                nav.ClickAt(290, 60);   // A's second child: no group toggles
                nav.ClickAt(290, 85);   // B's line, now the fourth
                // A stays open after the clicks on its child and on B's line, so each click
                // toggles only its own group.
                Assert.True(a.IsOpen);
                Assert.True(b.IsOpen);
            }
        }

        /// <summary>Comparable copy of a SelectedChangeEventArgs.</summary>
        struct SelectedChangeEventArgsCopy
        {
            /// <summary>
            /// Plain public fields with no custom Equals, so the default value-type equality
            /// compares all three fields.
            /// </summary>
            public int Index; public string Value; public string Text;
            public SelectedChangeEventArgsCopy(int i, string v, string t) { Index = i; Value = v; Text = t; }
            /// <summary>
            /// Copies the event's index, value and text at the moment the event is raised.
            /// </summary>
            public SelectedChangeEventArgsCopy(SelectedChangeEventArgs e) : this(e.SelectedIndex, e.SelectedValue, e.Text) { }
        }
    }
}
