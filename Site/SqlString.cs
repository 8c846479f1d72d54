/*
 * Builds SQL text for the N25 tables as strings for callers to run. Some are fixed constants. Many
 * constants end in "= ", "in" or "( ... = " and are incomplete until the caller appends a key or
 * list. The static builders splice caller values into UPDATE and DELETE statements. They route
 * text through Escape and numeric fields through Number, so quoting and number formatting are
 * settled here before the SQL is returned.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class SqlString
{
    /// <summary>
    /// Doubling each single quote keeps a value inside one SQL literal: O'Neil becomes O''Neil,
    /// which the builders wrap as 'O''Neil'. A null input stays null, and concatenation then yields
    /// an empty literal ''.
    /// </summary>
    private static string Escape(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Null, empty or whitespace-only input becomes the SQL keyword NULL. Anything else is parsed
    /// as a decimal with the invariant culture and written back out, so "1e3" becomes 1000 and
    /// "12.50" stays 12.50. Text that is not a number makes decimal.Parse throw a FormatException,
    /// and no SQL is returned.
    /// </summary>
    private static string Number(string value)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            return "NULL";
        }
        return decimal.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// The returned query matches a row only when both 用户名 and 密码 equal the escaped inputs exactly.
    /// </summary>
    public static string selectUser(string username, string password)
    {
        return "Select 用户名,密码 From N25Users Where 用户名='" + Escape(username) + "' AND 密码='" + Escape(password) + "'";
    }




    public const string ID = "编号";

    public const string DownProjectClass = "SELECT ID,类型名称 FROM N25project_class;";
    public const string DownProjectLeader = "SELECT ID,姓名 FROM N25Project_Leader;";
    public const string DownCustomers = "SELECT ID,姓名 FROM N25Customers;";
    public const string DownProgrammers = "SELECT ID,姓名 FROM N25Programmers;";
    /// <summary>
    /// 提成 is selected twice, once under the alias Eval, so a bound list can read the same value
    /// under two column names.
    /// </summary>
    public const string DownProjectTicheng = "SELECT (提成)as Eval, 提成 FROM N25ProjectTicheng;";

    /// <summary>
    /// Has no WHERE clause, so the caller must append any row filter.
    /// </summary>
    public const string updateQueryProject = "SELECT N25Projects.项目开发时间, N25Projects.开发周期, N25Projects.到期时间, N25Projects.项目类型编号, N25Projects.项目名称, N25Projects.项目需求者, N25Projects.程序员提成, N25Projects.项目负责人编号, N25Projects.客户编号, N25Projects.客户回扣, N25Projects.参考内容,N25Projects.备注, N25Projects.电脑路径 " +
                                            "FROM N25Projects ";

    public const string updateQueryFunction = "SELECT N25Function_Add.添加日期, N25Function_Add.功能, N25Function_Add.定价, N25Function_Add.描述 " +
                                            "FROM N25Function_Add Where N25Function_Add.ID = ";
    public const string updateQueryPayment = "SELECT N25Payments.预付日期,N25Payments.预付金额,N25Payments.实际付款日期, N25Payments.实际付款金额 FROM N25Payments Where N25Payments.ID = ";

    public const string updateQueryCustomer = "SELECT 姓名,手机,地址 FROM N25Customers WHERE ID = ";
    public const string updateQueryProgramemr = "SELECT 姓名,手机,地址 FROM N25Programmers WHERE ID = ";
    public const string updateQueryProjectLeader = "SELECT 姓名,手机,地址 FROM N25Project_Leader WHERE ID = ";


    /// <summary>
    /// Nested INNER JOINs pull the type name, leader name and customer name in place of their IDs.
    /// A project whose 客户编号, 项目类型编号 or 项目负责人编号 has no matching row is left out of the result. The
    /// trailing space lets a WHERE or ORDER BY clause be appended directly.
    /// </summary>
    public const string queryProject = @"SELECT N25Projects.ID,N25Projects.项目开发时间, N25Projects.开发周期, N25Projects.到期时间, (N25project_Class.类型名称) as 类型, N25Projects.项目名称, N25Projects.项目需求者, N25Projects.程序员提成, (N25Project_Leader.姓名) as 负责人, (N25Customers.姓名) as 客户, N25Projects.客户回扣, N25Projects.参考内容, N25Projects.电脑路径 FROM N25Project_Leader INNER JOIN (N25project_Class INNER JOIN (N25Customers INNER JOIN N25Projects ON N25Customers.ID = N25Projects.客户编号) ON N25project_Class.ID = N25Projects.项目类型编号) ON N25Project_Leader.ID = N25Projects.项目负责人编号 ";

    /// <summary>
    /// DISTINCT collapses the repeats that the join would otherwise produce, one per linked
    /// programmer, into a single row per project.
    /// </summary>
    public const string queryProjectNavigation = "SELECT DISTINCT N25Projects.ID, N25Projects.项目开发时间, N25Projects.项目名称 FROM N25Projects INNER JOIN N25LJ_Programmers_Project ON N25Projects.ID = N25LJ_Programmers_Project.项目编号 ";

    public const string queryFunction = @"SELECT N25Function_Add.ID,N25Projects.项目名称, N25Projects.项目开发时间, N25Function_Add.添加日期, N25Function_Add.功能, N25Function_Add.描述, N25Function_Add.定价, N25Function_Add.功能类型  FROM N25Projects INNER JOIN N25Function_Add ON N25Projects.ID = N25Function_Add.所属项目 ";
    public const string queryProgrammers = @"SELECT N25Projects.项目开发时间, N25Projects.项目名称, N25Programmers.ID,N25Programmers.姓名, N25Programmers.手机, N25Programmers.地址 FROM N25Programmers INNER JOIN (N25Projects INNER JOIN N25LJ_Programmers_Project ON N25Projects.ID = N25LJ_Programmers_Project.项目编号) ON N25Programmers.ID = N25LJ_Programmers_Project.程序员编号 ";
    public const string queryPayment = @"SELECT N25Payments.ID,N25Projects.项目名称, (N25Function_Add.ID) as 功能编号, N25Payments.预付日期, N25Payments.实际付款日期, N25Payments.预付金额, N25Payments.实际付款金额 FROM (N25Projects INNER JOIN N25Function_Add ON N25Projects.ID = N25Function_Add.所属项目) INNER JOIN N25Payments ON N25Function_Add.ID = N25Payments.所属功能 ";
    
    public const string queryCustomer = "SELECT ID,姓名,手机,地址 FROM N25Customers ";
    public const string Update_queryProgrammer  = "SELECT ID,姓名,手机,地址 FROM N25Programmers ";
    public const string queryProjectLeader = "SELECT ID,姓名,手机,地址 FROM N25Project_Leader ";



    public const string jiesuanSelectPayment = "SELECT * FROM N25Payments WHERE ID = ";
    /// <summary>
    /// Ends inside an open "Not in(" subquery, so the caller must append a project ID and then the
    /// closing parenthesis. The result lists programmers not yet linked to that project.
    /// </summary>
    public const string NotLJProgrammer = "SELECT N25Programmers.ID, N25Programmers.姓名 FROM N25Programmers WHERE N25Programmers.ID Not in( Select N25LJ_Programmers_Project.程序员编号 from N25LJ_Programmers_Project where  项目编号 = ";


    public const string InsertSelectCustomer = "SELECT * FROM N25Customers WHERE ID = ";
    public const string InsertSelectProgrammers = "SELECT * FROM N25Programmers WHERE ID = ";
    public const string InsertSelectLeader = "SELECT * FROM N25Project_Leader WHERE ID = ";
    public const string InsertSelectFunction = "SELECT N25Projects.项目名称, N25Projects.项目开发时间, N25Function_Add.添加日期, N25Function_Add.功能, N25Function_Add.描述, N25Function_Add.定价, N25Function_Add.功能类型 FROM N25Projects INNER JOIN N25Function_Add ON N25Projects.ID=N25Function_Add.所属项目 WHERE N25Function_Add.ID = ";
    public const string InsertSelectPayment = "SELECT N25Function_Add.功能,N25Payments.ID, N25Payments.预付日期, N25Payments.实际付款日期, N25Payments.预付金额, N25Payments.实际付款金额 FROM N25Function_Add INNER JOIN N25Payments ON N25Function_Add.ID = N25Payments.所属功能 WHERE N25Payments.ID = ";
    public const string InsertSelectProjectClass = "SELECT * FROM N25Project_Class WHERE ID = ";
    public const string InsertSelectProject = "SELECT * FROM N25Projects WHERE ID = ";



    /// <summary>
    /// Ends with "in", so the caller must append a parenthesized ID list such as (3,7). Its joins
    /// match those of queryProject, but ID is aliased as 编号.
    /// </summary>
    public const string ExcelWriterProject = "SELECT (N25Projects.ID) as 编号, N25Projects.项目开发时间, N25Projects.开发周期, N25Projects.到期时间, (N25project_Class.类型名称) as 类型, N25Projects.项目名称, N25Projects.项目需求者, N25Projects.程序员提成, (N25Project_Leader.姓名) as 负责人, (N25Customers.姓名) as 客户, N25Projects.客户回扣, N25Projects.参考内容, N25Projects.电脑路径 " +
                                           "FROM N25Project_Leader INNER JOIN (N25project_Class INNER JOIN (N25Customers INNER JOIN N25Projects ON N25Customers.ID = N25Projects.客户编号) ON N25project_Class.ID = N25Projects.项目类型编号) ON N25Project_Leader.ID = N25Projects.项目负责人编号  Where N25Projects.ID in";


    /// <summary>
    /// Names are separated by underscores. This header lists five names, while ExcelWriterFunction
    /// selects six columns with ID first.
    /// </summary>
    public const string HeaderExcelFunction = "添加日期_功能_定价_功能类型_描述";
    public const string ExcelWriterFunction = "SELECT N25Function_Add.ID, N25Function_Add.添加日期, N25Function_Add.功能, N25Function_Add.定价, N25Function_Add.功能类型, N25Function_Add.描述 " +
                                              "FROM N25Function_Add Where 所属项目 = ";

    /// <summary>
    /// Names are separated by hyphens. There are nine names, one for each column ExcelWriterPayment
    /// selects, in the same order.
    /// </summary>
    public const string HeaderExcelPayment = "功能编号-功能-款项-添加日期-预付日期-预付金额-实际付款日期-实际付款金额-状态";
    public const string ExcelWriterPayment = @"SELECT N25Function_Add.ID, N25Function_Add.功能, N25Payments.ID, N25Payments.添加日期, N25Payments.预付日期, N25Payments.预付金额, N25Payments.实际付款日期, N25Payments.实际付款金额, N25Payments.状态 FROM N25Projects INNER JOIN (N25Function_Add INNER JOIN N25Payments ON N25Function_Add.ID = N25Payments.所属功能) ON N25Projects.ID = N25Function_Add.所属项目 WHERE N25Projects.ID = ";
    
    public const string HeaderExcelProgrammer = "项目程序员";
    public const string ExcelWriterProgrammer = "SELECT N25Programmers.姓名 FROM N25Programmers INNER JOIN (N25Projects INNER JOIN N25LJ_Programmers_Project ON N25Projects.ID = N25LJ_Programmers_Project.项目编号) ON N25Programmers.ID = N25LJ_Programmers_Project.程序员编号 WHERE N25Projects.ID = ";




    /// <summary>
    /// Reads list[0] through list[12] by position, so a shorter array throws
    /// IndexOutOfRangeException. Positions 1, 3, 7, 8 and the project ID go through Number and are
    /// written unquoted. Every other position is escaped and quoted, including 程序员提成 and 客户回扣,
    /// which are written as text.
    /// </summary>
    public static string UpdateProject(string[] list, string projectID)
    {
        string sql = "Update N25Projects SET 项目开发时间 ='" + Escape(list[0]) + "',N25Projects.开发周期=" + Number(list[1]) + ",N25Projects.到期时间='" + Escape(list[2]) + "',N25Projects.项目类型编号=" + Number(list[3])
                    + ",N25Projects.项目名称='" + Escape(list[4]) + "',N25Projects.项目需求者='" + Escape(list[5]) + "',N25Projects.程序员提成='" + Escape(list[6]) + "',N25Projects.项目负责人编号=" + Number(list[7]) + ",N25Projects.客户编号=" + Number(list[8])
                    + ",N25Projects.客户回扣='" + Escape(list[9]) + "', N25Projects.参考内容='" + Escape(list[10]) + "',N25Projects.备注='" + Escape(list[11]) + "',N25Projects.电脑路径='" + Escape(list[12]) + "'"
                   + " Where N25Projects.ID = " + Number(projectID);
        return sql;
    }
    /// <summary>
    /// Expects at least four entries. Only 定价 (list[2]) and the ID are numeric; 添加日期, 功能 and 描述 are
    /// quoted text.
    /// </summary>
    public static string UpdateFunction(string[] list, string functionID)
    {
        string sql = "Update N25Function_Add SET 添加日期='" + Escape(list[0]) + "',功能='" + Escape(list[1]) + "',定价=" + Number(list[2]) + ",描述='" + Escape(list[3]) + "'"
                   + " Where N25Function_Add.ID = " + Number(functionID);
        return sql;
    }
    /// <summary>
    /// type is an int, so it is written into 状态 as-is without Number. The two amounts, list[1] and
    /// list[3], become NULL when blank.
    /// </summary>
    public static string UpdatePayment(string[] list, string paymenyID, int type)
    {
        string sql = "Update N25Payments Set 预付日期 ='" + Escape(list[0]) + "',预付金额=" + Number(list[1]) + ",实际付款日期='" + Escape(list[2]) + "', 实际付款金额=" + Number(list[3]) + ",状态 =" + type + " Where N25Payments.ID = " + Number(paymenyID);
        return sql;
    }
    /// <summary>
    /// The three list entries fill 姓名, 手机 and 地址 as quoted text. UpdateProgrammer and
    /// UpdateProjectLeader below use the same layout on their own tables.
    /// </summary>
    public static string UpdateCustomer(string[] list, string CustomerID)
    {
        string sql = "Update N25Customers Set 姓名 ='" + Escape(list[0]) + "',  手机='" + Escape(list[1]) + "', 地址='" + Escape(list[2]) + "' WHERE ID = " + Number(CustomerID);
        return sql;
    }
    public static string UpdateProgrammer(string[] list, string ProgrammerID)
    {
        string sql = "Update N25Programmers Set 姓名 ='" + Escape(list[0]) + "',  手机='" + Escape(list[1]) + "', 地址='" + Escape(list[2]) + "' WHERE ID =" + Number(ProgrammerID);
        return sql;
    }
    public static string UpdateProjectLeader(string[] list, string ProjectLeaderID)
    {
        string sql = "Update N25Project_Leader Set 姓名 ='" + Escape(list[0]) + "',  手机='" + Escape(list[1]) + "', 地址='" + Escape(list[2]) + "' WHERE ID =" + Number(ProjectLeaderID);
        return sql;
    }








    /// <summary>
    /// Plain deletes remove rows outright. deleteCustomer, P_DeleteProgrammer and
    /// deleteProjectLeader instead set 状态 to 0 and keep the row. Each constant needs an ID
    /// appended.
    /// </summary>
    public const string deleteProject = "delete From N25Projects where N25Projects.ID = ";
    public const string deleteFunction = "delete From N25Function_Add where N25Function_Add.ID = ";
    public const string deletePayment = "delete From N25Payments where N25Payments.ID = ";
    /// <summary>
    /// Removes the programmer's link rows across every project, and leaves the N25Programmers row
    /// itself untouched.
    /// </summary>
    public const string deleteProgrammer = "delete From N25LJ_Programmers_Project where N25LJ_Programmers_Project.程序员编号 =  ";
    public const string deleteCustomer = "Update N25Customers set 状态=0 where ID = ";
    public const string P_DeleteProgrammer = "Update N25Programmers Set 状态 = 0 where ID = ";
    public const string deleteProjectLeader = "Update N25Project_Leader Set 状态 = 0  WHERE ID = ";







    /// <summary>
    /// Unlike deleteProgrammer, this removes only the link for one programmer on one project. A
    /// blank argument turns into "= NULL", which matches no row.
    /// </summary>
    public static string DeletePrject_Prgrammer(string projectID, string programmerID)
    {
        return "delete From N25LJ_Programmers_Project where 程序员编号 = " + Number(programmerID) + " and 项目编号 = " + Number(projectID) + " ";
    }



}
