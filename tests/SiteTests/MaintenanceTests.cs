// Adding programmers to a project (ProjectAddProgrammer.aspx), and finding, paging, editing in the
// popup and soft-deleting customers, programmers and leaders (UpdateCustomer.aspx,
// UpdateProgrammer.aspx, updateLeader.aspx).
using System;
using System.Collections.Generic;
using Xunit;

/// <summary>
/// Shares the "site" collection's single SiteFixture with the other page tests.
/// </summary>
[Collection("site")]
public class MaintenanceTests
{
    private readonly SiteFixture site;

    public MaintenanceTests(SiteFixture site)
    {
        this.site = site;
    }

    // page -> table, search box, search button, grid, popup's name, phone and address boxes, save, cancel.
    private static readonly Dictionary<string, string[]> Pages = new Dictionary<string, string[]>
    {
        { "UpdateCustomer.aspx", new[] { "N25Customers", "Txt_Cname", "btn_submit", "View_showCustomer", "Update_Txt_CName", "Update_Txt_Phone", "update_Txt_adress", "Update_btn_submit", "update_btn_Cancel" } },
        { "UpdateProgrammer.aspx", new[] { "N25Programmers", "Txt_Pname", "btn_query", "View_Programmers", "update_Txt_Pname", "update_Txt_Phone", "update_Txt_adress", "update_btn_submit", "update_btn_cancel" } },
        { "updateLeader.aspx", new[] { "N25Project_Leader", "Txt_Lname", "btn_query", "View_Leader", "update_Txt_Lname", "update_Txt_Phone", "update_Txt_adress", "update_btn_submit", "update_btn_cancel" } },
    };

    [Theory]
    [InlineData("UpdateCustomer.aspx")]
    [InlineData("UpdateProgrammer.aspx")]
    [InlineData("updateLeader.aspx")]
    public void SearchFindsTheExactNameThePopupEditsItAndDeleteHidesIt(string page)
    {
        // The popup's name box, p[4], is the marker for whether the popup is open.
        string[] p = Pages[page];
        string name = Unique("名");
        // A second row whose name only adds "x" shows that the search matches the whole name, not
        // a prefix.
        site.Sql("insert into " + p[0] + "(姓名,手机,地址) values ('" + name + "','100','旧地址'), ('" + name + "x','200','别处')");
        Browser browser = Browser.LoggedIn(site);
        browser.Get(page);
        Assert.DoesNotContain("id=\"" + p[4] + "\"", browser.Html);

        browser.Post(new Dictionary<string, string> { { p[1], name } }, p[2]);
        Assert.Contains(">" + name + "<", browser.Html);
        Assert.DoesNotContain(">" + name + "x<", browser.Html);
        Assert.DoesNotContain("id=\"" + p[4] + "\"", browser.Html);

        // The grid and "Select$0" are an ASP.NET postback target and argument: the Select command
        // on the first row of the shown page.
        browser.Post(null, null, p[3], "Select$0");
        // The popup opens filled with the selected row's name, phone and address.
        Assert.Equal(new[] { name, "100", "旧地址" }, new[] { browser.Value(p[4]), browser.Value(p[5]), browser.Value(p[6]) });
        Assert.DoesNotContain("手机号码只能是数字", browser.Html);
        // Cancel closes the popup.
        browser.Post(null, p[8]);
        Assert.DoesNotContain("id=\"" + p[4] + "\"", browser.Html);

        browser.Post(null, null, p[3], "Select$0");
        // Only phone and address are posted; the name box keeps its value, and "139-1" with its
        // hyphen is still accepted and stored.
        browser.Post(new Dictionary<string, string> { { p[5], "139-1" }, { p[6], "新地址" } }, p[7]);
        Assert.Contains("更新成功", browser.Html);
        Assert.Contains(">139-1<", browser.Html);
        Assert.DoesNotContain("id=\"" + p[4] + "\"", browser.Html);
        // 状态 1 marks a live row; the delete below sets it to 0 and leaves the row in the table.
        Assert.Equal(name + "|139-1|新地址|1", site.Sql("select 姓名,手机,地址,状态 from " + p[0] + " where 姓名 = '" + name + "'"));

        browser.Post(null, null, p[3], "Delete$0");
        Assert.Contains("删除成功", browser.Html);
        Assert.DoesNotContain(">" + name + "<", browser.Html);
        Assert.Equal("0", site.Sql("select 状态 from " + p[0] + " where 姓名 = '" + name + "'"));
        // A new search no longer lists the soft-deleted row.
        browser.Post(new Dictionary<string, string> { { p[1], name } }, p[2]);
        Assert.DoesNotContain(">" + name + "<", browser.Html);
    }

