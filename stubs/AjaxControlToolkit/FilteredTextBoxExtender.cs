// Stand-in for AjaxControlToolkit's FilteredTextBoxExtender: in the browser, drops each key typed
// into the target box that its filter does not allow.
using System;
using System.Web.UI;
using System.Web.Script.Serialization;

namespace AjaxControlToolkit
{
    public class FilteredTextBoxExtender : Control
    {
        public string TargetControlID { get; set; }
        public FilterTypes FilterType { get; set; }
        public string ValidChars { get; set; }
        public string InvalidChars { get; set; }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Control target = NamingContainer.FindControl(TargetControlID);
            if (target == null || !target.Visible)
                return;
            // ValidChars counts here whether or not FilterType includes Custom, and InvalidChars
            // always applies; the toolkit's extender uses ValidChars only with Custom.
            string allowed = ValidChars ?? "";
            if ((FilterType & FilterTypes.Numbers) != 0) allowed += "0123456789";
            if ((FilterType & FilterTypes.UppercaseLetters) != 0) allowed += "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            if ((FilterType & FilterTypes.LowercaseLetters) != 0) allowed += "abcdefghijklmnopqrstuvwxyz";
            var json = new JavaScriptSerializer();
            string script = "(function(){var t=document.getElementById(" + json.Serialize(target.ClientID) + ");"
                + "if(!t||t.filterBound)return;t.filterBound=true;"
                + "var ok=" + json.Serialize(allowed) + ",bad=" + json.Serialize(InvalidChars ?? "") + ";"
                + "t.addEventListener('keypress',function(ev){if(ev.ctrlKey||ev.altKey||ev.metaKey||ev.key.length!==1)return;"
                + "if(ok.indexOf(ev.key)<0||bad.indexOf(ev.key)>=0)ev.preventDefault();});})();";
            ScriptManager.RegisterStartupScript(this, GetType(), ClientID, script, true);
        }
    }
}
