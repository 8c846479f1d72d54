// Finding projects by programmer, customer and dates, their details, editing and deleting their
// parts in the popups, and exporting the ticked ones (QueryProject.aspx).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

[Collection("site")]
public class QueryProjectTests
{
    private readonly SiteFixture site;

    public QueryProjectTests(SiteFixture site)
    {
        this.site = site;
    }

    [Fact]
    public void ProgrammerCustomerAndDateFiltersReturnTheRightTitles()
    {
        // Each People array is [programmer ID, customer ID, leader ID, type ID, programmer name];
        // me and other are two such sets.
        string[] me = People("滤"), other = People("滤");
        string a = Unique("甲"), b = Unique("乙"), c = Unique("丙");
        // a has me's programmer and customer, b has me's programmer with other's customer, and c
        // has other's programmer with me's customer; the three start a month apart.
        Project(a, "2091-01-10", me[0], me[1], me, "首页", "100");
        Project(b, "2091-02-10", me[0], other[1], me, "首页", "100");
        Project(c, "2091-03-10", other[0], me[1], me, "首页", "100");
        Browser browser = Browser.LoggedIn(site);
        browser.Get("QueryProject.aspx");

        Assert.Equal(new[] { a, b }, Titles(browser, new Dictionary<string, string> { { "Down_Programmer", me[0] } }, a, b, c));
        // The programmer list is set back to "0" for no filter, and me's customer lists a and c.
        Assert.Equal(new[] { a, c }, Titles(browser, new Dictionary<string, string> { { "Down_Programmer", "0" }, { "Down_Customer", me[1] } }, a, b, c));
        // Both filters together keep only a, the one project that has both.
        Assert.Equal(new[] { a }, Titles(browser, new Dictionary<string, string> { { "Down_Programmer", me[0] }, { "Down_Customer", me[1] } }, a, b, c));
        // With both lists at "0", the date range from the start of b's month to the end of c's
        // lists b and c and leaves out a.
        Assert.Equal(new[] { b, c }, Titles(browser, new Dictionary<string, string> { { "Down_Programmer", "0" }, { "Down_Customer", "0" }, { "Txt_beginDate", "2091-02-01" }, { "Txt_EndDate", "2091-03-31" } }, a, b, c));
    }

    [Fact]
    public void SelectingATitleShowsItsFunctionProgrammerAndPayments()
    {
        string[] me = People("看");
        string name = Unique("项"), function = Unique("功能");
        // Project returns the project's ID, and SecondPayment adds an 888 payment to its function
        // beside the 777 one.
        SecondPayment(Project(name, "2092-01-10", me[0], me[1], me, function, "777"), "2092-01-10", "888");
        // me's programmer is linked to this project only, so the title list holds one row.
        Browser browser = Find(me[0]);

        browser.Post(null, null, "View_Title", "Select$0");
        Assert.Contains(">" + name + "<", Grid(browser, "View_Project"));
        Assert.Contains(">" + function + "<", Grid(browser, "View_Function"));
        Assert.Contains(">" + me[4] + "<", Grid(browser, "View_Programmers"));
        Assert.Contains(">777<", Grid(browser, "View_Payment"));
        Assert.Contains(">888<", Grid(browser, "View_Payment"));
        // The project's edit popup stays closed until a row of View_Project is selected.
        Assert.DoesNotContain("id=\"Project_Txt_xingmuming\"", browser.Html);
    }