    [Theory]
    [InlineData("UpdateCustomer.aspx")]
    [InlineData("UpdateProgrammer.aspx")]
    [InlineData("updateLeader.aspx")]
    public void DeleteWithoutLoginGoesToTheLoginPageAndKeepsTheRow(string page)
    {
        string[] p = Pages[page];
        string name = Unique("留");
        site.Sql("insert into " + p[0] + "(姓名,手机,地址) values ('" + name + "','100','地址')");
        Browser browser = Browser.LoggedIn(site);
        browser.Get(page);
        browser.Post(new Dictionary<string, string> { { p[1], name } }, p[2]);

        // The stranger posts the delete from the logged-in page's markup without the session.
        Browser stranger = new Browser(site) { Url = browser.Url, Html = browser.Html };
        stranger.Post(null, null, p[3], "Delete$0");
        Assert.EndsWith("/Default.aspx", stranger.Url);
        // 状态 is still 1: the refused delete left the row live.
        Assert.Equal("1", site.Sql("select 状态 from " + p[0] + " where 姓名 = '" + name + "'"));
    }

    [Theory]
    [InlineData("UpdateCustomer.aspx")]
    [InlineData("UpdateProgrammer.aspx")]
    [InlineData("updateLeader.aspx")]
    public void SecondPageKeepsTheSearchAndSelectsItsOwnRow(string page)
    {
        string[] p = Pages[page];
        string name = Unique("页");
        // Six rows share the name and differ in phone, name1 to name6. The first page shows name5
        // but not name6, so a page holds five rows.
        for (int i = 1; i <= 6; i++)
        {
            site.Sql("insert into " + p[0] + "(姓名,手机,地址) values ('" + name + "','" + name + i + "','地址')");
        }
        Browser browser = Browser.LoggedIn(site);
        browser.Get(page);
        browser.Post(new Dictionary<string, string> { { p[1], name } }, p[2]);
        Assert.Contains(">" + name + "5<", browser.Html);
        Assert.DoesNotContain(">" + name + "6<", browser.Html);

        // Page$2 moves the grid to its second page, which holds only the sixth row, and the search
        // must still apply.
        browser.Post(null, null, p[3], "Page$2");
        Assert.Contains(">" + name + "6<", browser.Html);
        Assert.DoesNotContain(">" + name + "1<", browser.Html);

        browser.Post(null, null, p[3], "Select$0");
        // Select$0 on the second page must open the sixth row, which the phone box shows.
        Assert.Equal(name + "6", browser.Value(p[5]));
    }

    [Fact]
    public void AddedProgrammersAreListedWithTheProjectAndNoLongerOffered()
    {
        string project = Unique("项目");
        site.Sql("insert into N25Projects(项目名称,项目开发时间) values ('" + project + "','2026-03-01')");
        // The ID is found by the unique name.
        string projectId = site.Sql("select ID from N25Projects where 项目名称 = '" + project + "'");
        string[] names = { Unique("程"), Unique("程"), Unique("程") };
        string[] ids = new string[3];
        for (int i = 0; i < 3; i++)
        {
            site.Sql("insert into N25Programmers(姓名,手机,地址) values ('" + names[i] + "','1','a')");
            ids[i] = site.Sql("select ID from N25Programmers where 姓名 = '" + names[i] + "'");
        }
        Browser browser = Browser.LoggedIn(site);
        browser.Get("ProjectAddProgrammer.aspx");
        // Choosing the project reloads the page with the programmers it can still take.
        browser.Choose("Down_project", projectId);
        Assert.Contains("<select id=\"List_programmerID\"", browser.Html);
        Assert.Contains("<input type=\"hidden\" name=\"hdValue\"", browser.Html);
        // Assert.Subset passes when the three new IDs are all among the offered ones; other
        // programmers in the database may be offered too.
        Assert.Subset(new HashSet<string>(browser.Options("Down_addProgrammer").Keys), new HashSet<string>(ids));

        // Two IDs, space-separated as the page's script would put them in hdValue; the message
        // counts them as 2位.
        browser.Post(new Dictionary<string, string> { { "hdValue", ids[0] + " " + ids[1] } }, "btn_submit");
        Assert.Contains("项目新增程序员2位", browser.Html);
        Assert.Contains("<td>" + names[0] + "</td>", browser.Html);
        Assert.Contains("<td>" + names[1] + "</td>", browser.Html);
        Assert.DoesNotContain("<td>" + names[2] + "</td>", browser.Html);
        Assert.Equal("2", site.Sql("select count(*) from N25LJ_Programmers_Project where 项目编号 = " + projectId));

        // Choosing the project again rebuilds the offer list, now without the two added
        // programmers.
        browser.Choose("Down_project", projectId);
        Dictionary<string, string> offered = browser.Options("Down_addProgrammer");
        Assert.False(offered.ContainsKey(ids[0]) || offered.ContainsKey(ids[1]));
        // The third programmer stays offered, with its name as the option text.
        Assert.Equal(names[2], offered[ids[2]]);
    }

    private static string Unique(string prefix)
    {
        // Same as in the other test classes: the prefix plus 8 hex digits of a new GUID.
        return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
    }
}
