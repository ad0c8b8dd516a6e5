namespace Control_System
{
    /// <summary>The logged-in user.</summary>
    public static class Info
    {
        /// <summary>Users.ID of the logged-in user, set at login.</summary>
        public static int UserId { get; set; }
    }
}