    [Fact]
    public void EditingTheProjectAndAnOpenPaymentIsStored()
    {
        string[] me = People("改"), other = People("改");
        string id = Project(Unique("旧"), "2092-02-10", me[0], me[1], me, "首页", "300");
        string renamed = Unique("新");
        Browser browser = Find(me[0]);
        browser.Post(null, null, "View_Title", "Select$0");

        browser.Post(null, null, "View_Project", "Select$0");
        // Chosen reads the selected leader, which must be the project's own, me[2].
        Assert.Equal(me[2], Chosen(browser, "Project_Down_UpdateLeader"));
        // The new 提成 is posted as "0.07" and stored as is, and the leader is switched to other's.
        browser.Post(new Dictionary<string, string> { { "Project_Txt_xingmuming", renamed }, { "Project_Down_Updateticheng", "0.07" }, { "Project_Down_UpdateLeader", other[2] } }, "Project_btn_UpdateSubmit");
        Assert.Contains("更新成功", browser.Html);
        Assert.DoesNotContain("id=\"Project_Txt_xingmuming\"", browser.Html);
        // The start date is not posted and stays as it was.
        Assert.Equal(renamed + "|0.07|" + other[2] + "|2092-02-10", site.Sql("select 项目名称,程序员提成,项目负责人编号,项目开发时间 from N25Projects where ID = " + id));
        Assert.Contains(">" + renamed + "<", Grid(browser, "View_Project"));

        // the payment is still open: a new planned amount is stored with no actual one
        browser.Post(null, null, "View_Payment", "Select$0");
        // The popup's box ids are spelled as on the page; the planned amount starts at 300.
        Assert.Equal("300", browser.Value("Paymnet_Txt_yufujine"));
        browser.Post(new Dictionary<string, string> { { "Paymnet_Txt_yufujine", "350" } }, "payment_btn_UpdateSumbit");
        // 350 reads back as 350.0; the actual date and amount stay empty and 状态 stays 0.
        Assert.Equal("350.0|||0", site.Sql("select 预付金额,实际付款日期,实际付款金额,状态 from N25Payments where 所属功能 in (select ID from N25Function_Add where 所属项目 = " + id + ")"));

        browser.Post(null, null, "View_Payment", "Select$0");
        // Giving an actual date and amount closes the payment, and 状态 becomes 1.
        browser.Post(new Dictionary<string, string> { { "Payment_Txt_shijiDate", "2092-03-01" }, { "Payment_Txt_shijijine", "340" } }, "payment_btn_UpdateSumbit");
        Assert.Contains("更新成功", browser.Html);
        Assert.Equal("350.0|2092-03-01|340.0|1", site.Sql("select 预付金额,实际付款日期,实际付款金额,状态 from N25Payments where 所属功能 in (select ID from N25Function_Add where 所属项目 = " + id + ")"));
        Assert.Contains(">340<", Grid(browser, "View_Payment"));
    }

    [Fact]
    public void DeletingAFunctionRemovesItFromTheDetails()
    {
        string[] me = People("删");
        string gone = Unique("去"), kept = Unique("留");
        string id = Project(Unique("项"), "2092-04-10", me[0], me[1], me, gone, "100");
        // A second function is added after the first, so the grid lists gone in row 0 and Delete$0
        // removes it.
        site.Sql("insert into N25Function_Add (所属项目, 添加日期, 功能, 定价, 描述) values (" + id + ", '2092-04-11', '" + kept + "', 50, '')");
        Browser browser = Find(me[0]);
        browser.Post(null, null, "View_Title", "Select$0");

        // A stranger's delete from the same markup is sent to the login page and both functions
        // remain.
        Browser stranger = new Browser(site) { Url = browser.Url, Html = browser.Html };
        stranger.Post(null, null, "View_Function", "Delete$0");
        Assert.EndsWith("/Default.aspx", stranger.Url);
        Assert.Equal("2", site.Sql("select count(*) from N25Function_Add where 所属项目 = " + id));

        browser.Post(null, null, "View_Function", "Delete$0");
        Assert.Contains("数据已删除", browser.Html);
        Assert.DoesNotContain(">" + gone + "<", Grid(browser, "View_Function"));
        Assert.Contains(">" + kept + "<", Grid(browser, "View_Function"));
        Assert.Equal(kept, site.Sql("select 功能 from N25Function_Add where 所属项目 = " + id));
    }

