/*
 * Builds SQL Server connection strings for any database name from one process-wide server, user
 * and password, and runs single commands against them. The singleton's constructor starts from
 * built-in defaults and replaces each one that the Database section of the config file gives as
 * non-empty; SetServer later replaces all three. Each query method creates its own connection and
 * attaches the caller's command to it. On success it detaches the command again before the
 * connection is disposed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using Common;

namespace Server.DataAccess
{
    /// <summary>
    /// 数据库访问：每个数据库名一个连接串（服务器、用户、密码取自Config.ini的[Database]节，或由SetServer指定）。
    /// </summary>
    public class DataProvider
    {
        private static readonly DataProvider _Instance = new DataProvider();
        public static DataProvider Instance { get { return _Instance; } }

        private string _Server = "127.0.0.1,14330";
        private string _User = "sa";
        private string _Password = "sa";

        private DataProvider()
        {
            // Each setting comes from the ini file only when it reads back non-empty; otherwise
            // the field keeps its initializer.
            IniFile ini = new IniFile(SystemConfig.ConfigFile);
            string server = ini.IniReadValue("Database", "Server");
            if (server != "") _Server = server;
            string user = ini.IniReadValue("Database", "User");
            if (user != "") _User = user;
            string password = ini.IniReadValue("Database", "Password");
            if (password != "") _Password = password;
        }

        /// <summary>指定数据库服务器（如"127.0.0.1,14330"）及登录用户。</summary>
        public void SetServer(string server, string user, string password)
        {
            // Unlike the constructor, nothing is checked here: the values are stored as given, and
            // every later connection string uses them.
            _Server = server;
            _User = user;
            _Password = password;
        }

        public string GetConnectionString(string dbName)
        {
            // Example: with dbName X the result carries Data Source from _Server, Initial Catalog
            // X and the stored SQL login; integrated security is not set.
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();
            sb.DataSource = _Server;
            sb.InitialCatalog = dbName;
            sb.UserID = _User;
            sb.Password = _Password;
            return sb.ConnectionString;
        }

        public SqlConnection CreateConnection(string dbName)
        {
            return new SqlConnection(GetConnectionString(dbName));
        }

        public DataSet GetDataSet(string dbName, SqlCommand cmd)
        {
            using (SqlConnection conn = CreateConnection(dbName))
            {
                cmd.Connection = conn;
                DataSet ds = new DataSet();
                // The data adapter opens a closed connection itself and closes it afterwards, so
                // no Open call is needed here, unlike the execute methods below.
                new SqlDataAdapter(cmd).Fill(ds);
                cmd.Connection = null;
                return ds;
            }
        }

        public DataTable GetTable(string dbName, SqlCommand cmd, string tableName)
        {
            using (SqlConnection conn = CreateConnection(dbName))
            {
                cmd.Connection = conn;
                DataTable dt = new DataTable(tableName);
                new SqlDataAdapter(cmd).Fill(dt);
                cmd.Connection = null;
                return dt;
            }
        }

        /// <summary>
        /// Wraps the text in a plain-text command with no parameters.
        /// </summary>
        public DataTable GetTable(string dbName, string sql, string tableName)
        {
            return GetTable(dbName, new SqlCommand(sql), tableName);
        }

        public object ExecuteScalar(string dbName, SqlCommand cmd)
        {
            using (SqlConnection conn = CreateConnection(dbName))
            {
                // ExecuteScalar needs an already open connection; the using block closes it.
                conn.Open();
                cmd.Connection = conn;
                object o = cmd.ExecuteScalar();
                cmd.Connection = null;
                return o;
            }
        }

        /// <summary>
        /// Returns the affected-row count; NextAutoKey relies on a zero here to detect a missing
        /// counter.
        /// </summary>
        public int ExecuteNoQuery(string dbName, SqlCommand cmd)
        {
            using (SqlConnection conn = CreateConnection(dbName))
            {
                conn.Open();
                cmd.Connection = conn;
                int i = cmd.ExecuteNonQuery();
                cmd.Connection = null;
                return i;
            }
        }
    }
}
