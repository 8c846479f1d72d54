/*
 * The data layer the pages call: static helpers over ADO.NET, with the provider and the connection
 * string that web.config names "N25".
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Web.UI.WebControls;

public class DBFun
{
    private static DbConnection Open()
    {
        ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["N25"];
        DbConnection conn = DbProviderFactories.GetFactory(setting.ProviderName).CreateConnection();
        conn.ConnectionString = setting.ConnectionString;
        conn.Open();
        return conn;
    }

    private static DbCommand Command(DbConnection conn, DbTransaction tran, string sql)
    {
        DbCommand cmd = conn.CreateCommand();
        cmd.Transaction = tran;
        cmd.CommandText = sql;
        return cmd;
    }

    private static DbCommand Parameter(DbCommand cmd, string name, object value)
    {
        DbParameter parameter = cmd.CreateParameter();
        parameter.ParameterName = name;
        parameter.Value = value;
        cmd.Parameters.Add(parameter);
        return cmd;
    }

    private static long Identity(DbConnection conn, DbTransaction tran)
    {
        return Convert.ToInt64(Command(conn, tran, "SELECT @@IDENTITY").ExecuteScalar());
    }

    public static DataTable dataTable(string sql)
    {
        using (DbConnection conn = Open())
        using (DbDataReader reader = Command(conn, null, sql).ExecuteReader())
        {
            DataTable table = new DataTable();
            table.Load(reader);
            return table;
        }
    }

    public static DataView GetDataView(string sql)
    {
        return dataTable(sql).DefaultView;
    }

    /// <summary>The first row, or null when there is none.</summary>
    public static DataRow GetDataRow(string sql)
    {
        DataTable table = dataTable(sql);
        return table.Rows.Count > 0 ? table.Rows[0] : null;
    }

    /// <summary>The first column of the first row, or null when there is none.</summary>
    public static object ExecuteScalar(string sql)
    {
        using (DbConnection conn = Open())
        {
            object value = Command(conn, null, sql).ExecuteScalar();
            return value == DBNull.Value ? null : value;
        }
    }

    /// <summary>True when the statement changed a row; false when none or the database refused it.</summary>
    public static bool ExecuteUpdate(string sql)
    {
        try
        {
            using (DbConnection conn = Open())
            {
                return Command(conn, null, sql).ExecuteNonQuery() > 0;
            }
        }
        catch (DbException)
        {
            return false;
        }
    }

    /// <summary>The new row's ID; 0 when the database refused the insert.</summary>
    public static long InsertReturnID(string sql)
    {
        try
        {
            using (DbConnection conn = Open())
            {
                Command(conn, null, sql).ExecuteNonQuery();
                return Identity(conn, null);
            }
        }
        catch (DbException)
        {
            return 0;
        }
    }

    /// <summary>Runs the inserts in one transaction: how many rows went in, 0 when one fails.</summary>
    public static int insertListData(string[] sqls)
    {
        using (DbConnection conn = Open())
        using (DbTransaction tran = conn.BeginTransaction())
        {
            try
            {
                int rows = 0;
                foreach (string sql in sqls)
                {
                    rows += Command(conn, tran, sql).ExecuteNonQuery();
                }
                tran.Commit();
                return rows;
            }
            catch (DbException)
            {
                tran.Rollback();
                return 0;
            }
        }
    }

    /// <summary>
    /// Adds in one transaction the project, its first function, its planned payment and the links of
    /// its programmers; functionSql and each link take the project's ID as @NewProjectID. Returns the
    /// project's ID, -1 when any part fails.
    /// </summary>
    public static long InsertnewProject(string projectSql, string functionSql, string payDate, string payAmount, string[] linkSqls)
    {
        using (DbConnection conn = Open())
        using (DbTransaction tran = conn.BeginTransaction())
        {
            try
            {
                Command(conn, tran, projectSql).ExecuteNonQuery();
                long projectID = Identity(conn, tran);
                Parameter(Command(conn, tran, functionSql), "@NewProjectID", projectID).ExecuteNonQuery();
                DbCommand payment = Command(conn, tran, "insert into N25Payments(所属功能,添加日期,预付日期,预付金额) Values(@FunctionID,@AddDate,@PayDate,@PayAmount)");
                Parameter(payment, "@FunctionID", Identity(conn, tran));
                Parameter(payment, "@AddDate", DateTime.Now.Date.ToShortDateString());
                Parameter(payment, "@PayDate", payDate);
                Parameter(payment, "@PayAmount", decimal.Parse(payAmount, CultureInfo.InvariantCulture));
                payment.ExecuteNonQuery();
                foreach (string link in linkSqls)
                {
                    Parameter(Command(conn, tran, link), "@NewProjectID", projectID).ExecuteNonQuery();
                }
                tran.Commit();
                return projectID;
            }
            catch (Exception)
            {
                tran.Rollback();
                return -1;
            }
        }
    }

    /// <summary>
    /// Fills the list from sql: value the first column, text the second, with ("选择", "0") first
    /// and selected.
    /// </summary>
    public static void FillDwList(ListControl list, string sql)
    {
        DataTable table = dataTable(sql);
        list.DataSource = table;
        list.DataValueField = table.Columns[0].ColumnName;
        list.DataTextField = table.Columns[1].ColumnName;
        list.DataBind();
        list.Items.Insert(0, new ListItem("选择", "0"));
        list.Text = "0";
    }
}
