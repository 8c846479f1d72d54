// The pages that add a customer, project type, leader, programmer, function and project.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>
/// Tests in the xUnit collection "site" share one SiteFixture and are not run in parallel with each
/// other.
/// </summary>
[Collection("site")]
public class EntryPageTests
{
    private readonly SiteFixture site;

    public EntryPageTests(SiteFixture site)
    {
        this.site = site;
    }

    /// <summary>
    /// Appends the first 8 of the 32 hex digits of a new GUID, so each run's rows can be found by
    /// name in the shared database.
    /// </summary>
    private static string Unique(string prefix)
    {
        return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
    }

    /// <summary>
    /// last_insert_rowid() is SQLite's per-connection ID of the latest insert, so it is sent in the
    /// same Sql call as the insert and returns the new row's ID as text.
    /// </summary>
    private string Insert(string sql)
    {
        return site.Sql(sql + "; select last_insert_rowid();");
    }

    /// <summary>
    /// Looks for the message, an optional space, then digits right before a '&lt;'. For "新增客户编号为
    /// 42&lt;" it returns "42", and it fails the test when the message is missing.
    /// </summary>
    private static string NewId(string html, string message)
    {
        Match id = Regex.Match(html, Regex.Escape(message) + " ?([0-9]+)<");
        Assert.True(id.Success, "no '" + message + "' in the page");
        return id.Groups[1].Value;
    }

    // The name holds a quote, & and #: it is stored and shown as typed.
    [Theory]
    [InlineData("NewCustomer.aspx", "Txt_Cname", "Txt_Phone", "N25Customers", "姓名,手机", "新增客户编号为")]
    [InlineData("NewProjectClass.aspx", "Txt_Pclass", "Txt_description", "N25project_Class", "类型名称,描述", "新增项目类型编号为")]
    [InlineData("NewProjectLeader.aspx", "Txt_name", "Txt_Phone", "N25Project_Leader", "姓名,手机", "新增负责人编号为")]
    [InlineData("newProgrammer.aspx", "Txt_Pname", "Txt_Phone", "N25Programmers", "姓名,手机", "新增程序员编号为")]
    public void PageAddsItsRowAndShowsIt(string page, string nameBox, string secondBox, string table, string columns, string message)
    {
        Browser browser = Browser.LoggedIn(site);
        browser.Get(page);
        string name = Unique("O'Neil & #1# ");
        browser.Post(new Dictionary<string, string> { { nameBox, name }, { secondBox, "010-5551234" } }, "btn_submit");

        string id = NewId(browser.Html, message);
        // The expected value shows the two columns read back joined by '|'; columns is a comma
        // list put straight into the select.
        Assert.Equal(name + "|010-5551234", site.Sql("select " + columns + " from " + table + " where ID = " + id));
        // HtmlEncode turns ' into &#39; and & into &amp;, so this finds the new row in the page's
        // list, with the ID cell followed by the encoded name cell.
        Assert.Contains("<td>" + id + "</td><td>" + WebUtility.HtmlEncode(name) + "</td>", browser.Html);
    }

    [Fact]
    public void NewFuntionAddsAFunctionToTheChosenProject()
    {
        string project = Unique("项目");
        // The project is inserted before the page loads so that Down_project lists it.
        string projectId = Insert("insert into N25Projects(项目名称,项目开发时间) values('" + project + "','2026-01-05')");
        Browser browser = Browser.LoggedIn(site);
        browser.Get("NewFuntion.aspx");
        // Options maps each option value to its text; the expected text joins the project's name
        // and start date with '|'.
        Assert.Equal(project + "|2026-01-05", browser.Options("Down_project")[projectId]);

        string function = Unique("O'Neil功能");
        browser.Post(new Dictionary<string, string> {
            { "Down_project", projectId }, { "Txt_addDate", "2026-02-02" }, { "Txt_Function", function },
            { "Txt_jiage", "12.5" }, { "Txt_description", "说明" } }, "btn_submit");

        string id = NewId(browser.Html, "项目新增功能编号为");
        // 功能类型 comes back 0 for a function added on this page.
        Assert.Equal(projectId + "|2026-02-02|" + function + "|12.5|说明|0",
            site.Sql("select 所属项目,添加日期,功能,定价,描述,功能类型 from N25Function_Add where ID = " + id));
        // The list shows the project's name and start date before the new function's added date.
        Assert.Contains("<td>" + project + "</td><td>2026-01-05</td><td>2026-02-02</td>", browser.Html);
    }

