using System;
using System.Configuration;
using System.Data;
using MySqlConnector;

namespace AutoScale.DAL
{
    /// <summary>
    /// 数据库访问: query, non-query and scalar over MySqlConnector, with the values always sent as
    /// parameters @p0, @p1, … in the order given. The connection strings come from the config file.
    /// </summary>
    public class DBHelper
    {
        public const string AutoScale = "AutoScale";
        public const string MES = "MES";

        private readonly string connectionString;
        private readonly MySqlConnection connection;
        private readonly MySqlTransaction transaction;

        public DBHelper(string connectionName = AutoScale)
        {
            connectionString = ConfigurationManager.ConnectionStrings[connectionName].ConnectionString;
        }

        private DBHelper(MySqlConnection connection, MySqlTransaction transaction)
        {
            this.connection = connection;
            this.transaction = transaction;
        }

        public DataTable Query(string sql, params object[] values)
        {
            return Run(sql, values, cmd =>
            {
                DataTable dt = new DataTable();
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(cmd)) adapter.Fill(dt);
                return dt;
            });
        }

        public int Execute(string sql, params object[] values)
        {
            return Run(sql, values, cmd => cmd.ExecuteNonQuery());
        }

        public object Scalar(string sql, params object[] values)
        {
            return Run(sql, values, cmd => cmd.ExecuteScalar());
        }

        /// <summary>
        /// Runs several statements as one save: the helper handed to work shares one transaction,
        /// committed when work returns and rolled back when it throws.
        /// </summary>
        public void Transaction(Action<DBHelper> work)
        {
            using (MySqlConnection conn = new MySqlConnection(connectionString))
            {
                conn.Open();
                using (MySqlTransaction tx = conn.BeginTransaction())
                {
                    work(new DBHelper(conn, tx));
                    tx.Commit();
                }
            }
        }

        private T Run<T>(string sql, object[] values, Func<MySqlCommand, T> action)
        {
            MySqlConnection conn = connection ?? new MySqlConnection(connectionString);
            try
            {
                if (connection == null) conn.Open();
                using (MySqlCommand cmd = new MySqlCommand(sql, conn, transaction))
                {
                    for (int i = 0; i < values.Length; i++)
                    {
                        cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                    }
                    return action(cmd);
                }
            }
            finally
            {
                if (connection == null) conn.Dispose();
            }
        }
    }
}
