/*
 * Tests planning payments on NewpayMents.aspx and recording them on Payment.aspx, including
 * refused amounts, posts without a session and the 选择 placeholder. Each test builds its own
 * project and function by SQL through ProjectWithFunction, and can add open payments with
 * PlannedPayment. The pages are driven through chained lists: choosing a project fills
 * Down_Function, and on Payment.aspx choosing a function fills Down_PaymentID, which OpenPayments
 * does in that order. Stored values are then read back with site.Sql, columns joined by '|'.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Xunit;

[Collection("site")]
public class PaymentTests
{
    private readonly SiteFixture site;

    public PaymentTests(SiteFixture site)
    {
        this.site = site;
    }

    [Fact]
    public void PlanningAPaymentStoresItOpenWithTodaysDate()
    {
        // ids[0] is the new project's ID, ids[1] its function's.
        string[] ids = ProjectWithFunction();
        Browser browser = Browser.LoggedIn(site);
        browser.Get("NewpayMents.aspx");
        browser.Choose("Down_project", ids[0]);
        // Choosing the project must have filled the function list with its function.
        Assert.Contains(ids[1], browser.Options("Down_Function").Keys);
        browser.Post(new Dictionary<string, string> { { "Down_Function", ids[1] }, { "Txt_fukuanDate", "2026-05-01" }, { "Txt_jine", "250.5" } }, "btn_submit");

        // The function is new, so its only payment is the one just posted.
        string id = site.Sql("select ID from N25Payments where 所属功能=" + ids[1]);
        Assert.Contains("新增付款信息编号为" + id, browser.Html);
        // The added date is expected as today in MM/dd/yyyy with the invariant culture (two-digit
        // month and day, four-digit year), unlike the yyyy-MM-dd planned date.
        string today = DateTime.Now.Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
        // The empty field between the bars is the actual payment date, not yet set, and 状态 0 marks
        // the payment open.
        Assert.Equal(today + "|2026-05-01|250.5||0", site.Sql("select 添加日期,预付日期,预付金额,实际付款日期,状态 from N25Payments where ID=" + id));
    }

    [Fact]
    public void RecordingAPaymentClosesItAndDropsItFromTheOpenOnes()
    {
        string[] ids = ProjectWithFunction();
        string paid = PlannedPayment(ids[1], "2026-06-01", "300");
        string other = PlannedPayment(ids[1], "2026-07-01", "400");
        Browser browser = OpenPayments(ids);
        // The payment list starts with the "0" placeholder, then both open payments in the order
        // they were made.
        Assert.Equal(new[] { "0", paid, other }, browser.Options("Down_PaymentID").Keys);

        browser.Choose("Down_PaymentID", paid);
        // Choosing a payment fills in its planned date and amount.
        Assert.Equal("2026-06-01", browser.Value("Txt_yufuDate"));
        Assert.Equal("300", browser.Value("Txt_yufujine"));
        browser.Post(new Dictionary<string, string> { { "Txt_shijiDate", "2026-06-03" }, { "Txt_shijijine", "299.5" } }, "btn_submit");
        Assert.Contains("信息添加成功", browser.Html);
        Assert.Equal("2026-06-03|299.5|1", site.Sql("select 实际付款日期,实际付款金额,状态 from N25Payments where ID=" + paid));
        // Only the chosen payment is closed; the other keeps 状态 0.
        Assert.Equal("0", site.Sql("select 状态 from N25Payments where ID=" + other));

        // A freshly loaded list offers only the payment still open.
        Assert.Equal(new[] { "0", other }, OpenPayments(ids).Options("Down_PaymentID").Keys);
    }

    [Fact]
    public void AnAmountThatDoesNotParseChangesNothing()
    {
        string[] ids = ProjectWithFunction();
        Browser browser = Browser.LoggedIn(site);
        browser.Get("NewpayMents.aspx");
        browser.Choose("Down_project", ids[0]);
        // "12,5" does not parse as an amount, so the page shows its error and stores no payment.
        browser.Post(new Dictionary<string, string> { { "Down_Function", ids[1] }, { "Txt_fukuanDate", "2026-05-01" }, { "Txt_jine", "12,5" } }, "btn_submit");
        Assert.Contains("未知的错误信息没有添加", browser.Html);
        Assert.Equal("0", site.Sql("select count(*) from N25Payments where 所属功能=" + ids[1]));

        string payment = PlannedPayment(ids[1], "2026-06-01", "300");
        browser = OpenPayments(ids);
        browser.Choose("Down_PaymentID", payment);
        browser.Post(new Dictionary<string, string> { { "Txt_shijiDate", "2026-06-03" }, { "Txt_shijijine", "12,5" } }, "btn_submit");
        Assert.Contains("未知的错误信息没有添加", browser.Html);
        // The actual date and amount stay empty and 状态 stays 0.
        Assert.Equal("||0", site.Sql("select 实际付款日期,实际付款金额,状态 from N25Payments where ID=" + payment));
    }

    [Fact]
    public void PostsWithoutLoginGoToTheLoginPageAndStoreNothing()
    {
        string[] ids = ProjectWithFunction();
        Browser browser = Browser.LoggedIn(site);
        browser.Get("NewpayMents.aspx");
        browser.Choose("Down_project", ids[0]);
        // The stranger posts the chosen form with no session behind it.
        Browser stranger = new Browser(site) { Url = browser.Url, Html = browser.Html };
        stranger.Post(new Dictionary<string, string> { { "Down_Function", ids[1] }, { "Txt_fukuanDate", "2026-05-01" }, { "Txt_jine", "250" } }, "btn_submit");
        Assert.EndsWith("/Default.aspx", stranger.Url);
        Assert.Equal("0", site.Sql("select count(*) from N25Payments where 所属功能=" + ids[1]));

        string payment = PlannedPayment(ids[1], "2026-06-01", "300");
        browser = OpenPayments(ids);
        browser.Choose("Down_PaymentID", payment);
        stranger = new Browser(site) { Url = browser.Url, Html = browser.Html };
        stranger.Post(new Dictionary<string, string> { { "Txt_shijiDate", "2026-06-03" }, { "Txt_shijijine", "300" } }, "btn_submit");
        Assert.EndsWith("/Default.aspx", stranger.Url);
        Assert.Equal("||0", site.Sql("select 实际付款日期,实际付款金额,状态 from N25Payments where ID=" + payment));
    }

    // Choosing 选择 again leaves the lower list with its 选择 placeholder; Payment.aspx then refuses a submit plainly.
    [Fact]
    public void ChoosingThePlaceholderAgainKeepsThePlaceholderBelow()
    {
        string[] ids = ProjectWithFunction();
        Browser browser = Browser.LoggedIn(site);
        browser.Get("NewpayMents.aspx");
        browser.Choose("Down_project", ids[0]);
        browser.Choose("Down_project", "0");
        Assert.Equal(new[] { "0" }, browser.Options("Down_Function").Keys);

        string payment = PlannedPayment(ids[1], "2026-06-01", "300");
        browser = OpenPayments(ids);
        // Choosing the function placeholder on Payment.aspx leaves only the placeholder in the
        // payment list, so the submit names no payment.
        browser.Choose("Down_Function", "0");
        Assert.Equal(new[] { "0" }, browser.Options("Down_PaymentID").Keys);
        browser.Post(new Dictionary<string, string> { { "Txt_shijiDate", "2026-06-03" }, { "Txt_shijijine", "300" } }, "btn_submit");
        Assert.Contains("未知的错误信息没有添加", browser.Html);
        // The payment planned above is still open.
        Assert.Equal("0", site.Sql("select 状态 from N25Payments where ID=" + payment));
    }

    /// <summary>Payment.aspx with the project and function chosen, listing the function's open payments.</summary>
    private Browser OpenPayments(string[] ids)
    {
        // The project is chosen before the function because the function list is filled by the
        // project choice.
        Browser browser = Browser.LoggedIn(site);
        browser.Get("Payment.aspx");
        browser.Choose("Down_project", ids[0]);
        browser.Choose("Down_Function", ids[1]);
        return browser;
    }

    /// <summary>A new project (with its customer, leader and type) and a function of it: their IDs.</summary>
    private string[] ProjectWithFunction()
    {
        string name = Guid.NewGuid().ToString("N").Substring(0, 8);
        // One batch inserts a customer, a leader and a type, then a project that takes the highest
        // ID of each table, which are the rows just added; last_insert_rowid() then returns the
        // project's ID.
        string project = site.Sql("insert into N25Customers(姓名) values('客户" + name + "'); insert into N25Project_Leader(姓名) values('负责人" + name + "'); insert into N25project_Class(类型名称) values('类型" + name + "');"
            + " insert into N25Projects(项目开发时间,项目名称,客户编号,项目负责人编号,项目类型编号) values('2026-01-05','项目" + name + "',(select max(ID) from N25Customers),(select max(ID) from N25Project_Leader),(select max(ID) from N25project_Class)); select last_insert_rowid();");
        // The function is added to that project and its own ID is returned.
        string function = site.Sql("insert into N25Function_Add(所属项目,添加日期,功能) values(" + project + ",'2026-01-05','功能" + name + "'); select last_insert_rowid();");
        return new[] { project, function };
    }

    private string PlannedPayment(string function, string date, string amount)
    {
        // The added date is stored in MM/dd/yyyy and the planned date as given; the amount goes in
        // unquoted, so it must be a numeric literal such as "300".
        return site.Sql("insert into N25Payments(所属功能,添加日期,预付日期,预付金额) values(" + function + ",'01/05/2026','" + date + "'," + amount + "); select last_insert_rowid();");
    }
}
