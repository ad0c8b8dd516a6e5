namespace Control_System
{
    /// <summary>The screen a Histories row comes from (Histories.Type).</summary>
    public enum FormType { bill = 1 }
}
