/*
 * Row record that adds an image to RowsData's index, id and name.
 */
using System.Drawing;

namespace Green
{
    public class RowsDataImage : RowsData
    {
        public Image Image { get; set; }
    }
}
