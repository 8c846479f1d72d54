/*
 * Stand-in for AjaxControlToolkit's ModalPopupExtender, which no registry serves here: the control
 * named by PopupControlID stays hidden until Show() and again after Hide(), across postbacks.
 */
using System.Web.UI;

namespace AjaxControlToolkit
{
    public class ModalPopupExtender : Control
    {
        public string TargetControlID { get; set; }

        public string PopupControlID { get; set; }

        public void Show()
        {
            ViewState["Shown"] = true;
        }

        public void Hide()
        {
            ViewState["Shown"] = false;
        }

        protected override void OnPreRender(System.EventArgs e)
        {
            base.OnPreRender(e);
            NamingContainer.FindControl(PopupControlID).Visible = ViewState["Shown"] as bool? ?? false;
        }
    }
}
