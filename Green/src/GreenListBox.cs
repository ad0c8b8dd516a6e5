using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Green
{
    /// <summary>
    /// Text list: a GreenListBoxImage laid out as one column of rows (ItemWidth x ItemHeight)
    /// without pictures. Rows are bound with DataSource/DisplayMember/ValueMember or given as
    /// Itemss; the selected row is drawn in BackgorundColorIsActive/TextColorIsActive.
    /// </summary>
    public class GreenListBox : GreenListBoxImage
    {
        public GreenListBox()
        {
            ResetForeColor();
            TextAlignment = ContentAlignment.MiddleCenter;
            StyleItems = BaseContaner.GreenShape.RoundedRectangl;
            SizeImage = new Size(1, 1);
            BackColorText = Color.Transparent;
            BorderColorText = Color.Transparent;
            TextBackColorIsActive = Color.Transparent;
            TextBorderColorIsActive = Color.Transparent;
            SizeItem = SizeText = new Size(350, 35);
            MarginItem = new Padding(10, 10, 10, 5);
        }

        /// <summary>
        /// The rows take their (1-pixel, so unseen) picture from the display member: GreenListBoxImage
        /// reads one picture per row from ImageMember.
        /// </summary>
        [Category("Data")]
        public new object DataSource
        {
            get => base.DataSource;
            set { ImageMember = DisplayMember; base.DataSource = value; }
        }

        /// <summary>Fixed rows; a non-empty array is bound as the data source.</summary>
        [Category("Data")]
        public string[] Itemss
        {
            get => itemss;
            set
            {
                itemss = value ?? new string[0];
                if (itemss.Length == 0) return;
                DisplayMember = "Name";
                ValueMember = "Id";
                DataSource = itemss.Select(s => new RowsData { Id = s, Name = s }).ToList();
            }
        }
        string[] itemss = new string[0];

        [Category("Items")] public int ItemHeight { get => SizeItem.Height; set => SizeItem = SizeText = new Size(SizeItem.Width, value); }
        [Category("Items")] public int ItemWidth { get => SizeItem.Width; set => SizeItem = SizeText = new Size(value, SizeItem.Height); }
        [Category("Items")] public int ItemRadius { get => RadiusItem; set => RadiusItem = value; }
        [Category("Items")] public int MarginBottomItem { get => MarginItem.Bottom; set => MarginItem = new Padding(MarginItem.Left, MarginItem.Top, MarginItem.Right, value); }
        [Category("Items")] public Color BackgroundColorItem { get => BackColorItem; set => BackColorItem = value; }
        [Category("Selected Items")] public Color BackgorundColorIsActive { get => BackColorItemIsActive; set => BackColorItemIsActive = value; }
        [Category("Selected Items")] public Color BorderColorIsActive { get => BorderColorItemIsActive; set => BorderColorItemIsActive = value; }
        /// <summary>Set by the designer files; the tiles' positions are kept by GreenListBoxImage.</summary>
        [Browsable(false)] public Rectangle ActiveRec1 { get; set; }
        [Browsable(false)] public Rectangle ActiveRec2 { get; set; }
        [Browsable(false)] public Rectangle ActiveRec3 { get; set; }
        [Browsable(false)] public Rectangle ActiveRec4 { get; set; }
    }
}
