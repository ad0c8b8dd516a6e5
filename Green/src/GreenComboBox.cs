/*
 * A custom-painted combo box whose item list lives in a separate drop-down form holding a search
 * box and a list box, and which passes binding properties such as DataSource, DisplayMember,
 * ValueMember and SelectedIndex through to that list. Opening and closing go through the
 * DropDownStatus setter. It raises DropDownChange, places and shows the form, and registers the
 * control as an application message filter while open, so a left or right click outside the list
 * or search box closes it. Choosing a list item copies its text into Text and raises
 * SelectedIndexChanged. Typing in the search box rebinds the list to the matching source items,
 * found through rows that loadDataForSearch rebuilds whenever the source or its members change.
 * Painting uses an active style while focused or open and a default style otherwise, and only the
 * default pass places the add-button rectangle that clicks and mouse moves test against.
 */
using Green.Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Green
{
    /// <summary>
    /// The forms designer wires SelectedIndexChanged when the control is double-clicked.
    /// </summary>
    [DefaultEvent("SelectedIndexChanged")]
    public class GreenComboBox : Green.BaseIcon, IMessageFilter
    {
        /// <summary>
        /// The constructor gives each event a delegate to its matching virtual method, so the
        /// events are never null and are invoked without null checks. Caller handlers added later
        /// run after that method.
        /// </summary>
        public event EventHandler DropDownChange;
        public event EventHandler<SelectedChangeEventArgs> SelectedIndexChanged;
        public event EventHandler AddClick;

        public bool ShowButton { get; set; } = true;

        /// <summary>
        /// These three methods are empty and run first on every raise of their event, so a subclass
        /// can override them instead of subscribing.
        /// </summary>
        public virtual void OnAddClick(object sender, EventArgs e)
        {
        }
        public virtual void OnSelectedChanged(object sender, SelectedChangeEventArgs e)
        {
        }
        public virtual void OnDropDownChange(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The constructor replaces this instance with a new one and wires its events, so that form
        /// is the one used afterwards.
        /// </summary>
        Helper.DropDownForm frm = new Helper.DropDownForm();
        /// <summary>
        /// Hit area of the add button in client coordinates. The default paint pass resets it to
        /// (20, 3, 30, Height), so this value holds only until the first unfocused paint.
        /// </summary>
        Rectangle RecAdd = new Rectangle(10, 3, 20, 20);
        /// <summary>
        /// Only OnMouseMove reads this fixed rectangle, to show the hand cursor over it.
        /// </summary>
        Rectangle RecArrow = new Rectangle(5, 3, 20, 20);
        private Color _BackgorundColorIsActive, _BorderColorIsActive, _ArrowColor, _IconIsActive = Color.White, _TextIsActive = Color.White;
        private bool _DropDownStatus = false;
        private string _btn_text;
        private string[] _Items = new string[0];
        /// <summary>
        /// One row per source item, holding its position, display text and value, or null when
        /// there is no searchable source.
        /// </summary>
        private List<RowsData> _RowsDatas;
        public GreenComboBox()
        {
            AddClick = new EventHandler(OnAddClick);
            SelectedIndexChanged = new EventHandler<SelectedChangeEventArgs>(OnSelectedChanged);
            DropDownChange = new EventHandler(OnDropDownChange);
            IconIsShow = true;
            IconAlign = ContentAlignment.MiddleRight;
            TextAlignment = ContentAlignment.MiddleCenter;
            // Border, arrow and icon colors are copied from ForeColor once here, so a later
            // ForeColor change doesn't update them.
            BorderColor = ForeColor;
            ArrowColor = BorderColor;
            IconColor = BorderColor;
            IconSize = 15;

            BackgorundColorIsActive = Color.White;
            BorderColorIsActive = ColorGreen;
            TextColorIsActive = ColorGreen;
            IconColorIsActive = ColorGreen;

            PaddingIcon = new Padding() { Right = 5 };
            SuspendLayout();
            frm = new Helper.DropDownForm();
            // List selection, clicks and keys, plus search typing, all feed back into this control
            // through these handlers.
            frm.Listbox.SelectedIndexChanged += Listbox_SelectedIndexChanged;
            frm.txtSearch.TextChanged += TxtSearch_TextChanged;
            frm.Listbox.MouseClick += Listbox_MouseClick;
            frm.Listbox.KeyDown += Listbox_KeyDown;
            frm.KeyDown += Frm_KeyDown;
            // The drop-down starts at the control's width. OnResize keeps it in step, and opening
            // widens it if it is narrower.
            frm.Width = Width;
            ResumeLayout(false);

        }
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Repainting switches to the active style as soon as focus arrives.
            Invalidate();

        }
        private void Frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                DropDownStatus = false;
            }
        }

        /// <summary>
        /// Enter, Space or Escape in the list only close it, because the selection was already
        /// applied by Listbox_SelectedIndexChanged.
        /// </summary>
        private void Listbox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space || e.KeyCode == Keys.Escape)
            {
                DropDownStatus = false;
            }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // F4 or Space only opens the list and never toggles it. Opening moves focus into the
            // search box.
            if (e.KeyCode == Keys.F4 || e.KeyCode == Keys.Space)
            {
                DropDownStatus = true;
            }

            base.OnKeyDown(e);
        }
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
        }
        /// <summary>
        /// A click in the list commits its current text and closes the drop-down.
        /// </summary>
        private void Listbox_MouseClick(object sender, MouseEventArgs e)
        {
            Text = frm.Listbox.Text;
            DropDownStatus = false;
            Invalidate();
        }

        private void Listbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Id stays "0" when the list reports no SelectedValue.
            string Id = "0";
            // When nothing is selected (-1), only the shown text is updated. A selected item
            // becomes the shown text and raises SelectedIndexChanged with its value.
            if (frm.Listbox.SelectedItem == null || frm.Listbox.SelectedIndex == -1)
            {
                Text = frm.Listbox.Text;
                Invalidate();
            }
            else
            {
                Text = frm.Listbox.Text;
                if (frm.Listbox.SelectedValue != null)
                {
                    Id = frm.Listbox.SelectedValue.ToString();
                }
                // The constructor's delegate keeps this invoke from failing. The index refers to
                // the list as currently bound, which may be a filtered search result.
                SelectedIndexChanged.Invoke(this, new SelectedChangeEventArgs() { SelectedIndex = frm.Listbox.SelectedIndex, SelectedValue = Id, Text = frm.Listbox.Text });
                Invalidate();
            }

        }
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            // The list closes here only when focus left both the control and the drop-down, the
            // cursor is outside RecAdd, and ShowButton is false. Moving focus into the drop-down,
            // as opening does, therefore keeps it open. With ShowButton true, only
            // PreFilterMessage closes it on an outside click.
            if (!ContainsFocus && !frm.ContainsFocus && !RecAdd.Contains(PointToClient(Cursor.Position)) && ShowButton == false)
            {
                DropDownStatus = false;
            }
        }

        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            // Matching is a case-insensitive substring test. An empty or whitespace-only search
            // restores the whole bound source. With no matches, the list is bound to an empty
            // list.
            if (!string.IsNullOrWhiteSpace(frm.txtSearch.Text) && RowsDatas != null)
            {
                // The list is bound to the source's own matching items, found by each row's Index,
                // so its display and value members, SelectedItem and SelectedValue stay the
                // caller's. A DataTable's matching rows go into an empty copy of the table, whose
                // columns the list can still read.
                var items = (System.Collections.IList)ListBindingHelper.GetList(DataSource);
                var view = items as System.Data.DataView;
                // Example: a List<Customer> source yields a new empty List<Customer>, while a
                // DataTable source yields the view of an empty clone of its table.
                var list = view != null ? (System.Collections.IList)view.Table.Clone().DefaultView : (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(ListBindingHelper.GetListItemType(items)));
                // For the search "ab", a row named "Cabin" matches, and its Index picks the item
                // at that position in the source.
                foreach (var x in RowsDatas.Where(x => x.Name.ToLower().Contains(frm.txtSearch.Text.ToLower())))
                    if (view != null) ((System.Data.DataView)list).Table.ImportRow(view[x.Index].Row);
                    else list.Add(items[x.Index]);
                if (list.Count > 0)
                    frm.Listbox.DataSource = list;
                else frm.Listbox.DataSource = list;

            }
            else frm.Listbox.DataSource = DataSource;
            // Text mirrors what is typed until a selection replaces it, so clearing the search
            // also clears Text.
            Text = frm.txtSearch.Text;
        }


        /// <summary>
        /// Each active color is used only while the control contains focus or the list is open, and
        /// each setter repaints.
        /// </summary>
        [System.ComponentModel.Category("IsActive")]
        public Color BackgorundColorIsActive
        {
            get
            {
                return _BackgorundColorIsActive;
            }
            set
            {
                _BackgorundColorIsActive = value;
                Invalidate();
            }
        }

        [System.ComponentModel.Category("IsActive")]
        public Color IconColorIsActive
        {
            get
            {
                return _IconIsActive;
            }
            set
            {
                _IconIsActive = value;
                Invalidate();
            }
        }

        [System.ComponentModel.Category("IsActive")]
        public Color TextColorIsActive
        {
            get
            {
                return _TextIsActive;
            }
            set
            {
                _TextIsActive = value;
                Invalidate();
            }
        }

        [System.ComponentModel.Category("IsActive")]
        public Color BorderColorIsActive
        {
            get
            {
                return _BorderColorIsActive;
            }
            set
            {
                _BorderColorIsActive = value;
                Invalidate();
            }
        }
        protected override void OnClick(EventArgs e)
        {
            // The hit test uses the current cursor position and the RecAdd from the last default
            // paint. An add-button click skips base.OnClick, so Click handlers aren't raised for
            // it. Any other click toggles the list.
            if (RecAdd.Contains(PointToClient(Cursor.Position)) && ShowButton == true)
            {
                AddClick(this, e);
            }
            else
            {
                base.OnClick(e);

                DropDownStatus = !DropDownStatus;
            }

        }
        protected override void OnMouseMove(MouseEventArgs e)
        {

            base.OnMouseMove(e);
            // The hand cursor shows over the add area, only while it is shown, and over the fixed
            // arrow rectangle.
            if (RecAdd.Contains(PointToClient(Cursor.Position)) && ShowButton == true)
            {
                Cursor = Cursors.Hand;

            }
            else if (RecArrow.Contains(PointToClient(Cursor.Position)))
            {
                Cursor = Cursors.Hand;
            }
            else Cursor = Cursors.Default;

        }
        protected override void OnPaint(PaintEventArgs e)
        {

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            // The hex code is turned into a glyph of the icon font by UnicodeToChar, with a
            // different glyph for closed and open.
            string charArrow = DropDownStatus == false ? "f078" : "f077";

            StringFormat StringFormatArrow = new StringFormat()
            {
                Alignment = StringFormatIcon.Alignment == StringAlignment.Far ? StringAlignment.Near : StringAlignment.Far,
                LineAlignment = StringAlignment.Center,
            };
            //BoarderColor BackgroundColor Text IconColor Arrowcolor
            #region IsActive
            if (ContainsFocus || DropDownStatus)
            {
                using (var b = new SolidBrush(BackgorundColorIsActive)) using (var path = ShapePath(GetPath(), Radius)) e.Graphics.FillPath(b, path);
                using (var p = new Pen(BorderColorIsActive, BorderWidth)) using (var path = ShapePath(GetPathBorder(), Radius)) e.Graphics.DrawPath(p, path);
                using (var b = new SolidBrush(TextColorIsActive)) e.Graphics.DrawString(Text, Font, b, GetPath(), StringFormat);
                // The icon box is inset by PaddingIcon, so the constructor's Right of 5 keeps a
                // right-aligned icon 5 pixels from the edge.
                if (IconIsShow) using (var f = new System.Drawing.Font(IconStyle.GetFontAwesome(), IconSize)) using (var b = new SolidBrush(IconColorIsActive)) e.Graphics.DrawString(ExtenssionMethod.UnicodeToChar(CharSet), f, b, new RectangleF(PaddingIcon.Left, PaddingIcon.Top, Width - PaddingIcon.Right, Height - PaddingIcon.Bottom), StringFormatIcon);
                // The active style draws no add button and leaves RecAdd unchanged.
                using (var f = new System.Drawing.Font(IconStyle.GetFontAwesome(), IconSize)) using (var b = new SolidBrush(TextColorIsActive)) e.Graphics.DrawString(charArrow.UnicodeToChar(), f, b, new RectangleF(5, 3, Width, Height), StringFormatArrow);
            }
            else
            #endregion

            if (!ContainsFocus)
            {


                #region IsDeafult
                using (var b = new SolidBrush(BackgroundColor)) using (var path = ShapePath(GetPath(), Radius)) e.Graphics.FillPath(b, path);
                using (var p = new Pen(BorderColor, BorderWidth)) using (var path = ShapePath(GetPathBorder(), Radius)) e.Graphics.DrawPath(p, path);
                float w;
                using (var f = new System.Drawing.Font(IconStyle.GetFontAwesome(), IconSize)) w = e.Graphics.MeasureString(charArrow.UnicodeToChar(), f).Width + 12;
                using (var b = new SolidBrush(ForeColor)) e.Graphics.DrawString(Text, Font, b, GetPath(), StringFormat);
                RecAdd = new Rectangle(5, 3, 20, Height);



                #region ShowButton
                // RecAdd follows the current Height on each default paint, and the plus glyph is
                // drawn inside it with the icon's alignment.
                RecAdd = new Rectangle(20, 3, 30, Height);

                if (IconIsShow) using (var f = new System.Drawing.Font(IconStyle.GetFontAwesome(), IconSize)) using (var b = new SolidBrush(IconColor)) e.Graphics.DrawString(ExtenssionMethod.UnicodeToChar(CharSet), f, b, new RectangleF(PaddingIcon.Left, PaddingIcon.Top, Width - PaddingIcon.Right, Height - PaddingIcon.Bottom), StringFormatIcon);
                if (ShowButton == true) using (var f = new System.Drawing.Font(IconStyle.GetFontAwesome(), IconSize)) using (var b = new SolidBrush(ArrowColor)) e.Graphics.DrawString("f067".UnicodeToChar(), f, b, RecAdd, StringFormatIcon);
                using (var f = new System.Drawing.Font(IconStyle.GetFontAwesome(), IconSize)) using (var b = new SolidBrush(ArrowColor)) e.Graphics.DrawString(charArrow.UnicodeToChar(), f, b, new RectangleF(5, 3, Width, Height), StringFormatArrow);
                #endregion
                #endregion
            }
            // When focused, the focus rectangle is drawn over whichever style was painted.
            if (ContainsFocus) ControlPaint.DrawFocusRectangle(e.Graphics, DisplayRectangle);
            StringFormatArrow.Dispose();
        }

        /// <summary>
        /// Draws a three-point chevron on the side opposite the icon. Example: for Height 50 and a
        /// far icon, the points are (20,22), (30,28) and (40,22).
        /// </summary>
        void DrawArrow(PaintEventArgs e)
        {
            string charArrow = DropDownStatus == false ? "f0de" : "f0dd";
            if (StringFormatIcon.Alignment == StringAlignment.Far)
            {
                e.Graphics.DrawLines(new Pen(ArrowColor, 2), new Point[] { new Point(20, Height / 2 - 3), new Point(30, Height / 2 + 3), new Point(40, Height / 2 - 3) });
            }
            else if (StringFormatIcon.Alignment == StringAlignment.Near)
            {
                e.Graphics.DrawLines(new Pen(ArrowColor), new Point[] { new Point(Width - 20, Height / 2 - 3), new Point(Width - 30, Height / 2 + 3), new Point(Width - 40, Height / 2 - 3) });
            }

        }
        /// <summary>
        /// Used for the arrow and plus glyphs in the default style. The active style draws the
        /// arrow in TextColorIsActive.
        /// </summary>
        public Color ArrowColor
        {
            get
            {
                return _ArrowColor;
            }
            set
            {
                _ArrowColor = value;
                Invalidate();

            }
        }

        private bool iconIsShow;
        public bool IconIsShow
        {
            get => iconIsShow;
            set
            {
                iconIsShow = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The setter runs in full even when the value doesn't change, and DropDownChange is raised
        /// before the form is shown or hidden.
        /// </summary>
        bool DropDownStatus
        {
            get
            {
                return _DropDownStatus;
            }
            set
            {
                _DropDownStatus = value;

                DropDownChange(this, EventArgs.Empty);
                if (_DropDownStatus)
                {
                    // While open, the filter sees mouse clicks across the application. Closing
                    // removes it again.
                    Application.AddMessageFilter(this);
                    Point pointOnScreen = this.RectangleToScreen(this.DisplayRectangle).Location;
                    // Opening needs the control to be on a form, because FindForm() is
                    // dereferenced for RightToLeft and ForeColor.
                    frm.Owner = FindForm();
                    frm.greenPanel1.BackgroundColor = BackgorundColorIsActive;
                    frm.RightToLeft = FindForm().RightToLeft;
                    frm.RightToLeftLayout = FindForm().RightToLeftLayout;
                    frm.ForeColor = FindForm().ForeColor;
                    frm.greenPanel1.BorderColor = BorderColor;
                    frm.Font = Font;
                    // The drop-down is never narrower than the control.
                    frm.Width = frm.Width < Width ? Width : frm.Width;
                    // Without the add button, the list is stretched to the bottom of the panel.
                    if (!ShowButton) frm.Listbox.Height = frm.greenPanel1.Height - frm.Listbox.Location.Y;
                    // Example: control top at screen Y 700, Height 50, form 300 tall, working area
                    // 1040. 700+50+300 = 1050 isn't below 1040, so the form opens above at Y 400;
                    // otherwise it opens at Y-3. The test uses the primary screen's working-area
                    // height.
                    if (pointOnScreen.Y + this.Height + frm.Height < Screen.PrimaryScreen.WorkingArea.Height)
                    {
                        frm.Location = new Point(pointOnScreen.X, pointOnScreen.Y - 3);
                    }
                    else
                    {
                        frm.Location = new Point(pointOnScreen.X, pointOnScreen.Y - frm.Height);
                    }
                    frm.Show();
                    // Focusing the search box lets typing filter right away.
                    frm.txtSearch.Focus();
                }
                else
                {
                    Application.RemoveMessageFilter(this);
                    frm.Hide();
                }
                Invalidate();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Resizing resets the drop-down's width, which opening may widen again.
            frm.Width = this.Width;
        }

        /// <summary>
        /// New instances start at 245 by 50 pixels.
        /// </summary>
        protected override Size DefaultSize => new Size(245, 50);
        /// <summary>
        /// Search rows need both DisplayMember and ValueMember, so setting only one leaves
        /// RowsDatas null until the other is set.
        /// </summary>
        public string DisplayMember
        {
            get
            {
                return frm.Listbox.DisplayMember;
            }
            set
            {
                frm.Listbox.DisplayMember = value;
                loadDataForSearch(DataSource);
            }
        }
        public string ValueMember
        {
            get
            {
                return frm.Listbox.ValueMember;
            }
            set
            {
                frm.Listbox.ValueMember = value;
                loadDataForSearch(DataSource);
            }
        }
        /// <summary>
        /// Setting this goes to the list, whose SelectedIndexChanged then updates Text and raises
        /// this control's event.
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                return frm.Listbox.SelectedIndex;
            }
            set
            {
                frm.Listbox.SelectedIndex = value;
            }
        }
        public object SelectedValue
        {
            get
            {
                return frm.Listbox.SelectedValue;
            }
            set
            {
                frm.Listbox.SelectedValue = value;
            }
        }

        object _DataSource;
        /// <summary>
        /// Search rows are built before the list is bound.
        /// </summary>
        public object DataSource
        {
            get
            {
                // The caller's source, also while the list shows only the items a search matched.
                return _DataSource;
            }
            set
            {
                _DataSource = value;
                loadDataForSearch(value);
                frm.Listbox.DataSource = value;
            }
        }
        void loadDataForSearch(object value)
        {
            // A null source or an unset member leaves no search rows. A non-null source must be an
            // IList or an IListSource such as a DataTable (whose rows are read through its view),
            // or the cast throws.
            RowsDatas = null;
            if (value != null && !string.IsNullOrWhiteSpace(DisplayMember) && !string.IsNullOrWhiteSpace(ValueMember))
            {
                var ListIds = new List<string>();
                var ListNames = new List<string>();
                var items = (System.Collections.IList)ListBindingHelper.GetList(value);
                foreach (var item in items)
                {
                    // Members are read the way the list reads them, so a DataRowView gives its
                    // columns.
                    foreach (PropertyDescriptor prop in TypeDescriptor.GetProperties(item))
                    {
                        #region ValueMemeber

                        if (prop.Name == ValueMember)
                        {
                            // A null value member throws here, while a null display member below
                            // becomes an empty name.
                            string val = prop.GetValue(item).ToString();
                            ListIds.Add(val);
                        }
                        #endregion
                        #region DisplayMemeber

                        if (prop.Name == DisplayMember)
                        {
                            if (prop.GetValue(item) != null)
                            {
                                string val = prop.GetValue(item).ToString();
                                ListNames.Add(val);
                            }
                            else
                            {
                                ListNames.Add(string.Empty);
                            }

                        }
                        #endregion
                    }

                }
                RowsDatas = new List<RowsData>();
                // Row i pairs the i-th name with the i-th id, so every item must expose both
                // members for the two lists to line up. Index i is the item's position in the
                // source.
                for (int i = 0; i < ListNames.Count; i++)
                {
                    RowsDatas.Add(new RowsData { Index = i, Name = ListNames[i], Id = ListIds[i] });
                }
            }
        }
        public bool Sorted
        {
            get => frm.Listbox.Sorted;
            set => frm.Listbox.Sorted = value;
        }
        public object SelectedItem
        {
            get
            {
                return frm.Listbox.SelectedItem;
            }
            set
            {
                frm.Listbox.SelectedItem = value;
            }
        }
        /// <summary>
        /// Gives direct access to the list's own items, without a DataSource.
        /// </summary>
        public ListBox.ObjectCollection Items => frm.Listbox.Items;
        /// <summary>
        /// These attributes let the designer edit the property as a list of strings. The setter
        /// appends with AddRange without clearing earlier items, and the getter returns the last
        /// array assigned, not the list's contents.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content), System.ComponentModel.Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Windows.Forms.ListBox)), System.ComponentModel.Localizable(true), System.ComponentModel.MergableProperty(false)]
        public string[] Itemss
        {
            get
            {
                return this._Items;
            }
            set
            {
                this._Items = value;
                if (value != null)
                {
                    frm.Listbox.Items.AddRange(value);
                }
            }
        }

        public string Button_Add_Text
        {
            get
            {
                return _btn_text;
            }
            set
            {
                _btn_text = value;
            }
        }

        /// <summary>
        /// The setter repaints after every rebuild or reset.
        /// </summary>
        List<RowsData> RowsDatas
        {
            get
            {
                return _RowsDatas;
            }
            set
            {
                _RowsDatas = value;
                Invalidate();
            }
        }

        public bool PreFilterMessage(ref Message m)
        {
            // Only clicks while the list is open, and with focus outside the list and the search
            // box, are examined.
            if (!frm.Listbox.ContainsFocus && !frm.txtSearch.ContainsFocus && DropDownStatus)
            {
                switch (m.Msg)
                {
                    // 0x0201 and 0x0204 are the Win32 left and right button-down messages.
                    // Returning true swallows the click that closes the list, so it never reaches
                    // its target. A click on this control therefore closes the list without
                    // OnClick reopening it.
                    case 0x0201: // Left mouse button
                    case 0x0204: //Right mouse button
                        DropDownStatus = false;
                        return true;
                }
            }
            return false;
        }
          protected override void OnControlAdded(ControlEventArgs e)
        { 
            base.OnControlAdded(e);
        }
    }
}
