/*
 * Builds part of the control tree for a library rack-allocation page: a hidden rack-entry popup
 * holding a paged rack grid, Save/Update/Delete image buttons and several update panels, plus
 * label-and-textbox pairs for shelf details, each pair wrapped in its own update panel. Each
 * builder creates one control, stores it in the page field of the same name, sets its ID and
 * properties, and wires page event handlers. Container builders call child builders in order and
 * add each result with IParserAccessor.AddParsedSubObject, with literal whitespace and markup in
 * between, so call order is render order. Template properties wrap builder methods as delegates,
 * so their children are built only when the framework instantiates the template. One data-binding
 * handler fills a serial-number column with one-based row numbers.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using AjaxControlToolkit;

    public partial class librarymod_libraryrackallocation_aspx : LibraryMod_LibraryRackAllocation, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns the grid's "Add Shelf" column, 100 px wide. Its cells come from
        /// __BuildControl__control47 through a bindable template builder, so that content is
        /// instantiated again for each data row when the grid binds. The null second argument means
        /// no extract method is supplied, so no values are read back out of these cells for two-way
        /// binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control46() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control47), null);
            @__ctrl.HeaderText = "Add Shelf";
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the grid's Columns collection with seven template fields. The order of the Add
        /// calls sets the column index: the field from __BuildControl__control22 is column 0 and
        /// "Add Shelf" is column 6. Any lookup of a cell by index in a row depends on this
        /// sequence, so reordering these calls shifts every such index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control22();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TemplateField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control25();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.TemplateField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control29();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.TemplateField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control34();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.TemplateField @__ctrl5;
            @__ctrl5 = this.__BuildControl__control39();
            __ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.TemplateField @__ctrl6;
            @__ctrl6 = this.__BuildControl__control43();
            __ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.TemplateField @__ctrl7;
            @__ctrl7 = this.__BuildControl__control46();
            __ctrl.Add(@__ctrl7);
        }
        
        /// <summary>
        /// Sets a header style to RGB 12, 166, 202 as the background with black text. The grid
        /// builder applies this after __BuildControl__control20 on the same HeaderStyle, so these
        /// colours replace any BackColor or ForeColor set by the earlier call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control49(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            __ctrl.ForeColor = System.Drawing.Color.Black;
        }
        
        /// <summary>
        /// Builds the rack grid and assigns it to the GrdRackEntry field before configuring it, so
        /// page code can reach it through that field. Columns are declared explicitly rather than
        /// generated from the data. The width is fixed at 700 px, and the header row still shows
        /// when there are no rows to bind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGrdRackEntry() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GrdRackEntry = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GrdRackEntry";
            @__ctrl.ShowFooter = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(700D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.ShowHeaderWhenEmpty = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("toGenerateColumns", "false");
            // With PageSize 10, a bound source of 23 rows is shown as three pages of 10, 10 and 3
            // rows, and only the current page's rows are created as GridViewRows.
            @__ctrl.AllowPaging = true;
            @__ctrl.PageSize = 10;
            // Both style builders write to the same HeaderStyle in sequence, so for any property
            // both of them set, the value from __BuildControl__control49 is the one that remains.
            this.__BuildControl__control20(@__ctrl.HeaderStyle);
            this.__BuildControl__control49(@__ctrl.HeaderStyle);
            // GrdRackEntry_OnRowDataBound runs for every row the grid creates during binding, the
            // header row included. ShowFooter is false, so no footer row is passed to it.
            this.__BuildControl__control21(@__ctrl.Columns);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GrdRackEntry_OnRowDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the div that holds the rack grid. Because Visible is false on the server control,
        /// neither the div nor the grid inside it is rendered to the browser until page code sets
        /// Visible to true. The grid still exists on the server and can be bound while hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivSpreadRack() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divSpreadRack = @__ctrl;
            @__ctrl.ID = "divSpreadRack";
            @__ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 800px; background-color: White;\r\n                            border-radius: 10px;");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literals before and after the grid carry only whitespace from the markup, so the
            // grid is the div's only functional child.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.GridView @__ctrl1;
            @__ctrl1 = this.__BuildControlGrdRackEntry();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the rack Save button. It starts disabled, so it cannot post back or raise
        /// BtnRackSave_Click until page code sets Enabled to true on a request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlBtnRackSave() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.BtnRackSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "BtnRackSave";
            @__ctrl.Enabled = false;
            @__ctrl.ImageUrl = "~/LibImages/save.jpg";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.BtnRackSave_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the rack Update button. It follows the same pattern as Save: it starts disabled,
        /// and BtnRackUpdate_Click fires only after page code enables it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlBtnRackUpdate() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.BtnRackUpdate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "BtnRackUpdate";
            @__ctrl.Enabled = false;
            @__ctrl.ImageUrl = "~/LibImages/update.jpg";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.BtnRackUpdate_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the rack Delete button. It also starts disabled, and BtnRackDelete_Click can run
        /// only once page code enables it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlBtnRackDelete() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.BtnRackDelete = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "BtnRackDelete";
            @__ctrl.Enabled = false;
            @__ctrl.ImageUrl = "~/LibImages/delete.jpg";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.BtnRackDelete_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of the rack button panel: Save, Update and Delete are added in that order with
        /// whitespace literals between them. That order is their left-to-right order on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control50(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.__BuildControlBtnRackSave();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.ImageButton @__ctrl2;
            @__ctrl2 = this.__BuildControlBtnRackUpdate();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.ImageButton @__ctrl3;
            @__ctrl3 = this.__BuildControlBtnRackDelete();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Wraps the three rack buttons in an update panel. Its ContentTemplate holds a delegate,
        /// so the buttons are created when the panel instantiates its template rather than when
        /// this method returns. The buttons sit inside the panel, so their clicks post back
        /// asynchronously under the UpdatePanel defaults.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpRackButtons() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpRackButtons = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control50));
            @__ctrl.ID = "UpRackButtons";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the rack-entry popup div, hidden through Visible false, so nothing inside it
        /// renders until page code sets it visible. Children are added in this order: the
        /// ImageButton3 close button, a block of resource-held markup, UpdatePanel5 to
        /// UpdatePanel8, UpRackEntryGo, the grid's divSpreadRack, and then UpRackButtons. The
        /// inline literals put UpdatePanel5 and UpdatePanel6 in adjacent table cells, and
        /// UpdatePanel7, UpdatePanel8 and UpRackEntryGo in the cells of the next row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlpopwindow_RackEntry() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.popwindow_RackEntry = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "popwindow_RackEntry";
            @__ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "popupstyle popupheight1 ");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.__BuildControlImageButton3();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The static markup at this point is read from the page's string resource by position
            // and length instead of being held inline as a string.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4967, 823, true));
            System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.__BuildControlUpdatePanel5();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            System.Web.UI.UpdatePanel @__ctrl3;
            @__ctrl3 = this.__BuildControlUpdatePanel6();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.UpdatePanel @__ctrl4;
            @__ctrl4 = this.__BuildControlUpdatePanel7();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            System.Web.UI.UpdatePanel @__ctrl5;
            @__ctrl5 = this.__BuildControlUpdatePanel8();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            System.Web.UI.UpdatePanel @__ctrl6;
            @__ctrl6 = this.__BuildControlUpRackEntryGo();
            @__parser.AddParsedSubObject(@__ctrl6);
            // This literal closes the table holding the input panels and adds a line break before
            // the grid div, so the grid appears below the entry fields.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                        <br />\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl7;
            @__ctrl7 = this.__BuildControldivSpreadRack();
            @__parser.AddParsedSubObject(@__ctrl7);
            // This literal opens a separate one-cell table for the button panel, which places the
            // buttons below the grid.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.UpdatePanel @__ctrl8;
            @__ctrl8 = this.__BuildControlUpRackButtons();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </div>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of UpdatePanel43, holding only the rack-entry popup. A partial refresh
        /// of UpdatePanel43 therefore re-renders the whole popup. That is how a change to the
        /// popup's Visible property can reach the browser without a full page load.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControlpopwindow_RackEntry();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Builds UpdatePanel43 and sets TemplateControl to the page. Its content, the popup, is
        /// built from __BuildControl__control14 when the template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel43() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel43 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control14));
            @__ctrl.ID = "UpdatePanel43";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a close image button that runs imagebtnShlfpopclose_Click. Width and Height are
        /// set to 40 px, and an inline style sets its size and absolute position, with a 30 px top
        /// margin and a 460 px left margin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageUrl = "~/images/close.png";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 30px; width: 30px; position: absolute; margin-top: 30px; margin-left: 460px;");
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imagebtnShlfpopclose_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the Rack No textbox. Its text is fixed as "Rack No".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblShlfRackNo() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblShlfRackNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblShlfRackNo";
            @__ctrl.Text = "Rack No";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Rack No textbox. No filter extender targets it, so unlike the acronym and
        /// start-number boxes it accepts any characters typed. Any numeric handling of its value is
        /// left to the code that reads it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_ShlfRackNo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_ShlfRackNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_ShlfRackNo";
            @__ctrl.CssClass = "textbox txtheight2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 100px;\r\n                                                height: 15px; margin-left: 49px;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Template content pairing the Rack No label with its textbox, separated by whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control52(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblShlfRackNo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxt_ShlfRackNo();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Wraps the Rack No label and textbox in UpdatePanel10. The pair is built from
        /// __BuildControl__control52 when the panel instantiates its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel10() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel10 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control52));
            @__ctrl.ID = "UpdatePanel10";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the rack maximum-capacity textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblShlfRackMax() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblShlfRackMax = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblShlfRackMax";
            @__ctrl.Text = "Rack Max Capacity";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the rack maximum-capacity textbox, which takes free text with no filter extender.
        /// Its left margin is 3 px, where the Rack No box uses 49 px.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_ShlfRackMax() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_ShlfRackMax = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_ShlfRackMax";
            @__ctrl.CssClass = "textbox txtheight2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 100px;\r\n                                                height: 15px; margin-left: 3px;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Template content pairing the capacity label with its textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control53(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblShlfRackMax();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxt_ShlfRackMax();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Wraps the capacity pair in UpdatePanel11.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel11() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel11 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control53));
            @__ctrl.ID = "UpdatePanel11";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the shelf-count textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblShlfNoOfRack() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblShlfNoOfRack = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblShlfNoOfRack";
            @__ctrl.Text = "No. Of shelves In Rack";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the textbox for the number of shelves in a rack. No filter extender targets it,
        /// so the box does not stop non-digit input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_NORinShlf() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_NORinShlf = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_NORinShlf";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 100px; height: 15px;");
            @__ctrl.CssClass = "textbox txtheight2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template content pairing the shelf-count label with its textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control54(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblShlfNoOfRack();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxt_NORinShlf();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Wraps the shelf-count pair in UpdatePanel12.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel12() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel12 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control54));
            @__ctrl.ID = "UpdatePanel12";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the shelf-acronym textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblShlfAcr() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblShlfAcr = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblShlfAcr";
            @__ctrl.Text = "Shelf Acronym";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the shelf-acronym textbox and wires txt_ShlfAcr_OnTextChanged. AutoPostBack is
        /// not set, so editing the box does not post back by itself. The handler runs during the
        /// next postback raised by some other control, and only when the posted text differs from
        /// the previous value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_ShlfAcr() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_ShlfAcr = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_ShlfAcr";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 100px; height: 15px;");
            @__ctrl.CssClass = "textbox txtheight2";
            @__ctrl.TextChanged += new System.EventHandler(this.txt_ShlfAcr_OnTextChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Restricts typing in txt_ShlfAcr to upper- and lower-case letters plus the characters in
        /// ValidChars, because Custom is included in FilterType. ValidChars holds a single space.
        /// For example, typing "Ab 3" leaves "Ab " in the box. TargetControlID is matched by ID
        /// against the textbox built in the same template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.FilteredTextBoxExtender __BuildControlFilteredTextBoxExtender3() {
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            this.FilteredTextBoxExtender3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FilteredTextBoxExtender3";
            @__ctrl.TargetControlID = "txt_ShlfAcr";
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.UppercaseLetters | AjaxControlToolkit.FilterTypes.LowercaseLetters | AjaxControlToolkit.FilterTypes.Custom;
            @__ctrl.ValidChars = " ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template content for the acronym field. The extender is added after the textbox it
        /// targets, together with the label and whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control55(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblShlfAcr();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxt_ShlfAcr();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl3;
            @__ctrl3 = this.__BuildControlFilteredTextBoxExtender3();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Wraps the acronym label, textbox and filter in UpdatePanel13.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel13() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel13 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control55));
            @__ctrl.ID = "UpdatePanel13";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the shelf start-number textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblShlfStNo() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblShlfStNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblShlfStNo";
            @__ctrl.Text = "Shelf Start Number";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the textbox for the shelf start number. What can be typed into it is limited by
        /// FilteredTextBoxExtender2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxt_ShlfStNo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_ShlfStNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txt_ShlfStNo";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 100px; height: 15px;");
            @__ctrl.CssClass = "textbox txtheight2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Limits typing in txt_ShlfStNo to the digits 0–9. For example, typing "-12.5a" leaves
        /// "125", since minus signs and decimal points are not digits.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.FilteredTextBoxExtender __BuildControlFilteredTextBoxExtender2() {
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            this.FilteredTextBoxExtender2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FilteredTextBoxExtender2";
            @__ctrl.TargetControlID = "txt_ShlfStNo";
            @__ctrl.FilterType = AjaxControlToolkit.FilterTypes.Numbers;
            @__ctrl.ValidChars = " ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template content for the start-number field: the label, the textbox, and then its
        /// numeric filter extender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control56(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblShlfStNo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxt_ShlfStNo();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl3;
            @__ctrl3 = this.__BuildControlFilteredTextBoxExtender2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Wraps the start-number label, textbox and filter in UpdatePanel14.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel14() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel14 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control56));
            @__ctrl.ID = "UpdatePanel14";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the shelf Go button, which runs BtnShlfGo_Click. Unlike the three rack buttons,
        /// it is not created disabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlBtnShlfGo() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.BtnShlfGo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "BtnShlfGo";
            @__ctrl.ImageUrl = "~/LibImages/Go.jpg";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.BtnShlfGo_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template content containing only the Go button, padded with whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control57(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.__BuildControlBtnShlfGo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Wraps the Go button in the UpShelfGo update panel, so its click posts back
        /// asynchronously under the UpdatePanel defaults.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpShelfGo() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpShelfGo = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control57));
            @__ctrl.ID = "UpShelfGo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Applies the same colours as __BuildControl__control49, an RGB 12, 166, 202 background
        /// with black text, to whichever TableItemStyle it is given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control58(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            __ctrl.ForeColor = System.Drawing.Color.Black;
        }
        
        /// <summary>
        /// Builds a literal with two static strings and one data-bound slot. On render, the output
        /// is static string 0, then the bound value, then static string 1, so the row number
        /// appears between two runs of whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control62() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                            ");
            @__ctrl.SetStaticString(1, "\r\n                                        ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control62);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the literal data-binds. It casts BindingContainer to IDataItemContainer, which
        /// throws an InvalidCastException if the literal sits in a container that does not
        /// implement that interface. DataItemIndex counts from zero, so adding 1 makes the first
        /// item show 1 and the fourth show 4. In a paged GridView, DataItemIndex is the position in
        /// the whole bound source, so numbering continues across pages; with ten rows per page, the
        /// first row of page two shows 11. The number is formatted with the current culture.
        /// </summary>
        public void __DataBind__control62(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.SetDataBoundString(0, System.Convert.ToString(Container.DataItemIndex + 1, System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Item template body for the serial-number column. The bound literal is its only child, so
        /// each cell holds just the padded row number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control61(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control62();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Returns a template field headed "S.No" and 30 px wide. Its cells are built per row from
        /// __BuildControl__control61, with no extract method, so nothing is read back from them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control60() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control61), null);
            @__ctrl.HeaderText = "S.No";
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
    }
}
