/*
 * A logged-in user searches projects by date range, programmer, leader, customer and project
 * class, then opens one project's details, functions, programmers and payments in four grids. Rows
 * can be edited in modal popups, deleted, or, for checked search results, exported to an Excel
 * file that is streamed to the browser. The search filter is kept in ViewState so that paging and
 * project deletion can rebuild the same title query through BuildTitleSql. The function, payment
 * and programmer handlers take the project ID from the first key of View_Project, so that grid
 * must already be bound for the current project.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using System.Data.OleDb;


using System.Runtime.InteropServices;
using Excel=Microsoft.Office.Interop.Excel; 
public partial class QueryProject : System.Web.UI.Page 
{
    //初始化页面所需要的数据
    protected void Page_Load(object sender, EventArgs e)
    {
        // Without a user name in the session, the request goes to Default.aspx.
        // Response.Redirect(string) ends the response by default, so the setup below does not run.
        if (Session["Username"] == null)
        {
            Response.Redirect("Default.aspx");
        }
        // Lists and client attributes are set only on the first request. On postback the controls
        // restore them from view state, and filling the lists again would reset the items the user
        // chose.
        if (!IsPostBack) 
        {


            //根据是否为空设置Project的DropDownList列表值

            DBFun.FillDwList(Proejct_Down_UpdatePClass, "SELECT ID,类型名称 FROM N25project_class;");
            // Each query returns an ID column followed by a name column, and FillDwList receives
            // the query together with its target list.
            DBFun.FillDwList(Project_Down_UpdateCustomer, "SELECT ID,姓名 FROM N25Customers;");
            DBFun.FillDwList(Project_Down_UpdateLeader, "SELECT ID,姓名 FROM N25Project_Leader;");//加载数据库中包含的项目负责人邦定到Dropdownlist中
            // The commission list selects 提成 twice, once aliased as Eval, so the same value fills
            // both columns.
            DBFun.FillDwList(Project_Down_Updateticheng, "SELECT (提成)as Eval, 提成 FROM N25ProjectTicheng;");
            //对Project的文本添加事件
            Project_Txt_kaifazouqi.Attributes["readonly"] = "readonly";
            // The readonly attribute stops typing in the browser only; the server still reads
            // whatever text is posted.
            Project_Txt_kaifariqi.Attributes["readonly"] = "readonly";
            Project_Txt_daoqiDate.Attributes["readonly"] = "readonly";

            // The script receives ClientID, the rendered id the browser knows, along with a limit.
            // Here the limit is 20 characters.
            Project_Txt_xingmuming.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Project_Txt_xingmuming.ClientID + "',20);");
            Project_Txt_xuqiuze.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Project_Txt_xuqiuze.ClientID + "',20);");
            Project_Txt_CustomerHK.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Project_Txt_CustomerHK.ClientID + "',10);");
            // The remark box uses textLimitCheck rather than MaxLengthCheck, with the same 255
            // limit as the next two boxes.
            Project_Txt_biezhu.Attributes.Add("onKeyUp", "textLimitCheck('" + Project_Txt_biezhu.ClientID + "',255)");
            Project_Txt_cankao.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Project_Txt_cankao.ClientID + "',255)");
            Project_Txt_Path.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Project_Txt_Path.ClientID + "',255)");

            // onpropertychange is an Internet Explorer event that fires when a property such as
            // value changes. Both date boxes call ProjectTime with the start-date, end-date and
            // kaifazouqi box ids, so a change in either date triggers it.
            Project_Txt_kaifariqi.Attributes.Add("onpropertychange", "ProjectTime('" + Project_Txt_kaifariqi.ClientID + "','" + Project_Txt_daoqiDate.ClientID + "','" + Project_Txt_kaifazouqi.ClientID + "');");
            Project_Txt_daoqiDate.Attributes.Add("onpropertychange", "ProjectTime('" + Project_Txt_kaifariqi.ClientID + "','" + Project_Txt_daoqiDate.ClientID + "','" + Project_Txt_kaifazouqi.ClientID + "');");

            //对Function的文本添加事件
            Function_Txt_addDate.Attributes["readonly"] = "readonly";
            Function_Txt_Function.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Function_Txt_Function.ClientID + "',50);");
            Function_Txt_jiage.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Function_Txt_jiage.ClientID + "',9);");
            Function_Txt_description.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Function_Txt_description.ClientID + "',255);");
            //对Payment文本添加事件
            Payment_Txt_shijiDate.Attributes["readonly"] = "readonly";
            Payment_Txt_yufuDate.Attributes["readonly"] = "readonly";
            // These payment date boxes are readonly but still get a 10-character key-up check.
            Payment_Txt_shijiDate.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Payment_Txt_shijiDate.ClientID + "',10);");
            Payment_Txt_yufuDate.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Payment_Txt_yufuDate.ClientID + "',10);");
            //对Query开始日期和结束日期不可编辑
            Txt_EndDate.Attributes["readonly"] = "readonly";
            Txt_beginDate.Attributes["readonly"] = "readonly";
            //根据是否为空设置查询的DropDownList列表值
            DBFun.FillDwList(Down_ProjectClass, "SELECT ID,类型名称 FROM N25project_class;");
            DBFun.FillDwList(Down_fuzeren, "SELECT ID,姓名 FROM N25Project_Leader;");
            DBFun.FillDwList(Down_Customer, "SELECT ID,姓名 FROM N25Customers;");
            DBFun.FillDwList(Down_Programmer, "SELECT ID,姓名 FROM N25Programmers;");
        }


    }

    /// <summary>
    /// The filter array has a fixed layout: begin date, end date, then the programmer, leader,
    /// customer and class IDs. int.Parse throws if a selected value is not an integer.
    /// </summary>
    protected void btn_submit_Click(object sender, EventArgs e)
    {
        //用于获取标题，客户，担保人，项目类型
        object[] filter = new object[] {
            Txt_beginDate.Text,
            Txt_EndDate.Text,
            int.Parse(Down_Programmer.SelectedItem.Value),
            int.Parse(Down_fuzeren.SelectedItem.Value),
            int.Parse(Down_Customer.SelectedItem.Value),
            int.Parse(Down_ProjectClass.SelectedItem.Value)
        };
        string titleSql = BuildTitleSql(filter);

        // The filter is saved only after the SQL is built. Paging and deletion reuse it through
        // BindUpdateTitle, so they show the same search again.
        ViewState["TitleFilter"] = filter;
        View_Title.DataSource = DBFun.dataTable(titleSql);
        View_Title.DataBind();
    }

    /// <summary>
    /// Builds the title query from the six-slot filter and joins the active conditions with AND.
    /// For example, programmer 3, customer 7, other IDs 0 and no dates gives "... WHERE
    /// N25LJ_Programmers_Project.程序员编号 = 3 AND  客户编号 = 7".
    /// </summary>
    private string BuildTitleSql(object[] filter)
    {
        string date_begin = Convert.ToString(filter[0]);
        string date_end = Convert.ToString(filter[1]);
        int programmerId = Convert.ToInt32(filter[2]);
        int fzrId = Convert.ToInt32(filter[3]);
        int customerId = Convert.ToInt32(filter[4]);
        int projectClassId = Convert.ToInt32(filter[5]);
        DateTime parsedDate;
        // TryParse reads the text in the current culture, and the result is rewritten as
        // yyyy-MM-dd for the # date literals of Access/Jet SQL. Text that does not parse becomes
        // "", so that date bound is dropped.
        date_begin = DateTime.TryParse(date_begin, out parsedDate) ? parsedDate.ToString("yyyy-MM-dd") : "";
        date_end = DateTime.TryParse(date_end, out parsedDate) ? parsedDate.ToString("yyyy-MM-dd") : "";
        ArrayList SQLWhereList = new ArrayList(); //形成where结构ArrayList
        //日期编辑分支

        String dateString;
        // There are four cases. With both dates the condition is an inclusive Between, with only
        // the end date it is <=, with only the begin date it is >=, and with neither dateString
        // stays null and no date condition is added.
        if (date_end != "") //获取系统日期分区条间
        {
            if (date_begin != "")
            {
                dateString = " 项目开发时间 Between #" + date_begin +
                    "# AND #" + date_end + "# ";
            }
            else
            {
                dateString = " 项目开发时间 <= #" + date_end + "# ";
            }
        }
        else
        {
            dateString = date_begin != "" ?
                " 项目开发时间 >= #" + date_begin + "# " : null;
        }

        //对dataString分支
        if (dateString != null)
        {
            SQLWhereList.Add(dateString);
        }
        if (programmerId != 0)
        {
            // The programmer column is qualified with the link table. The other columns are left
            // unqualified and resolve to N25Projects through the join.
            SQLWhereList.Add(" N25LJ_Programmers_Project.程序员编号 = " + programmerId);
        }
        if (fzrId != 0)
        {
            SQLWhereList.Add(" 项目负责人编号 = " + fzrId);
        }
        if (customerId != 0)
        {
            SQLWhereList.Add(" 客户编号 = " + customerId);
        }
        if (projectClassId != 0) 
        {
            SQLWhereList.Add(" 项目类型编号=" + projectClassId);
        }
        // The inner join yields one row per programmer on a project, so DISTINCT collapses a
        // project with three programmers back to one row. Projects with no programmer link never
        // match.
        StringBuilder SQLSTR_title = new StringBuilder("SELECT DISTINCT N25Projects.ID, N25Projects.项目开发时间, N25Projects.项目名称 FROM N25Projects INNER JOIN N25LJ_Programmers_Project ON N25Projects.ID = N25LJ_Programmers_Project.项目编号 ");
        // WHERE is written only before the first condition, and AND only between conditions. An
        // empty list leaves no WHERE clause, so every linked project is returned.
        for (int i = 0; i < SQLWhereList.Count; i++)
        {
                if (i == 0)
                {
                    SQLSTR_title.Append(" WHERE ");
                }
                SQLSTR_title.Append(SQLWhereList[i]);

                if (i != SQLWhereList.Count-1)
                {
                    SQLSTR_title.Append(" AND ");
                }
            
        }


        return SQLSTR_title.ToString();
    }
 
    protected void View_Title_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        // The new index is applied here. SelectedIndexChanged then reads SelectedValue from this
        // row.
        View_Title.SelectedIndex = e.NewSelectedIndex;//选择完成后跳转相应项目
    }
    protected void View_Title_SelectedIndexChanged(object sender, EventArgs e)
    {
        // SelectedValue is the selected row's data key, and it serves as the project ID for all
        // four detail queries.
        object project_id = View_Title.SelectedValue;
        // Clearing the detail selections keeps a row index from the previous project from staying
        // selected over the new data.
        View_Project.SelectedIndex = -1;
        View_Function.SelectedIndex = -1;
        View_Programmers.SelectedIndex = -1;
        View_Payment.SelectedIndex = -1;
        bindProjectDetails(project_id.ToString());
        bindFunctionDetails(project_id.ToString());
        bindProgrammers(project_id.ToString());
        bindPaymentDetails(project_id.ToString());
    }

    /// <summary>
    /// Binds the single project row with its class, leader and customer names. The inner joins drop
    /// the project if any of those links is missing. A null or empty ID binds null, which empties
    /// the grid.
    /// </summary>
    private void bindProjectDetails(string projectID)
    {
 
            if (projectID!=null && projectID != "")
            {

            string strSQl = "SELECT N25Projects.ID,N25Projects.项目开发时间, N25Projects.开发周期, N25Projects.到期时间, (N25project_Class.类型名称) as 类型, N25Projects.项目名称, N25Projects.项目需求者, N25Projects.程序员提成, (N25Project_Leader.姓名) as 负责人, (N25Customers.姓名) as 客户, N25Projects.客户回扣, N25Projects.参考内容, N25Projects.电脑路径 FROM N25Project_Leader INNER JOIN (N25project_Class INNER JOIN (N25Customers INNER JOIN N25Projects ON N25Customers.ID = N25Projects.客户编号) ON N25project_Class.ID = N25Projects.项目类型编号) ON N25Project_Leader.ID = N25Projects.项目负责人编号  WHERE  N25Projects.ID=" + projectID;


            View_Project.DataSource = DBFun.dataTable(strSQl);
        }
        else
        {
            View_Project.DataSource = null;
        }

        View_Project.DataBind();
    }
    private void bindFunctionDetails(string projectID) 
    {
        if (projectID != null && projectID != "")
        {
            // Lists the functions whose 所属项目 is this project.
            string strSQl = "SELECT N25Function_Add.ID,N25Projects.项目名称, N25Projects.项目开发时间, N25Function_Add.添加日期, N25Function_Add.功能, N25Function_Add.描述, N25Function_Add.定价, N25Function_Add.功能类型  FROM N25Projects INNER JOIN N25Function_Add ON N25Projects.ID = N25Function_Add.所属项目  WHERE  N25Projects.ID =" + projectID;
            View_Function.DataSource = DBFun.dataTable(strSQl);
        }
        else
        {
            View_Function.DataSource = null;
        }
        View_Function.DataBind();
    }
    private void bindProgrammers(string projectID) 
    {
        if (projectID != null&&projectID!="")
        {
            // Gets the programmers through the N25LJ_Programmers_Project link table. Each row's ID
            // is the programmer's, which View_Programmers_RowDeleting uses as its key.
            string strSQl = "SELECT N25Projects.项目开发时间, N25Projects.项目名称, N25Programmers.ID,N25Programmers.姓名, N25Programmers.手机, N25Programmers.地址 FROM N25Programmers INNER JOIN (N25Projects INNER JOIN N25LJ_Programmers_Project ON N25Projects.ID = N25LJ_Programmers_Project.项目编号) ON N25Programmers.ID = N25LJ_Programmers_Project.程序员编号  WHERE  N25Projects.ID =" + projectID;
            View_Programmers.DataSource = DBFun.dataTable(strSQl);
        }
        else
        {
            View_Programmers.DataSource = null;
        }
        View_Programmers.DataBind();
        
    }
    private void bindPaymentDetails(string projectID) 
    {
  
            if (projectID != null && projectID != "")
            {
            // Payments are reached through functions, so only payments whose 所属功能 belongs to one
            // of this project's functions are listed. 功能编号 is the function ID alias.
            string strSQl = "SELECT N25Payments.ID,N25Projects.项目名称, (N25Function_Add.ID) as 功能编号, N25Payments.预付日期, N25Payments.实际付款日期, N25Payments.预付金额, N25Payments.实际付款金额 FROM (N25Projects INNER JOIN N25Function_Add ON N25Projects.ID = N25Function_Add.所属项目) INNER JOIN N25Payments ON N25Function_Add.ID = N25Payments.所属功能  WHERE  N25Projects.ID =" + projectID;
            View_Payment.DataSource = DBFun.dataTable(strSQl);
        }
        else
        {
            View_Payment.DataSource = null;
        }
        View_Payment.DataBind();
        
    }
    /// <summary>
    /// Exports every checked title row on the current grid page. DataKeys[i] is read at the same
    /// index as Rows[i], so the two must stay aligned.
    /// </summary>
    protected void btn_writerExecl_Click(object sender, EventArgs e)
    {
        //判断勾选
        StringBuilder keysValue = new StringBuilder();
        // The key list is built as "(4,9," and its trailing comma is later swapped for ")", giving
        // "(4,9)" for the IN clause.
        keysValue.Append("(");
        bool isChecked = false;
        for(int i=0;i<View_Title.Rows.Count;i++)
        {
            CheckBox cb=(CheckBox)View_Title.Rows[i].FindControl("checkSelect");
            if (cb.Checked) 
            {
               keysValue.Append(View_Title.DataKeys[i].Value);
               keysValue.Append(",");
               isChecked = true;
            }
        }
        if (!isChecked)
        {
            // If no box is checked, the method returns without writing any response.
            return;
        }
       string projectIDList = keysValue.ToString();
       projectIDList = projectIDList.Substring(0, projectIDList.Length - 1)+")";

       string projectSql = "SELECT (N25Projects.ID) as 编号, N25Projects.项目开发时间, N25Projects.开发周期, N25Projects.到期时间, (N25project_Class.类型名称) as 类型, N25Projects.项目名称, N25Projects.项目需求者, N25Projects.程序员提成, (N25Project_Leader.姓名) as 负责人, (N25Customers.姓名) as 客户, N25Projects.客户回扣, N25Projects.参考内容, N25Projects.电脑路径 FROM N25Project_Leader INNER JOIN (N25project_Class INNER JOIN (N25Customers INNER JOIN N25Projects ON N25Customers.ID = N25Projects.客户编号) ON N25project_Class.ID = N25Projects.项目类型编号) ON N25Project_Leader.ID = N25Projects.项目负责人编号  Where N25Projects.ID in";
        DataTable projectTable = DBFun.dataTable(projectSql + projectIDList);
        // Three text columns are added and filled for each project from the output of DataConvert.
        projectTable.Columns.Add(new DataColumn("项目程序员",typeof(string)));
        projectTable.Columns.Add(new DataColumn("添加日期_功能_定价_功能类型_描述",typeof(string)));
        projectTable.Columns.Add(new DataColumn("功能编号-功能-款项-添加日期-预付日期-预付金额-实际付款日期-实际付款金额-状态", typeof(string)));
        //项目编号 项目开发时间 开发周期 到期时间 类型 项目名称 项目需求者 项目负责人编号 客户编号 客户回扣 参考内容 电脑路径
        for (int i = 0; i < projectTable.Rows.Count;i++ )
        {
            // Each exported project needs three more queries, for its programmers, functions and
            // payments, keyed by the 编号 alias.
            string projectID = projectTable.Rows[i]["编号"].ToString();

            DataTable programmerTable = DBFun.dataTable("SELECT N25Programmers.姓名 FROM N25Programmers INNER JOIN (N25Projects INNER JOIN N25LJ_Programmers_Project ON N25Projects.ID = N25LJ_Programmers_Project.项目编号) ON N25Programmers.ID = N25LJ_Programmers_Project.程序员编号 WHERE N25Projects.ID = "+projectID);
            string programmerStr = this.DataConvert(programmerTable);
            projectTable.Rows[i]["项目程序员"] = programmerStr;

            DataTable functionTable = DBFun.dataTable("SELECT N25Function_Add.ID, N25Function_Add.添加日期, N25Function_Add.功能, N25Function_Add.定价, N25Function_Add.功能类型, N25Function_Add.描述 FROM N25Function_Add Where 所属项目 = "+projectID);
            string functionStr = this.DataConvert(functionTable);
            projectTable.Rows[i]["添加日期_功能_定价_功能类型_描述"] = functionStr;

            DataTable paymentTable = DBFun.dataTable("SELECT N25Function_Add.ID, N25Function_Add.功能, N25Payments.ID, N25Payments.添加日期, N25Payments.预付日期, N25Payments.预付金额, N25Payments.实际付款日期, N25Payments.实际付款金额, N25Payments.状态 FROM N25Projects INNER JOIN (N25Function_Add INNER JOIN N25Payments ON N25Function_Add.ID = N25Payments.所属功能) ON N25Projects.ID = N25Function_Add.所属项目 WHERE N25Projects.ID = "+projectID); 
            string paymentStr = this.DataConvert(paymentTable);
            projectTable.Rows[i]["功能编号-功能-款项-添加日期-预付日期-预付金额-实际付款日期-实际付款金额-状态"] = paymentStr;
        }
        // The timestamp plus a GUID gives each export its own temporary file on D:\. ExportToExcel
        // deletes the file after streaming it.
        String fileName = @"D:\" + System.DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss-") + Guid.NewGuid().ToString("N") + ".xls";
        ExportToExcel(fileName, projectTable);
    }
    /// <summary>
    /// Flattens a table into text, joining the values in a row with "_" and ending every row with
    /// "\n". Two one-column rows a and b give "a\nb\n", and an empty table gives "". DBNull values
    /// append as empty text.
    /// </summary>
    private String DataConvert(DataTable table) 
    {
        StringBuilder temp = new StringBuilder();
        for (int i = 0; i < table.Rows.Count;i++ )
        {
            for (int j = 0; j < table.Columns.Count;j++ )
            {
                temp.Append(table.Rows[i][j]);
                if (j < table.Columns.Count - 1) 
                {
                    temp.Append("_");
                }
                
            }

            temp.Append("\n");
        }
        return temp.ToString();
    }
    /// <summary>
    /// Reruns the search saved in ViewState. When no search has run yet, an empty SQL string is
    /// passed to DBFun.dataTable.
    /// </summary>
    private void BindUpdateTitle()
    {
        object[] filter = ViewState["TitleFilter"] as object[];
        string SQL = filter != null ? BuildTitleSql(filter) : "";
        View_Title.DataSource = DBFun.dataTable(SQL);
        View_Title.DataBind();
    }
    //对修改项目项目信息
    protected void Project_btn_UpdateSubmit_Click(object sender, EventArgs e)
    {
        // The 13 values follow the same order in which FillProjectUpdatePanel loads the panel. The
        // project ID comes from View_Project's selected row, so SelectedIndex must still point at
        // a row.
        this.modalPopupProject.Hide();
        string[] values = new string[13];
        String projectId=View_Project.DataKeys[View_Project.SelectedIndex][0].ToString();
        values[0] = Project_Txt_kaifariqi.Text;
        values[1] = Project_Txt_kaifazouqi.Text;
        values[2] = Project_Txt_daoqiDate.Text;
        // DropDownList.Text returns the selected value, so the class, commission, leader and
        // customer slots carry values from the lists rather than display text.
        values[3] = Proejct_Down_UpdatePClass.Text;
        values[4] = Project_Txt_xingmuming.Text;
        values[5] = Project_Txt_xuqiuze.Text;

        values[6] = Project_Down_Updateticheng.Text;
        values[7] = Project_Down_UpdateLeader.Text;
        values[8] = Project_Down_UpdateCustomer.Text;
        values[9] = Project_Txt_CustomerHK.Text;

        values[10] = Project_Txt_cankao.Text;
        values[11] = Project_Txt_biezhu.Text;
        values[12] = Project_Txt_Path.Text;

        string sqlProject = SqlString.UpdateProject(values,projectId);
        Boolean blUpdate = DBFun.ExecuteUpdate(sqlProject);
        if (blUpdate)
        {
            // After a successful update only the project grid is rebound. The title grid keeps its
            // old rows until the next search or page change.
            bindProjectDetails(projectId);

            Label_Updatetishi.ForeColor = System.Drawing.Color.Empty;
            Label_Updatetishi.Text = "更新成功";
        }
        else
        {
            Label_Updatetishi.ForeColor = System.Drawing.Color.Red;
            Label_Updatetishi.Text = "未知错误数据修改失败！";
        }
        //还原控件和OK
        this.clearProjectPanel();
    }
   
    //右键选择修改时当选中行变化引发的事件
    protected void View_Project_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        this.View_Project.SelectedIndex = e.NewSelectedIndex;
        //读取数据库并对相应控件赋值
        String projectId = View_Project.DataKeys[e.NewSelectedIndex][0].ToString();
        // The column order matters: FillProjectUpdatePanel reads indexes 0 to 12, with 备注 at 11
        // and 电脑路径 at 12. The raw ID columns let the lists be set by value.
        DataRow row = DBFun.GetDataRow("SELECT N25Projects.项目开发时间, N25Projects.开发周期, N25Projects.到期时间, N25Projects.项目类型编号, N25Projects.项目名称, N25Projects.项目需求者, N25Projects.程序员提成, N25Projects.项目负责人编号, N25Projects.客户编号, N25Projects.客户回扣, N25Projects.参考内容,N25Projects.备注, N25Projects.电脑路径 FROM N25Projects  WHERE N25Projects.ID =" + projectId);       
        this.FillProjectUpdatePanel(row);
        // Client-side checks are turned on while the panel is open for editing, and
        // clearProjectPanel turns them off again after a submit.
        this.OpenOrCloseProjectValidator(true);
    }
    protected void View_Project_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing has already filled the panel, so this handler only shows the popup.
        this.modalPopupProject.Show();
    }

    //填充查询控件
    private void FillProjectUpdatePanel(DataRow row)
    {
        Project_Txt_kaifariqi.Text = row[0].ToString();
        Project_Txt_kaifazouqi.Text = row[1].ToString();
        Project_Txt_daoqiDate.Text = row[2].ToString();
        Proejct_Down_UpdatePClass.Text = row[3].ToString();
        Project_Txt_xingmuming.Text = row[4].ToString();
        Project_Txt_xuqiuze.Text = row[5].ToString();
        Project_Down_Updateticheng.Text = row[6].ToString();
        Project_Down_UpdateLeader.Text = row[7].ToString();
        Project_Down_UpdateCustomer.Text = row[8].ToString();
        Project_Txt_CustomerHK.Text = row[9].ToString();
        Project_Txt_cankao.Text = row[10].ToString();
        Project_Txt_biezhu.Text = row[11].ToString();
        Project_Txt_Path.Text = row[12].ToString();
    }
    //关闭或打开Project的验证
    private void OpenOrCloseProjectValidator(bool isOpen)
    {
        Project_Validator_CustmerHKNotnull.EnableClientScript = isOpen;
        Project_Validator_CustomerHk.EnableClientScript = isOpen;
        Project_Validator_customer.EnableClientScript = isOpen;
        Project_Validator_daoqiDate.EnableClientScript = isOpen;
        Project_Validator_fuzeren.EnableClientScript = isOpen;
        Project_Validator_kaifariqi.EnableClientScript = isOpen;
        Project_Validator_PClass.EnableClientScript = isOpen;
        Project_Validator_projectName.EnableClientScript = isOpen;
        Project_Validator_ticheng.EnableClientScript = isOpen;
        Project_Validator_xuqiuze.EnableClientScript = isOpen;
    }
    //置空Project的控件
    private void clearProjectPanel()
    {
        Project_Txt_kaifariqi.Text = "";
        Project_Txt_kaifazouqi.Text = "";
        Project_Txt_daoqiDate.Text = "";
        // The lists are reset by setting the value "0".
        Proejct_Down_UpdatePClass.Text = "0";
        Project_Txt_xingmuming.Text = "";
        Project_Txt_xuqiuze.Text = "";
        Project_Down_Updateticheng.Text = "0";
        Project_Down_UpdateLeader.Text = "0";
        Project_Down_UpdateCustomer.Text = "0";
        Project_Txt_CustomerHK.Text = "";
        Project_Txt_cankao.Text = "";
        Project_Txt_biezhu.Text = "";
        Project_Txt_Path.Text = "";
        this.OpenOrCloseProjectValidator(false);
    }

    protected void Function_btn_submit_Click(object sender, EventArgs e)
    {
        this.modelPopupFunction.Hide();
        string[] values = new string[4];
        // The function ID comes from the selected function row. The project ID used for rebinding
        // comes from View_Project's first key, since that grid holds only the current project.
        String functionID = View_Function.DataKeys[View_Function.SelectedIndex][0].ToString();
        values[0] = Function_Txt_addDate.Text;
        values[1] = Function_Txt_Function.Text;
        values[2] = Function_Txt_jiage.Text;
        values[3] = Function_Txt_description.Text;

        string sqlFunction = SqlString.UpdateFunction(values,functionID);
        Boolean blUpdate = DBFun.ExecuteUpdate(sqlFunction);
        if (blUpdate)
        {
            bindFunctionDetails(View_Project.DataKeys[0][0].ToString());

            Label_Updatetishi.ForeColor = System.Drawing.Color.Empty;
            Label_Updatetishi.Text = "更新成功";
        }
        else
        {
            Label_Updatetishi.ForeColor = System.Drawing.Color.Red;
            Label_Updatetishi.Text = "未知错误数据修改失败";
        }
        this.clearFunctionPanel();
    }
    protected void View_Function_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        this.View_Function.SelectedIndex = e.NewSelectedIndex;
        String functionId = View_Function.DataKeys[View_Function.SelectedIndex][0].ToString();
        // The four columns are read by FillFunctionUpdatePanel in this order.
        DataRow row = DBFun.GetDataRow("SELECT N25Function_Add.添加日期, N25Function_Add.功能, N25Function_Add.定价, N25Function_Add.描述 FROM N25Function_Add Where N25Function_Add.ID = "+functionId);
        this.FillFunctionUpdatePanel(row);
        this.OpenOrCloseFunctionValidator(true);
    }
    protected void View_Function_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.modelPopupFunction.Show();
    }
    private void OpenOrCloseFunctionValidator(bool isOpen)
    {
        Function_Validator_addDateNotnull.EnableClientScript = isOpen;
        Function_Validator_Function.EnableClientScript = isOpen;
        Function_Validator_jiage.EnableClientScript = isOpen;
    }
    public void FillFunctionUpdatePanel(DataRow row)
    {
        Function_Txt_addDate.Text = row[0].ToString();
        Function_Txt_Function.Text = row[1].ToString();
        Function_Txt_jiage.Text = row[2].ToString();
        Function_Txt_description.Text = row[3].ToString();
    }
    public void clearFunctionPanel()
    {
        Function_Txt_addDate.Text = "";
        Function_Txt_Function.Text = "";
        Function_Txt_jiage.Text = "";
        Function_Txt_description.Text = "";
        this.OpenOrCloseFunctionValidator(false);
    }
    //为Payment修改获取数据
    protected void payment_btn_UpdateSumbit_Click(object sender, EventArgs e)
    {
        this.ModalPopupPayment.Hide();
        //取数据更新功能
        String paymentID = View_Payment.DataKeys[View_Payment.SelectedIndex][0].ToString();
        string[] values = new string[4];
        values[0] = Payment_Txt_yufuDate.Text;
        values[1] = Paymnet_Txt_yufujine.Text;
        values[2] = Payment_Txt_shijiDate.Text;
        values[3] = Payment_Txt_shijijine.Text;

        // The third argument is 1 when an actual payment date was entered and 0 when it was left
        // empty.
        string sqlPayment = SqlString.UpdatePayment(values,paymentID,values[2]!=""?1:0);
        Boolean blUpdate = DBFun.ExecuteUpdate(sqlPayment);
        if (blUpdate)
        {
            bindPaymentDetails(View_Project.DataKeys[0][0].ToString());

            Label_Updatetishi.ForeColor = System.Drawing.Color.Empty;
            Label_Updatetishi.Text = "更新成功";
        }
        else
        {
            Label_Updatetishi.ForeColor = System.Drawing.Color.Red;
            Label_Updatetishi.Text = "未知错误更新失败";
        }

        this.clearPaymentPanel();
    }
    //为Payment选择行
    protected void View_Payment_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        this.View_Payment.SelectedIndex = e.NewSelectedIndex;
        String paymentID = View_Payment.DataKeys[View_Payment.SelectedIndex][0].ToString();
        // These are the four columns FillPaymentPanel reads by index, in the same order the submit
        // handler sends them back.
        DataRow row = DBFun.GetDataRow("SELECT N25Payments.预付日期,N25Payments.预付金额,N25Payments.实际付款日期, N25Payments.实际付款金额 FROM N25Payments Where N25Payments.ID = " + paymentID);
        this.FillPaymentPanel(row);
        this.OpenOrClosePaymentValidator(true);
    }
    protected void View_Payment_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.OpenOrClosePaymentValidator(true);
        this.ModalPopupPayment.Show();
    }
    //Payment校验
    public void OpenOrClosePaymentValidator(bool isopen)
    {
        payment_Validator_jine.EnableClientScript = isopen;
        payment_Validator_jinenotnull.EnableClientScript = isopen;
        Payment_Validator_yufudate.EnableClientScript = isopen;
    }
    public void FillPaymentPanel(DataRow row)
    {
        Payment_Txt_yufuDate.Text = row[0].ToString();
        Paymnet_Txt_yufujine.Text = row[1].ToString();
        Payment_Txt_shijiDate.Text = row[2].ToString();
        Payment_Txt_shijijine.Text = row[3].ToString();
    }
    public void clearPaymentPanel()
    {
        Payment_Txt_yufuDate.Text = "";
        Paymnet_Txt_yufujine.Text = "";
        Payment_Txt_shijiDate.Text = "";
        Payment_Txt_shijijine.Text = "";
        this.OpenOrClosePaymentValidator(false);
    }
    //写入Excel格式

    public void ExportToExcel(string path, DataTable table)
    {
        if (table != null && table.Rows.Count > 0)
        {
            //导出到excel
            //需要引用COM组件的Microsoft Excel Object Library
            object fileName = path;
            object miss = System.Reflection.Missing.Value;
            bool saved = true;

            //初始化
            Microsoft.Office.Interop.Excel.Application eapp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            eapp.Workbooks.Add(miss);
            try
            {
                //写入表头
                int rowIdx = 0;//行索引

                int nrowCount = table.Rows.Count;  
                int ncolumnCount = table.Columns.Count;//统计行数列数

                for (int c = 0; c < ncolumnCount; c++)
                {
                    // Excel cells are 1-based. Column c = 0 gets its header in cell (1,1), and
                    // table row i = 0 goes to row 2.
                    eapp.Cells[rowIdx + 1, 1 + c] = table.Columns[c].ColumnName;
                }
                //把数据写入到Excel

                for (int i = 0; i < nrowCount; i++)
                {
                    for (int c = 0; c < ncolumnCount; c++)
                    {
                        eapp.Cells[rowIdx + 2 + i, 1 + c] = table.Rows[i].ItemArray[c].ToString();
                    }
                }

                rowIdx = rowIdx + nrowCount + 4;//设置数据写入的初始行索引


                try
                {
                    // If SaveAs throws, saved is set to false and no download is sent.
                    eapp.ActiveWorkbook.SaveAs(fileName, miss, miss, miss, miss, miss, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, miss, miss, miss, miss);
                }
                catch (Exception)
                {
                    saved = false;
                }

            }
            catch (Exception)
            {
                
            }
            // Each workbook is closed without saving again, since the file is already on disk, and
            // its COM reference is released. Quit, the final release and GC.Collect then let the
            // Excel process exit.
            foreach (Microsoft.Office.Interop.Excel.WorkbookClass wb in eapp.Workbooks)
            {
                //关闭一个特定的工作簿，不保存
                wb.Close(false, miss, miss);
                //关闭工作簿 
                if (Marshal.IsComObject(wb)) Marshal.ReleaseComObject(wb);
            }
            eapp.Quit();//退出Excel程序
            if (Marshal.IsComObject(eapp)) Marshal.ReleaseComObject(eapp);
            eapp = null;
            GC.Collect();
            if (!saved)
            {
                return;
            }

            // The download is always named todayDownList.xls, whatever the temporary file name.
            // Content-Length is the saved file's size.
            Response.Clear();
               Response.Buffer = true;  
               Response.ContentType = "application/ms-excel";
               Response.AppendHeader("Content-Disposition", "attachment;filename=todayDownList.xls");

               FileInfo fi = new FileInfo(path);
               Response.AddHeader("Content-Length", fi.Length.ToString());
               Response.WriteFile(path);
               Response.Flush();
               // The temporary file is deleted after Flush has sent it. Response.End then stops
               // the request.
               File.Delete(path);
               Response.End();


        }
        else
        {
            // The script goes into the page response and raises an alert in the browser.
            Response.Write("<script language ='javascript'>alert('没有数据');</script>");
        }
    }
    //提示是否删除成功
    private void isDelete(Boolean b)
    {
        // All delete handlers report their result through the same label used by the update
        // handlers.
        if (b)
        {
            Label_Updatetishi.ForeColor = System.Drawing.Color.Empty;
            Label_Updatetishi.Text = "数据已删除";
        }
        else
        {
            Label_Updatetishi.ForeColor = System.Drawing.Color.Red;
            Label_Updatetishi.Text = "未知错误删除失败";
        }
    }
   protected void View_Project_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {

        // The key of the deleted row is the project ID. After a successful delete, the saved
        // search runs again so the title list drops the project.
        string project_id = View_Project.DataKeys[e.RowIndex][0].ToString();
        Boolean Isdelete = DBFun.ExecuteUpdate("delete From N25Projects where N25Projects.ID = "+project_id);
        if (Isdelete) 
        {
            BindUpdateTitle();
        }
        isDelete(Isdelete);

        // The detail grids are rebound with the deleted ID, so they show whatever the database
        // still holds for it.
        bindProjectDetails(project_id);
        bindFunctionDetails(project_id);
        bindProgrammers(project_id);
        bindPaymentDetails(project_id);
    }
   protected void View_Function_RowDeleting(object sender, GridViewDeleteEventArgs e)
   {
       //项目对功能是1对N的关系,删除一个功能只需删除功能和程序员对应的项目
       String functionID = View_Function.DataKeys[e.RowIndex][0].ToString();
       // Payments are listed through their function, so after a function is deleted its payments
       // drop out of the payment grid on rebind.
       Boolean Isdelete = DBFun.ExecuteUpdate("delete From N25Function_Add where N25Function_Add.ID = " + functionID);
       isDelete(Isdelete);
       bindFunctionDetails(View_Project.DataKeys[0][0].ToString());
       bindProgrammers(View_Project.DataKeys[0][0].ToString());
       bindPaymentDetails(View_Project.DataKeys[0][0].ToString());

   }
   protected void View_Programmers_RowDeleting(object sender, GridViewDeleteEventArgs e)
   {
       //一个程序员可以参与多个项目/一个项目可以由多个程序员合作开发，是一种M对N的关系，要求删除与之对应的程序员和项目
       String programmersID = View_Programmers.DataKeys[e.RowIndex][0].ToString();
       String projectID = View_Project.DataKeys[0][0].ToString();
       // The link between this project and this programmer is removed by the SQL that
       // SqlString.DeletePrject_Prgrammer builds from both IDs.
       Boolean Isdalete=DBFun.ExecuteUpdate(SqlString.DeletePrject_Prgrammer(projectID,programmersID));
       isDelete(Isdalete);
       bindProgrammers(View_Project.DataKeys[0][0].ToString());
    }
    protected void View_Payment_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        //一次付款只于其之前的最新的功能建立关系
        String paymentID = View_Payment.DataKeys[e.RowIndex][0].ToString();
        // The delete result goes straight into isDelete, and the payment grid is rebound for the
        // project in View_Project.
        isDelete(DBFun.ExecuteUpdate("delete From N25Payments where N25Payments.ID = " + paymentID));
        bindPaymentDetails(View_Project.DataKeys[0][0].ToString());
    }
    protected void View_Title_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The grid keeps none of its data across postbacks, so after the page index changes it is
        // rebound from the saved filter.
        this.View_Title.PageIndex = e.NewPageIndex;
        this.BindUpdateTitle();
    }
    //取消Project
    protected void Project_btn_updateCancal_Click(object sender, EventArgs e)
    {
        // Cancel only hides the popup. The panel's text and validator settings stay as they were.
        this.modalPopupProject.Hide();
    }
    //取消Function
    protected void function_btn_cancal_Click(object sender, EventArgs e)
    {
        this.modelPopupFunction.Hide();
    }
    //取消Payment
    protected void Payment_btn_Cancal_Click(object sender, EventArgs e)
    {
        this.ModalPopupPayment.Hide();
    }
 
}
