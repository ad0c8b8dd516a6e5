using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

/// <summary>
/// Base of the *_cls data classes: one connection to the company database
/// (Settings.Connection_String), SQL text or stored procedures with parameters.
/// </summary>
public class DataAccessLayer
{
    /// <summary>True when the logged-in user is an administrator (set at login).</summary>
    public static bool TypeUser;

    public SqlConnection connSQLServer;

    public DataAccessLayer() : this(Control_System.Properties.Settings.Default.Connection_String) { }

    protected DataAccessLayer(string connectionString)
    {
        connSQLServer = new SqlConnection(connectionString);
    }

    SqlCommand Command(string sql, CommandType type, SqlParameter[] param)
    {
        var cmd = new SqlCommand(sql, connSQLServer) { CommandType = type, CommandTimeout = 0 };
        if (param != null) cmd.Parameters.AddRange(param);
        return cmd;
    }

    public DataTable ExecteRader(string sql, CommandType type = CommandType.Text, params SqlParameter[] param)
    {
        var dt = new DataTable();
        using (var cmd = Command(sql, type, param))
        using (var da = new SqlDataAdapter(cmd))
        {
            da.Fill(dt);
            cmd.Parameters.Clear();
        }
        return dt;
    }

    /// <summary>Like ExecteRader, but the connection is opened here and closed afterwards.</summary>
    public DataTable ExecteRader2(string sql, CommandType type, params SqlParameter[] param)
    {
        var dt = new DataTable();
        try
        {
            if (connSQLServer.State != ConnectionState.Open) connSQLServer.Open();
            using (var cmd = Command(sql, type, param))
            {
                using (var rd = cmd.ExecuteReader())
                    dt.Load(rd);
                cmd.Parameters.Clear();
            }
        }
        finally
        {
            connSQLServer.Close();
        }
        return dt;
    }

    /// <summary>Runs the SQL and returns the first column of the first row as text (null when there is none).</summary>
    public string Execute_SQL(string sql, CommandType type = CommandType.Text, params SqlParameter[] param)
    {
        try
        {
            if (connSQLServer.State != ConnectionState.Open) connSQLServer.Open();
            using (var cmd = Command(sql, type, param))
            {
                var result = cmd.ExecuteScalar()?.ToString();
                cmd.Parameters.Clear();
                return result;
            }
        }
        finally
        {
            connSQLServer.Close();
        }
    }

    public SqlParameter Parameter(string name, SqlDbType type, object value)
    {
        return new SqlParameter(name, type) { Value = value ?? DBNull.Value };
    }

    /// <summary>Lets only digits, the decimal point and control keys through.</summary>
    public static void UseNamberOnly(KeyPressEventArgs e)
    {
        if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != '.')
            e.Handled = true;
    }
}
