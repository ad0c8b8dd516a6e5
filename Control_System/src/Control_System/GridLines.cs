namespace Control_System
{
    /// <summary>Lines drawn between the rows of a multi-column drop-down list (MultiColumnCmb.GridLines).</summary>
    public enum GridLines { None }
}
