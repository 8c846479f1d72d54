/*
 * Lets a signed-in user add a feature record to a chosen project. Page_Load sends visitors without
 * Session["Username"] to Default.aspx and, on first load only, fills the project list and adds
 * browser-side length checks. btn_submit_Click builds one insert from the form, takes the new
 * row's ID from DBFun.InsertReturnID, shows that single row joined with its project in
 * View_SelectFunction, then empties the form whether or not the insert worked.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Globalization;
using System.Drawing;

public partial class NewFuntion : System.Web.UI.Page
{
   

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["Username"] == null)
        {
            Response.Redirect("Default.aspx");
        }
        if (!IsPostBack)
        {
      
            // Each item's text joins project name and development time with '|' (name X and time T
            // show as "X|T"); the item value is the project ID that btn_submit_Click puts into the
            // insert.
            DBFun.FillDwList(Down_project, "SELECT N25Projects.[ID],( N25Projects.[项目名称]&'|'&N25Projects.[项目开发时间]) as 项目 FROM N25Projects;");

            // readonly is set as an HTML attribute rather than through the ReadOnly property, so a
            // value filled in on the client still posts back into Txt_addDate.Text.
            Txt_addDate.Attributes["readonly"] = "readonly";

            // These limits of 50, 9 and 255 act only in the browser on key release; the server
            // code below still receives whatever is posted.
            Txt_Function.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Txt_Function.ClientID + "',50);");
            Txt_jiage.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Txt_jiage.ClientID + "',9);");
            Txt_description.Attributes.Add("onKeyUp", "textLimitCheck('" + Txt_description.ClientID + "',255);");
        }
    }
    protected void btn_submit_Click(object sender, EventArgs e)
    {
        ListItem selectedItem = Down_project.SelectedItem;
        // Single quotes are doubled so the value fits a quoted SQL literal, e.g. O'Hara becomes
        // O''Hara.
        string addDate = Txt_addDate.Text.Replace("'", "''");
        
        string funcition = Txt_Function.Text.Replace("'", "''");
        // Parsing and reprinting with the invariant culture gives the SQL a dot decimal: "12.50"
        // stays 12.50; non-numeric text throws FormatException here, before any insert.
        string jiage = decimal.Parse(Txt_jiage.Text, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        string description = Txt_description.Text.Replace("'", "''");
       // The project ID and price go in unquoted as numbers; the date, function and description go
       // in as quoted text.
       string SQL_string = "Insert into N25Function_Add(所属项目,添加日期,功能,定价,描述) values(" + selectedItem.Value + ",'"+addDate + "','" + funcition + "'," + jiage + ",'" + description + "')";

       long funcitonID = DBFun.InsertReturnID(SQL_string);
     
       // An ID of 0 or less is reported as a failed insert.
       if (funcitonID > 0)
       {
           lable_tishi.ForeColor = System.Drawing.Color.Empty;
           lable_tishi.Text = "项目新增功能编号为" + funcitonID ;

           View_SelectFunction.DataSource = DBFun.dataTable( "SELECT N25Projects.项目名称, N25Projects.项目开发时间, N25Function_Add.添加日期, N25Function_Add.功能, N25Function_Add.描述, N25Function_Add.定价, N25Function_Add.功能类型 FROM N25Projects INNER JOIN N25Function_Add ON N25Projects.ID=N25Function_Add.所属项目 WHERE N25Function_Add.ID = "+funcitonID);
           // Binding the page binds every child control, including the grid just given its source.
           this.DataBind();
       }
       else
       {
           lable_tishi.ForeColor = System.Drawing.Color.Red;
           lable_tishi.Text = "未知的错误信息没有添加";
       }
       // Setting Text to "0" selects the item whose value is "0"; all fields are reset on success
       // and on failure alike.
       Down_project.Text = "0";
       Txt_addDate.Text = "";
       Txt_jiage.Text = "";
       Txt_Function.Text = "";
       Txt_description.Text = "";

    }
}
