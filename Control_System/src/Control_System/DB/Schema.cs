using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;

namespace Control_System.DB
{
    /// <summary>
    /// The company database as the program needs it: Schema.sql (tables, procedures, the triggers
    /// that feed TransChangesTb, and the first rows: branch, admin user, accounts, Bill_Setting 1).
    /// </summary>
    public static class Schema
    {
        /// <summary>
        /// Creates the database on the server that <paramref name="server"/> points to (a connection
        /// to master) and runs every batch of Schema.sql in it. The connection is left open or closed
        /// as it was found, on its first database. Errors of the server are thrown on.
        /// </summary>
        public static void Create(SqlConnection server, string database)
        {
            bool wasOpen = server.State == ConnectionState.Open;
            if (!wasOpen) server.Open();
            string first = server.Database;
            try
            {
                using (var cmd = new SqlCommand("CREATE DATABASE [" + database.Replace("]", "]]") + "]", server))
                    cmd.ExecuteNonQuery();
                server.ChangeDatabase(database);
                foreach (string batch in Batches())
                    using (var cmd = new SqlCommand(batch, server))
                        cmd.ExecuteNonQuery();
            }
            finally
            {
                if (server.State == ConnectionState.Open && server.Database != first) server.ChangeDatabase(first);
                if (!wasOpen) server.Close();
            }
        }

        /// <summary>The batches of Schema.sql, split on its GO lines (as Helper/UpdateDatabase splits its scripts).</summary>
        public static IEnumerable<string> Batches()
        {
            string script;
            using (var stream = typeof(Schema).Assembly.GetManifestResourceStream("Control_System.DB.Schema.sql"))
            using (var reader = new StreamReader(stream))
                script = reader.ReadToEnd();
            foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                // A batch of comments only is not sent.
                if (Regex.Replace(batch, @"--.*$", "", RegexOptions.Multiline).Trim().Length != 0)
                    yield return batch.Trim();
            }
        }
    }
}
