/*
 * Builds part of a position-entry form's control tree. Several fields each pair a caption label
 * with a text box inside their own UpdatePanel, and some add a browser-side input filter. A Go
 * button, a paged four-column grid of positions wrapped in an initially hidden div, and Save and
 * Delete buttons that start disabled complete the form. Each panel builder stores its panel in a
 * page field and hands it a template delegate, which later creates the children in markup order.
 * Grid rows are filled by DataBinding handlers that read fields of the row's data item. Every
 * builder stores its control in a page field, which the page's event handlers use. Each builder
 * calls ApplyStyleSheetSkin before setting explicit properties, so those properties win over any
 * theme skin value.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Services;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Globalization;
using System.Web.UI.WebControls.WebParts;

namespace ASP {
    public partial class librarymod_libraryrackallocation_aspx : global::LibraryMod_LibraryRackAllocation, System.Web.IHttpHandler {

        /// <summary>
        /// Fills UpdatePanel16's content container with the shelf-number caption label and text
        /// box, calling their builders and adding each between whitespace literals in markup order.
        /// The literals only reproduce the markup's spacing, so removing them changes rendered
        /// whitespace, not behavior. It runs whenever the panel instantiates its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control90(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Label lblPosShelf = this.__BuildControllblPosShelf();
            __parser.AddParsedSubObject(lblPosShelf);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.TextBox Txt_PosShlfNo = this.__BuildControlTxt_PosShlfNo();
            __parser.AddParsedSubObject(Txt_PosShlfNo);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }

        /// <summary>
        /// Creates UpdatePanel16 and stores it in the page field before returning, so page code and
        /// handlers can reach the panel. The label and text box are not created here, only when the
        /// panel instantiates its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel16() {
            System.Web.UI.UpdatePanel UpdatePanel16 = new System.Web.UI.UpdatePanel();
            this.UpdatePanel16 = UpdatePanel16;
            // Wrapping the method in a CompiledTemplateBuilder defers child creation. The panel
            // later calls the delegate with its own content container as the argument, and that
            // container becomes the parser target inside __BuildControl__control90.
            UpdatePanel16.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control90));
            UpdatePanel16.ID = "UpdatePanel16";
            return UpdatePanel16;
        }

        /// <summary>
        /// Builds the shelf max capacity caption. Setting TemplateControl to the page ties the
        /// label to the page for relative-path resolution. The stylesheet skin is applied before ID
        /// and Text are set, so those assignments override anything the theme's skin supplies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblPosSMC() {
            System.Web.UI.WebControls.Label lblPosSMC = new System.Web.UI.WebControls.Label();
            this.lblPosSMC = lblPosSMC;
            lblPosSMC.TemplateControl = this;
            lblPosSMC.ApplyStyleSheetSkin(this.Page);
            lblPosSMC.ID = "lblPosSMC";
            lblPosSMC.Text = "Shelf Max Capacity";
            return lblPosSMC;
        }

        /// <summary>
        /// Builds the max capacity text box and keeps it in the page field that the save and go
        /// handlers can read. The Style attribute is written into the markup as is, embedded
        /// newline and indentation included. CSS ignores that whitespace, so the 21px left margin
        /// still applies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlTxt_PosShlfSMC() {
            System.Web.UI.WebControls.TextBox Txt_PosShlfSMC = new System.Web.UI.WebControls.TextBox();
            this.Txt_PosShlfSMC = Txt_PosShlfSMC;
            Txt_PosShlfSMC.TemplateControl = this;
            Txt_PosShlfSMC.ApplyStyleSheetSkin(this.Page);
            Txt_PosShlfSMC.ID = "Txt_PosShlfSMC";
            ((System.Web.UI.IAttributeAccessor)(Txt_PosShlfSMC)).SetAttribute("Style", "width: 100px; height: 15px;\r\n                                                margin-left: 21px;");
            Txt_PosShlfSMC.CssClass = "textbox txtheight2";
            return Txt_PosShlfSMC;
        }

        /// <summary>
        /// Same pattern as __BuildControl__control90 for UpdatePanel17: the max capacity caption,
        /// then its text box, each preceded by a whitespace literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control91(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Label lblPosSMC = this.__BuildControllblPosSMC();
            __parser.AddParsedSubObject(lblPosSMC);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.TextBox Txt_PosShlfSMC = this.__BuildControlTxt_PosShlfSMC();
            __parser.AddParsedSubObject(Txt_PosShlfSMC);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }

        /// <summary>
        /// Creates UpdatePanel17, stores it in its page field, and defers its children to
        /// __BuildControl__control91 through the template delegate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel17() {
            System.Web.UI.UpdatePanel UpdatePanel17 = new System.Web.UI.UpdatePanel();
            this.UpdatePanel17 = UpdatePanel17;
            UpdatePanel17.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control91));
            UpdatePanel17.ID = "UpdatePanel17";
            return UpdatePanel17;
        }

        /// <summary>
        /// Builds the caption for the number of positions in a shelf, with skin applied before its
        /// ID and Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblNOPShlf() {
            System.Web.UI.WebControls.Label lblNOPShlf = new System.Web.UI.WebControls.Label();
            this.lblNOPShlf = lblNOPShlf;
            lblNOPShlf.TemplateControl = this;
            lblNOPShlf.ApplyStyleSheetSkin(this.Page);
            lblNOPShlf.ID = "lblNOPShlf";
            lblNOPShlf.Text = "No. Of Position In Shelf";
            return lblNOPShlf;
        }

        /// <summary>
        /// Builds the positions-per-shelf text box. No filter extender in this file targets it, so
        /// whatever the user types is posted unchanged, and code reading Txt_NOPShlf.Text receives
        /// it as entered, empty text included.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlTxt_NOPShlf() {
            System.Web.UI.WebControls.TextBox Txt_NOPShlf = new System.Web.UI.WebControls.TextBox();
            this.Txt_NOPShlf = Txt_NOPShlf;
            Txt_NOPShlf.TemplateControl = this;
            Txt_NOPShlf.ApplyStyleSheetSkin(this.Page);
            Txt_NOPShlf.ID = "Txt_NOPShlf";
            ((System.Web.UI.IAttributeAccessor)(Txt_NOPShlf)).SetAttribute("Style", "width: 100px; height: 15px;");
            Txt_NOPShlf.CssClass = "textbox txtheight2";
            return Txt_NOPShlf;
        }

        /// <summary>
        /// Populates UpdatePanel18's container with the positions-per-shelf caption and box, in the
        /// same label-then-box order as the other panels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control92(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Label lblNOPShlf = this.__BuildControllblNOPShlf();
            __parser.AddParsedSubObject(lblNOPShlf);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.TextBox Txt_NOPShlf = this.__BuildControlTxt_NOPShlf();
            __parser.AddParsedSubObject(Txt_NOPShlf);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }

        /// <summary>
        /// Creates UpdatePanel18 and binds its content template to __BuildControl__control92.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel18() {
            System.Web.UI.UpdatePanel UpdatePanel18 = new System.Web.UI.UpdatePanel();
            this.UpdatePanel18 = UpdatePanel18;
            UpdatePanel18.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control92));
            UpdatePanel18.ID = "UpdatePanel18";
            return UpdatePanel18;
        }

        /// <summary>
        /// Builds the caption for the position acronym field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLblPosAcr() {
            System.Web.UI.WebControls.Label LblPosAcr = new System.Web.UI.WebControls.Label();
            this.LblPosAcr = LblPosAcr;
            LblPosAcr.TemplateControl = this;
            LblPosAcr.ApplyStyleSheetSkin(this.Page);
            LblPosAcr.ID = "LblPosAcr";
            LblPosAcr.Text = "Position Acronym";
            return LblPosAcr;
        }

        /// <summary>
        /// Builds the acronym text box. Its ID must stay "txt_PosAcr", because
        /// FilteredTextBoxExtender1 finds it by that exact string within the same container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_PosAcr() {
            System.Web.UI.WebControls.TextBox txt_PosAcr = new System.Web.UI.WebControls.TextBox();
            this.txt_PosAcr = txt_PosAcr;
            txt_PosAcr.TemplateControl = this;
            txt_PosAcr.ApplyStyleSheetSkin(this.Page);
            txt_PosAcr.ID = "txt_PosAcr";
            ((System.Web.UI.IAttributeAccessor)(txt_PosAcr)).SetAttribute("Style", "width: 100px; height: 15px;");
            txt_PosAcr.CssClass = "textbox txtheight2";
            // TextChanged is raised on a postback only when the posted text differs from the value
            // kept from the previous request. AutoPostBack is not set here, so typing alone does
            // not post back. The handler runs during the next postback caused by another control,
            // before that control's click event.
            txt_PosAcr.TextChanged += new System.EventHandler(this.txt_PosAcr_OnTextChanged);
            return txt_PosAcr;
        }

        /// <summary>
        /// Attaches a keystroke filter to the acronym box. TargetControlID is looked up in the same
        /// naming container (UpdatePanel19's template), so renaming the box requires changing this
        /// string too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.FilteredTextBoxExtender __BuildControlFilteredTextBoxExtender1() {
            AjaxControlToolkit.FilteredTextBoxExtender FilteredTextBoxExtender1 = new AjaxControlToolkit.FilteredTextBoxExtender();
            this.FilteredTextBoxExtender1 = FilteredTextBoxExtender1;
            FilteredTextBoxExtender1.TemplateControl = this;
            FilteredTextBoxExtender1.ApplyStyleSheetSkin(this.Page);
            FilteredTextBoxExtender1.ID = "FilteredTextBoxExtender1";
            FilteredTextBoxExtender1.TargetControlID = "txt_PosAcr";
            // Letters of either case are admitted, and the Custom flag adds the characters in
            // ValidChars. With the single space below, typing "Rack A" keeps every character,
            // while in "Rack-1" the '-' and '1' are dropped as typed. Filtering runs in the
            // browser while typing; this extender does not check the posted value on the server.
            FilteredTextBoxExtender1.FilterType = AjaxControlToolkit.FilterTypes.UppercaseLetters | AjaxControlToolkit.FilterTypes.LowercaseLetters | AjaxControlToolkit.FilterTypes.Custom;
            FilteredTextBoxExtender1.ValidChars = " ";
            return FilteredTextBoxExtender1;
        }

        /// <summary>
        /// Populates UpdatePanel19's container with the acronym caption, its text box, and the
        /// filter extender, adding the extender after the box it targets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control93(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Label LblPosAcr = this.__BuildControlLblPosAcr();
            __parser.AddParsedSubObject(LblPosAcr);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.TextBox txt_PosAcr = this.__BuildControltxt_PosAcr();
            __parser.AddParsedSubObject(txt_PosAcr);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            AjaxControlToolkit.FilteredTextBoxExtender FilteredTextBoxExtender1 = this.__BuildControlFilteredTextBoxExtender1();
            __parser.AddParsedSubObject(FilteredTextBoxExtender1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }

        /// <summary>
        /// Creates UpdatePanel19 and defers its children to __BuildControl__control93.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel19() {
            System.Web.UI.UpdatePanel UpdatePanel19 = new System.Web.UI.UpdatePanel();
            this.UpdatePanel19 = UpdatePanel19;
            UpdatePanel19.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control93));
            UpdatePanel19.ID = "UpdatePanel19";
            return UpdatePanel19;
        }

        /// <summary>
        /// Builds the caption for the position start number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLblPosStNo() {
            System.Web.UI.WebControls.Label LblPosStNo = new System.Web.UI.WebControls.Label();
            this.LblPosStNo = LblPosStNo;
            LblPosStNo.TemplateControl = this;
            LblPosStNo.ApplyStyleSheetSkin(this.Page);
            LblPosStNo.ID = "LblPosStNo";
            LblPosStNo.Text = "Position Start Number";
            return LblPosStNo;
        }

        /// <summary>
        /// Builds the start-number text box, which FilteredTextBoxExtender5 targets by its ID
        /// "txt_PosStNo".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_PosStNo() {
            System.Web.UI.WebControls.TextBox txt_PosStNo = new System.Web.UI.WebControls.TextBox();
            this.txt_PosStNo = txt_PosStNo;
            txt_PosStNo.TemplateControl = this;
            txt_PosStNo.ApplyStyleSheetSkin(this.Page);
            txt_PosStNo.ID = "txt_PosStNo";
            ((System.Web.UI.IAttributeAccessor)(txt_PosStNo)).SetAttribute("Style", "width: 100px; height: 15px;");
            txt_PosStNo.CssClass = "textbox txtheight2";
            return txt_PosStNo;
        }

        /// <summary>
        /// Restricts the start-number box to typed digits through FilterTypes.Numbers. For example,
        /// typing "12a3" leaves "123". Like the acronym filter, it acts only in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.FilteredTextBoxExtender __BuildControlFilteredTextBoxExtender5() {
            AjaxControlToolkit.FilteredTextBoxExtender FilteredTextBoxExtender5 = new AjaxControlToolkit.FilteredTextBoxExtender();
            this.FilteredTextBoxExtender5 = FilteredTextBoxExtender5;
            FilteredTextBoxExtender5.TemplateControl = this;
            FilteredTextBoxExtender5.ApplyStyleSheetSkin(this.Page);
            FilteredTextBoxExtender5.ID = "FilteredTextBoxExtender5";
            FilteredTextBoxExtender5.TargetControlID = "txt_PosStNo";
            FilteredTextBoxExtender5.FilterType = AjaxControlToolkit.FilterTypes.Numbers;
            FilteredTextBoxExtender5.ValidChars = " ";
            return FilteredTextBoxExtender5;
        }

        /// <summary>
        /// Populates UpdatePanel20's container with the start-number caption, box, and digit
        /// filter, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control94(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Label LblPosStNo = this.__BuildControlLblPosStNo();
            __parser.AddParsedSubObject(LblPosStNo);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.TextBox txt_PosStNo = this.__BuildControltxt_PosStNo();
            __parser.AddParsedSubObject(txt_PosStNo);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            AjaxControlToolkit.FilteredTextBoxExtender FilteredTextBoxExtender5 = this.__BuildControlFilteredTextBoxExtender5();
            __parser.AddParsedSubObject(FilteredTextBoxExtender5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }

        /// <summary>
        /// Creates UpdatePanel20 and binds its content template to __BuildControl__control94.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel20() {
            System.Web.UI.UpdatePanel UpdatePanel20 = new System.Web.UI.UpdatePanel();
            this.UpdatePanel20 = UpdatePanel20;
            UpdatePanel20.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control94));
            UpdatePanel20.ID = "UpdatePanel20";
            return UpdatePanel20;
        }

        /// <summary>
        /// Builds the Go image button. The "~/" prefix in ImageUrl is resolved against the
        /// application root when rendered. BtnPosGo_Click receives ImageClickEventArgs carrying the
        /// click coordinates on the image.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlBtnPosGo() {
            System.Web.UI.WebControls.ImageButton BtnPosGo = new System.Web.UI.WebControls.ImageButton();
            this.BtnPosGo = BtnPosGo;
            BtnPosGo.TemplateControl = this;
            BtnPosGo.ApplyStyleSheetSkin(this.Page);
            BtnPosGo.ID = "BtnPosGo";
            BtnPosGo.ImageUrl = "~/LibImages/Go.jpg";
            BtnPosGo.Click += new System.Web.UI.ImageClickEventHandler(this.BtnPosGo_Click);
            return BtnPosGo;
        }

        /// <summary>
        /// Places the Go button, alone between whitespace literals, in UpPosGo's content container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control95(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.ImageButton BtnPosGo = this.__BuildControlBtnPosGo();
            __parser.AddParsedSubObject(BtnPosGo);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }

        /// <summary>
        /// Creates UpPosGo around the Go button. Because the button is inside the panel's template,
        /// under UpdatePanel defaults its click posts back asynchronously and refreshes the panel
        /// instead of reloading the whole page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpPosGo() {
            System.Web.UI.UpdatePanel UpPosGo = new System.Web.UI.UpdatePanel();
            this.UpPosGo = UpPosGo;
            UpPosGo.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control95));
            UpPosGo.ID = "UpPosGo";
            return UpPosGo;
        }

        /// <summary>
        /// Sets the grid header's background to RGB (12, 166, 202) with black text. It is applied
        /// to GrdPosEntry.HeaderStyle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control96(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            __ctrl.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Creates the row-number literal with two static slots and one data-bound slot. It renders
        /// static 0, bound 0, then static 1, so the number sits between the two whitespace strings.
        /// The bound slot stays empty until DataBinding fires.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control100() {
            System.Web.UI.DataBoundLiteralControl __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.TemplateControl = this;
            __ctrl.SetStaticString(0, "\r\n                                            ");
            __ctrl.SetStaticString(1, "\r\n                                        ");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control100);
            return __ctrl;
        }

        /// <summary>
        /// The binding container is the grid row, cast to IDataItemContainer. The cast throws if
        /// this literal is ever used outside a data item container. DataItemIndex counts across the
        /// whole data source, not within the page, so with PageSize 10 the first row of page 1
        /// shows "1" and the third row of page 2 (index 12) shows "13".
        /// </summary>
        public void __DataBind__control100(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(Container.DataItemIndex + 1, System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Builds one row's S.No cell body. It creates the numbering literal first, then adds it as
        /// the cell's only child, so the cell contains nothing but the number. It runs once per row
        /// as the item template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control99(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control100();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }

        /// <summary>
        /// Builds the S.No column with a 30px header. The bindable template builder gets no
        /// value-extraction delegate, so this column, like the other three, contributes no two-way
        /// bound values when the grid extracts row values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control98() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control99), null);
            __ctrl.HeaderText = "S.No";
            // The header width is in pixels; the column may still grow wider than 30px if the
            // number text needs more room.
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }

        /// <summary>
        /// Builds the per-row position number box. The ID "txt_GrdPosNo" repeats in every row, but
        /// each GridViewRow is a naming container. Rendered IDs therefore stay distinct, and page
        /// code reaches a row's box with row.FindControl("txt_GrdPosNo").
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control103() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txt_GrdPosNo";
            __ctrl.CssClass = "  textbox txtheight";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(15D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            // MaxLength makes the browser stop accepting keystrokes after 7 characters, so
            // "1234567" fits and an eighth digit is refused. No filter extender targets this box,
            // so any characters are accepted.
            __ctrl.MaxLength = 7;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right;");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control103);
            return __ctrl;
        }

        /// <summary>
        /// The page-level Eval reads "GrdPosNo" from the data item being bound, which is this row's
        /// item. A data item without that field makes binding fail, and a null value converts to
        /// empty text in the box.
        /// </summary>
        public void __DataBinding__control103(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Target = ((System.Web.UI.WebControls.TextBox)(sender));
            Target.Text = System.Convert.ToString(this.Eval("GrdPosNo"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wraps the row's position number box in a center element. The opening and closing tags
        /// are split across two literals, which works because literals render verbatim around the
        /// box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control102(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <center>\r\n                                                "));
            System.Web.UI.WebControls.TextBox txt_GrdPosNo = this.__BuildControl__control103();
            __parser.AddParsedSubObject(txt_GrdPosNo);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</center>\r\n                                        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control104(System.Web.UI.WebControls.TableItemStyle __ctrl) {
        }

        /// <summary>
        /// Builds the Position Number column: a centered 150px header using the same header color
        /// as the grid, with each row's body from __BuildControl__control102.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control101() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control102), null);
            __ctrl.HeaderText = "Position Number";
            __ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            __ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control104(__ctrl.ItemStyle);
            return __ctrl;
        }

        /// <summary>
        /// Builds the per-row max capacity box. Like the position number box, its ID repeats per
        /// row, and code finds it through the row's FindControl. It is capped at 7 typed characters
        /// and right-aligned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control107() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txt_GrdPosMaxCap";
            __ctrl.CssClass = "  textbox txtheight";
            __ctrl.MaxLength = 7;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(15D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right;");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control107);
            return __ctrl;
        }

        /// <summary>
        /// Fills the box from the row item's "GrdPosMaxCap" field, converted with the current
        /// culture. Null gives empty text, and a data item lacking the field makes binding fail.
        /// </summary>
        public void __DataBinding__control107(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Target = ((System.Web.UI.WebControls.TextBox)(sender));
            Target.Text = System.Convert.ToString(this.Eval("GrdPosMaxCap"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Adds a per-row digit filter. Its TargetControlID is resolved inside the same row, so
        /// each row's extender attaches to that row's own max capacity box, not another row's.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.FilteredTextBoxExtender __BuildControl__control108() {
            AjaxControlToolkit.FilteredTextBoxExtender __ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "filterextenderGrdPosMaxCap";
            __ctrl.TargetControlID = "txt_GrdPosMaxCap";
            __ctrl.FilterType = AjaxControlToolkit.FilterTypes.Custom | AjaxControlToolkit.FilterTypes.Numbers;
            return __ctrl;
        }

        /// <summary>
        /// Assembles the max capacity cell: the centered text box, followed by its filter extender
        /// outside the center element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control106(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <center>\r\n                                                "));
            System.Web.UI.WebControls.TextBox txt_GrdPosMaxCap = this.__BuildControl__control107();
            __parser.AddParsedSubObject(txt_GrdPosMaxCap);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</center>\r\n                                            "));
            AjaxControlToolkit.FilteredTextBoxExtender filterextenderGrdPosMaxCap = this.__BuildControl__control108();
            __parser.AddParsedSubObject(filterextenderGrdPosMaxCap);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control109(System.Web.UI.WebControls.TableItemStyle __ctrl) {
        }

        /// <summary>
        /// Builds the Max Capacity column with a centered 200px header in the grid's header color.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control105() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control106), null);
            __ctrl.HeaderText = "Max Capacity";
            __ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            __ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control109(__ctrl.ItemStyle);
            return __ctrl;
        }

        /// <summary>
        /// Builds the per-row available-copy label. It renders as display text only, so users
        /// cannot edit this value, and nothing from it is posted back with the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control112() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl_AvailableCopy";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right;");
            __ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control112);
            return __ctrl;
        }

        /// <summary>
        /// Sets the label from the row item's "AvailableCopy" field using the current culture. A
        /// null value shows as empty text.
        /// </summary>
        public void __DataBinding__control112(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));
            Target.Text = System.Convert.ToString(this.Eval("AvailableCopy"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Assembles the available-copy cell, with the label centered between literal markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control111(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <center>\r\n                                                "));
            System.Web.UI.WebControls.Label lbl_AvailableCopy = this.__BuildControl__control112();
            __parser.AddParsedSubObject(lbl_AvailableCopy);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </center>\r\n                                        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control113(System.Web.UI.WebControls.TableItemStyle __ctrl) {
        }

        /// <summary>
        /// Builds the Available Copy column with a centered 100px header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control110() {
            System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control111), null);
            __ctrl.HeaderText = "Available Copy";
            __ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            __ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control113(__ctrl.ItemStyle);
            return __ctrl;
        }

        /// <summary>
        /// Adds the four template columns in order, which fixes their left-to-right positions: S.No
        /// at index 0, Position Number at 1, Max Capacity at 2, Available Copy at 3. Code that
        /// addresses row.Cells by index depends on this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control97(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField __field1 = this.__BuildControl__control98();
            __ctrl.Add(__field1);
            System.Web.UI.WebControls.TemplateField __field2 = this.__BuildControl__control101();
            __ctrl.Add(__field2);
            System.Web.UI.WebControls.TemplateField __field3 = this.__BuildControl__control105();
            __ctrl.Add(__field3);
            System.Web.UI.WebControls.TemplateField __field4 = this.__BuildControl__control110();
            __ctrl.Add(__field4);
        }

        /// <summary>
        /// Sets the same RGB (12, 166, 202) background and black text as __BuildControl__control96.
        /// It is applied to the grid header after that method, so its values are the ones that
        /// remain.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control114(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            __ctrl.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Builds the position entry grid and stores it in GrdPosEntry for page code to bind and
        /// read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGrdPosEntry() {
            System.Web.UI.WebControls.GridView GrdPosEntry = new System.Web.UI.WebControls.GridView();
            this.GrdPosEntry = GrdPosEntry;
            GrdPosEntry.ApplyStyleSheetSkin(this.Page);
            GrdPosEntry.ID = "GrdPosEntry";
            GrdPosEntry.ShowFooter = false;
            GrdPosEntry.Width = new System.Web.UI.WebControls.Unit(700D, System.Web.UI.WebControls.UnitType.Pixel);
            // With AutoGenerateColumns off, only the four template columns added below appear,
            // whatever fields the data source carries.
            GrdPosEntry.AutoGenerateColumns = false;
            GrdPosEntry.Font.Names = new string[] {
                    "Book Antiqua"};
            // Shows the header row even when the bound source has no rows, so an empty grid still
            // displays its column titles.
            GrdPosEntry.ShowHeaderWhenEmpty = true;
            ((System.Web.UI.IAttributeAccessor)(GrdPosEntry)).SetAttribute("toGenerateColumns", "false");
            // Paging splits the bound rows into pages of 10. For example, 23 rows give pages of
            // 10, 10, and 3, and the S.No values continue across pages as 11 to 20, then 21 to 23.
            GrdPosEntry.AllowPaging = true;
            GrdPosEntry.PageSize = 10;
            // Both header-style builders target the same HeaderStyle. The second call runs last,
            // so its values are the ones left on the header.
            this.__BuildControl__control96(GrdPosEntry.HeaderStyle);
            this.__BuildControl__control114(GrdPosEntry.HeaderStyle);
            this.__BuildControl__control97(GrdPosEntry.Columns);
            return GrdPosEntry;
        }

        /// <summary>
        /// Builds the div that holds the position grid. The grid is created and stored here even
        /// while the div is invisible, so page code can bind it before revealing it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivSpreadPos() {
            System.Web.UI.HtmlControls.HtmlGenericControl divSpreadPos = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divSpreadPos = divSpreadPos;
            divSpreadPos.ID = "divSpreadPos";
            // With Visible false, neither the div nor the grid inside it is rendered at all, not
            // merely hidden by CSS, until page code sets divSpreadPos.Visible to true.
            divSpreadPos.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(divSpreadPos)).SetAttribute("style", "width: 800px; overflow: auto;\r\n                            background-color: White; border-radius: 10px;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(divSpreadPos));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.GridView GrdPosEntry = this.__BuildControlGrdPosEntry();
            __parser.AddParsedSubObject(GrdPosEntry);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            \r\n                        "));
            return divSpreadPos;
        }

        /// <summary>
        /// Builds the Save image button and wires its Click to BtnPosSave_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlBtnPosSave() {
            System.Web.UI.WebControls.ImageButton BtnPosSave = new System.Web.UI.WebControls.ImageButton();
            this.BtnPosSave = BtnPosSave;
            BtnPosSave.TemplateControl = this;
            BtnPosSave.ApplyStyleSheetSkin(this.Page);
            BtnPosSave.ID = "BtnPosSave";
            // A disabled image button is rendered disabled, so no click reaches the handler until
            // page code enables it. Because this value is set while the control is being built, it
            // is the starting state on every request. A later enable made by page code is kept
            // across postbacks.
            BtnPosSave.Enabled = false;
            BtnPosSave.ImageUrl = "~/LibImages/save.jpg";
            BtnPosSave.Click += new System.Web.UI.ImageClickEventHandler(this.BtnPosSave_Click);
            return BtnPosSave;
        }

        /// <summary>
        /// Builds the Delete image button, wired to BtnPosDel_Click. Like Save, it starts disabled
        /// on each request until page code enables it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlBtnPosDel() {
            System.Web.UI.WebControls.ImageButton BtnPosDel = new System.Web.UI.WebControls.ImageButton();
            this.BtnPosDel = BtnPosDel;
            BtnPosDel.TemplateControl = this;
            BtnPosDel.ApplyStyleSheetSkin(this.Page);
            BtnPosDel.ID = "BtnPosDel";
            BtnPosDel.Enabled = false;
            BtnPosDel.ImageUrl = "~/LibImages/delete.jpg";
            BtnPosDel.Click += new System.Web.UI.ImageClickEventHandler(this.BtnPosDel_Click);
            return BtnPosDel;
        }
    }
}
