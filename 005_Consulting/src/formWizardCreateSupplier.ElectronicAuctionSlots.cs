/*
 * Fills three document slots on a wizard form from the current radio choices, and steps the wizard
 * back one page. The slot method first disables every slot button and hides the panels, so a
 * second call keeps nothing from the first. It then sets, for each slot it uses, the label text,
 * the button states and Tags, the StrHelp1..3 help texts and the panel visibility. The back
 * handler maps wizardStep, purchaseTypeID and FinishStep to the previous page, indexes
 * tcWizzard.TabPages with the result, then refreshes the navigation buttons and calls
 * formInfo.CloseOld.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Torbetra.Windows.Forms;
using DevExpress.XtraTab;

namespace Consulting
{
    public partial class formWizardCreateSupplier : XtraForm
    {
        /// <summary>
        /// Numbers the three kinds of button a document slot has (add attachment, add template,
        /// delete) as 0, 1 and 2.
        /// </summary>
        private enum buttons
        {
            addattach = 0,
            addtemplate = 1,
            delete = 2
        }
        /// <summary>
        /// Fills the document slots of the first part of the application from the current radio
        /// choices. It checks the order type first, then whether the documentation names a
        /// trademark, then which of the two trademark cases applies. Slots 3, 4 and 5 use
        /// panel_t1_3..5 and the buttons numbered 9, 10 and 11.
        /// </summary>
        private void ЗаполнитьДокументыДляОАЭФ()
        {
            // Everything is disabled and hidden first so slots from an earlier choice do not stay
            // active after the user changes a radio button. Each branch then turns on only what it
            // needs.
            btnAddAttach9.Enabled = false;
            // btnAddAttach9 and btnAddAttach10, reset above, are never turned back on in this
            // method, so slots 3 and 4 only ever take templates.
            btnAddTemplate9.Enabled = false;
            btnDelete9.Enabled = false;
            // The number 10 buttons serve panel_t1_4, the slot that the first trademark case and
            // the works-and-services case leave hidden.
            btnAddAttach10.Enabled = false;
            btnAddTemplate10.Enabled = false;
            btnDelete10.Enabled = false;
            // Of this trio only the attachment and delete buttons are switched on below;
            // btnAddTemplate11 stays disabled in every branch.
            btnAddAttach11.Enabled = false;
            btnAddTemplate11.Enabled = false;
            btnDelete11.Enabled = false;
            // Visibility is reset along with the buttons, so each branch alone decides the layout:
            // a named trademark in the first case shows slots 3 and 5, the other goods and works
            // cases show all three, and works and services show only slot 3.
            panel_t1_3.Visible = false;
            panel_t1_4.Visible = false;
            panel_t1_5.Visible = false;
            // If none of the three order-type buttons is checked, all slots stay hidden, and the
            // labels and StrHelp texts keep whatever an earlier call set.
            if (rbРазмещение_заказа_на_поставку_товара.Checked)
            {
                // Inside the goods branch, this radio decides whether the documentation names a
                // trademark. When it is unchecked, the no-trademark branch runs whatever the inner
                // radio says.
                if (rbВ_Аукционной_документации_имеется_указание_на_товарный_знак.Checked)
                {
                    // In this trademark case slot 4 stays hidden. StrHelp2 is cleared to match,
                    // but lbl_t1_p4 is left as it was.
                    if (rbВ_аукционной_документации_содержится_указание_на_товарный_знак1.Checked)
                    {
                        // Label texts differ slightly from branch to branch in spacing and
                        // reference form, so an edit to one label usually needs the same edit in
                        // its sibling branches.
                        lbl_t1_p3.Text = "Согласие участника на поставку товара (согласно п. 1.а ч.4 ст. 41.8 94-ФЗ)";
                        // Slot 3 gets its template and delete buttons, while its attachment button
                        // stays off from the reset.
                        btnAddTemplate9.Enabled = true;
                        btnDelete9.Enabled = true;
                        // The Tag is set together with Enabled in every branch, so it always
                        // matches the slot that is switched on.
                        btnAddTemplate9.Tag = "Согласие участника";
                        lbl_t1_p5.Text = "Эскиз, рисунок, чертёж, фотография или иное изображение товара  (ч.5 ст. 41.8 94-ФЗ)";
                        btnAddAttach11.Enabled = true;
                        // Slot 11 takes an attachment rather than a template, and its Tag holds
                        // the slot number as text.
                        btnAddAttach11.Tag = "11";
                        btnDelete11.Enabled = true;
                        // StrHelp1 to StrHelp3 hold the long help texts for slots 3, 4 and 5 in
                        // that order. That is why StrHelp2 is emptied whenever panel_t1_4 stays
                        // hidden.
                        StrHelp1 = "Согласие участника размещения заказа на поставку товара в случае, если участник размещения заказа предлагает для поставки товар, указание на товарный знак которого содержится в документации об открытом аукционе в электронной форме, или указание на товарный знак предлагаемого для поставки товара и конкретные показатели этого товара, соответствующие значениям эквивалентности, установленным документацией об открытом аукционе в электронной форме, если участник размещения заказа предлагает для поставки товар, который является эквивалентным товару, указанному в документации об открытом аукционе в электронной форме, при условии содержания в документации об открытом аукционе в электронной форме указания на товарный знак, а также требования о необходимости указания в заявке на участие в открытом аукционе в электронной форме на товарный знак.";
                        StrHelp2 = "";
                        StrHelp3 = "Первая часть заявки на участие в открытом аукционе в электронной форме, предусмотренная ч. 4 ст. 41.8 94-ФЗ, может содержать эскиз, рисунок, чертеж, фотографию, иное изображение товара, на поставку которого размещается заказ.";
                        // The panels are shown only after all texts and Tags are set; in this case
                        // those are slots 3 and 5.
                        panel_t1_3.Visible = true;
                        panel_t1_5.Visible = true;
                    }
                    else
                    {
                        // Here slot 4 is added for the specific indicators of the equivalent
                        // goods, so all three panels are shown.
                        lbl_t1_p3.Text = "Согласие участника на поставку товара (согласно п.1.а  ч.4 ст. 41.8 94-ФЗ)";
                        // Here the Tag is set before Enabled, the reverse of the other branches.
                        // The order has no effect because neither assignment reads the other.
                        btnAddTemplate9.Tag = "Согласие участника";
                        btnAddTemplate9.Enabled = true;
                        btnDelete9.Enabled = true;
                        lbl_t1_p4.Text = "Конкретные показатели предлагаемого товара, соответствующие значениям эквивалентности, установленным аукционной документацией";
                        // Slot 4 gets a template Tag distinct from slot 3's, and, like slot 3, no
                        // attachment button.
                        btnAddTemplate10.Tag = "Конкретные показатели";
                        btnAddTemplate10.Enabled = true;
                        btnDelete10.Enabled = true;
                        lbl_t1_p5.Text = "Эскиз, рисунок, чертёж, фотография или иное изображение товара  (ч.5 ст. 41.8 94-ФЗ)";
                        // Slot 5 is set up the same way in every goods and works branch:
                        // attachment Tag "11" plus the delete button.
                        btnAddAttach11.Enabled = true;
                        btnAddAttach11.Tag = "11";
                        btnDelete11.Enabled = true;

                        StrHelp1 = "Согласие участника размещения заказа на поставку товара в случае, если участник размещения заказа предлагает для поставки товар, указание на товарный знак которого содержится в документации об открытом аукционе в электронной форме, или указание на товарный знак предлагаемого для поставки товара и конкретные показатели этого товара, соответствующие значениям эквивалентности, установленным документацией об открытом аукционе в электронной форме, если участник размещения заказа предлагает для поставки товар, который является эквивалентным товару, указанному в документации об открытом аукционе в электронной форме, при условии содержания в документации об открытом аукционе в электронной форме указания на товарный знак, а также требования о необходимости указания в заявке на участие в открытом аукционе в электронной форме на товарный знак.";
                        // StrHelp2 is filled here because panel_t1_4 becomes visible in this case.
                        StrHelp2 = "Конкретные показатели этого товара, соответствующие значениям эквивалентности, установленным документацией об открытом аукционе в электронной форме, если участник размещения заказа предлагает для поставки товар, который является эквивалентным товару, указанному в документации об открытом аукционе в электронной форме, при условии содержания в документации об открытом аукционе в электронной форме указания на товарный знак, а также требования о необходимости указания в заявке на участие в открытом аукционе в электронной форме на товарный знак.";
                        StrHelp3 = "Первая часть заявки на участие в открытом аукционе в электронной форме, предусмотренная ч. 4 ст. 41.8 94-ФЗ может содержать эскиз, рисунок, чертеж, фотографию, иное изображение товара, на поставку которого размещается заказ (ч.5 ст. 41.8 94-ФЗ).";
                        panel_t1_3.Visible = true;
                        panel_t1_4.Visible = true;
                        panel_t1_5.Visible = true;
                    }
                }
                else
                {
                    // When the documentation names no trademark, all three slots apply for goods.
                    lbl_t1_p3.Text = "Согласие участника на поставку товара 3  ";
                    btnAddTemplate9.Enabled = true;
                    btnAddTemplate9.Tag = "Согласие участника";
                    btnDelete9.Enabled = true;
                    // With no trademark in the documentation, slot 4's label also asks for the
                    // trademark of the offered goods, if it has one.
                    lbl_t1_p4.Text = "Конкретные показатели, соответствующие значениям, установленным документацией об открытом аукционе в электронной форме, и товарный знак (при его наличии) предлагаемого для поставки товара";
                    btnAddTemplate10.Enabled = true;
                    btnAddTemplate10.Tag = "Конкретные показатели";
                    btnDelete10.Enabled = true;
                    lbl_t1_p5.Text = "Эскиз, рисунок, чертёж, фотография или иное изображение товара (ч.5 ст. 41.8 94-ФЗ) ";
                    btnAddAttach11.Enabled = true;
                    btnAddAttach11.Tag = "11";
                    btnDelete11.Enabled = true;

                    // In both no-trademark branches, StrHelp1 gives the consent paragraph without
                    // the trademark clause. This is the text that sets them apart from the two
                    // trademark cases.
                    StrHelp1 = "Согласие, предусмотренное п. 2 ч. 4 ст. 41.8 94-ФЗ, при условии отсутствия в документации об открытом аукционе в электронной форме указания на товарный знак используемого товара.";
                    StrHelp2 = "Конкретные показатели, соответствующие значениям, установленным документацией об открытом аукционе в электронной форме, и товарный знак (при его наличии) предлагаемого для поставки товара при условии отсутствия в документации об открытом аукционе в электронной форме указания на товарный знак";
                    StrHelp3 = "Первая часть заявки на участие в открытом аукционе в электронной форме, предусмотренная ч. 4 ст. 41.8 94-ФЗ, может содержать эскиз, рисунок, чертеж, фотографию, иное изображение товара, на поставку которого размещается заказ.";
                    panel_t1_3.Visible = true;
                    panel_t1_4.Visible = true;
                    panel_t1_5.Visible = true;
                }
            }
            else if (rbРазмещение_заказа_на_выполнение_работ1.Checked)
            {
                // Works that use goods follow the same three cases as goods, with different
                // wording and legal references.
                if (rbВ_Аукционной_документации_имеется_указание_на_товарный_знак.Checked)
                {
                    // This is the same inner radio as for goods. When it is checked, the two-slot
                    // layout (3 and 5) is chosen over the three-slot one.
                    if (rbВ_аукционной_документации_содержится_указание_на_товарный_знак1.Checked)
                    {
                        lbl_t1_p3.Text = "Согласие участника на поставку товара и выполнение работ, услуг  (согласно п. 3.а  ч.4 ст. 41.8 94-ФЗ)";
                        btnAddTemplate9.Enabled = true;
                        btnAddTemplate9.Tag = "Согласие участника";
                        btnDelete9.Enabled = true;
                        lbl_t1_p5.Text = "Эскиз, рисунок, чертёж, фотография или иное изображение товара  (ч.5 ст. 41.8 94-ФЗ)";
                        btnAddAttach11.Enabled = true;
                        btnAddAttach11.Tag = "11";
                        btnDelete11.Enabled = true;
                        // This help text covers both the consent to use the named goods and the
                        // equivalent-goods alternative, yet slot 4 stays hidden in this case.
                        StrHelp1 = "Согласие, предусмотренное п. 2 ч. 4 ст. 41.8 94-ФЗ, в том числе означающее согласие на использование товара, указание на товарный знак которого содержится в документации об открытом аукционе, или согласие, предусмотренное п. 2 ч. 4 ст. 41.8 94-ФЗ, указание на товарный знак предлагаемого для использования товара и конкретные показатели этого товара, соответствующие значениям эквивалентности, установленным документацией об открытом аукционе в электронной форме, если участник размещения заказа предлагает для использования товар, который является эквивалентным товару, указанному в документации об открытом аукционе в электронной форме, при условии содержания в документации об открытом аукционе в электронной форме указания на товарный знак используемого товара, а также требования о необходимости указания в заявке на участие в открытом аукционе в электронной форме на товарный знак.";
                        StrHelp2 = "";
                        StrHelp3 = "Первая часть заявки на участие в открытом аукционе в электронной форме, предусмотренная ч. 4 ст. 41.8 94-ФЗ, может содержать эскиз, рисунок, чертеж, фотографию, иное изображение товара, на поставку которого размещается заказ.";
                        panel_t1_3.Visible = true;
                        panel_t1_5.Visible = true;
                    }
                    else
                    {
                        // This branch mirrors the goods equivalence case: slot 3 takes a template,
                        // slot 4 a template and slot 5 an attachment, and all three panels end up
                        // visible.
                        lbl_t1_p3.Text = "Согласие участника на поставку товара и выполнение работ, услуг (согласно п.3.а  ч.4 ст. 41.8 94-ФЗ)";
                        btnAddTemplate9.Enabled = true;
                        btnAddTemplate9.Tag = "Согласие участника";
                        btnDelete9.Enabled = true;
                        lbl_t1_p4.Text = "Конкретные показатели предлагаемого товара, соответствующие значениям эквивалентности, установленным аукционной документацией (согласно п.3.а  ч.4 ст. 41.8 94-ФЗ)";
                        btnAddTemplate10.Enabled = true;
                        btnAddTemplate10.Tag = "Конкретные показатели";
                        btnDelete10.Enabled = true;
                        lbl_t1_p5.Text = "Эскиз, рисунок, чертёж, фотография или иное изображение товара (ч.5 ст. 41.8 94-ФЗ) ";
                        btnAddAttach11.Enabled = true;
                        btnAddAttach11.Tag = "11";
                        btnDelete11.Enabled = true;

                        StrHelp1 = "Согласие, предусмотренное п. 2 ч. 4 ст. 41.8 94-ФЗ, в том числе означающее согласие на использование товара, указание на товарный знак которого содержится в документации об открытом аукционе, или согласие, предусмотренное п. 2 ч. 4 ст. 41.8 94-ФЗ, указание на товарный знак предлагаемого для использования товара и конкретные показатели этого товара, соответствующие значениям эквивалентности, установленным документацией об открытом аукционе в электронной форме, если участник размещения заказа предлагает для использования товар, который является эквивалентным товару, указанному в документации об открытом аукционе в электронной форме, при условии содержания в документации об открытом аукционе в электронной форме указания на товарный знак используемого товара, а также требования о необходимости указания в заявке на участие в открытом аукционе в электронной форме на товарный знак.";
                        StrHelp2 = "Конкретные показатели товара, соответствующие значениям эквивалентности, установленным документацией об открытом аукционе в электронной форме, если участник размещения заказа предлагает для использования товар, который является эквивалентным товару, указанному в документации об открытом аукционе в электронной форме, при условии содержания в документации об открытом аукционе в электронной форме указания на товарный знак используемого товара, а также требования о необходимости указания в заявке на участие в открытом аукционе в электронной форме на товарный знак.";
                        StrHelp3 = "Первая часть заявки на участие в открытом аукционе в электронной форме, предусмотренная ч. 4 ст. 41.8 94-ФЗ, может содержать эскиз, рисунок, чертеж, фотографию, иное изображение товара, на поставку которого размещается заказ.";
                        panel_t1_3.Visible = true;
                        panel_t1_4.Visible = true;
                        panel_t1_5.Visible = true;
                    }
                }
                else
                {
                    // For works without a named trademark, slot 3's label carries no legal
                    // reference, unlike the two trademark cases above.
                    lbl_t1_p3.Text = "Согласие участника на поставку товара и выполнение работ, услуг";
                    btnAddTemplate9.Enabled = true;
                    btnAddTemplate9.Tag = "Согласие участника";
                    btnDelete9.Enabled = true;
                    lbl_t1_p4.Text = "Конкретные показатели, соответствующие значениям, установленным документацией об открытом аукционе в электронной форме, и товарный знак (при его наличии) предлагаемого для поставки товара ( согласно п.3.б ч.4  ст. 41.8 94-ФЗ)";
                    btnAddTemplate10.Enabled = true;
                    btnAddTemplate10.Tag = "Конкретные показатели";
                    btnDelete10.Enabled = true;
                    lbl_t1_p5.Text = "Эскиз, рисунок, чертёж, фотография или иное изображение товара  (ч.5 ст. 41.8 94-ФЗ)";
                    btnAddAttach11.Enabled = true;
                    btnAddAttach11.Tag = "11";
                    btnDelete11.Enabled = true;

                    // These help texts refer to goods being used in the works rather than
                    // supplied, which is the only change from the goods no-trademark case.
                    StrHelp1 = "Согласие, предусмотренное п. 2 ч. 4 ст. 41.8 94-ФЗ, при условии отсутствия в документации об открытом аукционе в электронной форме указания на товарный знак используемого товара.";
                    StrHelp2 = "Конкретные показатели, соответствующие значениям, установленным документацией об открытом аукционе в электронной форме, и товарный знак (при его наличии) предлагаемого для использования товара при условии отсутствия в документации об открытом аукционе в электронной форме указания на товарный знак используемого товара.";
                    StrHelp3 = "Первая часть заявки на участие в открытом аукционе в электронной форме, предусмотренная ч. 4 ст. 41.8 94-ФЗ, может содержать эскиз, рисунок, чертеж, фотографию, иное изображение товара, на поставку которого размещается заказ.";
                    panel_t1_3.Visible = true;
                    panel_t1_4.Visible = true;
                    panel_t1_5.Visible = true;
                }
            }
            else
                if (rbРазмещение_заказа_на_выполнение_работ2.Checked)
                {
                    // Works and services only need a single consent slot. No attachment button is
                    // enabled, and StrHelp2 and StrHelp3 are cleared because panels 4 and 5 stay
                    // hidden.
                    lbl_t1_p3.Text = "Согласие участника размещения заказа на выполнение работ, оказание услуг  (согласно п.2 ч. 4 ст. 41.8)";
                    // Only slot 3's template and delete buttons come on. Slots 10 and 11 keep the
                    // disabled state from the reset.
                    btnAddTemplate9.Enabled = true;
                    btnAddTemplate9.Tag = "Согласие участника";
                    StrHelp1 = "Согласие участника размещения заказа на выполнение работ, оказание услуг на условиях, предусмотренных документацией об открытом аукционе в электронной форме, при условии размещения заказа на выполнение работ, оказание услуг";
                    StrHelp2 = "";
                    StrHelp3 = "";
                    btnDelete9.Enabled = true;
                    // panel_t1_4 and panel_t1_5 stay hidden from the reset, which matches the
                    // cleared StrHelp2 and StrHelp3.
                    panel_t1_3.Visible = true;
                }
        }
        /// <summary>
        /// Steps back one wizard page. Each purchase type owns its own block of pages, so before
        /// the decrement wizardStep is moved to one past the page to land on, which skips the
        /// blocks of other types. Example: type 3 on FinishStep becomes 11, is decremented to 10,
        /// and page 10 is shown. Type 3 on step 8 becomes 4, then 3, the last shared page.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            
            // The checks pair a step with a purchase type and do not overlap, so their order does
            // not matter. Type 1 only needs the FinishStep jump; its other pages use the plain
            // decrement. Type 5 owns no pages and goes straight from the finish page to page 3.
            if ((wizardStep == FinishStep) && (purchaseTypeID == 1))
                wizardStep = 7;
            else
            if ((wizardStep == FinishStep) && (purchaseTypeID == 2))
                wizardStep = 8;
            else
            if ((wizardStep == 7) && (purchaseTypeID == 2))
                wizardStep = 4;
            else
            if ((wizardStep == FinishStep) && (purchaseTypeID == 3))
                wizardStep = 11;
            else
            if ((wizardStep == 8) && (purchaseTypeID == 3))
                wizardStep = 4;
            else
            if ((wizardStep == FinishStep) && (purchaseTypeID == 4))
                wizardStep = 14;
            else
            if ((wizardStep == 11) && (purchaseTypeID == 4))
                wizardStep = 4;
            else
            if ((wizardStep == FinishStep) && (purchaseTypeID == 5))
                wizardStep = 4;

            // wizardStep is the index of the shown tab page, so it must be at least 1 here,
            // because it is decremented before it is used as an index.
            tcWizzard.SelectedTabPage = tcWizzard.TabPages[--wizardStep];
            // visibleNavButton takes no arguments, so it runs after wizardStep and the selected
            // page change in order to see the new position. Example: for type 2 the back path from
            // FinishStep goes to 7 (jumped to 8, then decremented), then to 3 (jumped to 4, then
            // decremented).
            visibleNavButton();
            // formInfo.CloseOld is called on every back step, whichever page was left, and only
            // after the new tab page is selected.
            formInfo.CloseOld();
        }
    }
}
