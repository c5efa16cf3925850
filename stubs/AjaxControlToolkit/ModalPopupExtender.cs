// Stand-in for AjaxControlToolkit's ModalPopupExtender: shows the popup control over the page,
// when the target control is clicked in the browser or when the server calls Show().
using System;
using System.Web.UI;
using System.Web.Script.Serialization;

namespace AjaxControlToolkit
{
    public class ModalPopupExtender : Control
    {
        private bool shown;

        public string TargetControlID { get; set; }
        public string PopupControlID { get; set; }

        public void Show()
        {
            shown = true;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Control popup = NamingContainer.FindControl(PopupControlID);
            Control target = NamingContainer.FindControl(TargetControlID);
            if (popup == null)
                return;
            var json = new JavaScriptSerializer();
            // This script only shows the popup: unlike the toolkit's extender, it neither hides
            // the popup when the page loads nor puts a backdrop over the page.
            string script = "(function(){var p=document.getElementById(" + json.Serialize(popup.ClientID) + "),"
                + "t=document.getElementById(" + json.Serialize(target == null ? "" : target.ClientID) + ");if(!p)return;"
                + "function show(){var s=p.style;s.display='block';s.position='fixed';s.zIndex='10001';"
                + "s.left='50%';s.top='50%';s.transform='translate(-50%,-50%)';}"
                + "if(t&&t!==p)t.addEventListener('click',function(ev){ev.preventDefault();show();});"
                + (shown ? "show();" : "") + "})();";
            ScriptManager.RegisterStartupScript(this, GetType(), ClientID, script, true);
        }
    }
}
