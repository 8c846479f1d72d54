// Uses the site as a browser does: keeps the session cookie, and posts a page's form back with its
// inputs as they stand (__VIEWSTATE, __EVENTVALIDATION, text boxes, chosen options, ticked boxes),
// changed where the test says, with __EVENTTARGET for AutoPostBack lists and grid commands.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

public sealed class Browser
{
    private readonly SiteFixture site;
    private readonly HttpClient client;
    public string Url;
    public string Html;
    public HttpResponseMessage Response;

    public Browser(SiteFixture site)
    {
        this.site = site;
        client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
    }

    /// <summary>Logs in with the seeded account, reading the check code from the test-only page.</summary>
    public static Browser LoggedIn(SiteFixture site)
    {
        Browser browser = new Browser(site);
        browser.Login("admin", "admin123", null);
        return browser;
    }

    public void Login(string user, string password, string code)
    {
        Get("Default.aspx");
        client.GetByteArrayAsync(site.BaseUrl + "CheckCode.aspx").Wait();
        string real = client.GetStringAsync(site.BaseUrl + "CheckCodeValue.aspx").Result.Trim();
        Post(new Dictionary<string, string> { { "txt_username", user }, { "txt_password", password }, { "txt_yanzheng", code ?? real } }, "btn_login");
    }

    public string Get(string page)
    {
        Url = site.BaseUrl + page;
        return Read(client.GetAsync(Url).Result);
    }

    /// <summary>Posts the form back with the given changes, pressing the named button when there is one.</summary>
    public string Post(Dictionary<string, string> changes, string button = null, string eventTarget = "", string eventArgument = "")
    {
        Dictionary<string, string> form = Fields();
        form["__EVENTTARGET"] = eventTarget;
        form["__EVENTARGUMENT"] = eventArgument;
        foreach (KeyValuePair<string, string> change in changes ?? new Dictionary<string, string>())
        {
            if (change.Value == null)
            {
                form.Remove(change.Key);
            }
            else
            {
                form[change.Key] = change.Value;
            }
        }
        if (button != null)
        {
            form[button] = Value(button);
        }
        return Read(client.PostAsync(Url, new FormUrlEncodedContent(form)).Result);
    }

    /// <summary>Picks an option of an AutoPostBack list, posting the form back as its onchange does.</summary>
    public string Choose(string list, string value)
    {
        return Post(new Dictionary<string, string> { { list, value } }, null, list);
    }

    /// <summary>The value attribute of the input with this name.</summary>
    public string Value(string name)
    {
        Match input = Regex.Match(Html, "<input[^>]*name=\"" + Regex.Escape(name) + "\"[^>]*>");
        return Attribute(input.Value, "value");
    }

    /// <summary>The options of a select as value -> text.</summary>
    public Dictionary<string, string> Options(string name)
    {
        Dictionary<string, string> options = new Dictionary<string, string>();
        Match select = Regex.Match(Html, "<select[^>]*name=\"" + Regex.Escape(name) + "\"[^>]*>(.*?)</select>", RegexOptions.Singleline);
        foreach (Match option in Regex.Matches(select.Groups[1].Value, "<option([^>]*)>(.*?)</option>", RegexOptions.Singleline))
        {
            options[WebUtility.HtmlDecode(Attribute(option.Groups[1].Value, "value"))] = WebUtility.HtmlDecode(option.Groups[2].Value);
        }
        return options;
    }

    private Dictionary<string, string> Fields()
    {
        Dictionary<string, string> form = new Dictionary<string, string>();
        foreach (Match input in Regex.Matches(Html, "<input[^>]*>"))
        {
            string type = Attribute(input.Value, "type") ?? "text";
            string name = Attribute(input.Value, "name");
            bool ticked = input.Value.Contains("checked");
            if (name != null && type != "submit" && type != "image" && (ticked || (type != "checkbox" && type != "radio")))
            {
                form[name] = WebUtility.HtmlDecode(Attribute(input.Value, "value") ?? (type == "checkbox" ? "on" : ""));
            }
        }
        foreach (Match select in Regex.Matches(Html, "<select[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
        {
            Match chosen = Regex.Match(select.Groups[2].Value, "<option[^>]*selected[^>]*>");
            if (!chosen.Success)
            {
                chosen = Regex.Match(select.Groups[2].Value, "<option[^>]*>");
            }
            if (chosen.Success && Attribute(chosen.Value, "value") != null)
            {
                form[WebUtility.HtmlDecode(select.Groups[1].Value)] = WebUtility.HtmlDecode(Attribute(chosen.Value, "value"));
            }
        }
        foreach (Match area in Regex.Matches(Html, "<textarea[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
        {
            form[WebUtility.HtmlDecode(area.Groups[1].Value)] = WebUtility.HtmlDecode(area.Groups[2].Value.TrimStart('\r', '\n'));
        }
        return form;
    }

    private static string Attribute(string tag, string name)
    {
        Match value = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
        return value.Success ? WebUtility.HtmlDecode(value.Groups[1].Value) : null;
    }

    private string Read(HttpResponseMessage response)
    {
        Response = response;
        Url = response.RequestMessage.RequestUri.ToString();
        Html = response.Content.ReadAsStringAsync().Result;
        return Html;
    }
}