    [Fact]
    public void ExportOfTheTickedProjectsDownloadsThemWithTheirPartsAndNoneTickedDownloadsNothing()
    {
        string[] me = People("出"), second = People("出");
        string a = Unique("甲"), b = Unique("乙"), fa = Unique("功"), fb = Unique("功");
        // a gets two payments on its function, 111 and 333.
        SecondPayment(Project(a, "2093-01-10", me[0], me[1], me, fa, "111"), "2093-01-10", "333");
        string idB = Project(b, "2093-02-10", me[0], me[1], me, fb, "222");
        // b gets a second programmer besides me's.
        site.Sql("insert into N25LJ_Programmers_Project (程序员编号, 项目编号) values (" + second[0] + ", " + idB + ")");
        Browser browser = Find(me[0]);

        // With nothing ticked the answer stays an HTML page and carries no Content-Disposition, so
        // no file is offered.
        browser.Post(null, "btn_writerExecl");
        Assert.Equal("text/html", browser.Response.Content.Headers.ContentType.MediaType);
        Assert.Null(browser.Response.Content.Headers.ContentDisposition);

        // Every checkbox named ...checkSelect is posted as "on", a browser's default value for a
        // ticked box; exactly the two projects of me's programmer are listed.
        Dictionary<string, string> ticks = Regex.Matches(browser.Html, "name=\"([^\"]*checkSelect)\"").Cast<Match>().ToDictionary(m => m.Groups[1].Value, m => "on");
        Assert.Equal(2, ticks.Count);
        browser.Post(ticks, "btn_writerExecl");
        // The ticked projects come back as an attachment named todayDownList.xls.
        Assert.Equal("todayDownList.xls", browser.Response.Content.Headers.ContentDisposition.FileName);
        List<List<string>> rows = Rows(browser.Html);
        // Columns are found by header text; the function and payment columns are taken as the two
        // right after 项目程序员.
        int name = rows[0].IndexOf("项目名称"), programmers = rows[0].IndexOf("项目程序员");
        Assert.Equal(3, rows.Count);
        List<string> rowA = rows.Single(r => r[name] == a), rowB = rows.Single(r => r[name] == b);
        // The programmer cell holds each name followed by a line break.
        Assert.Equal(me[4] + "\n", rowA[programmers]);
        // b's two names are compared without regard to order; RemoveEmptyEntries drops the empty
        // piece after the last break.
        Assert.Equal(new[] { me[4], second[4] }.OrderBy(s => s), rowB[programmers].Split('\n', StringSplitOptions.RemoveEmptyEntries).OrderBy(s => s));
        // The function cell holds its name and the price 100 between underscores.
        Assert.Contains("_" + fa + "_100_", rowA[programmers + 1]);
        Assert.Contains("_" + fb + "_100_", rowB[programmers + 1]);
        // Each payment is a line of underscore-separated fields: the planned amount, then two
        // empty fields and 0. a's 111 and 333 lines are the last in the cell, in that order.
        Assert.Matches("_" + fa + "_\\d+_2093-01-10_2093-01-10_111___0\n\\d+_" + fa + "_\\d+_2093-01-10_2093-01-10_333___0\n$", rowA[programmers + 2]);
        Assert.Matches("_" + fb + "_\\d+_2093-02-10_2093-02-10_222___0\n$", rowB[programmers + 2]);
    }

    private static string Unique(string prefix)
    {
        return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
    }

    // A programmer, customer, leader and project type of their own: their IDs, then the programmer's name.
    private string[] People(string prefix)
    {
        // One unique name serves all four rows, marked 客, 负 and 类 for customer, leader and type;
        // callers index the returned array by this order.
        string name = Unique(prefix);
        return new[]
        {
            Id("insert into N25Programmers (姓名, 手机, 地址) values ('" + name + "', '1', '')"),
            Id("insert into N25Customers (姓名) values ('客" + name + "')"),
            Id("insert into N25Project_Leader (姓名) values ('负" + name + "')"),
            Id("insert into N25project_Class (类型名称) values ('类" + name + "')"),
            name,
        };
    }

    // A project with one function, its planned payment and one programmer; returns the project's ID.
    private string Project(string name, string date, string programmer, string customer, string[] owner, string function, string amount)
    {
        // The start and due dates both equal date, with cycle 10 and 提成 0.05; the type and leader
        // come from owner, the customer from its own argument.
        string id = Id("insert into N25Projects (项目开发时间, 开发周期, 到期时间, 项目类型编号, 项目名称, 项目需求者, 程序员提成, 项目负责人编号, 客户编号, 客户回扣, 备注, 参考内容, 电脑路径) values ('"
            + date + "', 10, '" + date + "', " + owner[3] + ", '" + name + "', '需求方', 0.05, " + owner[2] + ", " + customer + ", 0, '', '', '')");
        // Every function made here has price 100, the value the export checks.
        string f = Id("insert into N25Function_Add (所属项目, 添加日期, 功能, 定价, 描述) values (" + id + ", '" + date + "', '" + function + "', 100, '')");
        // The payment's added and planned dates both equal date; the programmer is linked to the
        // project in the same call.
        site.Sql("insert into N25Payments (所属功能, 添加日期, 预付日期, 预付金额) values (" + f + ", '" + date + "', '" + date + "', " + amount + ");"
            + "insert into N25LJ_Programmers_Project (程序员编号, 项目编号) values (" + programmer + ", " + id + ")");
        return id;
    }

