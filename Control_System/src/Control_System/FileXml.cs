namespace Control_System
{
    /// <summary>How a company's database is reached: the Windows account, or a SQL Server login (user and password).</summary>
    public enum ConnectionType
    {
        WindowsAuthentication,
        SqlServerAuthentication
    }

    /// <summary>
    /// One company in the companies file (Settings.PathDatabase), written and read as List&lt;FileXml&gt;
    /// by XmlSerializer. PathDatabase is the company's database file and identifies it in the list.
    /// </summary>
    public class FileXml
    {
        public string CompanyName { get; set; }
        public string PathDatabase { get; set; }
        public string ConnetionsString { get; set; }
        public string UserName { get; set; }
        public string PWd { get; set; }
        public string ServerName { get; set; }
        public ConnectionType ConnectionType { get; set; }
        public string Database { get; set; }
    }
}
