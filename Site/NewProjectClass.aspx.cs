/*
 * Adds a project type: the name and description are inserted into N25project_Class, and a positive
 * returned ID is reported and used to show the new row.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class NewProjectClass : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["Username"] == null)
        {
            Response.Redirect("Default.aspx");
        }
        if (!IsPostBack)
        {
            // Browser-side keyup checks limit the type name to 50 and the description to 100
            // characters.
            Txt_Pclass.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Txt_Pclass.ClientID + "',50);");
            Txt_description.Attributes.Add("onKeyUp", "textLimitCheck('" + Txt_description.ClientID + "',100);");

        }
    }
    protected void btn_submit_Click(object sender, EventArgs e)
    {
        // Doubling single quotes keeps a quote in the typed text from ending the SQL string
        // literal.
        string Pclass = Txt_Pclass.Text.Replace("'", "''");
        string procription = Txt_description.Text.Replace("'", "''");

        string insertString = "insert into N25project_Class(类型名称,描述) values('" + Pclass + "','" + procription + "')";
        long InsertIntResult = DBFun.InsertReturnID(insertString);
        if (InsertIntResult > 0)
        {
            Txt_tishi.ForeColor = System.Drawing.Color.Empty;
            Txt_tishi.Text = "新增项目类型编号为 " + InsertIntResult;
            View_SelectProjectClass.DataSource = DBFun.dataTable("SELECT * FROM N25Project_Class WHERE ID = " + InsertIntResult);
            View_SelectProjectClass.DataBind();
        }
        else
        {
            Txt_tishi.ForeColor = System.Drawing.Color.Red;
            Txt_tishi.Text = "未知的错误信息没有添加";
        }
        
        // Both boxes are emptied after every submit, whether or not it succeeded.
        Txt_Pclass.Text = "" ;
        Txt_description.Text = "";
    }
}
