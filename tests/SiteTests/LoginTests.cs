/*
 * Checks the login gate: the code image, refused logins, the redirect of pages and postbacks made
 * without a session, and the navigation shown after login. Browser.LoggedIn gives a client already
 * past the login, while new Browser(site) gives one with no session. A "stranger" copies a
 * logged-in page's Url and Html, so it posts that page's form with no session behind it.
 */
using System.Collections.Generic;
using Xunit;

[Collection("site")]
public class LoginTests
{
    private readonly SiteFixture site;

    public LoginTests(SiteFixture site)
    {
        this.site = site;
    }

    [Fact]
    public void SeededAccountWithTheRightCodeReachesTheFrameset()
    {
        Browser browser = Browser.LoggedIn(site);
        Assert.Contains("<frameset", browser.Html);
        Assert.Contains("src=\"Top.aspx\"", browser.Html);
    }

    [Fact]
    public void WrongCodeOrWrongPasswordIsRefused()
    {
        Browser browser = new Browser(site);
        // The code is checked first: a wrong one is refused with its own message even though the
        // password is right.
        browser.Login("admin", "admin123", "wrong");
        Assert.Contains("验证码输入不正确", browser.Html);
        Assert.DoesNotContain("<frameset", browser.Html);

        // The password message shows this try got past the code check and failed on the password.
        browser.Login("admin", "nicht", null);
        Assert.Contains("用户名或密码错误", browser.Html);
        Assert.DoesNotContain("<frameset", browser.Html);

        // the code in the session was used up by the last try: a second post without a new image is refused
        browser.Post(new Dictionary<string, string> { { "txt_password", "admin123" }, { "txt_yanzheng", "" } }, "btn_login");
        Assert.Contains("验证码输入不正确", browser.Html);
        Assert.DoesNotContain("<frameset", browser.Html);
    }

    [Fact]
    public void CheckCodeImageIsNeverCachedAndPutsANewCodeInTheSession()
    {
        Browser browser = new Browser(site);
        browser.Get("CheckCode.aspx");
        Assert.Equal("image/png", browser.Response.Content.Headers.ContentType.MediaType);
        // Cache-Control must carry no-store, so each request fetches a fresh image.
        Assert.True(browser.Response.Headers.CacheControl.NoStore);
        // The new code is read back as exactly four digits; Trim drops any surrounding whitespace.
        Assert.Matches("^[0-9]{4}$", browser.Get("CheckCodeValue.aspx").Trim());
    }

    [Fact]
    public void PageAskedForWithoutLoginGoesToTheLoginPage()
    {
        Browser browser = new Browser(site);
        browser.Get("NewCustomer.aspx");
        Assert.EndsWith("/Default.aspx", browser.Url);
        // txt_yanzheng is the code box, so its presence shows the login form was served.
        Assert.Contains("txt_yanzheng", browser.Html);
    }

    // A form posted back once the session is gone (here: by a browser that never logged in) stores nothing.
    [Theory]
    [InlineData("NewCustomer.aspx", "Txt_Cname", "N25Customers", "姓名")]
    [InlineData("NewProjectClass.aspx", "Txt_Pclass", "N25project_Class", "类型名称")]
    [InlineData("NewProjectLeader.aspx", "Txt_name", "N25Project_Leader", "姓名")]
    [InlineData("newProgrammer.aspx", "Txt_Pname", "N25Programmers", "姓名")]
    public void PostbackWithoutLoginGoesToTheLoginPageAndStoresNothing(string page, string nameBox, string table, string column)
    {
        Browser browser = Browser.LoggedIn(site);
        browser.Get(page);
        string name = "匿名" + System.Guid.NewGuid().ToString("N");
        Browser stranger = new Browser(site) { Url = browser.Url, Html = browser.Html };
        stranger.Post(new Dictionary<string, string> { { nameBox, name } }, "btn_submit");
        Assert.EndsWith("/Default.aspx", stranger.Url);
        // The full 32-digit GUID gives a name no earlier row can hold, so a count of 0 means
        // nothing was stored.
        Assert.Equal("0", site.Sql("select count(*) from " + table + " where " + column + " = '" + name + "'"));
    }

    [Fact]
    public void NavigationListsALinkForEveryPageIntoTheLowerFrame()
    {
        Browser browser = Browser.LoggedIn(site);
        browser.Get("Top.aspx");
        // Every one of the 13 pages must be linked with target="main", the frame the pages open
        // in.
        foreach (string page in new[] { "NewCustomer.aspx", "NewProjectClass.aspx", "NewProjectLeader.aspx", "newProgrammer.aspx", "NewProject.aspx", "NewFuntion.aspx", "NewpayMents.aspx", "Payment.aspx", "ProjectAddProgrammer.aspx", "UpdateCustomer.aspx", "UpdateProgrammer.aspx", "updateLeader.aspx", "QueryProject.aspx" })
        {
            Assert.Contains("<a href='" + page + "' target=\"main\"", browser.Html);
        }
        // One link's text is checked as written, ending in four dots.
        Assert.Contains(">项目添加程序....</a>", browser.Html);
    }
}