    /// <summary>
    /// Creates a type, a leader and a customer so the three drop-down values are real IDs, and
    /// returns the whole NewProject form; hdValue takes the programmer IDs separated by spaces.
    /// </summary>
    private Dictionary<string, string> ProjectForm(string name, string programmers)
    {
        string type = Insert("insert into N25project_Class(类型名称) values('" + Unique("类型") + "')");
        string leader = Insert("insert into N25Project_Leader(姓名) values('" + Unique("负责人") + "')");
        string customer = Insert("insert into N25Customers(姓名) values('" + Unique("客户") + "')");
        return new Dictionary<string, string> {
            { "Txt_kaifariqi", "2026-03-01" }, { "Txt_daoqiDate", "2026-04-15" }, { "Txt_kaifazouqi", "45" },
            { "Down_ProjectClass", type }, { "Txt_xingmuming", name }, { "Txt_xuqiuze", "需求者" },
            { "Down_ticheng", "5" }, { "Down_fuzeren", leader }, { "Down_Customer", customer },
            { "Txt_CustomerHK", "12.5" }, { "Txt_biezhu", "备注" }, { "Txt_cankao", "参考" }, { "Txt_Path", "D:\\p" },
            { "Txt_Function", "首页" }, { "Txt_FunctionDes", "描述" }, { "Txt_jiage", "3000" },
            { "Txt_yufuDate", "2026-03-20" }, { "Txt_yufukuan", "1000" }, { "hdValue", programmers } };
    }

    // The project, its first function (功能类型 1), its planned payment and one link per picked programmer.
    [Theory]
    [InlineData(2)]
    [InlineData(0)]
    public void NewProjectStoresProjectFunctionPaymentAndProgrammers(int programmers)
    {
        List<string> ids = new List<string>();
        for (int i = 0; i < programmers; i++)
        {
            // Programmers are made before the page is fetched so Down_programmer offers them.
            ids.Add(Insert("insert into N25Programmers(姓名) values('" + Unique("程序员") + "')"));
        }
        string name = Unique("O'Neil项目");
        // With no programmers, hdValue is posted as an empty string.
        Dictionary<string, string> form = ProjectForm(name, string.Join(" ", ids));
        Browser browser = Browser.LoggedIn(site);
        browser.Get("NewProject.aspx");
        Assert.Equal("选择", browser.Options("Down_ticheng")["0"]);
        // The programmers are picked from Down_programmer into List_programmerID and hdValue by script.js.
        Assert.Contains("<select id=\"List_programmerID\"", browser.Html);
        Assert.Contains("<input type=\"hidden\" name=\"hdValue\"", browser.Html);
        Assert.All(ids, programmer => Assert.True(browser.Options("Down_programmer").ContainsKey(programmer)));
        browser.Post(form, "btn_submit");

        string id = NewId(browser.Html, "新增的数据已经提交编号为");
        // Down_ticheng "5" is stored as 0.05, the percentage divided by 100; the dates, IDs and
        // texts come back as posted.
        Assert.Equal("2026-03-01|45|2026-04-15|" + form["Down_ProjectClass"] + "|" + name + "|需求者|0.05|" + form["Down_fuzeren"]
            + "|" + form["Down_Customer"] + "|12.5|备注|参考|D:\\p",
            site.Sql("select 项目开发时间,开发周期,到期时间,项目类型编号,项目名称,项目需求者,程序员提成,项目负责人编号,客户编号,客户回扣,备注,参考内容,电脑路径 from N25Projects where ID = " + id));
        Assert.Contains("<td>" + WebUtility.HtmlEncode(name) + "</td>", browser.Html);
        // The function takes the project's start date as its added date, and the price 3000 reads
        // back as 3000.0.
        Assert.Equal("2026-03-01|首页|描述|3000.0|1", site.Sql("select 添加日期,功能,描述,定价,功能类型 from N25Function_Add where 所属项目 = " + id));
        Assert.Equal("2026-03-20|1000.0|0", site.Sql("select p.预付日期,p.预付金额,p.状态 from N25Payments p join N25Function_Add f on p.所属功能 = f.ID where f.所属项目 = " + id));
        // Links are compared in ID order, one per line; with no programmers both sides are the
        // empty string.
        Assert.Equal(string.Join("\n", ids), site.Sql("select 程序员编号 from N25LJ_Programmers_Project where 项目编号 = " + id + " order by ID"));
    }

    [Fact]
    public void NewProjectStoresNothingWhenThePaymentCannotBeStored()
    {
        string programmer = Insert("insert into N25Programmers(姓名) values('" + Unique("程序员") + "')");
        string name = Unique("失败项目");
        Dictionary<string, string> form = ProjectForm(name, programmer);
        // An empty planned amount makes the payment fail; the counts below show that the project
        // and its programmer links are not kept either.
        form["Txt_yufukuan"] = "";
        Browser browser = Browser.LoggedIn(site);
        browser.Get("NewProject.aspx");
        browser.Post(form, "btn_submit");

        Assert.Contains("未知的错误信息没有添加", browser.Html);
        Assert.Equal("0", site.Sql("select count(*) from N25Projects where 项目名称 = '" + name + "'"));
        // The programmer is new to this test, so any link row for it would come from this post.
        Assert.Equal("0", site.Sql("select count(*) from N25LJ_Programmers_Project where 程序员编号 = " + programmer));
    }
}
