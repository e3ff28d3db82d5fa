/*
 * Holds the controls and state of a DevExpress XtraForm: the tcWizard tab control with its pages,
 * the btnPrev, btnNext and btnCancel buttons, the gcReq grid with gvReq and three columns, and
 * several groups of buttons, file-name boxes and memos whose names share a prefix and a digit.
 * Alongside them sit a Query instance, the public db_begin_data and error_code fields, the
 * dtTempOnDoc table, the OrgID string and the wizardStep counter. Only query, wizardStep and the
 * constant wFirstStep get values here; every other reference field is null and error_code is 0
 * until something assigns them. The two public fields are the ones code outside the form can read
 * or replace.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraGrid.Columns;
using CyraTia;


namespace Consulting
{
    public partial class formAccreditWizard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Index of the opening wizard step. wizardStep below starts at the same value, 0.
        /// </summary>
        private const int wFirstStep = 0;

        /// <summary>
        /// panelControl1 is a DevExpress panel. WinForms applies a container's Visible and Enabled
        /// to its children, so hiding or disabling it does the same to everything placed inside it.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// btnCancel, btnNext and btnPrev are plain SimpleButtons. A click does nothing until a
        /// Click handler is attached, and setting Enabled to false blocks both mouse clicks and
        /// keyboard activation.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        /// <summary>
        /// tcWizard shows one page at a time, the one set as its SelectedTabPage, as
        /// formCustomerInfo does with tcUserInfo. An XtraTabPage field belongs to it only once it
        /// has been added to its TabPages collection.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tcWizard;
        private DevExpress.XtraTab.XtraTabPage tpStart;
        /// <summary>
        /// tp_1 and tp1_1, tp1_2, tp1_3 differ by an underscore and a digit. They are separate
        /// pages, so mixing up the names sends the user to a different page.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tp_1;
        private DevExpress.XtraEditors.SimpleButton btnPrev;
        /// <summary>
        /// gvReq is a GridView, which draws the rows of a GridControl. It shows data once it is the
        /// MainView of gcReq and gcReq has a DataSource.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvReq;
        /// <summary>
        /// components is an IContainer, and disposing it disposes every component added to it. The
        /// ImageLists and the ErrorProvider are only released that way if they were created with
        /// this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabPage tpFinish;
        /// <summary>
        /// ShowDialog returns DialogResult.OK only when a file is picked, and FileName then holds
        /// the full path. formCustomerInfo.acAttachmentAdd sets FileName to an empty string before
        /// each use. Doing the same here keeps the previous path from being preselected.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openAttachFileDialog;
        /// <summary>
        /// gridColumn1 to gridColumn3 each show the field named by their FieldName. A column can
        /// edit its cells with one of the repository items declared beside it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// An image combo box editor maps each stored value to a description and an image index, so
        /// a cell value that matches none of its Items has no entry to show.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        /// <summary>
        /// repositoryItemMemoEdit1 edits multi-line text inside a grid cell. It and
        /// repositoryItemMemoEdit3 are separate instances, so a setting changed on one does not
        /// carry over to the other.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        /// <summary>
        /// A field initializer creates this, so the instance is already assigned when the
        /// constructor body starts.
        /// </summary>
        private Query query = new Query();
        //Мастер вопросов
        public wizard_data db_begin_data;
        /// <summary>
        /// panelEtpType is a GroupBox, not a panel control. WinForms keeps radio buttons mutually
        /// exclusive only among siblings of the same parent, so rbEmployee and rbRukovod exclude
        /// each other only if both sit directly in one container.
        /// </summary>
        private System.Windows.Forms.GroupBox panelEtpType;
        /// <summary>
        /// Toggling Checked raises CheckedChanged on both buttons, the one turned on and the one
        /// turned off, so a handler shared by them runs twice per switch.
        /// </summary>
        private System.Windows.Forms.RadioButton rbEmployee;
        private System.Windows.Forms.RadioButton rbRukovod;
        /// <summary>
        /// ilButton is an ImageList. Controls refer to its images by index or key, so inserting or
        /// reordering images changes what every control using an index shows.
        /// </summary>
        private System.Windows.Forms.ImageList ilButton;
        private DevExpress.XtraTab.XtraTabPage tp1_1;
        /// <summary>
        /// pictureEdit1 to pictureEdit6 are all declared here, though not in numeric order.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraTab.XtraTabPage tp1_2;
        private DevExpress.XtraTab.XtraTabPage tp1_3;
        /// <summary>
        /// The s-prefixed group: suffix 1 has sbtnDelete1, sbtnEdit1, sbtnAddAttach1, steFileName1,
        /// sbtnAddTemplate1 and sbtnInfo1. The memo numbers do not follow the suffix; memoEdit2,
        /// for example, is declared with the suffix 5 controls.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sbtnDelete1;
        private DevExpress.XtraEditors.SimpleButton sbtnEdit1;
        private DevExpress.XtraEditors.SimpleButton sbtnAddAttach1;
        /// <summary>
        /// Assigning Text to a TextEdit replaces its whole content and changes EditValue, which
        /// raises EditValueChanged for any attached handler.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit steFileName1;
        /// <summary>
        /// MemoEdit is the multi-line counterpart of TextEdit, and its Text keeps the line breaks
        /// as entered.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.SimpleButton sbtnDelete5;
        private DevExpress.XtraEditors.SimpleButton sbtnEdit5;
        private DevExpress.XtraEditors.SimpleButton sbtnAddAttach5;
        private DevExpress.XtraEditors.TextEdit steFileName5;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraEditors.SimpleButton sbtnDelete9;
        private DevExpress.XtraEditors.SimpleButton sbtnEdit9;
        private DevExpress.XtraEditors.SimpleButton sbtnAddAttach9;
        private DevExpress.XtraEditors.TextEdit steFileName9;
        private DevExpress.XtraEditors.MemoEdit memoEdit3;
        private DevExpress.XtraEditors.SimpleButton sbtnDelete7;
        /// <summary>
        /// Only suffixes 1 and 5 have an sbtnAddTemplate button. Suffix 2 has steFileName2 and
        /// sbtnInfo2 but no s-prefixed add, edit or delete button.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sbtnAddTemplate5;
        private DevExpress.XtraEditors.SimpleButton sbtnEdit7;
        private DevExpress.XtraEditors.SimpleButton sbtnAddAttach7;
        private DevExpress.XtraEditors.TextEdit steFileName7;
        private DevExpress.XtraEditors.MemoEdit memoEdit4;
        private DevExpress.XtraEditors.SimpleButton sbtnDelete6;
        private DevExpress.XtraEditors.SimpleButton sbtnEdit6;
        private DevExpress.XtraEditors.SimpleButton sbtnAddAttach6;
        private DevExpress.XtraEditors.TextEdit steFileName6;
        private DevExpress.XtraEditors.MemoEdit memoEdit5;
        /// <summary>
        /// panelDoveren is a second GroupBox. rbEmployee_1 and rbEmployee_2 are separate controls
        /// from rbEmployee despite the shared stem, and checking one of them clears rbEmployee only
        /// if they share a parent.
        /// </summary>
        private System.Windows.Forms.GroupBox panelDoveren;
        private System.Windows.Forms.RadioButton rbEmployee_2;
        private System.Windows.Forms.RadioButton rbEmployee_1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit steFileName2;
        private DevExpress.XtraEditors.MemoEdit memoEdit16;
        private DevExpress.XtraEditors.SimpleButton sbtnAddTemplate1;
        private DevExpress.XtraEditors.SimpleButton sbtnInfo1;
        private DevExpress.XtraEditors.SimpleButton sbtnInfo2;
        private DevExpress.XtraEditors.SimpleButton sbtnInfo9;
        private DevExpress.XtraEditors.SimpleButton sbtnInfo7;
        private DevExpress.XtraEditors.SimpleButton sbtnInfo6;
        private DevExpress.XtraEditors.SimpleButton sbtnInfo5;
        /// <summary>
        /// The e-prefixed group uses ebtn and eteFileName names. Its file-name boxes cover suffixes
        /// 1, 2, 4, 5, 6, 7, 8 and 9, and suffix 2 has no ebtnAddAttach, ebtnEdit or ebtnDelete
        /// button.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton ebtnInfo9;
        private DevExpress.XtraEditors.SimpleButton ebtnInfo4;
        private DevExpress.XtraEditors.SimpleButton ebtnInfo8;
        private DevExpress.XtraEditors.SimpleButton ebtnInfo7;
        private DevExpress.XtraEditors.SimpleButton ebtnInfo6;
        private DevExpress.XtraEditors.SimpleButton ebtnInfo1;
        private DevExpress.XtraEditors.SimpleButton ebtnDelete4;
        private DevExpress.XtraEditors.SimpleButton ebtnEdit4;
        private DevExpress.XtraEditors.TextEdit eteFileName4;
        private DevExpress.XtraEditors.MemoEdit memoEdit6;
        /// <summary>
        /// In this group, add-template buttons exist only for suffixes 1, 4 and 5.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton ebtnAddTemplate1;
        private DevExpress.XtraEditors.SimpleButton ebtnDelete1;
        private DevExpress.XtraEditors.SimpleButton ebtnEdit1;
        private DevExpress.XtraEditors.SimpleButton ebtnAddAttach1;
        private DevExpress.XtraEditors.TextEdit eteFileName1;
        private DevExpress.XtraEditors.MemoEdit memoEdit7;
        private DevExpress.XtraEditors.SimpleButton ebtnDelete9;
        private DevExpress.XtraEditors.SimpleButton ebtnEdit9;
        private DevExpress.XtraEditors.SimpleButton ebtnAddAttach9;
        private DevExpress.XtraEditors.TextEdit eteFileName9;
        private DevExpress.XtraEditors.MemoEdit memoEdit8;
        private DevExpress.XtraEditors.SimpleButton ebtnDelete8;
        private DevExpress.XtraEditors.SimpleButton ebtnEdit8;
        private DevExpress.XtraEditors.SimpleButton ebtnAddAttach8;
        private DevExpress.XtraEditors.TextEdit eteFileName8;
        private DevExpress.XtraEditors.MemoEdit memoEdit9;
        private DevExpress.XtraEditors.SimpleButton ebtnDelete7;
        private DevExpress.XtraEditors.SimpleButton ebtnEdit7;
        private DevExpress.XtraEditors.SimpleButton ebtnAddAttach7;
        private DevExpress.XtraEditors.TextEdit eteFileName7;
        private DevExpress.XtraEditors.MemoEdit memoEdit10;
        private DevExpress.XtraEditors.SimpleButton ebtnDelete6;
        private DevExpress.XtraEditors.SimpleButton ebtnEdit6;
        private DevExpress.XtraEditors.SimpleButton ebtnAddAttach6;
        private DevExpress.XtraEditors.TextEdit eteFileName6;
        private DevExpress.XtraEditors.MemoEdit memoEdit17;
        private DevExpress.XtraEditors.SimpleButton ebtnAddTemplate4;
        /// <summary>
        /// ebtnAddAttach4 is declared well after ebtnDelete4 and ebtnEdit4. Declaration order does
        /// not set layout or tab order; those come from properties set on each control.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton ebtnAddAttach4;
        private DevExpress.XtraEditors.SimpleButton ebtnInfo5;
        private DevExpress.XtraEditors.SimpleButton ebtnInfo2;
        private DevExpress.XtraEditors.TextEdit eteFileName2;
        private DevExpress.XtraEditors.MemoEdit memoEdit18;
        private DevExpress.XtraEditors.SimpleButton ebtnDelete5;
        private DevExpress.XtraEditors.SimpleButton ebtnEdit5;
        private DevExpress.XtraEditors.SimpleButton ebtnAddAttach5;
        private DevExpress.XtraEditors.TextEdit eteFileName5;
        private DevExpress.XtraEditors.MemoEdit memoEdit19;
        private DevExpress.XtraEditors.SimpleButton ebtnAddTemplate5;
        /// <summary>
        /// The o-prefixed group adds suffix 10 and has oteFileName boxes for 1, 2, 4, 5, 6, 7, 8, 9
        /// and 10. Like the e group, its add-template buttons exist only for 1, 4 and 5.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton obtnAddTemplate4;
        private DevExpress.XtraEditors.SimpleButton obtnAddAttach4;
        private DevExpress.XtraEditors.SimpleButton obtnInfo2;
        private DevExpress.XtraEditors.SimpleButton obtnInfo9;
        /// <summary>
        /// obtnAddAttach9 is declared far below, among the suffix 5 controls, so the full set for a
        /// suffix has to be found by name rather than by position in this list.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton obtnDelete9;
        private DevExpress.XtraEditors.SimpleButton obtnEdit9;
        private DevExpress.XtraEditors.TextEdit oteFileName9;
        private DevExpress.XtraEditors.MemoEdit memoEdit31;
        private DevExpress.XtraEditors.TextEdit oteFileName2;
        private DevExpress.XtraEditors.MemoEdit memoEdit32;
        /// <summary>
        /// obtnInfo10 is the only Info button numbered 10, matching oteFileName10, which exists
        /// only in the o group.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton obtnInfo10;
        private DevExpress.XtraEditors.SimpleButton obtnInfo4;
        private DevExpress.XtraEditors.SimpleButton obtnInfo8;
        private DevExpress.XtraEditors.SimpleButton obtnInfo7;
        private DevExpress.XtraEditors.SimpleButton obtnInfo6;
        private DevExpress.XtraEditors.SimpleButton obtnInfo1;
        private DevExpress.XtraEditors.SimpleButton obtnDelete4;
        private DevExpress.XtraEditors.SimpleButton obtnEdit4;
        private DevExpress.XtraEditors.TextEdit oteFileName4;
        private DevExpress.XtraEditors.MemoEdit memoEdit33;
        private DevExpress.XtraEditors.SimpleButton obtnAddTemplate1;
        private DevExpress.XtraEditors.SimpleButton obtnDelete1;
        private DevExpress.XtraEditors.SimpleButton obtnEdit1;
        private DevExpress.XtraEditors.SimpleButton obtnAddAttach1;
        private DevExpress.XtraEditors.TextEdit oteFileName1;
        private DevExpress.XtraEditors.MemoEdit memoEdit34;
        private DevExpress.XtraEditors.SimpleButton obtnDelete10;
        private DevExpress.XtraEditors.SimpleButton obtnEdit10;
        private DevExpress.XtraEditors.SimpleButton obtnAddAttach10;
        private DevExpress.XtraEditors.TextEdit oteFileName10;
        private DevExpress.XtraEditors.MemoEdit memoEdit35;
        private DevExpress.XtraEditors.SimpleButton obtnDelete8;
        private DevExpress.XtraEditors.SimpleButton obtnEdit8;
        private DevExpress.XtraEditors.SimpleButton obtnAddAttach8;
        private DevExpress.XtraEditors.TextEdit oteFileName8;
        private DevExpress.XtraEditors.MemoEdit memoEdit36;
        private DevExpress.XtraEditors.SimpleButton obtnDelete7;
        private DevExpress.XtraEditors.SimpleButton obtnEdit7;
        private DevExpress.XtraEditors.SimpleButton obtnAddAttach7;
        private DevExpress.XtraEditors.TextEdit oteFileName7;
        private DevExpress.XtraEditors.MemoEdit memoEdit37;
        private DevExpress.XtraEditors.SimpleButton obtnDelete6;
        private DevExpress.XtraEditors.SimpleButton obtnEdit6;
        private DevExpress.XtraEditors.SimpleButton obtnAddAttach6;
        private DevExpress.XtraEditors.TextEdit oteFileName6;
        private DevExpress.XtraEditors.MemoEdit memoEdit38;
        /// <summary>
        /// simpleButton20 to simpleButton103 carry only designer names, and the numbers have gaps:
        /// there is no simpleButton52 or simpleButton54. Code that builds control names from
        /// consecutive numbers would miss controls or find none.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton20;
        private DevExpress.XtraEditors.SimpleButton simpleButton35;
        private DevExpress.XtraEditors.SimpleButton simpleButton36;
        private DevExpress.XtraEditors.SimpleButton simpleButton37;
        private DevExpress.XtraEditors.SimpleButton simpleButton38;
        private DevExpress.XtraEditors.SimpleButton simpleButton39;
        /// <summary>
        /// textEdit1 to textEdit24 also have gaps, from 6 to 10 and from 17 to 19. The memoEdit
        /// numbers beside them run 11 to 15 and 20 to 30, because memoEdit16 to memoEdit19 are
        /// declared with the prefixed groups.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.MemoEdit memoEdit11;
        private DevExpress.XtraEditors.SimpleButton simpleButton40;
        private DevExpress.XtraEditors.SimpleButton simpleButton41;
        private DevExpress.XtraEditors.SimpleButton simpleButton42;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.MemoEdit memoEdit12;
        private DevExpress.XtraEditors.SimpleButton simpleButton43;
        private DevExpress.XtraEditors.SimpleButton simpleButton44;
        private DevExpress.XtraEditors.SimpleButton simpleButton45;
        private DevExpress.XtraEditors.SimpleButton simpleButton46;
        private DevExpress.XtraEditors.SimpleButton simpleButton47;
        private DevExpress.XtraEditors.SimpleButton simpleButton48;
        private DevExpress.XtraEditors.SimpleButton simpleButton49;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.SimpleButton simpleButton50;
        private DevExpress.XtraEditors.SimpleButton simpleButton51;
        private DevExpress.XtraEditors.SimpleButton simpleButton53;
        private DevExpress.XtraEditors.SimpleButton simpleButton55;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.SimpleButton simpleButton56;
        private DevExpress.XtraEditors.MemoEdit memoEdit13;
        private DevExpress.XtraEditors.SimpleButton simpleButton57;
        private DevExpress.XtraEditors.MemoEdit memoEdit14;
        private DevExpress.XtraEditors.MemoEdit memoEdit15;
        private DevExpress.XtraEditors.SimpleButton simpleButton58;
        private DevExpress.XtraEditors.SimpleButton simpleButton59;
        private DevExpress.XtraEditors.SimpleButton simpleButton60;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.SimpleButton simpleButton61;
        private DevExpress.XtraEditors.SimpleButton simpleButton62;
        private DevExpress.XtraEditors.SimpleButton simpleButton63;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.MemoEdit memoEdit20;
        private DevExpress.XtraEditors.SimpleButton simpleButton64;
        private DevExpress.XtraEditors.SimpleButton simpleButton65;
        private DevExpress.XtraEditors.SimpleButton simpleButton66;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraEditors.MemoEdit memoEdit21;
        private DevExpress.XtraEditors.SimpleButton simpleButton67;
        private DevExpress.XtraEditors.SimpleButton simpleButton68;
        private DevExpress.XtraEditors.SimpleButton simpleButton69;
        private DevExpress.XtraEditors.TextEdit textEdit13;
        private DevExpress.XtraEditors.MemoEdit memoEdit22;
        private DevExpress.XtraEditors.SimpleButton simpleButton70;
        private DevExpress.XtraEditors.SimpleButton simpleButton71;
        private DevExpress.XtraEditors.SimpleButton simpleButton72;
        private DevExpress.XtraEditors.SimpleButton simpleButton73;
        private DevExpress.XtraEditors.SimpleButton simpleButton74;
        private DevExpress.XtraEditors.SimpleButton simpleButton75;
        private DevExpress.XtraEditors.TextEdit textEdit14;
        private DevExpress.XtraEditors.MemoEdit memoEdit23;
        private DevExpress.XtraEditors.SimpleButton simpleButton76;
        private DevExpress.XtraEditors.SimpleButton simpleButton77;
        private DevExpress.XtraEditors.SimpleButton simpleButton78;
        private DevExpress.XtraEditors.TextEdit textEdit15;
        private DevExpress.XtraEditors.MemoEdit memoEdit24;
        private DevExpress.XtraEditors.SimpleButton simpleButton79;
        private DevExpress.XtraEditors.SimpleButton simpleButton80;
        private DevExpress.XtraEditors.SimpleButton simpleButton81;
        private DevExpress.XtraEditors.SimpleButton simpleButton82;
        private DevExpress.XtraEditors.SimpleButton simpleButton83;
        private DevExpress.XtraEditors.SimpleButton simpleButton84;
        private DevExpress.XtraEditors.SimpleButton simpleButton85;
        private DevExpress.XtraEditors.TextEdit textEdit16;
        private DevExpress.XtraEditors.SimpleButton simpleButton86;
        private DevExpress.XtraEditors.SimpleButton simpleButton87;
        private DevExpress.XtraEditors.SimpleButton simpleButton88;
        private DevExpress.XtraEditors.SimpleButton simpleButton89;
        private DevExpress.XtraEditors.TextEdit textEdit20;
        private DevExpress.XtraEditors.SimpleButton simpleButton90;
        private DevExpress.XtraEditors.MemoEdit memoEdit25;
        private DevExpress.XtraEditors.SimpleButton simpleButton91;
        private DevExpress.XtraEditors.MemoEdit memoEdit26;
        private DevExpress.XtraEditors.MemoEdit memoEdit27;
        private DevExpress.XtraEditors.SimpleButton simpleButton92;
        private DevExpress.XtraEditors.SimpleButton simpleButton93;
        private DevExpress.XtraEditors.SimpleButton simpleButton94;
        private DevExpress.XtraEditors.TextEdit textEdit21;
        private DevExpress.XtraEditors.SimpleButton simpleButton95;
        private DevExpress.XtraEditors.SimpleButton simpleButton96;
        private DevExpress.XtraEditors.SimpleButton simpleButton97;
        private DevExpress.XtraEditors.TextEdit textEdit22;
        private DevExpress.XtraEditors.MemoEdit memoEdit28;
        private DevExpress.XtraEditors.SimpleButton simpleButton98;
        private DevExpress.XtraEditors.SimpleButton simpleButton99;
        private DevExpress.XtraEditors.SimpleButton simpleButton100;
        private DevExpress.XtraEditors.TextEdit textEdit23;
        private DevExpress.XtraEditors.MemoEdit memoEdit29;
        private DevExpress.XtraEditors.SimpleButton simpleButton101;
        private DevExpress.XtraEditors.SimpleButton simpleButton102;
        private DevExpress.XtraEditors.SimpleButton simpleButton103;
        private DevExpress.XtraEditors.TextEdit textEdit24;
        private DevExpress.XtraEditors.MemoEdit memoEdit30;
        /// <summary>
        /// This is the o-group attach button for suffix 9, declared apart from obtnDelete9,
        /// obtnEdit9 and oteFileName9 further up.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton obtnAddAttach9;
        private DevExpress.XtraEditors.SimpleButton obtnInfo5;
        private DevExpress.XtraEditors.SimpleButton obtnDelete5;
        private DevExpress.XtraEditors.SimpleButton obtnEdit5;
        private DevExpress.XtraEditors.SimpleButton obtnAddAttach5;
        private DevExpress.XtraEditors.TextEdit oteFileName5;
        private DevExpress.XtraEditors.MemoEdit memoEdit39;
        private DevExpress.XtraEditors.SimpleButton obtnAddTemplate5;
        /// <summary>
        /// gcReq is the GridControl behind gvReq. Assigning its DataSource replaces the rows that
        /// every view of it shows.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcReq;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        /// <summary>
        /// ilFilledStatus keeps its own image count, so an index that is valid in ilButton may be
        /// out of range here.
        /// </summary>
        private System.Windows.Forms.ImageList ilFilledStatus;
        /// <summary>
        /// ErrorProvider shows an icon beside a control after SetError is called with non-empty
        /// text, and calling SetError with an empty string removes it. Each message therefore stays
        /// visible until it is cleared explicitly, even after the input is corrected.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider;
        /// <summary>
        /// This has no initializer, so it stays null until something assigns it. Any read before
        /// that point must allow for null.
        /// </summary>
        private DataTable dtTempOnDoc;
        /// <summary>
        /// With no access modifier this field is private. Like any string field it starts as null
        /// until assigned.
        /// </summary>
        string OrgID;

        //Флаг ошибки
        public int error_code;
        /// <summary>
        /// The current step index. It starts at 0, the value of wFirstStep, so a new form begins on
        /// the first step.
        /// </summary>
        private int wizardStep = 0;
    }
}
