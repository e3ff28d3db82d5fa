/*
 * Declares the state half of a DevExpress XtraForm partial class: the controls of a multi-step
 * wizard and the plain fields that hold its working data. The central control is an
 * XtraTabControl. Its pages hold radio-button choices, grids, text, memo and date editors, and
 * many numbered rows of attachment controls. The wizard's position is an integer, wizardStep,
 * which starts at wFirstStep and is bounded by the step constants. Two DataTable fields are
 * static, so every instance of the form shares them, while the rest belong to one open form and
 * start as null, false or zero until assigned.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Security.Cryptography;

using DevExpress.XtraEditors;


namespace Consulting
{
	public partial class formWizardCreateSupplier: DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Declared const, so its value is compiled into every place that reads it. The first group
        /// of numbered attachment controls runs from 1 to 8 (teFileName1 to teFileName8, each with
        /// btnAddAttach, btnAddTemplate, btnDelete and a lblComment memo), which is the same number
        /// as this count. The numbered controls declared further down go on up to 47 and use
        /// memoEdit instead of lblComment.
        /// </summary>
        private const int templateCount = 8;
        /// <summary>
        /// Start value for wizardStep below. The step counter is an integer, so step positions are
        /// compared as numbers against this constant and the two after it.
        /// </summary>
        private const int wFirstStep = 0;
        /// <summary>
        /// With wFirstStep at 0, the step constants span the integers 0 through 16, seventeen
        /// values in all. A step index outside that range matches none of the named constants.
        /// </summary>
        private const int FinishStep = 16;
        /// <summary>
        /// Sits directly below FinishStep (15 against 16), so the step reached just before the
        /// finishing one is ReqStep.
        /// </summary>
        private const int ReqStep = 15;

        /// <summary>
        /// A DevExpress panel declared alongside the three SimpleButtons that follow it: cancel,
        /// next and previous.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnPrev;

        /// <summary>
        /// Top-level tab control of the wizard. The pages declared in this class are named tpStart,
        /// tp1, tp2, tp2_1, tp3_0_1, tp3_0_2, tp3_1_x, tp3_2_1, tp3_3_x, tp3_4_x and tp4. Their
        /// numeric suffixes are the only grouping the declarations show, and a page is only shown
        /// if it has been added to a tab control.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tcWizzard;

        private DevExpress.XtraTab.XtraTabPage tpStart;

        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraTab.XtraTabPage tp1;
        /// <summary>
        /// A standard WinForms RadioButton. If it shares a parent container with rbTemplateProject,
        /// WinForms lets only one of the two be checked at a time.
        /// </summary>
        private System.Windows.Forms.RadioButton rbNewProject;
        /// <summary>
        /// A second, nested tab control with two pages: tpNew, which holds the gcType grid, and
        /// tpDraft, which holds the gcDraft grid.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tcNewProject;
        private DevExpress.XtraTab.XtraTabPage tpNew;
        /// <summary>
        /// In DevExpress a GridControl shows its data through a view. gvType is declared as the
        /// view for this grid, with one column, gridColumn4.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcType;
        private DevExpress.XtraGrid.Views.Grid.GridView gvType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraTab.XtraTabPage tpDraft;
        /// <summary>
        /// Grid declared with the view gvDraft and three columns (gridColumn1 to gridColumn3),
        /// against one column for gcType.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcDraft;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDraft;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private System.Windows.Forms.RadioButton rbTemplateProject;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraTab.XtraTabPage tp2;
        private DevExpress.XtraEditors.LabelControl lblPurchaseLink;
        private DevExpress.XtraEditors.LabelControl lbNamePurchase;
        /// <summary>
        /// MemoEdit is a multi-line text editor, so the text entered here can contain line breaks,
        /// unlike the single-line TextEdit fields around it.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit mmNamePurchase;
        private DevExpress.XtraEditors.TextEdit teDeliveryPlace;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        /// <summary>
        /// Declared as a plain TextEdit rather than a spin or calculator editor, so whatever is
        /// typed is held as editor text. Any numeric limits depend on the editor's own settings or
        /// on the code that reads it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edStartAmmountContract;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraTab.XtraTabPage tp2_1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraTab.XtraTabPage tp3_0_1;
        private DevExpress.XtraTab.XtraTabPage tp4;
        /// <summary>
        /// A DevExpress CheckEdit, which holds a checked state rather than text.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ceSaveAsDraft;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.PictureEdit pe2_1;
        private DevExpress.XtraEditors.PictureEdit pe2_2;
        /// <summary>
        /// Grid with the view gvReq and columns gridColumn5, gridColumn6 and gridColumn7. The two
        /// repository items declared just after it are DevExpress in-place editors that grid
        /// columns can use to show and edit cells.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcReq;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReq;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        /// <summary>
        /// An image combo box repository item draws a picture for each value from the image
        /// collection it is given, so a cell shows an icon rather than raw text.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        /// <summary>
        /// A WinForms ImageList. Pictures are taken from it by index or key, so an index outside
        /// its image count has no picture.
        /// </summary>
        private System.Windows.Forms.ImageList ilFilledStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        /// <summary>
        /// First attachment row: this button, the teFileName1 text editor, btnAddTemplate1,
        /// btnDelete1 and the lblComment1 memo. Rows 2 to 8 repeat the same five kinds of control
        /// with the matching number.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnAddAttach1;
        private DevExpress.XtraEditors.TextEdit teFileName1;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate1;
        private DevExpress.XtraEditors.SimpleButton btnDelete1;
        /// <summary>
        /// One OpenFileDialog instance serves the form. Its properties, such as FileName, keep
        /// their last values between openings of the same instance unless they are reset.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openAttachFileDialog;
        private DevExpress.XtraEditors.SimpleButton btnDelete2;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate2;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach2;
        private DevExpress.XtraEditors.TextEdit teFileName2;
        /// <summary>
        /// Named with an lbl prefix but declared as a MemoEdit, which is an editor, not a label. It
        /// accepts input unless it is made read-only.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit lblComment2;
        private DevExpress.XtraEditors.MemoEdit lblComment1;
        private DevExpress.XtraTab.XtraTabPage tp3_0_2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.SimpleButton btnDelete8;
        private DevExpress.XtraEditors.SimpleButton btnDelete7;
        private DevExpress.XtraEditors.SimpleButton btnDelete6;
        private DevExpress.XtraEditors.SimpleButton btnDelete5;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate8;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate7;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate6;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate5;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach8;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach7;
        private DevExpress.XtraEditors.TextEdit teFileName8;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach6;
        private DevExpress.XtraEditors.TextEdit teFileName7;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach5;
        private DevExpress.XtraEditors.TextEdit teFileName6;
        private DevExpress.XtraEditors.TextEdit teFileName5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        private DevExpress.XtraEditors.MemoEdit lblComment5;
        private DevExpress.XtraEditors.MemoEdit lblComment6;
        private DevExpress.XtraEditors.MemoEdit lblComment7;
        private DevExpress.XtraEditors.MemoEdit lblComment8;
        /// <summary>
        /// Single-line text editor declared next to the purchase link combo box and labelControl8.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teNoticeLink;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// Declared as a ComboBoxEdit despite the te prefix, so besides free text it can offer a
        /// drop-down list of items.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit tePurcahseLink;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Multi-line memo editor declared beside labelControl3 and labelControl12.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit mmOfferSummary;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.MemoEdit lblComment3;
        private DevExpress.XtraEditors.SimpleButton btnDelete3;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate3;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach3;
        private DevExpress.XtraEditors.TextEdit teFileName3;
        private DevExpress.XtraEditors.PictureEdit peSumInfo;
        /// <summary>
        /// A DevExpress HyperLinkEdit, which draws its text as a link that the user can activate,
        /// rather than as plain editable text.
        /// </summary>
        private DevExpress.XtraEditors.HyperLinkEdit hlFZ128;
        private DevExpress.XtraEditors.MemoEdit lblComment4;
        private DevExpress.XtraEditors.SimpleButton btnDelete4;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate4;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach4;
        private DevExpress.XtraEditors.TextEdit teFileName4;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        /// <summary>
        /// Three standard RadioButtons. Whether they form one exclusive group depends on the
        /// container they share: WinForms unchecks the others only among radio buttons with the
        /// same parent.
        /// </summary>
        private System.Windows.Forms.RadioButton rbTypeOrder3;
        private System.Windows.Forms.RadioButton rbTypeOrder2;
        private System.Windows.Forms.RadioButton rbTypeOrder1;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        /// <summary>
        /// Two panels with the rbFullEditDate and rbLiteEditDate radio buttons between them. The
        /// start and end DateEdit editors are declared after panelLiteDates.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelFullDates;
        private System.Windows.Forms.RadioButton rbFullEditDate;
        private System.Windows.Forms.RadioButton rbLiteEditDate;
        private DevExpress.XtraEditors.PanelControl panelLiteDates;
        /// <summary>
        /// DevExpress DateEdit editors for an end and a start date. Each holds its own value, and
        /// nothing in a declaration ties the two together or makes the end come after the start.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deProjectEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit deProjectStartDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Three more wizard pages in the tp3_1 group, declared just before the radio buttons with
        /// long identifiers. C# allows Unicode letters in identifiers, so those Cyrillic names are
        /// ordinary field names.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tp3_1_1;
        private DevExpress.XtraTab.XtraTabPage tp3_1_2;
        private DevExpress.XtraTab.XtraTabPage tp3_1_3;
        /// <summary>
        /// One of several radio buttons whose identifiers are full phrases. Two pairs differ only
        /// by a trailing 1 or 2.
        /// </summary>
        private System.Windows.Forms.RadioButton rbВ_Аукционной_документации_имеется_указание_на_товарный_знак;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private System.Windows.Forms.RadioButton rbВ_аукционной_документации_содержится_указание_на_товарный_знак2;
        private System.Windows.Forms.RadioButton rbВ_аукционной_документации_содержится_указание_на_товарный_знак1;
        private System.Windows.Forms.RadioButton rbРазмещение_заказа_на_поставку_товара;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.RadioButton rbРазмещение_заказа_на_выполнение_работ2;
        private System.Windows.Forms.RadioButton rbРазмещение_заказа_на_выполнение_работ1;
        private System.Windows.Forms.RadioButton rbВ_Аукционной_документации_отсутствует_указание_на_товарный_знак;
        /// <summary>
        /// Standard WinForms GroupBoxes. Radio buttons placed in different group boxes form
        /// separate exclusive groups, so checking a button in one box does not clear a button in
        /// another.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox panel_t1_1;
        private System.Windows.Forms.GroupBox panel_t1_2;
        /// <summary>
        /// Rows 9 to 11 of the numbered attachment controls: a file name editor plus attach,
        /// template and delete buttons for each number. This block has no comment memo, and three
        /// unnumbered simpleButtons (10, 11 and 12) follow it.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnDelete11;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate11;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach11;
        private DevExpress.XtraEditors.TextEdit teFileName11;
        private DevExpress.XtraEditors.SimpleButton btnDelete10;
        private DevExpress.XtraEditors.SimpleButton btnDelete9;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate10;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach10;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate9;
        private DevExpress.XtraEditors.TextEdit teFileName10;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach9;
        private DevExpress.XtraEditors.TextEdit teFileName9;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private DevExpress.XtraEditors.SimpleButton simpleButton12;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        /// <summary>
        /// Plain WinForms panels. The picture editors and the lbl_t1_p3 to lbl_t1_p5 memo editors
        /// declared after them share the same 3 to 5 numbering as these panels.
        /// </summary>
        private System.Windows.Forms.Panel panel_t1_5;
        private System.Windows.Forms.Panel panel_t1_4;
        private System.Windows.Forms.Panel panel_t1_3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit11;
        private DevExpress.XtraEditors.PictureEdit pictureEdit12;
        private DevExpress.XtraEditors.PictureEdit pictureEdit8;
        private DevExpress.XtraEditors.MemoEdit lbl_t1_p5;
        private DevExpress.XtraEditors.MemoEdit lbl_t1_p4;
        private DevExpress.XtraEditors.MemoEdit lbl_t1_p3;
        /// <summary>
        /// Rows 12 to 16. Each has six controls: a memo editor, a file name editor, attach and
        /// template buttons, one unnumbered simpleButton and a delete button. The memo numbers run
        /// 5 down to 1 while the file numbers run 16 down to 12, so the memo number does not match
        /// the row number.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEdit5;
        private DevExpress.XtraEditors.TextEdit teFileName16;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach16;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate16;
        private DevExpress.XtraEditors.SimpleButton simpleButton22;
        private DevExpress.XtraEditors.SimpleButton btnDelete16;
        private DevExpress.XtraEditors.MemoEdit memoEdit4;
        private DevExpress.XtraEditors.TextEdit teFileName15;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach15;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate15;
        private DevExpress.XtraEditors.SimpleButton simpleButton18;
        private DevExpress.XtraEditors.SimpleButton btnDelete15;
        private DevExpress.XtraEditors.MemoEdit memoEdit3;
        private DevExpress.XtraEditors.TextEdit teFileName14;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach14;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate14;
        private DevExpress.XtraEditors.SimpleButton simpleButton14;
        private DevExpress.XtraEditors.SimpleButton btnDelete14;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraEditors.TextEdit teFileName13;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach13;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate13;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton btnDelete13;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.TextEdit teFileName12;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach12;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate12;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton btnDelete12;




        /// <summary>
        /// Held for the lifetime of one form instance and null until it is assigned.
        /// </summary>
        private Query query;
        /// <summary>
        /// A DataRow belongs to the DataTable it was created from, so changes made through this
        /// reference are visible in that table.
        /// </summary>
        private DataRow row;
        /// <summary>
        /// Both identifiers are held as strings, not numbers, and stay null until they are set.
        /// </summary>
        private string PurchaseID;
        private string OrganizationID;
        /// <summary>
        /// Starts false, the C# default for a bool field.
        /// </summary>
        private bool isSave;
        private DataTable dtDoc;
        /// <summary>
        /// Two lists of strings. Both stay null until they are created, so any Add before that
        /// throws a NullReferenceException.
        /// </summary>
        private List<string> fields;
        private List<string> fieldsName;
        /// <summary>
        /// A non-generic SortedList keeps its entries ordered by key. Adding a key that is already
        /// present, or a null key, throws, and values come back as object, so readers must cast
        /// them.
        /// </summary>
        private SortedList filledField;
        /// <summary>
        /// Explicitly false, which is the same as the default. The explicit initializer makes the
        /// starting state visible at the declaration.
        /// </summary>
        private bool needFields = false;
        private DataTable dtDraft;
        private bool isDraftLoad = false;
        /// <summary>
        /// Static, so this table is shared by every formWizardCreateSupplier in the process. It is
        /// not reset when a new form is created and keeps its contents after a form closes.
        /// </summary>
        private static DataTable dtPurchaseType;
        /// <summary>
        /// Draft identifier held as a string, null until set.
        /// </summary>
        private string draftID;
        /// <summary>
        /// Also static. Whatever one form instance puts in this table is seen by the next instance
        /// unless it is cleared.
        /// </summary>
        private static DataTable dtTempOnWizard;
        /// <summary>
        /// Field initializers run before the constructor body, so every new form begins at step 0
        /// (wFirstStep).
        /// </summary>
        private int wizardStep = wFirstStep;
        /// <summary>
        /// Starts false, like the other bool flags declared here.
        /// </summary>
        private bool isPanelInit = false;
        #region панели для Тип закупки
        /// <summary>
        /// Pages for the tp3_2, tp3_3 and tp3_4 groups are declared in this region, with the
        /// controls of their attachment rows.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tp3_2_1;
        private DevExpress.XtraTab.XtraTabPage tp3_3_1;
        /// <summary>
        /// Rows 17 to 19 each sit beside one of panel1, panel2 and panel3. Each row has a memo
        /// editor, a file name editor, attach and template buttons, an unnumbered simpleButton and
        /// a delete button. The file numbers count down (19, 18, 17) as the panel numbers count up.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.MemoEdit memoEdit9;
        private DevExpress.XtraEditors.TextEdit teFileName19;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach19;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate19;
        private DevExpress.XtraEditors.SimpleButton simpleButton23;
        private DevExpress.XtraEditors.SimpleButton btnDelete19;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.MemoEdit memoEdit10;
        private DevExpress.XtraEditors.SimpleButton simpleButton25;
        private DevExpress.XtraEditors.TextEdit teFileName18;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach18;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate18;
        private DevExpress.XtraEditors.SimpleButton btnDelete18;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.MemoEdit memoEdit11;
        private DevExpress.XtraEditors.TextEdit teFileName17;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach17;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate17;
        private DevExpress.XtraEditors.SimpleButton simpleButton31;
        private DevExpress.XtraEditors.SimpleButton btnDelete17;
        private DevExpress.XtraEditors.PictureEdit pictureEdit10;
        private DevExpress.XtraEditors.PictureEdit pictureEdit9;
        /// <summary>
        /// Three more rows of memo editor, text editor and buttons, using generic names (memoEdit6
        /// to memoEdit8, textEdit1 to textEdit3) instead of the numbered teFileName or btnAddAttach
        /// names.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.MemoEdit memoEdit7;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton simpleButton13;
        private DevExpress.XtraEditors.MemoEdit memoEdit8;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.SimpleButton simpleButton15;
        private DevExpress.XtraEditors.SimpleButton simpleButton16;
        private DevExpress.XtraEditors.SimpleButton simpleButton17;
        private DevExpress.XtraEditors.SimpleButton simpleButton19;
        private DevExpress.XtraTab.XtraTabPage tp3_3_2;
        private DevExpress.XtraTab.XtraTabPage tp3_3_3;
        private DevExpress.XtraTab.XtraTabPage tp3_4_1;
        private DevExpress.XtraTab.XtraTabPage tp3_4_2;
        private DevExpress.XtraTab.XtraTabPage tp3_4_3;
        /// <summary>
        /// Rows 24 down to 20. Each has the same six controls as rows 12 to 19, with memoEdit12 to
        /// memoEdit16 declared beside them. The pictureEdit13 that follows ends this group.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEdit12;
        private DevExpress.XtraEditors.TextEdit teFileName24;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach24;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate24;
        private DevExpress.XtraEditors.SimpleButton simpleButton24;
        private DevExpress.XtraEditors.SimpleButton btnDelete24;
        private DevExpress.XtraEditors.MemoEdit memoEdit13;
        private DevExpress.XtraEditors.TextEdit teFileName23;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach23;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate23;
        private DevExpress.XtraEditors.SimpleButton simpleButton29;
        private DevExpress.XtraEditors.SimpleButton btnDelete23;
        private DevExpress.XtraEditors.MemoEdit memoEdit14;
        private DevExpress.XtraEditors.TextEdit teFileName22;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach22;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate22;
        private DevExpress.XtraEditors.SimpleButton simpleButton34;
        private DevExpress.XtraEditors.SimpleButton btnDelete22;
        private DevExpress.XtraEditors.MemoEdit memoEdit15;
        private DevExpress.XtraEditors.TextEdit teFileName21;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach21;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate21;
        private DevExpress.XtraEditors.SimpleButton simpleButton38;
        private DevExpress.XtraEditors.SimpleButton btnDelete21;
        private DevExpress.XtraEditors.MemoEdit memoEdit16;
        private DevExpress.XtraEditors.TextEdit teFileName20;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach20;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate20;
        private DevExpress.XtraEditors.SimpleButton simpleButton42;
        private DevExpress.XtraEditors.SimpleButton btnDelete20;
        private DevExpress.XtraEditors.PictureEdit pictureEdit13;
        /// <summary>
        /// Rows 29 down to 25, with memoEdit17 to memoEdit21, followed by pictureEdit14. The layout
        /// matches the groups above.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEdit17;
        private DevExpress.XtraEditors.TextEdit teFileName29;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach29;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate29;
        private DevExpress.XtraEditors.SimpleButton simpleButton46;
        private DevExpress.XtraEditors.SimpleButton btnDelete29;
        private DevExpress.XtraEditors.MemoEdit memoEdit18;
        private DevExpress.XtraEditors.TextEdit teFileName28;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach28;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate28;
        private DevExpress.XtraEditors.SimpleButton simpleButton50;
        private DevExpress.XtraEditors.SimpleButton btnDelete28;
        private DevExpress.XtraEditors.MemoEdit memoEdit19;
        private DevExpress.XtraEditors.TextEdit teFileName27;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach27;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate27;
        private DevExpress.XtraEditors.SimpleButton simpleButton54;
        private DevExpress.XtraEditors.SimpleButton btnDelete27;
        private DevExpress.XtraEditors.MemoEdit memoEdit20;
        private DevExpress.XtraEditors.TextEdit teFileName26;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach26;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate26;
        private DevExpress.XtraEditors.SimpleButton simpleButton58;
        private DevExpress.XtraEditors.SimpleButton btnDelete26;
        private DevExpress.XtraEditors.MemoEdit memoEdit21;
        private DevExpress.XtraEditors.TextEdit teFileName25;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach25;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate25;
        private DevExpress.XtraEditors.SimpleButton simpleButton62;
        private DevExpress.XtraEditors.SimpleButton btnDelete25;
        private DevExpress.XtraEditors.PictureEdit pictureEdit14;
        /// <summary>
        /// Rows 32 down to 30, a group of three rather than five, with memoEdit24 to memoEdit26,
        /// followed by pictureEdit15.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEdit24;
        private DevExpress.XtraEditors.TextEdit teFileName32;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach32;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate32;
        private DevExpress.XtraEditors.SimpleButton simpleButton74;
        private DevExpress.XtraEditors.SimpleButton btnDelete32;
        private DevExpress.XtraEditors.MemoEdit memoEdit25;
        private DevExpress.XtraEditors.TextEdit teFileName31;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach31;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate31;
        private DevExpress.XtraEditors.SimpleButton simpleButton78;
        private DevExpress.XtraEditors.SimpleButton btnDelete31;
        private DevExpress.XtraEditors.MemoEdit memoEdit26;
        private DevExpress.XtraEditors.TextEdit teFileName30;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach30;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate30;
        private DevExpress.XtraEditors.SimpleButton simpleButton82;
        private DevExpress.XtraEditors.SimpleButton btnDelete30;
        private DevExpress.XtraEditors.PictureEdit pictureEdit15;
        /// <summary>
        /// Rows 37 down to 33, with memoEdit27 to memoEdit31, followed by pictureEdit16.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEdit27;
        private DevExpress.XtraEditors.TextEdit teFileName37;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach37;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate37;
        private DevExpress.XtraEditors.SimpleButton simpleButton86;
        private DevExpress.XtraEditors.SimpleButton btnDelete37;
        private DevExpress.XtraEditors.MemoEdit memoEdit28;
        private DevExpress.XtraEditors.TextEdit teFileName36;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach36;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate36;
        private DevExpress.XtraEditors.SimpleButton simpleButton90;
        private DevExpress.XtraEditors.SimpleButton btnDelete36;
        private DevExpress.XtraEditors.MemoEdit memoEdit29;
        private DevExpress.XtraEditors.TextEdit teFileName35;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach35;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate35;
        private DevExpress.XtraEditors.SimpleButton simpleButton94;
        private DevExpress.XtraEditors.SimpleButton btnDelete35;
        private DevExpress.XtraEditors.MemoEdit memoEdit30;
        private DevExpress.XtraEditors.TextEdit teFileName34;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach34;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate34;
        private DevExpress.XtraEditors.SimpleButton simpleButton98;
        private DevExpress.XtraEditors.SimpleButton btnDelete34;
        private DevExpress.XtraEditors.MemoEdit memoEdit31;
        private DevExpress.XtraEditors.TextEdit teFileName33;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach33;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate33;
        private DevExpress.XtraEditors.SimpleButton simpleButton102;
        private DevExpress.XtraEditors.SimpleButton btnDelete33;
        private DevExpress.XtraEditors.PictureEdit pictureEdit16;
        /// <summary>
        /// Rows 42 down to 38, with memoEdit32 to memoEdit36, followed by pictureEdit17.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEdit32;
        private DevExpress.XtraEditors.TextEdit teFileName42;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach42;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate42;
        private DevExpress.XtraEditors.SimpleButton simpleButton106;
        private DevExpress.XtraEditors.SimpleButton btnDelete42;
        private DevExpress.XtraEditors.MemoEdit memoEdit33;
        private DevExpress.XtraEditors.TextEdit teFileName41;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach41;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate41;
        private DevExpress.XtraEditors.SimpleButton simpleButton110;
        private DevExpress.XtraEditors.SimpleButton btnDelete41;
        private DevExpress.XtraEditors.MemoEdit memoEdit34;
        private DevExpress.XtraEditors.TextEdit teFileName40;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach40;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate40;
        private DevExpress.XtraEditors.SimpleButton simpleButton114;
        private DevExpress.XtraEditors.SimpleButton btnDelete40;
        private DevExpress.XtraEditors.MemoEdit memoEdit35;
        private DevExpress.XtraEditors.TextEdit teFileName39;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach39;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate39;
        private DevExpress.XtraEditors.SimpleButton simpleButton118;
        private DevExpress.XtraEditors.SimpleButton btnDelete39;
        private DevExpress.XtraEditors.MemoEdit memoEdit36;
        private DevExpress.XtraEditors.TextEdit teFileName38;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach38;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate38;
        private DevExpress.XtraEditors.SimpleButton simpleButton122;
        private DevExpress.XtraEditors.SimpleButton btnDelete38;
        private DevExpress.XtraEditors.PictureEdit pictureEdit17;
        /// <summary>
        /// Rows 47 down to 43, the highest attachment numbers declared, with memoEdit37 to
        /// memoEdit41, followed by pictureEdit18.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEdit37;
        private DevExpress.XtraEditors.TextEdit teFileName47;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach47;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate47;
        private DevExpress.XtraEditors.SimpleButton simpleButton126;
        private DevExpress.XtraEditors.SimpleButton btnDelete47;
        private DevExpress.XtraEditors.MemoEdit memoEdit38;
        private DevExpress.XtraEditors.TextEdit teFileName46;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach46;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate46;
        private DevExpress.XtraEditors.SimpleButton simpleButton130;
        private DevExpress.XtraEditors.SimpleButton btnDelete46;
        private DevExpress.XtraEditors.MemoEdit memoEdit39;
        private DevExpress.XtraEditors.TextEdit teFileName45;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach45;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate45;
        private DevExpress.XtraEditors.SimpleButton simpleButton134;
        private DevExpress.XtraEditors.SimpleButton btnDelete45;
        private DevExpress.XtraEditors.MemoEdit memoEdit40;
        private DevExpress.XtraEditors.TextEdit teFileName44;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach44;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate44;
        private DevExpress.XtraEditors.SimpleButton simpleButton138;
        private DevExpress.XtraEditors.SimpleButton btnDelete44;
        private DevExpress.XtraEditors.MemoEdit memoEdit41;
        private DevExpress.XtraEditors.TextEdit teFileName43;
        private DevExpress.XtraEditors.SimpleButton btnAddAttach43;
        private DevExpress.XtraEditors.SimpleButton btnAddTemplate43;
        private DevExpress.XtraEditors.SimpleButton simpleButton142;
        private DevExpress.XtraEditors.SimpleButton btnDelete43;
        private DevExpress.XtraEditors.PictureEdit pictureEdit18;
        /// <summary>
        /// Three label controls declared at the end of the region, after the last group of
        /// attachment rows.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        #endregion
	}
}
