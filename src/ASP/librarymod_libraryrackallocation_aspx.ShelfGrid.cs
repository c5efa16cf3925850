/*
 * Builds the shelf-entry popup's control tree in code: a hidden div that holds the header inputs
 * in update panels, a paged grid of shelf rows, and an update panel with save, delete and update
 * image buttons. Each grid column is a TemplateField whose item-template builder creates a fresh
 * set of controls for every row. Each bound textbox or label fills its text from the row's data
 * item in a DataBinding handler that calls Eval. Builders of named controls also store them in the
 * page's fields (GrdShelfEntry, divShelfSpread, BtnShlfSave and the like), which the page's
 * handlers later read and toggle. Literal controls between them carry the surrounding markup and
 * whitespace.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public partial class librarymod_libraryrackallocation_aspx : global::LibraryMod_LibraryRackAllocation, System.Web.IHttpHandler {

        /// <summary>
        /// The item template calls this once per grid row, so the fixed ID "txt_GrdShlfNo" is
        /// unique only inside its row. That is why the page finds it with FindControl on a
        /// GridViewRow. No filter extender is attached here, so a shelf number may hold letters, as
        /// the acronym-plus-number values built by EntryRows do.
        /// </summary>
        private TextBox __BuildControl__control65() {
            TextBox shelfNoText = new TextBox();
            shelfNoText.TemplateControl = this;
            shelfNoText.ApplyStyleSheetSkin(this);
            shelfNoText.ID = "txt_GrdShlfNo";
            shelfNoText.CssClass = "  textbox txtheight";
            shelfNoText.Height = Unit.Pixel(15);
            shelfNoText.Width = Unit.Pixel(60);
            // MaxLength limits only what can be typed in the browser; the server-side handlers
            // trim the text but do not check its length.
            shelfNoText.MaxLength = 7;
            shelfNoText.Attributes["Style"] = "text-align: right;";
            // Text is set only when the row is data-bound. On a postback that does not rebind, the
            // control keeps the text the user posted, and the page's save handlers read that text.
            shelfNoText.DataBinding += new EventHandler(__DataBinding__control65);
            return shelfNoText;
        }

        /// <summary>
        /// Eval resolves "GrdShlfNo" against the data item of the row currently binding.
        /// Convert.ToString turns a null or DBNull value into an empty string, so a missing value
        /// shows as a blank box rather than throwing.
        /// </summary>
        public void __DataBinding__control65(object sender, EventArgs e) {
            TextBox shelfNoText = (TextBox)sender;
            shelfNoText.Text = Convert.ToString(Eval("GrdShlfNo"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// AddParsedSubObject appends children in call order, and that order is the render order:
        /// the opening markup, the textbox, then the closing center tag.
        /// </summary>
        private void __BuildControl__control64(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            <center>\r\n                                                "));
            parser.AddParsedSubObject(__BuildControl__control65());
            parser.AddParsedSubObject(new LiteralControl("</center>\r\n                                        "));
        }

        /// <summary>
        /// Left empty, so the column's ItemStyle keeps its defaults.
        /// </summary>
        private void __BuildControl__control66(TableItemStyle itemStyle) {
        }

        private TemplateField __BuildControl__control63() {
            TemplateField shelfNoField = new TemplateField();
            // The template is built with a null extraction method, so no two-way binding pulls
            // values back. The page reads the textboxes directly through FindControl instead.
            shelfNoField.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(__BuildControl__control64), null);
            shelfNoField.HeaderText = "Shelf Number";
            // The header colour matches the one set on the grid's HeaderStyle in
            // __BuildControl__control87.
            shelfNoField.HeaderStyle.BackColor = Color.FromArgb(12, 166, 202);
            shelfNoField.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
            shelfNoField.HeaderStyle.Width = Unit.Pixel(150);
            __BuildControl__control66(shelfNoField.ItemStyle);
            return shelfNoField;
        }

        /// <summary>
        /// Same pattern as the shelf-number box, but with its own ID, "txt_GrdShlfMaxCap".
        /// BtnShlfSave_Click and TickedShelves read this box and turn its text into a number with
        /// ToNumber, so blank or non-numeric text is sent as 0.
        /// </summary>
        private TextBox __BuildControl__control69() {
            TextBox maxCapacityText = new TextBox();
            maxCapacityText.TemplateControl = this;
            maxCapacityText.ApplyStyleSheetSkin(this);
            maxCapacityText.ID = "txt_GrdShlfMaxCap";
            maxCapacityText.CssClass = "  textbox txtheight";
            maxCapacityText.MaxLength = 7;
            maxCapacityText.Height = Unit.Pixel(15);
            maxCapacityText.Width = Unit.Pixel(60);
            maxCapacityText.Attributes["Style"] = "text-align: right;";
            maxCapacityText.DataBinding += new EventHandler(__DataBinding__control69);
            return maxCapacityText;
        }

        public void __DataBinding__control69(object sender, EventArgs e) {
            TextBox maxCapacityText = (TextBox)sender;
            maxCapacityText.Text = Convert.ToString(Eval("GrdShlfMaxCap"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The extender filters keystrokes in the browser for the control named in TargetControlID.
        /// Because it is built inside the same row template, the ID resolves to the capacity box of
        /// that same row.
        /// </summary>
        private global::AjaxControlToolkit.FilteredTextBoxExtender __BuildControl__control70() {
            global::AjaxControlToolkit.FilteredTextBoxExtender maxCapacityFilter = new global::AjaxControlToolkit.FilteredTextBoxExtender();
            maxCapacityFilter.TemplateControl = this;
            maxCapacityFilter.ApplyStyleSheetSkin(this);
            maxCapacityFilter.ID = "filterextenderGrdShlfMaxCap";
            maxCapacityFilter.TargetControlID = "txt_GrdShlfMaxCap";
            // Numbers together with Custom allows digits plus any characters given as custom valid
            // characters; none are set on this extender.
            maxCapacityFilter.FilterType = global::AjaxControlToolkit.FilterTypes.Custom | global::AjaxControlToolkit.FilterTypes.Numbers;
            return maxCapacityFilter;
        }

        /// <summary>
        /// The extender is added after the textbox and into the same container, which keeps the
        /// extender and its target in one naming container.
        /// </summary>
        private void __BuildControl__control68(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            <center>\r\n                                                "));
            parser.AddParsedSubObject(__BuildControl__control69());
            parser.AddParsedSubObject(new LiteralControl("</center>\r\n                                            "));
            parser.AddParsedSubObject(__BuildControl__control70());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
        }

        private void __BuildControl__control71(TableItemStyle itemStyle) {
        }

        private TemplateField __BuildControl__control67() {
            TemplateField maxCapacityField = new TemplateField();
            maxCapacityField.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(__BuildControl__control68), null);
            maxCapacityField.HeaderText = "Shelf Max Capacity";
            maxCapacityField.HeaderStyle.BackColor = Color.FromArgb(12, 166, 202);
            maxCapacityField.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
            maxCapacityField.HeaderStyle.Width = Unit.Pixel(200);
            __BuildControl__control71(maxCapacityField.ItemStyle);
            return maxCapacityField;
        }

        /// <summary>
        /// The positions-count box follows the same pattern. Its ID, "txt_GrdNoOfPosinShlf", is the
        /// one BtnShlfSave_Click and TickedShelves look up.
        /// </summary>
        private TextBox __BuildControl__control74() {
            TextBox positionsText = new TextBox();
            positionsText.TemplateControl = this;
            positionsText.ApplyStyleSheetSkin(this);
            positionsText.ID = "txt_GrdNoOfPosinShlf";
            positionsText.CssClass = "  textbox txtheight";
            positionsText.MaxLength = 7;
            positionsText.Height = Unit.Pixel(15);
            positionsText.Width = Unit.Pixel(60);
            positionsText.Attributes["Style"] = "text-align: right;";
            positionsText.DataBinding += new EventHandler(__DataBinding__control74);
            return positionsText;
        }

        public void __DataBinding__control74(object sender, EventArgs e) {
            TextBox positionsText = (TextBox)sender;
            positionsText.Text = Convert.ToString(Eval("GrdNoOfPosinShlf"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Filters the positions-count box of the same row in the same way as the capacity box.
        /// </summary>
        private global::AjaxControlToolkit.FilteredTextBoxExtender __BuildControl__control75() {
            global::AjaxControlToolkit.FilteredTextBoxExtender positionsFilter = new global::AjaxControlToolkit.FilteredTextBoxExtender();
            positionsFilter.TemplateControl = this;
            positionsFilter.ApplyStyleSheetSkin(this);
            positionsFilter.ID = "filterextenderGrdNoOfPosinShlf";
            positionsFilter.TargetControlID = "txt_GrdNoOfPosinShlf";
            positionsFilter.FilterType = global::AjaxControlToolkit.FilterTypes.Custom | global::AjaxControlToolkit.FilterTypes.Numbers;
            return positionsFilter;
        }

        private void __BuildControl__control73(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            <center>\r\n                                                "));
            parser.AddParsedSubObject(__BuildControl__control74());
            parser.AddParsedSubObject(new LiteralControl("</center>\r\n                                            "));
            parser.AddParsedSubObject(__BuildControl__control75());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
        }

        private void __BuildControl__control76(TableItemStyle itemStyle) {
        }

        private TemplateField __BuildControl__control72() {
            TemplateField positionsField = new TemplateField();
            positionsField.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(__BuildControl__control73), null);
            positionsField.HeaderText = "No Of Position in Shelf";
            positionsField.HeaderStyle.BackColor = Color.FromArgb(12, 166, 202);
            positionsField.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
            positionsField.HeaderStyle.Width = Unit.Pixel(200);
            __BuildControl__control76(positionsField.ItemStyle);
            return positionsField;
        }

        /// <summary>
        /// A label rather than a textbox, so the user cannot edit the value. BtnShlfGo_Click
        /// supplies AvailableCopy as the shelf's capacity minus the summed capacity of its
        /// positions.
        /// </summary>
        private Label __BuildControl__control79() {
            Label availableCopyLabel = new Label();
            availableCopyLabel.TemplateControl = this;
            availableCopyLabel.ApplyStyleSheetSkin(this);
            availableCopyLabel.ID = "lbl_AvailableCopy";
            availableCopyLabel.Attributes["Style"] = "text-align: right;";
            availableCopyLabel.Width = Unit.Pixel(60);
            availableCopyLabel.DataBinding += new EventHandler(__DataBinding__control79);
            return availableCopyLabel;
        }

        public void __DataBinding__control79(object sender, EventArgs e) {
            Label availableCopyLabel = (Label)sender;
            availableCopyLabel.Text = Convert.ToString(Eval("AvailableCopy"), CultureInfo.CurrentCulture);
        }

        private void __BuildControl__control78(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            <center>\r\n                                                "));
            parser.AddParsedSubObject(__BuildControl__control79());
            // Unlike the textbox templates, the closing center tag here starts on its own line;
            // this changes only whitespace in the rendered markup.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            </center>\r\n                                        "));
        }

        private void __BuildControl__control80(TableItemStyle itemStyle) {
        }

        private TemplateField __BuildControl__control77() {
            TemplateField availableCopyField = new TemplateField();
            availableCopyField.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(__BuildControl__control78), null);
            availableCopyField.HeaderText = "Available Copy";
            availableCopyField.HeaderStyle.BackColor = Color.FromArgb(12, 166, 202);
            availableCopyField.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
            availableCopyField.HeaderStyle.Width = Unit.Pixel(100);
            __BuildControl__control80(availableCopyField.ItemStyle);
            return availableCopyField;
        }

        /// <summary>
        /// The checkbox is not data-bound, so every DataBind recreates it unchecked. TickedShelves
        /// and BtnShlfDel_Click use its Checked state to choose rows.
        /// </summary>
        private CheckBox __BuildControl__control83() {
            CheckBox selectCheck = new CheckBox();
            selectCheck.TemplateControl = this;
            selectCheck.ApplyStyleSheetSkin(this);
            selectCheck.ID = "selectchk";
            return selectCheck;
        }

        private void __BuildControl__control82(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parser.AddParsedSubObject(__BuildControl__control83());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
        }

        /// <summary>
        /// This column and the one after it set a header width but no header colour of their own,
        /// so they take only the grid-wide header style.
        /// </summary>
        private TemplateField __BuildControl__control81() {
            TemplateField selectField = new TemplateField();
            selectField.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(__BuildControl__control82), null);
            selectField.HeaderText = "Select";
            selectField.HeaderStyle.Width = Unit.Pixel(60);
            return selectField;
        }

        /// <summary>
        /// The click reaches btn_AddPos_click, which climbs from the button to its row through
        /// NamingContainer. GrdShelfEntry_OnRowDataBound hides the button on rows that are not yet
        /// saved.
        /// </summary>
        private Button __BuildControl__control86() {
            Button addPositionButton = new Button();
            addPositionButton.TemplateControl = this;
            addPositionButton.ApplyStyleSheetSkin(this);
            addPositionButton.ID = "btn_AddPos";
            addPositionButton.Text = "Add Positon";
            addPositionButton.Click += new EventHandler(btn_AddPos_click);
            return addPositionButton;
        }

        private void __BuildControl__control85(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parser.AddParsedSubObject(__BuildControl__control86());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
        }

        private TemplateField __BuildControl__control84() {
            TemplateField positionField = new TemplateField();
            positionField.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(__BuildControl__control85), null);
            positionField.HeaderText = "Positon";
            positionField.HeaderStyle.Width = Unit.Pixel(100);
            return positionField;
        }

        /// <summary>
        /// Columns are added left to right in this order. The row template IDs the page looks up by
        /// name come from the columns after the first.
        /// </summary>
        private void __BuildControl__control59(DataControlFieldCollection columns) {
            columns.Add(__BuildControl__control60());
            columns.Add(__BuildControl__control63());
            columns.Add(__BuildControl__control67());
            columns.Add(__BuildControl__control72());
            columns.Add(__BuildControl__control77());
            columns.Add(__BuildControl__control81());
            columns.Add(__BuildControl__control84());
        }

        /// <summary>
        /// This runs after __BuildControl__control58 on the same HeaderStyle object, so its back
        /// and fore colours take precedence over any set there.
        /// </summary>
        private void __BuildControl__control87(TableItemStyle headerStyle) {
            headerStyle.BackColor = Color.FromArgb(12, 166, 202);
            headerStyle.ForeColor = Color.Black;
        }

        /// <summary>
        /// The builder assigns the GrdShelfEntry field before configuring the grid, so the page's
        /// code sees this instance. With AutoGenerateColumns false, only the columns added in
        /// __BuildControl__control59 appear.
        /// </summary>
        private GridView __BuildControlGrdShelfEntry() {
            GridView shelfGrid = new GridView();
            GrdShelfEntry = shelfGrid;
            shelfGrid.ApplyStyleSheetSkin(this);
            shelfGrid.ID = "GrdShelfEntry";
            shelfGrid.ShowFooter = false;
            shelfGrid.Width = Unit.Pixel(700);
            shelfGrid.AutoGenerateColumns = false;
            shelfGrid.Font.Names = new string[] { "Book Antiqua" };
            shelfGrid.ShowHeaderWhenEmpty = true;
            shelfGrid.Attributes["toGenerateColumns"] = "false";
            // Paging shows ten rows at a time, and GridView.Rows then holds only the rows of the
            // shown page. The save, update and delete handlers therefore see only that page's
            // rows.
            shelfGrid.AllowPaging = true;
            shelfGrid.PageSize = 10;
            // The two style builders run in order on the same HeaderStyle, so values set by the
            // second replace those set by the first.
            __BuildControl__control58(shelfGrid.HeaderStyle);
            __BuildControl__control87(shelfGrid.HeaderStyle);
            __BuildControl__control59(shelfGrid.Columns);
            // RowDataBound runs for every row during DataBind, so each data row's Add Position
            // button is shown or hidden from its Saved value.
            shelfGrid.RowDataBound += new GridViewRowEventHandler(GrdShelfEntry_OnRowDataBound);
            return shelfGrid;
        }

        /// <summary>
        /// The div starts hidden. BtnShlfGo_Click shows it once rows are built, and OpenShelfEntry
        /// hides it again whenever the popup opens for a rack.
        /// </summary>
        private HtmlGenericControl __BuildControldivShelfSpread() {
            HtmlGenericControl spreadDiv = new HtmlGenericControl("div");
            divShelfSpread = spreadDiv;
            spreadDiv.ID = "divShelfSpread";
            spreadDiv.Visible = false;
            spreadDiv.Attributes["style"] = "width: 800px; overflow: auto;\r\n                            background-color: White; border-radius: 10px;";
            IParserAccessor parser = spreadDiv;
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            parser.AddParsedSubObject(__BuildControlGrdShelfEntry());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            return spreadDiv;
        }

        /// <summary>
        /// The three action buttons start disabled. BtnShlfGo_Click enables them only after it has
        /// filled the grid, so none can act on an empty grid.
        /// </summary>
        private ImageButton __BuildControlBtnShlfSave() {
            ImageButton saveButton = new ImageButton();
            BtnShlfSave = saveButton;
            saveButton.TemplateControl = this;
            saveButton.ApplyStyleSheetSkin(this);
            saveButton.ID = "BtnShlfSave";
            saveButton.Enabled = false;
            saveButton.ImageUrl = "~/LibImages/save.jpg";
            saveButton.Click += new ImageClickEventHandler(BtnShlfSave_Click);
            return saveButton;
        }

        private ImageButton __BuildControlBtnShlfDel() {
            ImageButton deleteButton = new ImageButton();
            BtnShlfDel = deleteButton;
            deleteButton.TemplateControl = this;
            deleteButton.ApplyStyleSheetSkin(this);
            deleteButton.ID = "BtnShlfDel";
            deleteButton.Enabled = false;
            deleteButton.ImageUrl = "~/LibImages/delete.jpg";
            deleteButton.Click += new ImageClickEventHandler(BtnShlfDel_Click);
            return deleteButton;
        }

        private ImageButton __BuildControlBtnShlfUpdate() {
            ImageButton updateButton = new ImageButton();
            BtnShlfUpdate = updateButton;
            updateButton.TemplateControl = this;
            updateButton.ApplyStyleSheetSkin(this);
            updateButton.ID = "BtnShlfUpdate";
            updateButton.Enabled = false;
            updateButton.ImageUrl = "~/LibImages/update.jpg";
            updateButton.Click += new ImageClickEventHandler(BtnShlfUpdate_Click);
            return updateButton;
        }

        private void __BuildControl__control88(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parser.AddParsedSubObject(__BuildControlBtnShlfSave());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parser.AddParsedSubObject(__BuildControlBtnShlfDel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parser.AddParsedSubObject(__BuildControlBtnShlfUpdate());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
        }

        /// <summary>
        /// The panel's content is built through a non-bindable CompiledTemplateBuilder from
        /// __BuildControl__control88, which places save, delete and update in that order.
        /// </summary>
        private UpdatePanel __BuildControlUpShlfButtons() {
            UpdatePanel buttonsPanel = new UpdatePanel();
            UpShlfButtons = buttonsPanel;
            buttonsPanel.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControl__control88));
            buttonsPanel.ID = "UpShlfButtons";
            return buttonsPanel;
        }

        /// <summary>
        /// The popup starts hidden and is shown by OpenShelfEntry. The literal from
        /// CreateResourceBasedLiteralControl supplies a block of static markup taken from the
        /// page's resources. That markup opens the table whose cells the following update panels
        /// fill.
        /// </summary>
        private HtmlGenericControl __BuildControlDivShelfEntry() {
            HtmlGenericControl shelfEntryDiv = new HtmlGenericControl("div");
            DivShelfEntry = shelfEntryDiv;
            shelfEntryDiv.TemplateControl = this;
            shelfEntryDiv.ID = "DivShelfEntry";
            shelfEntryDiv.Visible = false;
            shelfEntryDiv.Attributes["class"] = "popupstyle popupheight1 ";
            IParserAccessor parser = shelfEntryDiv;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(__BuildControlImageButton1());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(5790, 817, true));
            parser.AddParsedSubObject(__BuildControlUpdatePanel10());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlUpdatePanel11());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlUpdatePanel12());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlUpdatePanel13());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlUpdatePanel14());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlUpShelfGo());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                        <br />\r\n                        "));
            // The shelf grid's div sits between the header table and the button table, so rows
            // appear above the action buttons.
            parser.AddParsedSubObject(__BuildControldivShelfSpread());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            parser.AddParsedSubObject(__BuildControlUpShlfButtons());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </div>\r\n                "));
            return shelfEntryDiv;
        }

        private void __BuildControl__control51(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            parser.AddParsedSubObject(__BuildControlDivShelfEntry());
            parser.AddParsedSubObject(new LiteralControl("\r\n                \r\n            "));
        }

        /// <summary>
        /// Wraps the whole shelf popup, so its content template builds DivShelfEntry with
        /// everything inside it.
        /// </summary>
        private UpdatePanel __BuildControlUpdatePanel37() {
            UpdatePanel shelfEntryPanel = new UpdatePanel();
            UpdatePanel37 = shelfEntryPanel;
            shelfEntryPanel.TemplateControl = this;
            shelfEntryPanel.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControl__control51));
            shelfEntryPanel.ID = "UpdatePanel37";
            return shelfEntryPanel;
        }

        /// <summary>
        /// This close button's click goes to imagebtnPospopclose_Click, which hides the position
        /// popup and its validation label.
        /// </summary>
        private ImageButton __BuildControlImageButton2() {
            ImageButton closeButton = new ImageButton();
            ImageButton2 = closeButton;
            closeButton.ApplyStyleSheetSkin(this);
            closeButton.ID = "ImageButton2";
            closeButton.Width = Unit.Pixel(40);
            closeButton.Height = Unit.Pixel(40);
            closeButton.ImageUrl = "~/images/close.png";
            closeButton.Attributes["Style"] = "height: 30px; width: 30px; position: absolute; margin-top: 30px; margin-left: 460px;";
            closeButton.Click += new ImageClickEventHandler(imagebtnPospopclose_Click);
            return closeButton;
        }

        /// <summary>
        /// A fixed caption; nothing in the page changes its text.
        /// </summary>
        private Label __BuildControllblPosShelf() {
            Label shelfLabel = new Label();
            lblPosShelf = shelfLabel;
            shelfLabel.TemplateControl = this;
            shelfLabel.ApplyStyleSheetSkin(this);
            shelfLabel.ID = "lblPosShelf";
            shelfLabel.Text = "Shelf No";
            return shelfLabel;
        }

        /// <summary>
        /// OpenPositionEntry fills this box with the chosen shelf's number. BtnAdd_Click and
        /// BtnShlfUpdate_Click clear it.
        /// </summary>
        private TextBox __BuildControlTxt_PosShlfNo() {
            TextBox shelfNoText = new TextBox();
            Txt_PosShlfNo = shelfNoText;
            shelfNoText.TemplateControl = this;
            shelfNoText.ApplyStyleSheetSkin(this);
            shelfNoText.ID = "Txt_PosShlfNo";
            shelfNoText.Attributes["Style"] = "width: 100px; height: 15px;\r\n                                                margin-left: 67px;";
            shelfNoText.CssClass = "textbox txtheight2";
            return shelfNoText;
        }
    }
}
