/*
 * Draws a vertical navigation list of groups as green bars on a FlowLayoutPanel, with each open
 * group followed by one line per child. CreateRecangle turns Items into a shared list of stacked
 * rectangles. OnPaint fills and labels those rectangles in the same order, and OnMouseClick finds
 * which group line was hit, flips that group's IsOpen, then rebuilds and repaints.
 * MemberListConverter gives the designer a comma-joined name summary and editable name entries for
 * a list of ItemMember.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Green
{
    public class GreenNav : FlowLayoutPanel
    {
        /// <summary>
        /// Gap between stacked lines; line k starts at y = k * (HeightItem + marginBottom), so with
        /// 25 and 0 the third line starts at 50.
        /// </summary>
        private int marginBottom = 0;
        private int HeightItem = 25;
        private List<GroupMember> _Items;
        /// <summary>
        /// Content tells the designer to serialize the list's items, which suits a property that
        /// has only a getter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TypeConverter(typeof(MemberListConverter))]
        public List<GroupMember> Items
        {
            get
            {
                if (_Items == null)
                    _Items = new List<GroupMember>();
                return _Items;
            }
        }
        /// <summary>
        /// One rectangle per visible line, in display order; null until the first build, which both
        /// OnPaint and OnMouseClick check for.
        /// </summary>
        private List<Rectangle> recs;
        /// <summary>
        /// Set to 1 after the first paint that finds items; from then on the rectangles are rebuilt
        /// only in OnMouseClick.
        /// </summary>
        private int first = 0;
        private void CreateRecangle()
        {
            // One line of HeightItem across the panel per group, and one per child of an open
            // group, stacked from the top in the order OnPaint labels them.
            recs = new List<Rectangle>();
            foreach (GroupMember g in Items)
            {
                // Runs on every rebuild, so each group's GreenButtton is passed to Controls.Add
                // again each time.
                this.Controls.Add(g.GreenButtton);
                // An open group with 3 children takes 4 lines, and a closed or childless group
                // takes 1.
                int lines = g.Childern.Count > 0 && g.IsOpen ? g.Childern.Count + 1 : 1;
                for (int l = 0; l < lines; l++)
                    recs.Add(new Rectangle(0, recs.Count * (HeightItem + marginBottom), ClientSize.Width, HeightItem));
            }
        }

        /// <summary>
        /// A click on a group's own line toggles that group. Its area index runs ahead of the group
        /// index by the child lines of the open groups above it; a child line toggles nothing.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // A click before the first paint that finds items has no lines to test.
            if (recs == null)
                return;
            for (int i = 0, h = 0; i < Items.Count && h < recs.Count; i++)
            {
                // Tests where the cursor is at handling time, converted to client coordinates,
                // rather than e.Location.
                bool hit = recs[h].Contains(PointToClient(Cursor.Position));
                // h advances by the group's line count before the toggle, so the step uses the
                // state the lines were built with.
                h += Items[i].Childern.Count > 0 && Items[i].IsOpen ? Items[i].Childern.Count + 1 : 1;
                if (hit)
                {
                    Items[i].IsOpen = !Items[i].IsOpen;
                }
            }
            // Toggling changes that group's line count, which shifts every line below it, so the
            // rectangles must be rebuilt before painting.
            CreateRecangle();
            Refresh();
            this.Invalidate();
          }
      
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (first == 0 && Items.Count > 0)
            {
                CreateRecangle();
                first = 1;
            }
            if (recs == null)
                return;
            // All lines are filled green first, then the names are drawn over them in ForeColor.
            e.Graphics.FillRectangles(Brushes.Green, recs.ToArray());
            int h = 0;
            using (var brush = new SolidBrush(ForeColor))
            using (var format = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center })
            for (int i = 0; i < Items.Count; i++)
            {

                // recs[h] is this group's header line.
                e.Graphics.DrawString(Items[i].Name, Font, brush, recs[h], format);


                if (Items[i].Childern.Count > 0 && Items[i].IsOpen)
                {
                    for (int h1 = 0; h1 < Items[i].Childern.Count; h1++)
                    {
                        // Each child takes the next line after the header.
                        h++;
                        e.Graphics.DrawString(Items[i].Childern[h1].Name, Font, brush, recs[h], format);
                    }
                    // Moves h past the last child to the next group's header.
                    h++;
                }
                else { h++; }

            }

        }

    }


    /// <summary>
    /// For a List&lt;ItemMember&gt;, it returns the joined names as text and one string
    /// sub-property per named item; any other value gives "-" and no sub-properties.
    /// </summary>
    public class MemberListConverter : TypeConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType != typeof(string))
                return base.ConvertTo(context, culture, value, destinationType);

            // A null value or any other type fails the cast and shows as "-".
            var items = value as List<ItemMember>;

            if (items == null)
                return "-";

             

            // Names "A" and "B" give "A, B"; a null name becomes an empty entry.
            return string.Join(", ", items.Select(m => m.Name));
        }
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            // Returning true makes the designer call GetProperties to list the sub-properties.
            return true;
        }


        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            var properties = new List<PropertyDescriptor>();
            var items = value as List<ItemMember>;
            if (items != null)
            {
                
                    foreach (var item in items)
                    {
                       
                        if (item.Name != null)
                        {
                            // Items with a null name are skipped and numbering uses
                            // properties.Count, so names A, null, C give entries "0" and "1".
                            properties.Add(new ItemMemberDescriptor(item, properties.Count));

                        }
                    }
                 

            }

            return new PropertyDescriptorCollection(properties.ToArray());
        }


        class GroupMemberDescriptor : SimplePropertyDescriptor
        {
            public GroupMember Member { get; private set; }

            /// <summary>
            /// The entry is named by its index string, typed string, and tied to the member's
            /// runtime type.
            /// </summary>
            public GroupMemberDescriptor(GroupMember member, int index)
                : base(member.GetType(), index.ToString(), typeof(string))
            {
                Member = member;
            }

            public override object GetValue(object component)
            {
                // Ignores the component and reads the held member's name.
                return Member.Name;
            }

            public override void SetValue(object component, object value)
            {
                // Writes straight to the held member; a non-string value throws
                // InvalidCastException at the cast.
                Member.Name = (string)value;
            }
        }
        class ItemMemberDescriptor : SimplePropertyDescriptor
        {
            public ItemMember Member { get; private set; }

            public ItemMemberDescriptor(ItemMember member, int index)
                : base(member.GetType(), index.ToString(), typeof(string))
            {
                Member = member;
            }

            public override object GetValue(object component)
            {
                // Ignores the component and reads the held member's name.
                return Member.Name;
            }

            public override void SetValue(object component, object value)
            {
                // Writes straight to the held member; a non-string value throws
                // InvalidCastException at the cast.
                Member.Name = (string)value;
            }
        }
    }
}
