/*
 * Event data carrying a selection's index, its string value and its text.
 */
using System;

namespace Green
{
    public class SelectedChangeEventArgs : EventArgs
    {
        public int SelectedIndex { get; set; }
        public string SelectedValue { get; set; }
        public string Text { get; set; }
    }
}
