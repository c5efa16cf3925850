/*
 * Builds the server controls for the rack-allocation page's popup windows: a position-entry panel,
 * a red alert box with an ok button, and labels with yes/no buttons for confirming deletion of a
 * rack, a shelf or a position. Each control builder creates one control, stores it in the matching
 * page field, sets its ID, skin and style, wires any Click event to a page handler, and returns
 * it. Container builders call their child builders in markup order and add each child between
 * literal HTML with AddParsedSubObject, so the order of those calls is the order of the rendered
 * HTML. UpdatePanels receive their children through a CompiledTemplateBuilder over a template
 * method, so those children are only created when the panel instantiates its template. The
 * full-screen overlay divs start with Visible false and render nothing until code sets Visible to
 * true.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;


namespace ASP
{
   public partial class librarymod_libraryrackallocation_aspx : global::LibraryMod_LibraryRackAllocation, System.Web.IHttpHandler
    {
        /// <summary>
        /// Creates the image button that raises BtnPosUpdate_Click. Setting the BtnPosUpdate field
        /// before returning matters: __BuildControl__control115 throws away the return value and
        /// adds the field instead, so the field must already hold this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlBtnPosUpdate() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.BtnPosUpdate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "BtnPosUpdate";
            // Starts disabled. A disabled ImageButton does not take part in postback processing,
            // so BtnPosUpdate_Click cannot run until something sets Enabled back to true.
            @__ctrl.Enabled = false;
            @__ctrl.ImageUrl = "~/LibImages/update.jpg";
            // The handler is attached while the control tree is being built, so it is in place
            // before postback events are raised later in the page life cycle.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.BtnPosUpdate_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Template body for UpPosButtons: adds the save, delete and update image buttons in that
        /// order, separated by whitespace literals. __ctrl is the panel's template container, so
        /// the buttons become children of that container rather than of the page itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control115(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.ImageButton btnPosSave = __BuildControlBtnPosSave();
            @__parser.AddParsedSubObject(btnPosSave);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.ImageButton btnPosDel = __BuildControlBtnPosDel();
            @__parser.AddParsedSubObject(btnPosDel);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            // Called only for its side effect of setting BtnPosUpdate, which the next line adds.
            // Swapping these two lines would add the field before this call has assigned it.
            __BuildControlBtnPosUpdate();
            @__parser.AddParsedSubObject(BtnPosUpdate);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }

        /// <summary>
        /// Creates the update panel for the position buttons. Its ContentTemplate delegates to
        /// __BuildControl__control115, so the save, delete and update buttons are built when the
        /// panel instantiates its template, not during this call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpPosButtons() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpPosButtons = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control115));
            @__ctrl.ID = "UpPosButtons";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the position-entry popup: a close image button, resource-held markup that opens a
        /// table, UpdatePanel16 to UpdatePanel20 and UpPosGo in table cells, the divSpreadPos area,
        /// and finally a one-cell table holding UpPosButtons. Child builders are called in the same
        /// order as their controls appear, interleaved with the literals that open and close rows
        /// and cells, so moving a builder call moves its control in the HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDivPosEntry() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.DivPosEntry = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "DivPosEntry";
            // With Visible false the div and everything inside it are left out of the response,
            // although the child controls are still created and keep their view state.
            @__ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "popupstyle popupheight1 ");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.ImageButton imageButton2 = __BuildControlImageButton2();
            @__parser.AddParsedSubObject(imageButton2);
            // Static markup between the close button and UpdatePanel16 comes from the page's
            // string resource rather than an inline literal; the two numbers select that block, so
            // they must stay in step with the resource contents.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6607, 795, true));
            System.Web.UI.UpdatePanel updatePanel16 = __BuildControlUpdatePanel16();
            @__parser.AddParsedSubObject(updatePanel16);
            // Each of these literals closes the previous td and opens the next, so UpdatePanel17
            // and UpdatePanel18 sit in their own cells after UpdatePanel16's.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            System.Web.UI.UpdatePanel updatePanel17 = __BuildControlUpdatePanel17();
            @__parser.AddParsedSubObject(updatePanel17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            System.Web.UI.UpdatePanel updatePanel18 = __BuildControlUpdatePanel18();
            @__parser.AddParsedSubObject(updatePanel18);
            // Ends the first row and opens a second one, whose three cells receive UpdatePanel19,
            // UpdatePanel20 and UpPosGo.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.UpdatePanel updatePanel19 = __BuildControlUpdatePanel19();
            @__parser.AddParsedSubObject(updatePanel19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            System.Web.UI.UpdatePanel updatePanel20 = __BuildControlUpdatePanel20();
            @__parser.AddParsedSubObject(updatePanel20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            System.Web.UI.UpdatePanel upPosGo = __BuildControlUpPosGo();
            @__parser.AddParsedSubObject(upPosGo);
            // Closes the table and adds a line break, so the spread area renders below the input
            // rows.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                        <br />\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl spreadPosDiv = __BuildControldivSpreadPos();
            @__parser.AddParsedSubObject(spreadPosDiv);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            // As with BtnPosUpdate, the builder's return value is ignored and the UpPosButtons
            // field is added, so this call must come before the next line.
            __BuildControlUpPosButtons();
            @__parser.AddParsedSubObject(UpPosButtons);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </div>\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// Template body for UpdatePanel38: places DivPosEntry inside the panel, so a partial-page
        /// update of UpdatePanel38 can show or hide the position-entry popup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control89(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            // Sets the DivPosEntry field that the next line adds; the order of these two lines
            // matters for the same reason as in the button template above.
            __BuildControlDivPosEntry();
            @__parser.AddParsedSubObject(DivPosEntry);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n            "));
        }

        /// <summary>
        /// Creates UpdatePanel38, whose content is the position-entry popup built through
        /// __BuildControl__control89 when the template is instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private UpdatePanel __BuildControlUpdatePanel38()
        {
            UpdatePanel @__ctrl;
            @__ctrl = new UpdatePanel();

            this.UpdatePanel38 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control89));
            @__ctrl.ID = "UpdatePanel38";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the message label of the alert box: red, bold and medium size. Its text starts
        /// empty, so the box shows no message until code assigns lbl_alert.Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl_alert()
        {
            System.Web.UI.WebControls.Label alertLabel;
            alertLabel = new System.Web.UI.WebControls.Label();

            this.lbl_alert = alertLabel;
            alertLabel.ApplyStyleSheetSkin(this.Page);
            alertLabel.ID = "lbl_alert";
            alertLabel.Text = "";
            ((System.Web.UI.IAttributeAccessor)(alertLabel)).SetAttribute("Style", "color: Red;");
            alertLabel.Font.Bold = true;
            alertLabel.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;

            return alertLabel;
        }

        /// <summary>
        /// Creates the ok button of the alert box; its Click raises btn_errorclose_Click. The
        /// inline style fixes it at 65 by 28 pixels, the same size as the yes and no buttons below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtn_errorclose()
        {
           System.Web.UI.WebControls.Button closeButton;
            
            closeButton = new System.Web.UI.WebControls.Button();

            this.btn_errorclose = closeButton;
            closeButton.TemplateControl = this;
            closeButton.ApplyStyleSheetSkin(this.Page);
            closeButton.ID = "btn_errorclose";
            closeButton.CssClass = " textbox btn1 comm";
            ((System.Web.UI.IAttributeAccessor)(closeButton)).SetAttribute("Style", "height: 28px;\r\n                                                            width: 65px;");
            closeButton.Text = "ok";
            closeButton.Click += new System.EventHandler(this.btn_errorclose_Click);

            return closeButton;
        }

        /// <summary>
        /// Template body for UpdatePanel32: holds only the ok button, surrounded by whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control117(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            // Sets btn_errorclose, which the next line reads; the return value is not used.
            __BuildControlbtn_errorclose();
            @__parser.AddParsedSubObject(btn_errorclose);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        }

        /// <summary>
        /// Wraps the ok button in its own update panel. Controls inside an UpdatePanel post back
        /// asynchronously by default, so clicking ok can run its handler without a full page reload
        /// when partial rendering is in use.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private UpdatePanel __BuildControlUpdatePanel32()
        {
            UpdatePanel @__ctrl;
            @__ctrl = new UpdatePanel();
            
            this.UpdatePanel32 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control117));
            @__ctrl.ID = "UpdatePanel32";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the white dialog box of the alert: resource-held table markup, the message label,
        /// more resource markup, the panel holding the ok button, and literals that close the table
        /// and centering tags. The inline style fixes the box at 238 by 120 pixels with rounded
        /// corners, a 5-pixel border, a 25-pixel top border and a 200-pixel top margin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlpnl2()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl alertBox;
            alertBox = new System.Web.UI.HtmlControls.HtmlGenericControl("div");

            this.pnl2 = alertBox;
            alertBox.ID = "pnl2";
            ((System.Web.UI.IAttributeAccessor)(alertBox)).SetAttribute("class", "table");
            ((System.Web.UI.IAttributeAccessor)(alertBox)).SetAttribute("style", "background-color: White; height: 120px;\r\n                            width: 238px; border: 5px solid #0CA6CA; border-top: 25px solid #0CA6CA; margin-top: 200px;\r\n                            border-radius: 10px;");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(alertBox));
            
            // The two resource blocks frame lbl_alert and UpdatePanel32; their numbers select
            // slices of the page's string resource and must match its contents.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7402, 263, true));
            // These builder calls are made for their side effect of setting lbl_alert and
            // UpdatePanel32, which the following lines add.
            __BuildControllbl_alert();
            @__parser.AddParsedSubObject(lbl_alert);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7665, 282, true));
            __BuildControlUpdatePanel32();
            @__parser.AddParsedSubObject(UpdatePanel32);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </center>\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </center>\r\n                        "));
            return alertBox;
        }

        /// <summary>
        /// Builds the overlay behind the alert: an absolutely positioned div at the top-left corner
        /// spanning 100 percent of width and height, tinted with a translucent dark color at
        /// z-index 1000, with pnl2 centered inside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgdiv2()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl alertOverlay;
            alertOverlay = new System.Web.UI.HtmlControls.HtmlGenericControl("div");

            this.imgdiv2 = alertOverlay;
            alertOverlay.TemplateControl = this;
            alertOverlay.ID = "imgdiv2";
            // Starts hidden. pnl2, lbl_alert and the ok button are descendants of this div, so
            // none of them render while imgdiv2.Visible is false, whatever their own settings.
            alertOverlay.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(alertOverlay)).SetAttribute("style", "height: 100%; z-index: 1000;\r\n                    width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 0;\r\n                    left: 0px;");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(alertOverlay));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <center>\r\n                        "));
            __BuildControlpnl2();
            @__parser.AddParsedSubObject(pnl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </center>\r\n                "));
            return alertOverlay;
        }

        /// <summary>
        /// Template body for UpdatePanel39: places the alert overlay inside the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control116(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));            

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            __BuildControlimgdiv2();
            @__parser.AddParsedSubObject(imgdiv2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }

        /// <summary>
        /// Puts the alert overlay in its own update panel, so a partial postback that refreshes
        /// UpdatePanel39 can show or hide the alert without reloading the rest of the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private UpdatePanel __BuildControlUpdatePanel39()
        {
            UpdatePanel @__ctrl;
            @__ctrl = new UpdatePanel();
            
            this.UpdatePanel39 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control116));
            @__ctrl.ID = "UpdatePanel39";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the red, bold prompt for confirming a rack deletion. Unlike lbl_alert, its text
        /// is fixed here when the control is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLblDel()
        {
            System.Web.UI.WebControls.Label deleteRackLabel;
            
            deleteRackLabel = new System.Web.UI.WebControls.Label();
            
            this.LblDel = deleteRackLabel;
            deleteRackLabel.ApplyStyleSheetSkin(this.Page);
            deleteRackLabel.ID = "LblDel";
            deleteRackLabel.Text = "Are You Sure to Delete this Rack?";
            ((System.Web.UI.IAttributeAccessor)(deleteRackLabel)).SetAttribute("Style", "color: Red;");
            deleteRackLabel.Font.Bold = true;
            deleteRackLabel.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return deleteRackLabel;
        }

        /// <summary>
        /// Creates the yes button of the rack prompt, which raises btn_DeleteRackYes_Click. The
        /// field is named btnDeleteRack_yes while the handler is btn_DeleteRackYes_Click, so a
        /// search for one name will not find the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnDeleteRack_yes() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnDeleteRack_yes = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDeleteRack_yes";
            @__ctrl.CssClass = " textbox textbox1 btn1 ";
            @__ctrl.Text = "yes";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 28px;\r\n                                                            width: 65px;");
            @__ctrl.Click += new System.EventHandler(this.btn_DeleteRackYes_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the no button of the rack prompt, which raises btn_DeleteRackNo_Click; the field
        /// name is btnDelRack_no.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnDelRack_no() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnDelRack_no = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDelRack_no";
            @__ctrl.CssClass = " textbox textbox1 btn1 ";
            @__ctrl.Text = "no";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 28px;\r\n                                                            width: 65px;");
            @__ctrl.Click += new System.EventHandler(this.btn_DeleteRackNo_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Template body for UpDelRackYes: the yes button followed by the no button, in that order,
        /// which is also their order on screen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control119(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            __BuildControlbtnDeleteRack_yes();
            @__parser.AddParsedSubObject(btnDeleteRack_yes);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            __BuildControlbtnDelRack_no();
            @__parser.AddParsedSubObject(btnDelRack_no);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        }

        /// <summary>
        /// Creates the update panel for the rack yes/no buttons; the buttons are built through
        /// __BuildControl__control119 when the template is instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpDelRackYes() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpDelRackYes = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control119));
            @__ctrl.ID = "UpDelRackYes";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the rack confirmation box, with the same size and inline style as pnl2 but with
        /// LblDel as the message and UpDelRackYes holding the yes and no buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDiv4() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.Div4 = @__ctrl;
            @__ctrl.ID = "Div4";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "table");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "background-color: White; height: 120px;\r\n                            width: 238px; border: 5px solid #0CA6CA; border-top: 25px solid #0CA6CA; margin-top: 200px;\r\n                            border-radius: 10px;");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // As in pnl2, the table markup around the label and buttons comes from two slices of
            // the page's string resource, selected by these numbers.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7947, 263, true));
            __BuildControlLblDel();
            @__parser.AddParsedSubObject(LblDel);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8210, 282, true));
            __BuildControlUpDelRackYes();
            @__parser.AddParsedSubObject(UpDelRackYes);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </center>\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </center>\r\n                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the full-screen overlay for the rack confirmation, styled like imgdiv2. It starts
        /// hidden, so the prompt and its buttons render only after SureDivDeleteRack.Visible is set
        /// to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlSureDivDeleteRack() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.SureDivDeleteRack = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SureDivDeleteRack";
            @__ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 100%; z-index: 1000;\r\n                    width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 0;\r\n                    left: 0px;");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <center>\r\n                        "));
            __BuildControlDiv4();
            @__parser.AddParsedSubObject(Div4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </center>\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// Template body for UpdatePanel40: places the rack confirmation overlay inside the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control118(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            __BuildControlSureDivDeleteRack();
            @__parser.AddParsedSubObject(SureDivDeleteRack);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }

        /// <summary>
        /// Creates UpdatePanel40, whose refresh can show or hide the rack confirmation without a
        /// full page reload.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel40() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel40 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control118));
            @__ctrl.ID = "UpdatePanel40";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the red, bold prompt for confirming a shelf deletion, with its text fixed at
        /// build time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblShelf() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblShelf = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblShelf";
            @__ctrl.Text = "Are You Sure to Delete this Shelf?";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "color: Red;");
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the yes button of the shelf prompt, which raises btn_DeleteShelfYes_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_DeleteShelfYes() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btn_DeleteShelfYes = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btn_DeleteShelfYes";
            @__ctrl.CssClass = " textbox textbox1 btn1 ";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 28px;\r\n                                                            width: 65px;");
            @__ctrl.Text = "yes";
            @__ctrl.Click += new System.EventHandler(this.btn_DeleteShelfYes_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the no button of the shelf prompt, which raises btn_DeleteShelfNo_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtn_DeleteShelfNo() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btn_DeleteShelfNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btn_DeleteShelfNo";
            @__ctrl.CssClass = " textbox textbox1 btn1 ";
            @__ctrl.Text = "no";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 28px;\r\n                                                            width: 65px;");
            @__ctrl.Click += new System.EventHandler(this.btn_DeleteShelfNo_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Template body for UpDelShlefYes: the shelf yes button followed by the no button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control121(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            __BuildControlbtn_DeleteShelfYes();
            @__parser.AddParsedSubObject(btn_DeleteShelfYes);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            __BuildControlbtn_DeleteShelfNo();
            @__parser.AddParsedSubObject(btn_DeleteShelfNo);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        }

        /// <summary>
        /// Creates the update panel for the shelf yes/no buttons. Its ID is spelled UpDelShlefYes,
        /// and any lookup by ID has to use that exact spelling.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpDelShlefYes() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpDelShlefYes = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control121));
            @__ctrl.ID = "UpDelShlefYes";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the shelf confirmation box, laid out like Div4 with lblShelf as the message and
        /// UpDelShlefYes holding the buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDiv2() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.Div2 = @__ctrl;
            @__ctrl.ID = "Div2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "table");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "background-color: White; height: 120px;\r\n                            width: 238px; border: 5px solid #0CA6CA; border-top: 25px solid #0CA6CA; margin-top: 200px;\r\n                            border-radius: 10px;");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8492, 263, true));
            __BuildControllblShelf();
            @__parser.AddParsedSubObject(lblShelf);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8755, 282, true));
            __BuildControlUpDelShlefYes();
            @__parser.AddParsedSubObject(UpDelShlefYes);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </center>\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </center>\r\n                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the hidden full-screen overlay for the shelf confirmation. The style values match
        /// the other overlays, only split across lines differently, so all three dialogs cover the
        /// page the same way.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlSureDivDeleteShelf() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.SureDivDeleteShelf = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SureDivDeleteShelf";
            @__ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 100%;\r\n                    z-index: 1000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute;\r\n                    top: 0; left: 0px;");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <center>\r\n                        "));
            __BuildControlDiv2();
            @__parser.AddParsedSubObject(Div2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </center>\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// Template body for UpdatePanel41: places the shelf confirmation overlay inside the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control120(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            __BuildControlSureDivDeleteShelf();
            @__parser.AddParsedSubObject(SureDivDeleteShelf);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }

        /// <summary>
        /// Creates UpdatePanel41, whose refresh can show or hide the shelf confirmation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel41() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel41 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control120));
            @__ctrl.ID = "UpdatePanel41";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the red, bold prompt for confirming a position deletion, with its text fixed at
        /// build time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLblPos() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LblPos = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LblPos";
            @__ctrl.Text = "Are You Sure to Delete this Position?";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "color: Red;");
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the yes button for deleting a position, which raises btn_DeletePosYes_Click. It
        /// uses the same CSS classes and 65 by 28 pixel size as the rack and shelf buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtn_DeletePosYes()
        {
            System.Web.UI.WebControls.Button yesButton;

            yesButton = new System.Web.UI.WebControls.Button();
            
            this.btn_DeletePosYes = yesButton;
            yesButton.TemplateControl = this;
            yesButton.ApplyStyleSheetSkin(this.Page);
            yesButton.ID = "btn_DeletePosYes";
            yesButton.CssClass = " textbox textbox1 btn1 ";
            ((System.Web.UI.IAttributeAccessor)(yesButton)).SetAttribute("Style", "height: 28px;\r\n                                                            width: 65px;");
            yesButton.Text = "yes";
            yesButton.Click += new System.EventHandler(this.btn_DeletePosYes_Click);
            return yesButton;
        }

        /// <summary>
        /// Creates the no button for deleting a position, which raises btn_DeletePosNo_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtn_DeletePosNo()
        {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();

            this.btn_DeletePosNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btn_DeletePosNo";
            @__ctrl.CssClass = " textbox textbox1 btn1 ";
            @__ctrl.Text = "no";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "height: 28px;\r\n                                                            width: 65px;");
            @__ctrl.Click += new System.EventHandler(this.btn_DeletePosNo_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for UpDelPosYes: the position yes button followed by the no button, each
        /// preceded by whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control123(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            __BuildControlbtn_DeletePosYes();
            @__parser.AddParsedSubObject(btn_DeletePosYes);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            __BuildControlbtn_DeletePosNo();
            @__parser.AddParsedSubObject(btn_DeletePosNo);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        }

        /// <summary>
        /// Creates the update panel for the position yes/no buttons; its buttons are built through
        /// __BuildControl__control123. The panel is only returned, so its caller decides where it
        /// goes in the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpDelPosYes() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpDelPosYes = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control123));
            @__ctrl.ID = "UpDelPosYes";
            return @__ctrl;
        }
    }
}