    // A second planned payment for the project's function: the function's ID repeats in the details and the export.
    private void SecondPayment(string project, string date, string amount)
    {
        // insert…select adds one payment per function of the project; Project makes only one
        // function, so one payment is added.
        site.Sql("insert into N25Payments (所属功能, 添加日期, 预付日期, 预付金额) select ID, '" + date + "', '" + date + "', " + amount + " from N25Function_Add where 所属项目 = " + project);
    }

    private string Id(string insert)
    {
        return site.Sql(insert + "; select last_insert_rowid();");
    }

    // The query page listing the projects of this programmer.
    private Browser Find(string programmer)
    {
        Browser browser = Browser.LoggedIn(site);
        browser.Get("QueryProject.aspx");
        browser.Post(new Dictionary<string, string> { { "Down_Programmer", programmer } }, "btn_submit");
        return browser;
    }

    // Which of the given names the query lists.
    private static string[] Titles(Browser browser, Dictionary<string, string> filter, params string[] names)
    {
        // Callers set earlier-used lists back to "0" explicitly rather than leaving them out of
        // the filter.
        browser.Post(filter, "btn_submit");
        string grid = Grid(browser, "View_Title");
        // The result keeps the order of names, not of the grid, and leaves out every row whose
        // name was not passed in.
        return names.Where(n => grid.Contains(">" + n + "<")).ToArray();
    }

    private static string Grid(Browser browser, string id)
    {
        // Takes the table with that id up to the first </table> after it, across lines, and
        // decodes entities so names compare as typed; with no such table it returns an empty
        // string.
        Match table = Regex.Match(browser.Html, "<table[^>]*id=\"" + id + "\".*?</table>", RegexOptions.Singleline);
        return WebUtility.HtmlDecode(table.Value);
    }

    private static string Chosen(Browser browser, string select)
    {
        Match list = Regex.Match(browser.Html, "<select[^>]*name=\"" + select + "\".*?</select>", RegexOptions.Singleline);
        // Takes the first option marked selected; with none, the value read below is an empty
        // string.
        Match option = Regex.Match(list.Value, "<option[^>]*selected[^>]*>");
        return Regex.Match(option.Value, "value=\"([^\"]*)\"").Groups[1].Value;
    }

    // The exported file: tab-separated rows; a cell holding a tab, quote or line break is quoted.
    private static List<List<string>> Rows(string text)
    {
        List<List<string>> rows = new List<List<string>>();
        List<string> row = new List<string>();
        StringBuilder cell = new StringBuilder();
        bool quoted = false;
        // Drops a leading byte order mark.
        text = text.TrimStart('\uFEFF');
        for (int i = 0; i < text.Length; i++)
        {
            char ch = text[i];
            if (quoted)
            {
                // Inside quotes a doubled quote stands for one quote and a single quote ends the
                // quoting; tabs and line breaks are kept, which is how a programmer cell holds
                // several lines.
                if (ch == '"' && i + 1 < text.Length && text[i + 1] == '"') { cell.Append('"'); i++; }
                else if (ch == '"') quoted = false;
                else cell.Append(ch);
            }
            else if (ch == '"') quoted = true;
            else if (ch == '\t') { row.Add(cell.ToString()); cell.Clear(); }
            else if (ch == '\n') { row.Add(cell.ToString().TrimEnd('\r')); cell.Clear(); rows.Add(row); row = new List<string>(); }
            else cell.Append(ch);
        }
        // A last row without a closing line break is not added.
        return rows;
    }
}
