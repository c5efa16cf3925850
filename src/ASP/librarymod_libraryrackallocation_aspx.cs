namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class librarymod_libraryrackallocation_aspx : global::LibraryMod_LibraryRackAllocation, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time static set-up in the constructor. It stays false until the first
        /// instance has filled both static fields below, after which later instances skip that
        /// block.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the object returned by ReadStringResource, shared by all instances of the page;
        /// literal text such as the block added in __BuildControlContent1 is taken from it by
        /// position and length rather than kept as an inline string.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Holds the wrapped form of the six dependency paths listed in the constructor, shared by
        /// all instances once the first one has built it.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public librarymod_libraryrackallocation_aspx() {
            string[] dependencies;
            // Set on every instance, outside the static guard, because each page object reports
            // its own virtual path.
            this.AppRelativeVirtualPath = "~/LibraryMod/LibraryRackAllocation.aspx";
            // Only the first instance reaches this block; the resource read and dependency list
            // are the same for every request, so rebuilding them per instance would only repeat
            // work.
            if ((librarymod_libraryrackallocation_aspx.__initialized == false)) {
                librarymod_libraryrackallocation_aspx.__stringResource = this.ReadStringResource();
                // The array size must match the number of paths assigned below; adding a seventh
                // dependency without enlarging it would throw an index error on the first request.
                dependencies = new string[6];
                // Lists the page, its master page, its code file, and the NewPrintMaster user
                // control with its code file, each of which the page draws on.
                dependencies[0] = "~/LibraryMod/LibraryRackAllocation.aspx";
                dependencies[1] = "~/LibraryMod/LibraryMaster.master";
                dependencies[2] = "~/LibraryMod/LibraryMaster.master.cs";
                dependencies[3] = "~/LibraryMod/LibraryRackAllocation.aspx.cs";
                dependencies[4] = "~/Usercontrols/NewPrintMaster.ascx";
                dependencies[5] = "~/Usercontrols/NewPrintMaster.ascx.cs";
                librarymod_libraryrackallocation_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after both static fields are assigned, so an exception in
                // ReadStringResource or GetWrappedFileDependencies leaves the flag false and the
                // next instance tries the set-up again.
                librarymod_libraryrackallocation_aspx.__initialized = true;
            }
            // Runs for every instance, not only the first, so each request gets this script
            // timeout; the property is measured in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The two numbers select a slice of the string resource read in the constructor;
            // changing them without changing that resource would cut the text at the wrong place.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2604, 2363, true));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            // Each builder stores its control in the page field before returning, which is how
            // handler code later reaches the same instance through names like ScriptManager1.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin: 0px; margin-top: 15px; margin-bottom: 15px;\r\n                position: relative;");
            @__ctrl.Text = "Rack Master";
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            @__ctrl.CssClass = "fontstyleheader";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblclg();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControlddl_collegename();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblclg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblclg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblclg";
            @__ctrl.Text = "College";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddl_collegename() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddl_collegename = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddl_collegename";
            @__ctrl.CssClass = "textbox ddlstyle ddlheight3";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 170px;\r\n                                    height: 27px;");
            @__ctrl.AutoPostBack = true;
            // Removing this line would still post back on change, because AutoPostBack stays on,
            // but no code would react to the new college.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddl_collegename_OnSelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbllibrary() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbllibrary = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbllibrary";
            @__ctrl.Text = "Library";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlLibrary() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlLibrary = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlLibrary";
            @__ctrl.CssClass = "textbox ddlstyle ddlheight3";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 170px; height: 27px;");
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllbllibrary();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControlddlLibrary();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel2() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            @__ctrl.ID = "UpdatePanel2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_RackNo() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_RackNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_RackNo";
            @__ctrl.Text = "Rack No";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_RackNo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_RackNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_RackNo";
            @__ctrl.MaxLength = 50;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 80px; height: 17px;");
            @__ctrl.CssClass = "textbox txtheight2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.FilteredTextBoxExtender __BuildControlftxt_RackNo() {
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            this.ftxt_RackNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ftxt_RackNo";
            @__ctrl.TargetControlID = "txt_RackNo";
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Numbers | AjaxControlToolkit.FilterTypes.LowercaseLetters | AjaxControlToolkit.FilterTypes.UppercaseLetters | AjaxControlToolkit.FilterTypes.Custom;
            // The custom set is three copies of the space character, so the only extra character
            // allowed beyond letters and digits is a space; for example "R 12" passes while "R-12"
            // loses its hyphen as it is typed.
            @__ctrl.ValidChars = "   ";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllbl_RackNo();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxt_RackNo();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl3;
            @__ctrl3 = this.__BuildControlftxt_RackNo();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel3() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            @__ctrl.ID = "UpdatePanel3";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtngo() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btngo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btngo";
            @__ctrl.ImageUrl = "~/LibImages/Go.jpg";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btngo_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlBtnAddRack() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.BtnAddRack = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "BtnAddRack";
            @__ctrl.ImageUrl = "~/LibImages/Add.jpg";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.BtnAddRack_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.__BuildControlbtngo();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            System.Web.UI.WebControls.ImageButton @__ctrl2;
            @__ctrl2 = this.__BuildControlBtnAddRack();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpGoAdd() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpGoAdd = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5));
            @__ctrl.ID = "UpGoAdd";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlSelectedGridCellIndex() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.SelectedGridCellIndex = @__ctrl;
            @__ctrl.ID = "SelectedGridCellIndex";
            @__ctrl.Value = "-1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            __ctrl.ForeColor = System.Drawing.Color.Black;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGrdRackMaster() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GrdRackMaster = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GrdRackMaster";
            @__ctrl.ShowFooter = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(700, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ShowHeader = false;
            @__ctrl.AutoGenerateColumns = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.ShowHeaderWhenEmpty = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("toGenerateColumns", "true");
            // With paging on, a pager click raises PageIndexChanging; a GridView that pages
            // without a handler for that event throws when the pager is used.
            @__ctrl.AllowPaging = true;
            @__ctrl.PageSize = 100;
            this.__BuildControl__control7(@__ctrl.HeaderStyle);
            // The handler named ...OnPageIndexChanged is attached to PageIndexChanging, which
            // fires before PageIndex moves. The handler has to set the new index and rebind for
            // the grid to show another page.
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GrdRackMaster_OnPageIndexChanged);
            @__ctrl.RowCreated += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GrdRackMaster_OnRowCreated);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GrdRackMaster_OnRowDataBound);
            // Runs GrdRackMaster_SelectedIndexChanged when a row is selected through a select
            // postback; this is a full postback because of the trigger on UpdatePanel36.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GrdRackMaster_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivspread() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divspread = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divspread";
            @__ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 1000px; overflow: auto;\r\n                    background-color: White; border-radius: 10px;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            System.Web.UI.WebControls.HiddenField @__ctrl1;
            @__ctrl1 = this.__BuildControlSelectedGridCellIndex();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            System.Web.UI.WebControls.GridView @__ctrl2;
            @__ctrl2 = this.__BuildControlGrdRackMaster();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControldivspread();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger __BuildControl__control9() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            // Matched by ID against the grid built inside the same panel; renaming the grid
            // without this string would leave the trigger pointing at no control.
            @__ctrl.ControlID = "GrdRackMaster";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            System.Web.UI.PostBackTrigger @__ctrl1;
            @__ctrl1 = this.__BuildControl__control9();
            __ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel36() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel36 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            @__ctrl.ID = "UpdatePanel36";
            this.__BuildControl__control8(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblvalidation1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblvalidation1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblvalidation1";
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblrptname() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblrptname = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblrptname";
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Text = "Report Name";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtexcelname() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtexcelname = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtexcelname";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(180, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "display(this)");
            @__ctrl.CssClass = "textbox textbox1 txtheight4";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.FilteredTextBoxExtender __BuildControlFilteredTextBoxExtender4() {
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            this.FilteredTextBoxExtender4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FilteredTextBoxExtender4";
            @__ctrl.TargetControlID = "txtexcelname";
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Numbers | AjaxControlToolkit.FilterTypes.LowercaseLetters | AjaxControlToolkit.FilterTypes.UppercaseLetters | AjaxControlToolkit.FilterTypes.Custom;
            @__ctrl.ValidChars = "(),.[]_";
            @__ctrl.InvalidChars = "/\\";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnExcel() {
            // The trigger matters here because a response that streams a file to the browser
            // cannot be delivered through an asynchronous panel update.
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnExcel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnExcel";
            @__ctrl.ImageUrl = "~/LibImages/export to excel.jpg";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnExcel_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnprintmasterhed() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnprintmasterhed = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnprintmasterhed";
            @__ctrl.ImageUrl = "~/LibImages/Print White.jpg";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnprintmaster_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_newprintmaster_ascx __BuildControlPrintcontrolhed2() {
            usercontrols_newprintmaster_ascx @__ctrl;
            @__ctrl = new usercontrols_newprintmaster_ascx();
            this.Printcontrolhed2 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Printcontrolhed2";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlprint() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.print = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "print";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <table>
                        <tr>
                            <td>
                                "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblvalidation1();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblrptname();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.__BuildControltxtexcelname();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl4;
            @__ctrl4 = this.__BuildControlFilteredTextBoxExtender4();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </td>
                            <td>
                                "));
            System.Web.UI.WebControls.ImageButton @__ctrl5;
            @__ctrl5 = this.__BuildControlbtnExcel();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            System.Web.UI.WebControls.ImageButton @__ctrl6;
            @__ctrl6 = this.__BuildControlbtnprintmasterhed();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                      "));
            usercontrols_newprintmaster_ascx @__ctrl7;
            @__ctrl7 = this.__BuildControlPrintcontrolhed2();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                    </table>
                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControlprint();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger __BuildControl__control12() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnExcel";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger __BuildControl__control13() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnprintmasterhed";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            System.Web.UI.PostBackTrigger @__ctrl1;
            @__ctrl1 = this.__BuildControl__control12();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.PostBackTrigger @__ctrl2;
            @__ctrl2 = this.__BuildControl__control13();
            __ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel44() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel44 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10));
            @__ctrl.ID = "UpdatePanel44";
            this.__BuildControl__control11(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton3() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton3";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageUrl = "~/images/close.png";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 30px; width: 30px; position: absolute; margin-top: 30px; margin-left: 460px;");
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imagebtnpopclose_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLbllib() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Lbllib = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Lbllib";
            @__ctrl.Text = "Library Name";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlMaster_Lib() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlMaster_Lib = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMaster_Lib";
            @__ctrl.CssClass = "textbox ddlstyle ddlheight3";
            @__ctrl.AutoPostBack = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 150px; height: 27px; margin-left: 6px;");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLbllib();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            "));
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControlddlMaster_Lib();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel5() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel5 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control15));
            @__ctrl.ID = "UpdatePanel5";
            return @__ctrl;
        }
    }
}
