/*
 * Links programmers to a project. Choosing a project refills Down_addProgrammer with only the
 * programmers not yet linked to it. btn_submit_Click reads space-separated IDs from the posted
 * hdValue form field, inserts one link row per ID through DBFun.insertListData, and then shows the
 * project's linked programmers via showAddProgrammer before resetting both lists.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class ProjectAddProgrammer : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["Username"] == null)
        {
            Response.Redirect("Default.aspx");
               
        }
        if (!IsPostBack)
        {
            // Item values are project IDs; each item's text is the project name and development
            // time joined by '|'.
            DBFun.FillDwList(Down_project, "SELECT N25Projects.[ID],( N25Projects.[项目名称]&'|'&N25Projects.[项目开发时间]) as 项目 FROM N25Projects;");

            Down_addProgrammer.Attributes.Add("OnChange", "javascript:DromListChange('List_programmerID','" + Down_addProgrammer.ClientID + "');");
        }
    }
    
    protected void btn_submit_Click(object sender, EventArgs e)
    {
        string hdValue = Request.Form["hdValue"].Trim();
   
        // An empty or space-only value returns without any message or insert.
        if (hdValue == "")
        {
            return;
        }
    
        string  id =   Down_project.SelectedValue;

        string[] programmerIDstring;
        // Example: "3  7 12" splits into "3", "7" and "12"; RemoveEmptyEntries drops the blanks
        // left by repeated spaces, so three statements are built.
        programmerIDstring = hdValue.Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        string[] sqlstring;
        sqlstring = new string[programmerIDstring.Length];
        for (int i = 0; i < sqlstring.Length; i++)
        {
            // int.Parse throws FormatException on a non-numeric token while the statements are
            // still being built, so nothing has been sent yet; id is the selected project ID.
            sqlstring[i] = "Insert into N25LJ_Programmers_Project(程序员编号,项目编号) values(" + int.Parse(programmerIDstring[i]) + "," + id + ");";

        }
        // The value returned by insertListData is shown as the number of programmers added; 0 or
        // less is reported as a failure.
        int rows = DBFun.insertListData(sqlstring);
        if (rows > 0)
        {
            tishi.ForeColor = System.Drawing.Color.Empty;
            tishi.Text = "项目新增程序员" + rows + "位";
        }
        else
        {
            tishi.ForeColor = System.Drawing.Color.Red;
            tishi.Text = "未知错误新增失败!";
        }
        // This call must come before the lists are reset, because it reads
        // Down_project.SelectedValue.
        showAddProgrammer();
        Down_addProgrammer.Text = "0";
        Down_project.Text = "0";
      
    }

    private void showAddProgrammer()
    {
     
        string PID = Down_project.SelectedValue;
        // Returns every programmer linked to the selected project, with the project's name and
        // development time repeated on each row.
        DataTable data = DBFun.dataTable("SELECT N25Projects.项目开发时间, N25Projects.项目名称, N25Programmers.ID,N25Programmers.姓名, N25Programmers.手机, N25Programmers.地址 FROM N25Programmers INNER JOIN (N25Projects INNER JOIN N25LJ_Programmers_Project ON N25Projects.ID = N25LJ_Programmers_Project.项目编号) ON N25Programmers.ID = N25LJ_Programmers_Project.程序员编号  Where N25Projects.ID = " + PID);
        View_showAddProgrammer.DataSource = data;
        View_showAddProgrammer.DataBind();
    }
    protected void Down_project_SelectedIndexChanged(object sender, EventArgs e)
    {
        string PID    = Down_project.SelectedValue;
        // "0" counts as no project chosen, and the programmer list is left unchanged.
        if (PID== "0")
        {
            return;
        }
        Down_addProgrammer.Items.Clear();
        // The subquery leaves out programmers already linked to this project, so the same pair is
        // not offered twice.
        DBFun.FillDwList(Down_addProgrammer, "SELECT N25Programmers.ID, N25Programmers.姓名 FROM N25Programmers WHERE N25Programmers.ID Not in( Select N25LJ_Programmers_Project.程序员编号 from N25LJ_Programmers_Project where  项目编号 = " + PID + " )");
    }
}
