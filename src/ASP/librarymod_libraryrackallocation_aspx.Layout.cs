/*
 * Builds the control tree of the rack allocation page. FrameworkInitialize points the page at its
 * string resource, then BuildPageTree sets the master page and registers two content templates.
 * The MainContent template appends its children in render order: the script manager, the form
 * panels, a hidden delete-position confirmation overlay inside its own update panel, and ten
 * progress indicators, each paired with a modal popup. Static markup is either inline literal text
 * or a slice of the string resource read by offset and length, and those slices sit end to end.
 * Each built control is also stored in its page field so handlers can reach it.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;

namespace ASP
{
    public partial class librarymod_libraryrackallocation_aspx : global::LibraryMod_LibraryRackAllocation, System.Web.IHttpHandler
    {
        /// <summary>
        /// Length of each progress template's slice of the string resource. The ten offsets passed
        /// to BuildProgress step by exactly this amount (for example 9582 + 468 = 10050), so
        /// changing it alone would make the slices overlap or leave gaps.
        /// </summary>
        private const int ProgressTemplateLength = 468;
        /// <summary>
        /// Closes one centered block and opens the next; NextBlockSpaced is the same text with one
        /// extra blank line.
        /// </summary>
        private const string NextBlock = "\r\n    </center>\r\n    <center>\r\n        ";
        private const string NextBlockSpaced = "\r\n    </center>\r\n    \r\n    <center>\r\n        ";
        /// <summary>
        /// Closes a table cell and opens the next, so the panels written between these separators
        /// sit side by side in one table row.
        /// </summary>
        private const string NextCell = "\r\n                    </td>\r\n                    <td>\r\n                        ";

        /// <summary>
        /// Builds the white confirmation box. Div3 is assigned before the attributes so the field
        /// points at this exact instance. Children are added in render order, alternating two
        /// resource slices with the position label and the confirming control. The slices run end
        /// to end: 9037 + 263 = 9300, and 9300 + 282 = 9582, which is where the first progress
        /// template begins.
        /// </summary>
        private HtmlGenericControl BuildDeletePositionBox()
        {
            HtmlGenericControl box = new HtmlGenericControl("div");
            Div3 = box;
            box.ID = "Div3";
            box.Attributes["class"] = "table";
            box.Attributes["style"] = "background-color: White; height: 120px;\r\n                            width: 238px; border: 5px solid #0CA6CA; border-top: 25px solid #0CA6CA; margin-top: 200px;\r\n                            border-radius: 10px;";
            IParserAccessor parser = box;
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(9037, 263, true));
            parser.AddParsedSubObject(__BuildControlLblPos());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(9300, 282, true));
            parser.AddParsedSubObject(__BuildControlUpDelPosYes());
            // Ends the box with closing center, cell, row and table tags; the matching opening
            // tags come from the resource slices above.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            </center>\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </center>\r\n                        "));
            return box;
        }

        /// <summary>
        /// Full-page backdrop: absolutely positioned at the top left, 100% wide and high, with
        /// z-index 1000 and a translucent background, so it lies over the page content while shown.
        /// </summary>
        private HtmlGenericControl BuildDeletePositionOverlay()
        {
            HtmlGenericControl overlay = new HtmlGenericControl("div");
            SureDivDeletePosition = overlay;
            overlay.TemplateControl = this;
            overlay.ID = "SureDivDeletePosition";
            // Starts hidden, so neither the backdrop nor the box inside it renders until page code
            // sets SureDivDeletePosition.Visible to true.
            overlay.Visible = false;
            overlay.Attributes["style"] = "height: 100%;\r\n                    z-index: 1000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute;\r\n                    top: 0; left: 0px;";
            IParserAccessor parser = overlay;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    <center>\r\n                        "));
            parser.AddParsedSubObject(BuildDeletePositionBox());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </center>\r\n                "));
            return overlay;
        }

        /// <summary>
        /// Content template of UpdatePanel42. The template builder calls it with the panel's
        /// container when the template is instantiated, and each call creates a fresh overlay and
        /// box and reassigns their fields.
        /// </summary>
        private void BuildDeletePositionPanelContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            parser.AddParsedSubObject(BuildDeletePositionOverlay());
            parser.AddParsedSubObject(new LiteralControl("\r\n            "));
        }

        /// <summary>
        /// Content is not built here: CompiledTemplateBuilder defers
        /// BuildDeletePositionPanelContent until the panel instantiates its template.
        /// </summary>
        private UpdatePanel BuildDeletePositionPanel()
        {
            UpdatePanel panel = new UpdatePanel();
            UpdatePanel42 = panel;
            panel.TemplateControl = this;
            panel.ContentTemplate = new CompiledTemplateBuilder(BuildDeletePositionPanelContent);
            panel.ID = "UpdatePanel42";
            return panel;
        }

        /// <summary>
        /// The lambda captures resourceOffset, so each progress control keeps its own slice of
        /// ProgressTemplateLength characters. AssociatedUpdatePanelID ties the indicator to
        /// asynchronous postbacks of the named update panel only.
        /// </summary>
        private UpdateProgress BuildProgress(string id, string updatePanelId, int resourceOffset)
        {
            UpdateProgress progress = new UpdateProgress();
            progress.TemplateControl = this;
            progress.ProgressTemplate = new CompiledTemplateBuilder(container =>
            {
                IParserAccessor parser = container;
                parser.AddParsedSubObject(CreateResourceBasedLiteralControl(resourceOffset, ProgressTemplateLength, true));
            });
            progress.ID = id;
            progress.AssociatedUpdatePanelID = updatePanelId;
            return progress;
        }

        /// <summary>
        /// Target and popup are both the progress control, so the popup shows that same element.
        /// ApplyStyleSheetSkin runs before the ID is set and applies the theme skin for this
        /// control type.
        /// </summary>
        private ModalPopupExtender BuildProgressPopup(string id, string progressId)
        {
            ModalPopupExtender popup = new ModalPopupExtender();
            popup.TemplateControl = this;
            popup.ApplyStyleSheetSkin(this);
            popup.ID = id;
            popup.TargetControlID = progressId;
            popup.PopupControlID = progressId;
            return popup;
        }

        /// <summary>
        /// The closing literal is NextBlock for every pair but the last, which passes a tag that
        /// ends the outer center block instead of opening another.
        /// </summary>
        private void AddProgressWithPopup(IParserAccessor parser, UpdateProgress progress, ModalPopupExtender popup, string closing)
        {
            parser.AddParsedSubObject(progress);
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(popup);
            parser.AddParsedSubObject(new LiteralControl(closing));
        }

        /// <summary>
        /// The script manager is added first because the update panels and progress controls after
        /// it need it earlier in the tree.
        /// </summary>
        private void BuildMainContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(__BuildControlScriptManager1());
            parser.AddParsedSubObject(new LiteralControl("\r\n    <center>\r\n        <div>\r\n            "));
            parser.AddParsedSubObject(__BuildControlLabel4());
            // Opens the form table from the slice that starts right after the last progress
            // template (13794 + 468 = 14262).
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(14262, 386, true));
            parser.AddParsedSubObject(__BuildControlUpdatePanel1());
            parser.AddParsedSubObject(new LiteralControl(NextCell));
            parser.AddParsedSubObject(__BuildControlUpdatePanel2());
            parser.AddParsedSubObject(new LiteralControl(NextCell));
            parser.AddParsedSubObject(__BuildControlUpdatePanel3());
            parser.AddParsedSubObject(new LiteralControl(NextCell));
            parser.AddParsedSubObject(__BuildControlUpGoAdd());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </div>\r\n        "));
            parser.AddParsedSubObject(__BuildControlUpdatePanel36());
            parser.AddParsedSubObject(new LiteralControl(NextBlock));
            parser.AddParsedSubObject(__BuildControlUpdatePanel44());
            parser.AddParsedSubObject(new LiteralControl(NextBlockSpaced));
            parser.AddParsedSubObject(__BuildControlUpdatePanel43());
            parser.AddParsedSubObject(new LiteralControl(NextBlockSpaced));
            parser.AddParsedSubObject(__BuildControlUpdatePanel37());
            parser.AddParsedSubObject(new LiteralControl(NextBlockSpaced));
            parser.AddParsedSubObject(__BuildControlUpdatePanel38());
            parser.AddParsedSubObject(new LiteralControl(NextBlock));
            parser.AddParsedSubObject(__BuildControlUpdatePanel39());
            parser.AddParsedSubObject(new LiteralControl(NextBlockSpaced));
            parser.AddParsedSubObject(__BuildControlUpdatePanel40());
            parser.AddParsedSubObject(new LiteralControl(NextBlockSpaced));
            parser.AddParsedSubObject(__BuildControlUpdatePanel41());
            parser.AddParsedSubObject(new LiteralControl(NextBlockSpaced));
            parser.AddParsedSubObject(BuildDeletePositionPanel());
            parser.AddParsedSubObject(new LiteralControl(NextBlock));

            // Each field is assigned before its pair is added. The popup's target must be the same
            // ID string that was given to BuildProgress, so the two arguments have to change
            // together.
            UpdateProgress1 = BuildProgress("UpdateProgress1", "UpGoAdd", 9582);
            ModalPopupExtender1 = BuildProgressPopup("ModalPopupExtender1", "UpdateProgress1");
            AddProgressWithPopup(parser, UpdateProgress1, ModalPopupExtender1, NextBlock);

            UpdateProgress2 = BuildProgress("UpdateProgress2", "UpRackEntryGo", 10050);
            ModalPopupExtender2 = BuildProgressPopup("ModalPopupExtender2", "UpdateProgress2");
            AddProgressWithPopup(parser, UpdateProgress2, ModalPopupExtender2, NextBlock);

            UpdateProgress3 = BuildProgress("UpdateProgress3", "UpRackButtons", 10518);
            ModalPopupExtender3 = BuildProgressPopup("ModalPopupExtender3", "UpdateProgress3");
            AddProgressWithPopup(parser, UpdateProgress3, ModalPopupExtender3, NextBlock);

            UpdateProgress4 = BuildProgress("UpdateProgress4", "UpShelfGo", 10986);
            ModalPopupExtender4 = BuildProgressPopup("ModalPopupExtender4", "UpdateProgress4");
            AddProgressWithPopup(parser, UpdateProgress4, ModalPopupExtender4, NextBlock);

            UpdateProgress5 = BuildProgress("UpdateProgress5", "UpShlfButtons", 11454);
            ModalPopupExtender5 = BuildProgressPopup("ModalPopupExtender5", "UpdateProgress5");
            AddProgressWithPopup(parser, UpdateProgress5, ModalPopupExtender5, NextBlock);

            UpdateProgress6 = BuildProgress("UpdateProgress6", "UpPosGo", 11922);
            ModalPopupExtender6 = BuildProgressPopup("ModalPopupExtender6", "UpdateProgress6");
            AddProgressWithPopup(parser, UpdateProgress6, ModalPopupExtender6, NextBlock);

            UpdateProgress7 = BuildProgress("UpdateProgress7", "UpPosButtons", 12390);
            ModalPopupExtender7 = BuildProgressPopup("ModalPopupExtender7", "UpdateProgress7");
            AddProgressWithPopup(parser, UpdateProgress7, ModalPopupExtender7, NextBlock);

            UpdateProgress8 = BuildProgress("UpdateProgress8", "UpDelRackYes", 12858);
            ModalPopupExtender8 = BuildProgressPopup("ModalPopupExtender8", "UpdateProgress8");
            AddProgressWithPopup(parser, UpdateProgress8, ModalPopupExtender8, NextBlock);

            UpdateProgress9 = BuildProgress("UpdateProgress9", "UpDelShlefYes", 13326);
            ModalPopupExtender9 = BuildProgressPopup("ModalPopupExtender9", "UpdateProgress9");
            AddProgressWithPopup(parser, UpdateProgress9, ModalPopupExtender9, NextBlock);

            UpdateProgress10 = BuildProgress("UpdateProgress10", "UpDelPosYes", 13794);
            ModalPopupExtender10 = BuildProgressPopup("ModalPopupExtender10", "UpdateProgress10");
            AddProgressWithPopup(parser, UpdateProgress10, ModalPopupExtender10, "\r\n    </center>\r\n");
        }

        /// <summary>
        /// The names head and MainContent must match ContentPlaceHolder IDs in the master page,
        /// which takes these templates in their place.
        /// </summary>
        private void BuildPageTree(librarymod_libraryrackallocation_aspx page)
        {
            page.Title = "";
            page.MasterPageFile = "~/LibraryMod/LibraryMaster.master";
            page.MaintainScrollPositionOnPostBack = true;
            page.EnableEventValidation = false;
            InitializeCulture();
            AddContentTemplate("head", new CompiledTemplateBuilder(__BuildControlContent1));
            AddContentTemplate("MainContent", new CompiledTemplateBuilder(BuildMainContent));
            IParserAccessor parser = page;
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        /// <summary>
        /// The resource pointer is set before the tree is built, so every
        /// CreateResourceBasedLiteralControl offset counts from position 0 of __stringResource.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            SetStringResourcePointer(__stringResource, 0);
            BuildPageTree(this);
            AddWrappedFileDependencies(__fileDependencies);
            // Turns on ASP.NET request validation, which checks form, query string and cookie
            // values when they are later read.
            Request.ValidateInput();
        }

        public override int GetTypeHashCode()
        {
            return 1927372561;
        }
    }
}
