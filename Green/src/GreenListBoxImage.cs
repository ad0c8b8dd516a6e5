/*
 * Shows data-bound records as a scrollable grid of tiles, each with an image and a caption box,
 * and tracks one selected tile. Assigning DataSource reads the ValueMember, DisplayMember and
 * ImageMember properties of each record by reflection into RowsDataImage rows. Assigning those
 * rows selects the first one and raises SelectedIndexChanged. CreateRectangles then lays out one
 * client-space rectangle per row in the shared recs list, and OnPaint draws the unselected tiles
 * before the selected one. Keyboard, click, scroll, wheel and resize handlers rebuild recs and
 * ActiveRec from the current scroll position before repainting, and mouse movement reports the
 * tile under the pointer through MouseMoveTextChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Green
{
    /// <summary>
    /// DefaultEvent makes SelectedIndexChanged the event the Windows Forms designer wires up when
    /// the control is double-clicked.
    /// </summary>
    [DefaultEvent("SelectedIndexChanged")]
    public class GreenListBoxImage : BaseContaner
    {
        /// <summary>
        /// Raised by the SelectedIndex setter, the RowsDatas setter and the DataSource setter when
        /// it is given null. The class invokes it directly without a null check, which works
        /// because the constructor always assigns it a first target.
        /// </summary>
        public event EventHandler<SelectedChangeEventArgs> SelectedIndexChanged;
        /// <summary>
        /// Empty virtual target that the constructor installs as the first delegate of
        /// SelectedIndexChanged. Without it, the direct invocations elsewhere would throw
        /// NullReferenceException whenever no handler is attached. A subclass can override it to
        /// react without subscribing.
        /// </summary>
        public virtual void OnSelectedChanged(object sender, SelectedChangeEventArgs e) { }

        /// <summary>
        /// Raised on every mouse move: with the hovered tile's index, Id and Name, or with -1, null
        /// and an empty string when the pointer is over no tile.
        /// </summary>
        public event EventHandler<SelectedChangeEventArgs> MouseMoveTextChanged;
        public virtual void OnMouseMoveTextChanged(object sender, SelectedChangeEventArgs e) { }
        public GreenListBoxImage()
        {
            // Handlers added later with += are chained after these virtual methods, so both the
            // override and the subscribers run.
            SelectedIndexChanged = OnSelectedChanged;
            MouseMoveTextChanged = OnMouseMoveTextChanged;
            ForeColor = Color.White;
            // Copies ForeColor only at construction; changing ForeColor later does not change the
            // selected caption colour.
            TextColorIsActive = ForeColor;
            backColorItemIsActive = ColorGreen;
            borderColorItemIsActive = Color.Black;
            TextAlignment = ContentAlignment.BottomCenter;
            ImageAlignment = ContentAlignment.MiddleCenter;
        }
        /// <summary>
        /// Rectangle of the selected tile in client coordinates. It is refreshed from recs after
        /// loading, keys, clicks, scrolling and the wheel, and OnKeyDown uses it to decide whether
        /// to scroll.
        /// </summary>
        Rectangle ActiveRec = new Rectangle(0, 0, 100, 35);
        /// <summary>
        /// Backing field for SelectedIndex; a negative value means no tile is selected. The
        /// RowsDatas setter writes it directly to 0 without going through the property.
        /// </summary>
        int _SelectedIndex = 0;
        /// <summary>
        /// Tile size used by CreateRectangles, DrawTestData and the keyboard scroll step, which is
        /// one tile height plus MarginItem.Bottom.
        /// </summary>
        Size itemSize = new Size(125, 125);
        Padding marginItem = new Padding(10);
        bool showTestData = true;
        int borderWidthItem = 2;
        Color borderColorItem = Control.DefaultForeColor;
        int itemRadius = 5;
        Color textColorIsActive = Control.DefaultForeColor;
        Size sizeimage = new Size(100, 100);
        Color backColorText = Color.Black;
        Size sizeText = new Size(120, 25);
        int radiusText = 200;
        int borderWidthText = 2;
        Color borderColorText = Color.Black;
        BaseContaner.GreenShape styleText = BaseContaner.GreenShape.RoundedRectangl;
        BaseContaner.GreenShape styleItems = BaseContaner.GreenShape.Round;
        Color textBackColorIsActive = Color.Black;
        bool _drawShadow = false;
        int depthShadow = 1;

        #region Data
        [Category("Data")]
        public string ValueMember { get => valueMember; set => valueMember = value; }
        [Category("Data")]
        public string ImageMember { get => imageMember; set => imageMember = value; }
        [Category("Data")]
        public string DisplayMember { get => displayMember; set => displayMember = value; }
        [Category("Data")]
        public object SelectedValue { get => selectedValue; set => selectedValue = value; }
        /// <summary>
        /// Accepts anything castable to IList, or a DataTable, which loadDataForSearch converts.
        /// </summary>
        object _DataSource;
        [Category("Data")]
        public object DataSource
        {
            // A non-null value rebuilds rows, layout and scroll range through loadDataForSearch.
            // Null empties the rows, which sets Count to 0 through the RowsDatas setter. It then
            // sets SelectedIndex to -1, which raises SelectedIndexChanged with a null value, and
            // then raises it again with an empty-string SelectedValue.
            get => _DataSource; set
            {
                _DataSource = value;
                if (_DataSource != null)
                {
                    loadDataForSearch();

                }
                else
                {
                    RowsDatas = new List<RowsDataImage>();
                    SelectedIndex = -1;
                    selectedValue = null;
                    SelectedIndexChanged(this, new SelectedChangeEventArgs { SelectedIndex = -1, Text = "", SelectedValue = "" });
                }
                Invalidate();
            }
        }


        /// <summary>
        /// Reads the three member properties of each record by reflection into three parallel
        /// lists, matched by position. For example, two records with Name "A" and "B" give Names
        /// ["A","B"]. Row i is built from Names[i], Ids[i] and Images[i], and the loop is driven by
        /// Names.Count. For this reason every record must expose all three member properties, so
        /// that the lists stay the same length.
        /// </summary>
        void loadDataForSearch()
        {
            IEnumerable DataList;
            List<string> Ids = new List<string>();
            List<string> Names = new List<string>();
            List<Image> Images = new List<Image>();
            // A DataTable does not implement IList, so the cast throws InvalidCastException and
            // the catch converts the table with ExtenssionMethod.ToDynamicList instead.
            try { DataList = (IList)_DataSource; }
            catch (Exception)
            {
                var dt = _DataSource as DataTable;
                DataList = ExtenssionMethod.ToDynamicList(dt, "sfsf");
            }
            foreach (var I in DataList)
                foreach (PropertyInfo item in I.GetType().GetProperties())
                {

                    if (item.Name == ValueMember)
                    {
                        // The value member is kept as its string form, so SelectedValue is a
                        // string even when the source property is numeric.
                        var Vl = item.GetValue(I, null).ToString();
                        Ids.Add(Vl);
                    }
                    if (item.Name == ImageMember)
                    {
                        var Vl = item.GetValue(I, null);
                        Image im;
                        // A null value or one that is not an Image is replaced by the image
                        // ExtenssionMethod.ToImage returns for that code at SizeImage. This keeps
                        // Images aligned with the other lists.
                        if (Vl == null)
                        {
                            im = ExtenssionMethod.ToImage("f03e", SizeImage);
                        }
                        else
                        {
                            im = Vl as Image;
                            if (im == null)
                                im = ExtenssionMethod.ToImage("f03e", SizeImage);
                        }
                        Images.Add(im);
                    }
                    if (item.Name == DisplayMember)
                    {
                        // A null display value is stored as an empty string, so it still takes its
                        // place in Names.
                        if (item.GetValue(I, null) != null)
                        {
                            var Vl = item.GetValue(I, null).ToString();
                            Names.Add(Vl);
                        }
                        else
                        {
                            Names.Add("");
                        }
                    }
                }
            var rows = new List<RowsDataImage>();
            for (int I = 0; I < Names.Count; I++)
                rows.Add(new RowsDataImage { Index = I, Name = Names[I], Id = Ids[I], Image = Images[I] });
            // Assigning through the property runs the RowsDatas setter. That setter selects index
            // 0 and raises SelectedIndexChanged before recs and ActiveRec are rebuilt below.
            RowsDatas = rows;
            Count = RowsDatas.Count;
           
             // Scrolls back to the top before layout, because CreateRectangles offsets every tile
             // by AutoScrollPosition.Y.
             AutoScrollPosition = new Point(0, 0);
            CreateRectangles();
            // With no rows, AutoScrollMinSize and ActiveRec keep their previous values.
            if (count == 0) return;
            try
            {
                // The scrollable height is the last tile's bottom plus 100 pixels, with zero width
                // so that only vertical scrolling appears. For example, a last tile with bottom
                // 415 gives a minimum size of (0, 515).
                AutoScrollMinSize = new Size(0, recs.ToList().Last().Bottom + 100);
                // Matches the index 0 that the RowsDatas setter has just selected.
                ActiveRec = recs[0];
            }
            catch (Exception)
            {
                AutoScrollMinSize = new Size(0, 0);
            }
        }
        /// <summary>
        /// A negative value clears Text and SelectedValue and raises the event. An in-range value
        /// copies that row's Name and Id into Text and SelectedValue and raises the event. A value
        /// past the end is stored without raising anything. For example, with 3 rows, setting 5
        /// leaves _SelectedIndex at 5, and OnPaint then finds no matching row and highlights
        /// nothing. Any exception is swallowed, and the control is always invalidated.
        /// </summary>
        [Category("Data")]
        public int SelectedIndex
        {
            get { return _SelectedIndex; }
            set
            {
                try
                {
                    _SelectedIndex = value;
                    if (_SelectedIndex < 0)
                    {
                        SelectedValue = null;
                        Text = string.Empty;
                        SelectedIndexChanged(this, new SelectedChangeEventArgs { SelectedIndex = value, Text = string.Empty, SelectedValue = null });
                        Invalidate();
                        return;
                    }
                    if (RowsDatas != null && _SelectedIndex >= 0 && _SelectedIndex <= RowsDatas.Count - 1)
                    {
                        // Rows are found by their Index field, which loadDataForSearch sets equal
                        // to the row's list position.
                        var Name = RowsDatas.Where(x => x.Index == _SelectedIndex).FirstOrDefault().Name;
                        var Id = RowsDatas.Where(x => x.Index == _SelectedIndex).FirstOrDefault().Id;
                        if (Name != null || Id != null)
                        {
                            Text = Name;
                            SelectedValue = Id;
                            Text = Name;
                            SelectedIndexChanged(this, new SelectedChangeEventArgs { SelectedIndex = _SelectedIndex, Text = Name, SelectedValue = Id });
                            Invalidate();
                        }
                    }

                }
                catch (Exception)
                {

                }
                Invalidate();
            }
        }

        #endregion

        #region Actions


        #region Draw

        /// <summary>
        /// Draws the data tiles, or in the designer the sample tiles, and then the selected tile
        /// last, so that its shadow and border lie above its neighbours.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (RowsDatas == null || RowsDatas.Count == 0 || DataSource == null)
            {
                // Sample tiles are drawn only in design mode once the handle exists; at run time
                // an empty control paints only its base.
                if (ShowTestData)
                {
                    if (this.IsHandleCreated)
                        if (this.DesignMode)
                        {
                            DrawTestData(e);
                        }
                }
                return;
            }
            if (Shape != BaseContaner.GreenShape.Polygon)
            {
                // The control's Region is clipped to its shape on every paint, except for Polygon.
                // The region it replaces is released.
                var oldRegion = this.Region;
                using (var path = ShapePath(new Rectangle(0, 0, this.Width, this.Height), Radius)) this.Region = new Region(path);
                oldRegion?.Dispose();
            }
            var index = 0;
            // Null when nothing is selected or SelectedIndex is beyond the rows; in that case
            // every row is drawn in the loop with normal colours.
            var item = RowsDatas.Where(d => d.Index == SelectedIndex).FirstOrDefault();
            if (item == null)
            {
                if (RowsDatas.Count > 0)
                {
                    item = null;
                }
            }
            // index pairs each row with recs[index]. CreateRectangles builds recs with one
            // rectangle per row in the same order, so positions line up.
            foreach (var row in RowsDatas)
            {
                // The selected row is skipped here and drawn after the loop with the active
                // colours.
                if (item != null && index == item.Index)
                {
                    index++;
                    continue;
                }
                if (recs != null)
                {
                    var rct = recs[index];
                    // Drawing order for a tile is shadow, tile fill, image, tile border, caption
                    // fill, caption border and then text. The fill therefore covers the inner half
                    // of the shadow lines, and the caption sits above the image. Each path and GDI
                    // object is created for one call and disposed by its using block.
                    if (DrawShadow) using (var path = getRectPath(rct)) drawShadow(e.Graphics, BorderColorItem, path, DepthShadow);
                    using (var b = new SolidBrush(BackColorItem)) using (var path = ShapePath(rct, RadiusItem, StyleItems)) e.Graphics.FillPath(b, path);
                    // The image area is the tile moved by ImagePadding.Left/Top and shrunk by
                    // ImagePadding.Right/Bottom. ExtenssionMethod.ToRectangle then places a
                    // SizeImage box in it by ImageAlignment. For example, tile (10,10,125,125)
                    // with padding 5 on all sides gives the area (15,15,120,120).
                    e.Graphics.DrawImage(row.Image, ExtenssionMethod.ToRectangle(ImageAlignment, new Rectangle(rct.X + ImagePadding.Left, rct.Y + ImagePadding.Top, rct.Width - ImagePadding.Right, rct.Height - ImagePadding.Bottom), SizeImage));
                    // The caption box is placed the same way, using PaddingText, SizeText and
                    // TextAlignment, which is BottomCenter by default.
                    var rctText = ExtenssionMethod.ToRectangle(TextAlignment, new Rectangle(rct.X + PaddingText.Left, rct.Y + PaddingText.Top, rct.Width - PaddingText.Right, rct.Height - PaddingText.Bottom), SizeText);
                    using (var p = new Pen(BorderColorItem, BorderWidthItem)) using (var path = ShapePath(rct, RadiusItem, StyleItems)) e.Graphics.DrawPath(p, path);
                    using (var b = new SolidBrush(BackColorText)) using (var path = ShapePath(rctText, RadiusText, StyleText)) e.Graphics.FillPath(b, path);
                    using (var p = new Pen(BorderColorText, BorderWidthText)) using (var path = ShapePath(rctText, RadiusText, StyleText)) e.Graphics.DrawPath(p, path);
                    using (var b = new SolidBrush(ForeColor))
                        e.Graphics.DrawString(row.Name,
                                 Font,
                                 b,
                                 rctText, StringFormat);
                }
                index++;
            }

            if (item == null) return;
            if (DataSource != null & recs != null)
            {
                if (recs.Count > 0)
                {
                    if (item.Index < 0)
                    {
                        item.Index = 0;
                    }
                    // The selected tile uses the "IsActive" colour set throughout: the active
                    // border colour for the shadow and border, and the active caption background,
                    // border and text colours.
                    var rct = recs[item.Index];
                    if (DrawShadow) using (var path = getRectPath(rct)) drawShadow(e.Graphics, BorderColorItemIsActive, path, DepthShadow);
                    using (var b = new SolidBrush(backColorItemIsActive)) using (var path = ShapePath(rct, RadiusItem, StyleItems)) e.Graphics.FillPath(b, path);
                    e.Graphics.DrawImage(item.Image, ExtenssionMethod.ToRectangle(ImageAlignment, new Rectangle(rct.X + ImagePadding.Left, rct.Y + ImagePadding.Top, rct.Width - ImagePadding.Right, rct.Height - ImagePadding.Bottom), SizeImage));
                    var rctText = ExtenssionMethod.ToRectangle(TextAlignment, new Rectangle(rct.X + PaddingText.Left, rct.Y + PaddingText.Top, rct.Width - PaddingText.Right, rct.Height - PaddingText.Bottom), SizeText);
                    using (var p = new Pen(BorderColorItemIsActive, BorderWidthItem)) using (var path = ShapePath(rct, RadiusItem, StyleItems)) e.Graphics.DrawPath(p, path);
                    using (var b = new SolidBrush(TextBackColorIsActive)) using (var path = ShapePath(rctText, RadiusText, StyleText)) e.Graphics.FillPath(b, path);
                    using (var p = new Pen(TextBorderColorIsActive, BorderWidthText)) using (var path = ShapePath(rctText, RadiusText, StyleText)) e.Graphics.DrawPath(p, path);
                    using (var b = new SolidBrush(TextColorIsActive))
                        e.Graphics.DrawString(item?.Name,
                                     Font,
                                     b,
                                     rctText, StringFormat);
                }
            }
        }

        /// <summary>
        /// Draws five sample tiles with the same wrapping rule as CreateRectangles, starting at the
        /// top margin with no scroll offset. It then redraws the third tile (I == 2) over itself
        /// with the active colours and the caption "Selected", to preview both styles.
        /// </summary>
        private void DrawTestData(PaintEventArgs e)
        {
            int Top = MarginItem.Top;
            int Left = MarginItem.Left;
            Rectangle rct;
            Rectangle rctActive = new Rectangle();
            for (int I = 0; I < 5; I++)
            {
                rct = new Rectangle(Left, Top, itemSize.Width, itemSize.Height);
                if (DrawShadow) drawShadow(e.Graphics, BorderColorItem, getRectPath(rct), DepthShadow);
                e.Graphics.FillPath(new SolidBrush(BackColorItem), ShapePath(rct, RadiusItem, StyleItems));
                e.Graphics.DrawImage(ExtenssionMethod.ToImage("f858", SizeImage), ExtenssionMethod.ToRectangle(ImageAlignment, new Rectangle(rct.X + ImagePadding.Left, rct.Y + ImagePadding.Top, rct.Width - ImagePadding.Right, rct.Height - ImagePadding.Bottom), SizeImage));
                var rctText = ExtenssionMethod.ToRectangle(TextAlignment, new Rectangle(rct.X + PaddingText.Left, rct.Y + PaddingText.Top, rct.Width - PaddingText.Right, rct.Height - PaddingText.Bottom), SizeText);
                e.Graphics.DrawPath(new Pen(BorderColorItem, BorderWidthItem), ShapePath(rct, RadiusItem, StyleItems));
                e.Graphics.FillPath(new SolidBrush(BackColorText), ShapePath(rctText, RadiusText, StyleText));
                e.Graphics.DrawPath(new Pen(BorderColorText, BorderWidthText), ShapePath(rctText, RadiusText, StyleText));
                e.Graphics.DrawString("Test Data " + I.ToString(),
                             Font,
                             new SolidBrush(ForeColor),
                             rctText, StringFormat);
                if (I == 2)
                {
                    rctActive = rct;
                }

                // This is the same column test as CreateRectangles; the worked numbers are given
                // there.
                if (Left + MarginItem.Right + MarginItem.Left + SizeItem.Width * 2 < this.ClientRectangle.Right)
                {
                    Left += SizeItem.Width + MarginItem.Right;
                }
                else
                {
                    Left = MarginItem.Left;
                    Top += SizeItem.Height + MarginItem.Bottom;
                }
            }
            rct = rctActive;
            if (DrawShadow) drawShadow(e.Graphics, BorderColorItemIsActive, getRectPath(rct), DepthShadow);
            e.Graphics.FillPath(new SolidBrush(backColorItemIsActive), ShapePath(rct, RadiusItem, StyleItems));
            e.Graphics.DrawImage(ExtenssionMethod.ToImage("f858", SizeImage), ExtenssionMethod.ToRectangle(ImageAlignment, new Rectangle(rct.X + ImagePadding.Left, rct.Y + ImagePadding.Top, rct.Width - ImagePadding.Right, rct.Height - ImagePadding.Bottom), SizeImage));
            var rctText2 = ExtenssionMethod.ToRectangle(TextAlignment, new Rectangle(rct.X + PaddingText.Left, rct.Y + PaddingText.Top, rct.Width - PaddingText.Right, rct.Height - PaddingText.Bottom), SizeText);
            e.Graphics.DrawPath(new Pen(BorderColorItemIsActive, BorderWidthItem), ShapePath(rct, RadiusItem, StyleItems));
            e.Graphics.FillPath(new SolidBrush(TextBackColorIsActive), ShapePath(rctText2, RadiusText, StyleText));
            e.Graphics.DrawPath(new Pen(TextBorderColorIsActive, BorderWidthText), ShapePath(rctText2, RadiusText, StyleText));
            e.Graphics.DrawString("Selected",
                         Font,
                         new SolidBrush(TextColorIsActive),
                         rctText2, StringFormat);
        }

        #region Create Rectangles
        /// <summary>
        /// Builds one client-space rectangle per row, left to right, wrapping to a new row of tiles
        /// when another tile would not fit. AutoScrollPosition.Y is zero or negative when scrolled,
        /// so it moves tiles up and keeps recs equal to what is on screen. This is what lets the
        /// mouse handlers hit-test against recs. It must be rerun after any scroll, resize or data
        /// change.
        /// </summary>
        void CreateRectangles()
        {
            int Top = AutoScrollPosition.Y;
            int Left = MarginItem.Left;
            recs = new List<Rectangle>();
            int right = this.ClientRectangle.Right;
            for (int I = 0; I < RowsDatas.Count; I++)
            {
                recs.Add(new Rectangle(Left, MarginItem.Top + Top, SizeItem.Width, SizeItem.Height));
                // There is room for another tile when Left + both horizontal margins + two tile
                // widths is less than the client right edge. For example, with margin 10, tile
                // width 125 and right 400, the first test gives 10+20+250=280<400, so the next
                // tile goes to Left 145. The next test gives 145+20+250=415, which is not below
                // 400, so the grid wraps and has two columns.
                if (Left + MarginItem.Right + MarginItem.Left + SizeItem.Width * 2 < right)
                {
                    Left += SizeItem.Width + MarginItem.Right;
                }
                else
                {
                    Left = MarginItem.Left;
                    Top += SizeItem.Height + MarginItem.Bottom;
                }
            }
        }
        /// <summary>
        /// Tile rectangles in RowsDatas order; the list position of a rectangle is the row Index it
        /// shows.
        /// </summary>
        List<Rectangle> recs = new List<Rectangle>();
        #endregion
        #endregion

        #region Key Board
        /// <summary>
        /// The column count depends on width, so tiles and the scroll height are recomputed on
        /// every resize that has data.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (this.IsHandleCreated && RowsDatas != null && RowsDatas.Count > 0)
            {
                CreateRectangles();
                AutoScrollMinSize = new Size(0, recs.ToList().Last().Bottom + 100);
                this.Invalidate();
            }
        }
        int count;

        /// <summary>
        /// Set by loadDataForSearch after the rows are built, and reset to 0 by the RowsDatas
        /// setter when the rows are empty.
        /// </summary>
        public int Count
        {
            get => count; set
            {
                count = value;
            }
        }
        /// <summary>
        /// Up and Down move the selection one tile backward or forward in list order, not one
        /// visual row. The view scrolls by one tile height plus the bottom margin when the active
        /// tile is at an edge. Afterwards recs and ActiveRec are rebuilt from the new scroll
        /// position. Any exception is swallowed.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            try
            {
                if (recs == null || recs.Count == 0) return;
                if (e.KeyCode == Keys.Down)
                {
                    // At the last tile the index is reassigned to itself, and the increment below
                    // is clamped back. For example, with 4 rows and index 3, the steps go 3, then
                    // 4, then 3, so the selection stays on the last tile while
                    // SelectedIndexChanged is raised for it again.
                    if (RowsDatas.Count == SelectedIndex + 1)
                    {
                        SelectedIndex = RowsDatas.Count - 1;
                    }
                    try
                    {
                        // The view scrolls down only when the next row of tiles would reach the
                        // control's bottom edge and the active tile is the last in its row, using
                        // the same fit test as CreateRectangles.
                        if ((ActiveRec.Bottom + itemSize.Height + MarginItem.Bottom) >= this.Height
                            && !(ActiveRec.X + marginItem.Right + marginItem.Left + itemSize.Width * 2 < this.ClientRectangle.Right))
                        {
                            VerticalScroll.Value += itemSize.Height + MarginItem.Bottom;
                        }
                    }
                    catch (Exception)
                    {
                        // Assigning a VerticalScroll.Value outside Minimum..Maximum throws
                        // ArgumentOutOfRangeException; in that case the view goes to the bottom
                        // instead.
                        VerticalScroll.Value = VerticalScroll.Maximum;
                    }
                    SelectedIndex++;
                    if (RowsDatas.Count == SelectedIndex)
                    {
                        SelectedIndex = RowsDatas.Count - 1;
                    }
                }
                if (e.KeyCode == Keys.Up)
                {

                    if (SelectedIndex - 1 < 0)
                    {
                        SelectedIndex = 0;
                    }

                    try
                    {
                        // The view scrolls up when the row above would start above the top edge
                        // and the active tile is in the first column. For example, with margin 10
                        // a tile at X 10 gives 10-20=-10, which is left of the client left edge of
                        // 0.
                        if ((ActiveRec.Top - itemSize.Height + MarginItem.Bottom + MarginItem.Top) < 0
                            && ActiveRec.X - marginItem.Right - marginItem.Left < this.ClientRectangle.Left)
                        {
                            VerticalScroll.Value -= itemSize.Height + MarginItem.Bottom;
                        }

                    }
                    catch (Exception)
                    {
                        VerticalScroll.Value = 0;
                    }
                    SelectedIndex--;
                    if (SelectedIndex < 0)
                    {
                        SelectedIndex = 0;
                    }
                }
                // recs is rebuilt after scrolling so that it and ActiveRec reflect the new
                // AutoScrollPosition before repainting.
                this.PerformLayout();
                CreateRectangles();
                if (SelectedIndex >= 0)
                    ActiveRec = recs[SelectedIndex];
                Invalidate();
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// With no tiles this returns before the base handler runs. Otherwise it lets the base
        /// scroll and then rebuilds the layout so that hit-testing follows the view.
        /// </summary>
        protected override void OnScroll(ScrollEventArgs se)
        {
            if (recs == null || recs.Count == 0) return;
            base.OnScroll(se);
            CreateRectangles();
            if (SelectedIndex >= 0)
                ActiveRec = recs[SelectedIndex];
            Invalidate();
        }
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (recs == null || recs.Count == 0) return;
            base.OnMouseWheel(e);
            CreateRectangles();
            if (SelectedIndex >= 0)
                ActiveRec = recs[SelectedIndex];
            Invalidate();
        }
        #endregion

        #region Mouse
        /// <summary>
        /// Hit-tests the current cursor position, converted to client coordinates, against recs.
        /// Clicking outside every tile clears the selection to -1. Clicking a tile selects it by
        /// its position in recs and takes focus, so the arrow keys reach OnKeyDown.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (recs == null || recs.Count == 0) return;
            if (!recs.Any(x => x.Contains(PointToClient(Cursor.Position))))
            {
                SelectedIndex = -1;
                return;
            }
            {
                var rct = recs.FirstOrDefault(x => x.Contains(PointToClient(Cursor.Position)));
                var index = recs.IndexOf(rct);
                ActiveRec = rct;
                SelectedIndex = index;
                Focus();
                Invalidate();
            }
        }

        /// <summary>
        /// Shows a hand cursor over a tile and reports that tile's row through
        /// MouseMoveTextChanged. The event fires on every move, even within the same tile.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (recs == null || recs.Count == 0) return;
            if (!recs.Any(x => x.Contains(PointToClient(Cursor.Position))))
            {
                MouseMoveTextChanged(this, new SelectedChangeEventArgs { SelectedIndex = -1, SelectedValue = null, Text = "" });
                Cursor = Cursors.Default;
                return;
            }
            {
                var rct = recs.FirstOrDefault(x => x.Contains(PointToClient(Cursor.Position)));
                var index = recs.IndexOf(rct);
                Cursor = Cursors.Hand;
                if (index < 0)
                {
                    MouseMoveTextChanged(this, new SelectedChangeEventArgs { SelectedIndex = -1, SelectedValue = null, Text = "" });
                    Cursor = Cursors.Default;
                    return;
                }
                // The position of the rectangle in recs is the row Index, so this finds the
                // hovered row.
                var itemActive = RowsDatas.Where(x => x.Index == index).FirstOrDefault();
                MouseMoveTextChanged(this, new SelectedChangeEventArgs { SelectedIndex = index, SelectedValue = itemActive.Id, Text = itemActive.Name });
            }
        }

        #endregion
        #endregion

        #region Properties
        #region Item Parts
        [Category("Items")]
        public Size SizeImage { get => sizeimage; set { sizeimage = value; Invalidate(); } }
        [Category("Items")]
        public bool DrawShadow { get => _drawShadow; set { _drawShadow = value; Invalidate(); } }
        [Category("Items")]
        public int DepthShadow { get => depthShadow; set { depthShadow = value; Invalidate(); } }
        [Category("Items")]
        public Padding ImagePadding { get => imagePadding; set { imagePadding = value; Invalidate(); } }
        /// <summary>
        /// Layout properties only invalidate. recs keeps the old geometry until the next data load,
        /// resize, key press or scroll rebuilds it.
        /// </summary>
        [Category("Items")]
        public Padding MarginItem { get => marginItem; set { marginItem = value; Invalidate(); } }
        [Category("Items")]
        public Size SizeItem { get => itemSize; set { itemSize = value; Invalidate(); } }
        [Category("Items")]
        public int RadiusItem { get => itemRadius; set { itemRadius = value; Invalidate(); } }
        [Category("Items")]
        public bool ShowTestData { get => showTestData; set { showTestData = value; Invalidate(); } }
        [Category("Items")]
        public int BorderWidthItem { get => borderWidthItem; set { borderWidthItem = value; Invalidate(); } }
        [Category("Items")]
        public Color BorderColorItem { get => borderColorItem; set { borderColorItem = value; Invalidate(); } }
        [Category("Items")]
        public Color BackColorItem { get => backColorItem; set { backColorItem = value; Invalidate(); } }
        Color backColorItem;
        [Category("Items")]
        public BaseContaner.GreenShape StyleItems { get => styleItems; set { styleItems = value; Invalidate(); } }
        #endregion

        #region Text Parts
        [Category("Text")]
        public Color BackColorText { get => backColorText; set { backColorText = value; Invalidate(); } }
        [Category("Text")]
        public Size SizeText { get => sizeText; set { sizeText = value; Invalidate(); } }
        [Category("Text")]
        public int RadiusText { get => radiusText; set { radiusText = value; Invalidate(); } }
        [Category("Text")]
        public int BorderWidthText { get => borderWidthText; set { borderWidthText = value; Invalidate(); } }
        [Category("Text")]
        public Color BorderColorText { get => borderColorText; set { borderColorText = value; Invalidate(); } }
        [Category("Text")]
        public BaseContaner.GreenShape StyleText { get => styleText; set { styleText = value; Invalidate(); } }
        [Category("Text")]
        public Padding PaddingText { get => paddingText; set { paddingText = value; Invalidate(); } }
        /// <summary>
        /// Positions the caption box inside each tile; the constructor sets it to BottomCenter.
        /// </summary>
        [Category("Text")]
        public override ContentAlignment TextAlignment { get => base.TextAlignment; set => base.TextAlignment = value; }
        #endregion
        #region Image Part
        [Category("Image")]
        public ContentAlignment ImageAlignment
        {
            get => imageAlignment;
            set
            {
                imageAlignment = value;
                this.Invalidate();
            }
        }
        #endregion
        #region Active Item
        [Category("Selected Items")]
        public Color BorderColorItemIsActive
        {
            get => borderColorItemIsActive;
            set
            {
                borderColorItemIsActive = value;
                this.Invalidate();
            }
        }
        [Category("Selected Items")]
        public Color BackColorItemIsActive
        {
            get => backColorItemIsActive;
            set
            {
                backColorItemIsActive = value;
                this.Invalidate();
            }
        }
        [Category("Selected Items")]
        public Color TextColorIsActive
        {
            get => textColorIsActive;
            set
            {
                textColorIsActive = value;
                Invalidate();
            }
        }
        [Category("Selected Items")]
        public Color TextBackColorIsActive
        {
            get => textBackColorIsActive;
            set
            {
                textBackColorIsActive = value;
                this.Invalidate();
            }
        }
        [Category("Selected Items")]
        public Color TextBorderColorIsActive
        {
            get => textBorderColorIsActive;
            set
            {
                textBorderColorIsActive = value;
                this.Invalidate();
            }
        }
        #endregion

        /// <summary>
        /// The default size of 230 by 255 leaves room for a single 125-pixel column with the
        /// default margins.
        /// </summary>
        protected override Size DefaultSize => new Size(230, 255);
        string valueMember;
        string displayMember;
        object selectedValue;
        string imageMember;
        #region Actie Fileds
        Color borderColorItemIsActive;
        Color backColorItemIsActive;
        #endregion
        /// <summary>
        /// Rows shown by the control, in tile order.
        /// </summary>
        List<RowsDataImage> _RowsDatas;
        List<RowsDataImage> RowsDatas
        {
            get { return _RowsDatas; }
            // A non-empty list writes index 0 straight into _SelectedIndex, copies that row's Name
            // and Id into Text and SelectedValue, and raises SelectedIndexChanged. A null or empty
            // list only resets Count to 0.
            set
            {
                _RowsDatas = value;
                if (_RowsDatas != null && _RowsDatas.Count > 0)
                {
                    _SelectedIndex = 0;
                    var Name = RowsDatas.Where(x => x.Index == _SelectedIndex).FirstOrDefault().Name;
                    var Id = RowsDatas.Where(x => x.Index == _SelectedIndex).FirstOrDefault().Id;
                    if (Name != null || Id != null)
                    {
                        Text = Name;
                        SelectedValue = Id;
                        SelectedIndexChanged(this, new SelectedChangeEventArgs { SelectedIndex = _SelectedIndex, Text = Name, SelectedValue = Id });
                    }
                }
                else
                {
                    Count = 0;
                }
                this.Invalidate();
            }
        }
        Color textBorderColorIsActive;
        ContentAlignment imageAlignment;
        Padding imagePadding;
        Padding paddingText;
        #endregion
        #region Helper
        /// <summary>
        /// Draws the path depth times, each time shifted a further (1, 0.75) pixels, because
        /// TranslateTransform accumulates. Each pass uses the next colour from the gradient between
        /// c and BackgroundColor. For example, depth 3 gives offsets (1,0.75), (2,1.5) and
        /// (3,2.25). ResetTransform then clears the accumulated shift, along with any transform set
        /// earlier on the Graphics.
        /// </summary>
        void drawShadow(Graphics G, Color c, GraphicsPath GP, int depth)
        {
            Color[] colors = getColorVector(c, BackgroundColor, depth).ToArray();
            for (int I = 0; I < depth; I++)
            {
                G.TranslateTransform(1, .75f);
                using (Pen P = new Pen(colors[I], 1.75f))
                {
                    G.DrawPath(P, GP);
                }
            }
            G.ResetTransform();
        }

        /// <summary>
        /// Interpolates linearly from fc toward bc in depth steps, excluding fc and ending exactly
        /// at bc. For example, black to white with depth 3 gives grey levels 85, 170 and 255. A
        /// depth of 0 produces an empty list.
        /// </summary>
        List<Color> getColorVector(Color fc, Color bc, int depth)
        {
            List<Color> R = new List<Color>(); float rb = 1.0f * (bc.R - fc.R) / depth;
            float gb = 1.0f * (bc.G - fc.G) / depth;
            float bb = 1.0f * (bc.B - fc.B) / depth;
            for (int i = 1; i <= depth; i++) R.Add(Color.FromArgb(255, (int)(fc.R + rb * i), (int)(fc.G + gb * i), (int)(fc.B + bb * i)));
            return R;
        }

        /// <summary>
        /// Only the bottom and right edges are traced, as an open line of Line points, so the
        /// shadow appears below and to the right of the tile.
        /// </summary>
        GraphicsPath getRectPath(Rectangle R)
        {
            // GraphicsPath takes one type byte per point, so the array has one Line entry for each
            // of the three corner points.
            byte[] types = new byte[3];
            for (int I = 0; I < types.Length; I++)
                types[I] = (byte)PathPointType.Line;
            List<Point> p = new List<Point>();
            p.Add(new Point(R.Left, R.Bottom));
            p.Add(new Point(R.Right, R.Bottom));
            p.Add(new Point(R.Right, R.Top));
            return new GraphicsPath(p.ToArray(), types);
        }
        #endregion

        /// <summary>
        /// Arrow keys, with or without Shift, are reported as input keys so that OnKeyDown receives
        /// them instead of the form using them to move focus.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                case Keys.Shift | Keys.Left:
                case Keys.Shift | Keys.Up:
                case Keys.Shift | Keys.Right:
                case Keys.Shift | Keys.Down:
                    return true;
            }
            return base.IsInputKey(keyData);
        }


    }
}
