using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Green
{
    /// <summary>A group of GreenNav: its name, shown on its button, and its child entries.</summary>
    public class GroupMember
    {
        string name;
        GreenButton button;

        public string Name
        {
            get => name;
            set { name = value; if (button != null) button.Text = value; }
        }
        public bool IsOpen { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TypeConverter(typeof(MemberListConverter))]
        public List<ItemMember> Childern { get; } = new List<ItemMember>();

        /// <summary>The group's button that GreenNav lays out; made on first use.</summary>
        [Browsable(false)]
        public Control GreenButtton => button ?? (button = new GreenButton { Text = Name, Width = 180, IconIsShow = false });

        public override string ToString() => Name;
    }

    /// <summary>A child entry of a GroupMember.</summary>
    public class ItemMember
    {
        public string Name { get; set; }
        public override string ToString() => Name;
    }
}
