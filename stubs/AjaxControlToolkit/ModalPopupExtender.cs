/*
 * Stand-in for AjaxControlToolkit's ModalPopupExtender, which no registry serves here: the control
 * named by PopupControlID stays hidden until Show() and again after Hide(), across postbacks.
 */
using System;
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

        // The popup's visibility is set as the page's PreRender begins, before any control of the
        // popup prepares its rendering, wherever the popup stands in the markup.
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            Page.PreRender += delegate
            {
                NamingContainer.FindControl(PopupControlID).Visible = ViewState["Shown"] as bool? ?? false;
            };
        }
    }
}
