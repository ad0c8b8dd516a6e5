namespace Control_System
{
    /// <summary>
    /// The same data access as DataAccessLayer, on the server database that the sync writes to
    /// (Settings.ServerConnection_String).
    /// </summary>
    public class AsyncDataAccessLayer : DataAccessLayer
    {
        public AsyncDataAccessLayer() : base(Properties.Settings.Default.ServerConnection_String) { }
    }
}
