/*
 * Builds the new-order form on first load, then turns one submit into a set of SQL statements.
 * Page_Load attaches client-side scripts to the inputs, marks the date boxes readonly and fills
 * the dropdowns, but only on the first request. btn_submit_Click reads every input and makes each
 * value safe with SqlText or SqlNumber. It builds the project insert, the first-feature insert and
 * one link insert per programmer id, and passes them with the prepayment date and amount to
 * DBFun.InsertnewProject. The returned id then decides whether an error or the saved row is shown.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.Drawing;


public partial class NewProject : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // 验证用户是否登录
        if (Session["Username"] == null)
        {
            // Response.Redirect with only a URL ends the response, so neither the setup below nor
            // a postback's handler runs for a visitor who is not logged in.
            Response.Redirect("Default.aspx");
        }
        // Setup runs only on the first request, so postbacks do not add the commission items a
        // second time.
        if (!IsPostBack)
        {
            // Both date boxes pass the same three ClientID values, so a change to either date
            // calls ProjectTime with the same controls.
            Txt_kaifariqi.Attributes.Add("onpropertychange", "ProjectTime('" + Txt_kaifariqi.ClientID + "','" + Txt_daoqiDate.ClientID + "','" + Txt_kaifazouqi.ClientID + "');");
            Txt_daoqiDate.Attributes.Add("onpropertychange", "ProjectTime('" + Txt_kaifariqi.ClientID + "','" + Txt_daoqiDate.ClientID + "','" + Txt_kaifazouqi.ClientID + "');");
            Txt_Function.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Txt_Function.ClientID + "',50);");
            Txt_FunctionDes.Attributes.Add("onKeyUp", "textLimitCheck('" + Txt_FunctionDes.ClientID + "',255);");
            Txt_jiage.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Txt_jiage.ClientID + "',10);");
            Txt_yufukuan.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Txt_yufukuan.ClientID + "',10);");
            Txt_xingmuming.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Txt_xingmuming.ClientID + "',20);");
            Txt_xuqiuze.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Txt_xuqiuze.ClientID + "',20);");
            Txt_CustomerHK.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Txt_CustomerHK.ClientID + "',10);");
            Txt_biezhu.Attributes.Add("onKeyUp", "textLimitCheck('" + Txt_biezhu.ClientID + "',255)");
            Txt_cankao.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Txt_cankao.ClientID + "',255)");
            Txt_Path.Attributes.Add("onKeyUp", "MaxLengthCheck('" + Txt_Path.ClientID + "',255)");
            Down_programmer.Attributes.Add("OnChange", "javascript:DromListChange('List_programmerID','"+Down_programmer.ClientID+"');");
            // The readonly attribute only stops typing in the browser. The ReadOnly property would
            // make ASP.NET ignore the posted text.
            Txt_kaifariqi.Attributes["readonly"] = "readonly";
            Txt_daoqiDate.Attributes["readonly"] = "readonly";
            Txt_yufuDate.Attributes["readonly"] = "readonly";
            Txt_kaifazouqi.Attributes["readonly"] = "readonly";
            DBFun.FillDwList(Down_ProjectClass, "SELECT ID,类型名称 FROM N25project_class;");
            string[] arr = { "0.01", "0.02", "0.03", "0.04", "0.05", "0.06", "0.07", "0.08", "0.09", "0.1" };
            for (int i = 0; i < arr.Length; i++)
            {

                // Each item shows the rate and stores its 1-based position as the value, so "0.03"
                // gets the value "3".
                Down_ticheng.Items.Add(new ListItem(arr[i], Convert.ToString(i + 1)));
            }
            // The placeholder has the value "0", and setting Text to "0" selects it by value.
            Down_ticheng.Items.Add(new ListItem("选择", "0"));
            Down_ticheng.Text = "0";
            Down_ticheng.DataBind();

            DBFun.FillDwList(Down_fuzeren, "SELECT ID,姓名 FROM N25Project_Leader;");
            DBFun.FillDwList(Down_Customer, "SELECT ID,姓名 FROM N25Customers;");
            DBFun.FillDwList(Down_programmer, "SELECT ID,姓名 FROM N25Programmers;");

        }

    }

    /// <summary>
    /// Doubling single quotes keeps the text inside its quoted literal, so O'Neil becomes O''Neil.
    /// A null passes through unchanged.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? value : value.Replace("'", "''");
    }

    /// <summary>
    /// Parsing uses invariant culture and NumberStyles.Number, which allows a sign, a decimal point
    /// and thousands separators. For example, " 1,200.50 " becomes "1200.50". Empty or non-numeric
    /// input becomes the unquoted word NULL.
    /// </summary>
    private static string SqlNumber(string value)
    {
        decimal number;
        if (value != null && decimal.TryParse(value.Trim(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number))
        {
            return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        return "NULL";
    }

    #region 点击提交按钮效果

    protected void btn_submit_Click(object sender, EventArgs e)
    {
        /*******
        *   this is funtion info
        */
        string Add_datetime = Txt_kaifariqi.Text;
        string Add_foucusName = Txt_Function.Text;
        string Add_focusDes = Txt_FunctionDes.Text;
        string Add_price = Txt_jiage.Text;
        const string Add_typeweight = "1";

        // The feature row refers to @NewProjectID instead of a literal id, because the project row
        // does not exist yet when this text is built.
        string Add_Function = "Insert into N25Function_Add(所属项目,添加日期,功能,描述,定价,功能类型) values(@NewProjectID,'"
                  + SqlText(Add_datetime) + "','" + SqlText(Add_foucusName) + "','" + SqlText(Add_focusDes) + "'," + SqlNumber(Add_price) + "," + Add_typeweight + ")";

        /**********
        *项目实时信息
        */
        string yufuDate = Txt_yufuDate.Text;
        string yufukuan = Txt_yufukuan.Text;

        /*项目的基本信息*/

        string projectDevelopTimes = Txt_kaifariqi.Text;
        string worlCycle = Txt_kaifazouqi.Text;
        string Daoqitime = Txt_daoqiDate.Text;
        ListItem ItemProjectClass = Down_ProjectClass.SelectedItem;
        string Txt_projectName = Txt_xingmuming.Text;
        string Txt_requirer = Txt_xuqiuze.Text;
        ListItem ItemTicheng = Down_ticheng.SelectedItem;
        ListItem ItemProjectMananger = Down_fuzeren.SelectedItem;
        ListItem ItemCusterommer = Down_Customer.SelectedItem;
        string Txt_CustomerCallback = Txt_CustomerHK.Text;
        string Txt_haveANote = Txt_biezhu.Text;
        string Txt_referContent = Txt_cankao.Text;
        string txt_DirPath = Txt_Path.Text;

        // The commission column takes the Text of the selected item, not its Value. So "0.03" is
        // stored as 0.03, and the "选择" placeholder fails to parse and gives NULL.
        string projectSQL = "insert into N25Projects" +
                                   "(项目开发时间,开发周期,到期时间,项目类型编号,项目名称,项目需求者,程序员提成,项目负责人编号,客户编号,客户回扣,备注,参考内容,电脑路径) " +
                                   "values('" + SqlText(projectDevelopTimes) + "'," + SqlNumber(worlCycle) + ",'" + SqlText(Daoqitime) + "'," + SqlNumber(ItemProjectClass.Value) + ",'" + SqlText(Txt_projectName) + "','" + SqlText(Txt_requirer) + "'," + SqlNumber(ItemTicheng.Text) + "," + SqlNumber(ItemProjectMananger.Value) + "," + SqlNumber(ItemCusterommer.Value) + "," + SqlNumber(Txt_CustomerCallback) + ",'" + SqlText(Txt_haveANote) + "','" + SqlText(Txt_referContent) + "','" + SqlText(txt_DirPath) + "')";

        /*******
        *@ 程序员信息

        */

        string strHidden = Request.Form["hdValue"].Trim();
       long ProjectNewID = 0 ;

       // An empty hidden field means no programmers were picked, so an empty statement array is
       // passed.
       if (strHidden == "")
       {
           ProjectNewID = DBFun.InsertnewProject(projectSQL, Add_Function, yufuDate, yufukuan, new string[0]);
       }
       else
       {
           // The ids are separated by spaces, so "3 7" gives two link inserts; doubled spaces give
           // no empty piece.
           string[] Arr_pID = strHidden.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
           string[] Out_programmer = new string[Arr_pID.Length];
           for (int i = 0; i < Out_programmer.Length; i++)
           {
               Out_programmer[i] = "Insert into N25LJ_Programmers_Project(程序员编号,项目编号) values(" + SqlNumber(Arr_pID[i]) + ",@NewProjectID);";
           }
           ProjectNewID = DBFun.InsertnewProject(projectSQL, Add_Function, yufuDate, yufukuan, Out_programmer);
       }



       // A negative return is treated as failure, and the label is turned red.
       if (ProjectNewID < 0)
       {
           this.Label_tishi.ForeColor = Color.Red;
           this.Label_tishi.Text = "未知的错误信息没有添加";
       }
       else
       {
           this.Label_tishi.ForeColor = Color.Empty;
           this.Label_tishi.Text = "新增的数据已经提交编号为" + ProjectNewID;

           // ProjectNewID is a long, so the id is always numeric text in this query.
           View_SelectProject.DataSource = DBFun.dataTable("SELECT * FROM N25Projects WHERE ID = " + ProjectNewID);
           View_SelectProject.DataBind();
       }

    }


  #endregion
}
