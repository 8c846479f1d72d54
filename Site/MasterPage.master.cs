/*
 * Binds the label and URL rows of N25_Operator to OperatorPanel on the first request only. cutstr
 * is a helper for the layout's markup that shortens long text.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class MasterPage : System.Web.UI.MasterPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // 相关操作员维护 读入顶部
            DataView DV = DBFun.GetDataView("SELECT 标签,URL FROM N25_Operator");
                this.OperatorPanel.DataSource = DV;
                this.OperatorPanel.DataBind();
        
        }



    }


    /// <summary>
    /// 截取子字符串，超过的部份用 ... 代替
    /// </summary>
    /// <param name="strChar">要截取的字符</param>
    /// <param name="intLength">要截取的长度</param>
    /// <returns></returns>
      protected string cutstr(string strChar, int intLength)
      {
          // Text longer than the limit is cut and four dots are added, so ("abcdef", 3) gives
          // "abc....". Text at or under the limit is returned as is.
          if (strChar.Length > intLength)
          {
              return strChar.Substring(0, intLength) + "....";
          }
          else
          {
              return strChar;
          }
      }
}
