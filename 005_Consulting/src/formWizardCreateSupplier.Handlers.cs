/*
 * Drives a purchase-creation wizard: buttons, radio buttons and grid events change form state, and
 * btnNext_Click moves the user through tab pages whose index equals the current wizardStep. The
 * purchase type picked on the type grid (purchaseTypeID) decides which group of pages follows the
 * dates page, and every path rejoins at ReqStep before the final save. Document slots are
 * addressed by an integer index carried in button Tags; that index is the key into dtDoc, and
 * control Tags also hold document type names used to look up rows in dtTempOnWizard. The dates
 * panel is rebuilt through sPurchaseFields.getPanelDates from the type and start amount. Closing
 * the form without isSave set removes the purchase through acDeletePurchase.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Torbetra;
using Torbetra.Windows.Forms;
using CyraTia;
using KS.Gantt;

namespace Consulting
{
    public partial class formWizardCreateSupplier : XtraForm
    {
        /// <summary>
        /// Fills the memo controls lblComment1 to lblComment8 with the Descriptions text of the
        /// dtTempOnWizard row whose DocumentTypeName equals the memo's Tag. Each name is looked for
        /// on tp3_0_1 first and then on tp3_0_2, searching only the page's direct children.
        /// </summary>
        private void showComment()
        {
            // One try block wraps the whole loop, so the first failure ends it silently and later
            // memos keep their old text. Failures include a Tag with no matching row, where
            // indexing [0] on the empty Select result throws, or a found control that is not a
            // MemoEdit, where the as cast gives null.
            try
            {
                for (int i = 1; i <= 8; i++)
                {
                    // Control names are built from the counter, so i = 3 looks for "lblComment3";
                    // only names 1 through 8 are tried.
                    Control[] c1 = tp3_0_1.Controls.Find("lblComment" + i.ToString(), false);
                    // A memo found on the first page is handled there, and continue skips the
                    // search of the second page for the same number.
                    if (c1.Length > 0)
                    {
                        // An empty Tag leaves the memo untouched. Otherwise the first of any rows
                        // sharing that DocumentTypeName supplies the text.
                        if (!String.IsNullOrEmpty((c1[0] as MemoEdit).Tag.ToString()))
                            (c1[0] as MemoEdit).Text = dtTempOnWizard.Select("DocumentTypeName='" + (c1[0] as MemoEdit).Tag.ToString() + "'")[0]["Descriptions"].ToString();
                        continue;
                    }
                    // Reached only when the first page has no control of this name. If neither
                    // page has it, nothing happens for this number.
                    Control[] c2 = tp3_0_2.Controls.Find("lblComment" + i.ToString(), false);
                    if (c2.Length > 0)
                        if (!String.IsNullOrEmpty((c2[0] as MemoEdit).Tag.ToString()))
                            (c2[0] as MemoEdit).Text = dtTempOnWizard.Select("DocumentTypeName='" + (c2[0] as MemoEdit).Tag.ToString() + "'")[0]["Descriptions"].ToString();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Creates a document from a template for the slot at index and returns the new document's
        /// ID, or "" if the user backs out. The template form opens first, then the print form, and
        /// the ID is returned only when both are confirmed.
        /// </summary>
        public String acTemplateAdd(int index)
        {
            // The template row must match both the document type in the Tag of the slot's
            // add-template button and the current purchaseTypeID. If no row matches, indexing [0]
            // throws, and this method does not catch it.
            DataRow dr = dtTempOnWizard.Select("DocumentTypeName='" + getButton(index, buttons.addtemplate).Tag.ToString() + "' and PurchaseType = '" + purchaseTypeID + "'")[0];
            // StepID is read from the row as text and converted, so a non-numeric value makes
            // Convert.ToInt32 throw here.
            formTemplate fT = new formTemplate(query, Convert.ToInt32(dr["StepID"].ToString()), dr["ID"].ToString(), 0);
            fT.ShowDialog(MainForm.Form);
            // Result is read only after ShowDialog returns, so it reflects what the user chose in
            // the template form.
            if (fT.Result)
            {
                // The purchase is saved before the print form opens, because that form takes
                // PurchaseID together with the chosen templateID.
                simpleSavePurchase();
                formDocumentPrint fP = new formDocumentPrint(query, 0, PurchaseID, fT.templateID);
                fP.ShowDialog(MainForm.Form);
                // If acNo is set on the print form, the slot's text stays as it was and "" is
                // returned, even though the purchase was already saved.
                if (!fP.acNo)
                {
                    // The slot's text box shows the template name, while the caller gets the
                    // document ID.
                    getTextEdit(index).Text = fT.templateName;
                    return fP.documentID;
                }
                return "";
            }
            return "";
        }

        /// <summary>
        /// Удаление документа
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        bool acDocDelete(int index)
        {
            // Rows of type "1" are deleted from the document table. Every other type value is
            // treated as an attachment and deleted from the attachment table.
            String sDoc = "DELETE FROM consDocumentSupplierTable WHERE ID=@ID";
            String sXml = "DELETE FROM consAttachmentPurchaseSupplierTable WHERE ID=@ID";
            // The parameter list is built with a DBNull placeholder before the try, so the key
            // exists and the indexer below only replaces its value.
            SortedList p = new SortedList();
            p.Add("@ID", DBNull.Value);
            try
            {
                // Rows.Find needs dtDoc to have a primary key on the column that holds the slot
                // index. When no row matches it returns null, the next line throws, and the method
                // returns false.
                DataRow dr = dtDoc.Rows.Find(index);
                p["@ID"] = dr["ID"];
                if (dr["Type"].ToString() == "1")
                    query.ql.ExecuteNonQuery(sDoc, p);
                else
                    query.ql.ExecuteNonQuery(sXml, p);
                // true means only that ExecuteNonQuery did not throw. The number of rows affected
                // is not checked.
                return true;
            }
            catch
            {
                // Any exception, whether a missing row, a bad Type value or a database error,
                // turns into false, and the caller then leaves its local row and text box as they
                // are.
                return false;
            }
        }

        /// <summary>
        /// Deletes the document in the slot whose index is in the button's Tag. The database row is
        /// removed first, and the local copy is touched only if that succeeded.
        /// </summary>
        private void btnDelete1_Click(object sender, EventArgs e)
        {
            // The Tag must hold an integer string; int.Parse throws on anything else, and this
            // handler does not catch it.
            int index = int.Parse((sender as SimpleButton).Tag.ToString());
            if (acDocDelete(index))
            {
                // The row is looked up again with the same key, because acDocDelete does not
                // return the row it used.
                DataRow dr = dtDoc.Rows.Find(index);
                // Delete marks an unchanged row as Deleted, and AcceptChanges then removes it from
                // dtDoc. A later Rows.Find with this index returns null until a new row with that
                // key is added.
                dr.Delete();
                dtDoc.AcceptChanges();
                // Clearing the slot's text box keeps the form in line with dtDoc; enabledBtn then
                // updates the buttons for the new state.
                getTextEdit(index).Text = "";
                enabledBtn();
            }
        }

        /// <summary>
        /// Shows the info popup next to the mouse pointer, owned by the wizard and not modal.
        /// acInitData gets the integer 0 here, whereas the help handler passes text.
        /// </summary>
        private void peSumInfo_Click(object sender, EventArgs e)
        {
            formInfo f = new formInfo();
            f.Owner = this;
            f.location = Cursor.Position;
            f.acInitData(0);
            f.Show(this);
        }

        /// <summary>
        /// Opens a fixed web address through Process.Start, which hands it to the system's default
        /// handler. Any failure to start it is ignored without a message.
        /// </summary>
        private void hlFZ128_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.gosregister.ru/site/library/licenses/fz128/");
            }
            catch
            { }
        }

        /// <summary>
        /// Calls formInfo.CloseOld each time the wizard window moves. btnNext_Click makes the same
        /// call after every step, so popups placed at the cursor do not stay behind.
        /// </summary>
        private void formWizardCreateSupplier_Move(object sender, EventArgs e)
        {
            formInfo.CloseOld();
        }

        /// <summary>
        /// Shared by the order-type radio buttons, each of which carries its numeric value in Tag.
        /// The value is stored whenever the event fires, with no check of Checked.
        /// </summary>
        private void rbTypeOrder_Change(object sender, EventArgs e)
        {
            TypeOrder = Convert.ToInt32((sender as RadioButton).Tag);
        }

        /// <summary>
        /// CheckedChanged fires for the button being unchecked as well as the one being checked.
        /// The early return lets only the newly checked button set DateEditTypeID.
        /// </summary>
        private void rbFullEditDate_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as RadioButton).Checked) return;
            DateEditTypeID = Convert.ToInt32((sender as RadioButton).Tag);
            // Tag value 1 enables the full dates panel and disables the short one. Any other value
            // does the opposite, so exactly one of the two panels is enabled after this handler
            // runs.
            if (DateEditTypeID == 1)
            {
                panelFullDates.Enabled = true;
                panelLiteDates.Enabled = false;
            }
            else
            {
                panelFullDates.Enabled = false;
                panelLiteDates.Enabled = true;
            }
        }

        /// <summary>
        /// The direct cast expects a string Tag; any other Tag type throws InvalidCastException.
        /// Because Checked is not tested, both the button turning off and the one turning on run
        /// this comparison.
        /// </summary>
        private void rb_t1_grp1_changed(object sender, EventArgs e)
        {
            if ((string)(sender as RadioButton).Tag == "3") panel_t1_1.Enabled = false; // простая закупка, выставлен переключатель "иное"
            else panel_t1_1.Enabled = true;

        }
        /// <summary>
        /// Works like the first group's handler, but tests Tag "2" and panel_t1_2.
        /// </summary>
        private void rb_t1_grp2_changed(object sender, EventArgs e)
        {
            if ((string)(sender as RadioButton).Tag == "2") panel_t1_2.Enabled = false; // простая закупка, выставлен переключатель "нет"
            else panel_t1_2.Enabled = true;
        }

        /// <summary>
        /// Вызов справки по созданию закупки (для 94-ФЗ)
        /// </summary>
        private void HelpFormForDoc(object sender, EventArgs e)
        {
            // The popup is created before the text is chosen, and an unknown Tag leaves it created
            // but never shown.
            formInfo f = new formInfo();
            string stat = "";
            // The button's Tag chooses the help text. A non-numeric Tag throws from
            // Convert.ToInt32, and this handler does not catch it.
            switch (Convert.ToInt32((sender as SimpleButton).Tag.ToString()))
            {
                // Values 1 to 3 take their text from the StrHelp1 to StrHelp3 members; values 4 to
                // 39 use the literal texts below, which quote legal articles in Russian.
                case 1:
                    stat = StrHelp1;
                    break;
                case 2:
                    stat = StrHelp2;
                    break;
                case 3:
                    stat = StrHelp3;
                    break;
                case 4:
                    // Verbatim strings keep their line breaks and leading spaces, so the popup
                    // shows the paragraph breaks typed inside the literal.
                    stat = @"Речь идет о праве участника размещения заказа осуществлять поставки товаров, выполнение работ, оказание услуг, являющихся предметом торгов, т.е. о содержании его правоспособности. Как определено в п. 1 ст. 49 части первой ГК РФ, юридическое лицо может иметь гражданские права, соответствующие целям деятельности, предусмотренным в его учредительных документах, и нести связанные с этой деятельностью обязанности. Коммерческие организации, за исключением унитарных предприятий и иных видов организаций, предусмотренных законом, могут иметь гражданские права и нести гражданские обязанности, необходимые для осуществления любых видов деятельности, не запрещенных законом. Отдельными видами деятельности, перечень которых определяется законом, юридическое лицо может заниматься только на основании специального разрешения (лицензии).
Как разъяснено в п. 18 Постановления Пленума ВС России и Пленума ВАС России от 1 июля 1996 г. N 6/8, коммерческие организации, за исключением унитарных предприятий и иных организаций, предусмотренных законом, наделены общей правоспособностью и могут осуществлять любые виды предпринимательской деятельности, не запрещенные законом, если в учредительных документах таких коммерческих организаций не содержится исчерпывающий (законченный) перечень видов деятельности, которыми соответствующая организация вправе заниматься. Коммерческой организации, в учредительных документах которой не содержится указанный выше перечень, не может быть отказано в выдаче лицензии на занятие соответствующим видом деятельности только на том основании, что соответствующий вид деятельности не предусмотрен ее учредительными документами. Унитарные предприятия, а также другие коммерческие организации, в отношении которых законом предусмотрена специальная правоспособность (банки, страховые организации и некоторые другие), не вправе совершать сделки, противоречащие целям и предмету их деятельности, которые определены законом или иными правовыми актами.
Перечень видов деятельности, на осуществление которых требуются лицензии, установлен в ст. 17 Федерального закона от 8 августа 2001 г. N 128-ФЗ 'О лицензировании отдельных видов деятельности' (в ред. Федерального закона от 2 июля 2005 г. N 80-ФЗ и ряда других федеральных законов).
Следует иметь в виду, что в п. 2 ст. 1 названного Закона указаны виды деятельности, на которые действие данного Закона не распространяется;
";
                    break;
                case 5:
                    stat = @"Документы, подтверждающие  обладание участниками размещения заказа исключительными правами на объекты интеллектуальной собственности, если в связи с исполнением контракта заказчик приобретает права на объекты интеллектуальной собственности, за исключением случаев размещения заказа на создание произведения литературы или искусства (за исключением программ для ЭВМ, баз данных), исполнения, на финансирование проката или показа национального фильма; (п.1 ч.2 ст.11 94-ФЗ)";
                    break;
                case 6:
                    stat = @"В случае, если при размещении заказа на выполнение работ по строительству, реконструкции, капитальному ремонту объекта капитального строительства  начальная цена контракта составляет пятьдесят миллионов рублей и более, заказчик, уполномоченный орган вправе установить требование выполнения участниками размещения заказа за последние пять лет, предшествующие дате окончания срока подачи заявок на участие в аукционе, работ по строительству, реконструкции, капитальному ремонту объекта капитального строительства, относящихся к той же группе, подгруппе или одной из нескольких групп, подгрупп работ, на выполнение которых размещается заказ, в соответствии с номенклатурой товаров, работ, услуг для государственных и муниципальных нужд, утверждаемой федеральным органом исполнительной власти, осуществляющим нормативное правовое регулирование в сфере размещения заказов, стоимость которых составляет не менее чем двадцать процентов начальной  цены контракта на право заключить который проводится аукцион. При этом учитывается стоимость всех выполненных участником размещения заказа (с учетом правопреемственности) работ по строительству, реконструкции, капитальному ремонту одного из объектов капитального строительства (по выбору участника размещения заказа). (ч. 2.1 ст. 11  94-ФЗ)";
                    break;
                case 7:
                    stat = @"В соответствии с п.5 ч. 4 ст. 41.6 94-ФЗ документация об открытом аукционе в электронной форме должна содержать  перечень документов, подтверждающих соответствие товара, работ, услуг требованиям, установленным в соответствии с законодательством Российской Федерации, в случае, если в соответствии с законодательством Российской Федерации установлены требования к таким товару, работам, услугам. При этом не допускается требовать предоставление указанных документов в случае, если в соответствии с законодательством Российской Федерации указанные документы передаются вместе с товаром;";
                    break;
                case 8:
                    stat = @"Данный документ прикладывается  в случае, если начальная цена контракта, размер обеспечения заявки или размер обеспечения исполнения контракта превышают размер максимальной суммы сделки, совершаемой по результатам проведения открытых акционо в электронной форме, которая была указана при аккредитации участника размещения заказа.  Предоставление указанного решения не требуется в случае, если начальная (максимальная) цена контракта не превышает максимальную сумму сделки, предусмотренную решением об одобрении или о совершении сделок, предоставляемым для аккредитации участника размещения заказа на электронной площадке.
(Требование о необходимости наличия такого решения для совершения крупной сделки установлено законодательством Российской Федерации и (или) учредительными документами юридического лица и если для участника размещения заказа поставки товаров, выполнение работ, оказание услуг, являющихся предметом контракта, или внесение денежных средств в качестве обеспечения заявки на участие в открытом аукционе, обеспечения исполнения контракта являются крупной сделкой (п.6 ч.6 ст.41.8 94-ФЗ). )
";
                    break;
                case 9:
                    stat = @"Форма котировочной заявки, в том числе подаваемой в форме электронного документа является требованием, предъявляемым к запросу котировок (п.3 ст. 43 94-ФЗ.)";
                    break;
                case 10:
                    stat = @"Победителем в проведении запроса котировок признается участник размещения заказа, подавший котировочную заявку, которая отвечает всем требованиям, установленным в извещении о проведении запроса котировок, и в которой указана наиболее низкая цена товаров, работ, услуг. При предложении наиболее низкой цены товаров, работ, услуг несколькими участниками размещения заказа победителем в проведении запроса котировок признается участник размещения заказа, котировочная заявка которого поступила ранее котировочных заявок других участников размещения заказа (ч. 2 ст. 47 94-ФЗ).
Котировочная комиссия не рассматривает и отклоняет котировочные заявки, если они не соответствуют требованиям, установленным в извещении о проведении запроса котировок, или предложенная в котировочных заявках цена товаров, работ, услуг превышает максимальную цену, указанную в извещении о проведении запроса котировок. Отклонение котировочных заявок по иным основаниям не допускается (ч. 3 ст. 47 94-ФЗ).";
                    break;
                case 11:
                    stat = @"Требование, предусмотренное пунктом 2 части 2 статьи 11 94-ФЗ, в случае, если заказчиком, уполномоченным органом установлено такое требование. Отсутствие в предусмотренном 94-ФЗ реестре недобросовестных поставщиков сведений об участниках размещения заказа (п. 12 ст. 43 94-ФЗ)";
                    break;
                case 12:
                    stat = @"Выписка из ЕГРЮЛ/ЕГРИП полученная не ранее чем за шесть месяцев до дня размещения на официальном сайте извещения о проведении открытого аукциона выписку из единого государственного реестра юридических лиц или нотариально заверенную копию такой выписки (для юридических лиц), полученную не ранее чем за шесть месяцев до дня размещения на официальном сайте извещения о проведении открытого аукциона выписку из единого государственного реестра индивидуальных предпринимателей или нотариально заверенную копию такой выписки (для индивидуальных предпринимателей), копии документов, удостоверяющих личность (для иных физических лиц), надлежащим образом заверенный перевод на русский язык документов о государственной регистрации юридического лица или физического лица в качестве индивидуального предпринимателя в соответствии с законодательством соответствующего государства (для иностранных лиц), полученные не ранее чем за шесть месяцев до дня размещения на официальном сайте извещения о проведении открытого аукциона (п. 1.б  ч. 2 ст. 35 94-ФЗ).";
                    break;
                case 13:
                    stat = @"копии документов, удостоверяющих личность (для иного физического лица), надлежащим образом заверенный перевод на русский язык документов о государственной регистрации юридического лица или государственной регистрации физического лица в качестве индивидуального предпринимателя в соответствии с законодательством соответствующего государства (для иностранного лица) полученные не ранее чем за шесть месяцев до дня размещения на официальном сайте извещения о проведении открытого аукциона (п. 1.б  ч. 2 ст. 35 94-ФЗ).";
                    break;
                case 14:
                    stat = @"Документ, подтверждающий полномочия лица на осуществление действий от имени участника размещения заказа - юридического лица (копия решения о назначении или об избрании либо приказа о назначении физического лица на должность, в соответствии с которым такое физическое лицо обладает правом действовать от имени участника размещения заказа без доверенности (руководитель)( п. 1.в  ч. 3 ст. 35 94-ФЗ).";
                    break;
                case 15:
                    stat = @"В случае,  если заявка на участие в аукционе содержит доверенность,  подписанная лицом, уполномоченным руководителем участника размещения заказа, заявка на участие в аукционе должна содержать также документ, подтверждающий полномочия такого лица (п. 1.в  ч. 3 ст. 35 94-ФЗ).";
                    break;
                case 16:
                    stat = @"Если от имени участника размещения заказа действует иное лицо, заявка на участие в аукционе должна содержать также доверенность на осуществление действий от имени участника размещения заказа, заверенную печатью участника размещения заказа (для юридических лиц) и подписанную руководителем участника размещения заказа или уполномоченным этим руководителем лицом, либо нотариально заверенную копию такой доверенности (п. 1.в  ч. 3 ст. 35 94-ФЗ).";
                    break;
                case 17:
                    stat = @"Заявка на участие в открытом аукционе должна содержать копии учредительных документов участника размещения заказа (п. 1.г  ч. 3 ст. 35 94-ФЗ)";
                    break;
                case 18:
                    stat = @"Согласно Федеральному закону №94-ФЗ, предоставляется в случае, если требование о необходимости наличия такого решения для совершения крупной сделки установлено законодательством Российской Федерации, учредительными документами юридического лица и если для участника размещения заказа поставка товаров, являющихся предметом контракта, или внесение денежных средств в качестве обеспечения заявки на участие в аукционе, обеспечения исполнения контракта является крупной сделкой (п. 1.д  ч. 3 ст. 35 94-ФЗ).";
                    break;
                case 19:
                    stat = @"Предоставляются в  случаях, предусмотренных документацией об аукционе, также копии документов, подтверждающих соответствие товара, работ, услуг требованиям, установленным в соответствии с законодательством Российской Федерации, если в соответствии с законодательством Российской Федерации установлены требования к таким товару, работам, услугам (п. 2  ч. 3 ст. 35 94-ФЗ).";
                    break;
                case 20:
                    stat = @"Прикрепляется документ,  подтверждающий внесение денежных средств в качестве обеспечения заявки на участие в аукцион, если в документации об аукционе содержится указание на требование обеспечения такой заявки (платежное поручение, подтверждающее перечисление денежных средств в качестве обеспечения заявки на участие в аукционе, или копию такого поручения) (п. 3  ч. 3 ст. 35 94-ФЗ).";
                    break;
                case 21:
                    stat = @"Данное подтверждение прикрепляется к составу заявки, если в соответствии с законодательством Российской Федерации установлены требования к лицам, осуществляющим поставки товаров, выполнение работ, оказание услуг, которые являются предметом аукциона, и такие требования предусмотрены документацией об аукционе (п. 3 б ч. 3 ст. 35 94-ФЗ).";
                    break;
                case 22:
                    stat = @"Данное подтверждение прикрепляется к составу заявки, если такое требование установлено заказчиком, уполномоченным органом (п. 3 в ч. 3 ст. 35 94-ФЗ).";
                    break;
                case 23:
                    stat = @"Данное подтверждение прикрепляется к составу заявки, если такое требование установлено Правительством Российской Федерации (п. 3 г ч. 3 ст. 35 94-ФЗ).";
                    break;
                case 24:
                    stat = @"В случае, если при размещении заказа на выполнение работ по строительству, реконструкции, капитальному ремонту объекта капитального строительства путем проведения аукциона начальная (максимальная) цена контракта (цена лота) составляет пятьдесят миллионов рублей и более, заказчик, уполномоченный орган вправе установить также участникам размещения заказа требование выполнения ими за последние пять лет, предшествующие дате окончания срока подачи заявок на участие в аукционе, работ по строительству, реконструкции, капитальному ремонту объекта капитального строительства, относящихся к той же группе, подгруппе или одной из нескольких групп, подгрупп работ, на выполнение которых размещается заказ, в соответствии с номенклатурой товаров, работ, услуг для государственных и муниципальных нужд (п. 3 д ч. 3 ст. 35 94-ФЗ).";
                    break;
                case 25:
                    stat = @"Выписка из ЕГРЮЛ/ЕГРИП полученная не ранее чем за шесть месяцев до дня размещения на официальном сайте извещения о проведении открытого конкурса выписку из единого государственного реестра юридических лиц или нотариально заверенную копию такой выписки (для юридических лиц), полученную не ранее чем за шесть месяцев до дня размещения на официальном сайте извещения о проведении открытого конкурса выписку из единого государственного реестра индивидуальных предпринимателей или нотариально заверенную копию такой выписки (для индивидуальных предпринимателей), копии документов, удостоверяющих личность (для иных физических лиц), надлежащим образом заверенный перевод на русский язык документов о государственной регистрации юридического лица или физического лица в качестве индивидуального предпринимателя в соответствии с законодательством соответствующего государства (для иностранных лиц), полученные не ранее чем за шесть месяцев до дня размещения на официальном сайте извещения о проведении открытого конкурса (п. 1.б  ч. 3 ст. 25 94-ФЗ).";
                    break;
                case 26:
                    stat = @"От имени участника размещения заказа - юридического лица копия решения о назначении или об избрании либо приказа о назначении физического лица на должность, в соответствии с которым такое физическое лицо обладает правом действовать от имени участника размещения заказа без доверенности (руководитель) (п. 1.в   ч. 3 ст. 25 94-ФЗ)";
                    break;
                case 27:
                    stat = @"Доверенность на осуществление действий от имени участника размещения заказа, заверенную печатью участника размещения заказа и подписанную руководителем участника размещения заказа (для юридических лиц) или уполномоченным этим руководителем лицом, либо нотариально заверенную копию такой доверенности. В случае, если указанная доверенность подписана лицом, уполномоченным руководителем участника размещения заказа, заявка на участие в конкурсе должна содержать также документ, подтверждающий полномочия такого лица. Прикрепляется в случае, если от имени участника действует не руководитель (п. 1.в   ч. 3 ст. 25 94-ФЗ).";
                    break;
                case 28:
                    stat = @"Документы, подтверждающие квалификацию участника размещения заказа, в случае проведения конкурса на выполнение работ, оказание услуг, если в конкурсной документации указан такой критерий оценки заявок на участие в конкурсе, как квалификация участника размещения заказа (п. 1.г   ч. 3 ст. 25 94-ФЗ).";
                    break;
                case 29:
                    stat = @"Для юридических лиц требование предоставления данных документов в составе заявки на участие в конкурсе установлено п. 1.д   ч. 3 ст. 25 94-ФЗ.";
                    break;
                case 30:
                    stat = @"Решение об одобрении или о совершении крупной сделки либо копия такого решения в случае, если требование о необходимости наличия такого решения для совершения крупной сделки установлено законодательством Российской Федерации, учредительными документами юридического лица и если для участника размещения заказа поставка товаров, выполнение работ, оказание услуг, являющихся предметом контракта, или внесение денежных средств в качестве обеспечения заявки на участие в конкурсе, обеспечения исполнения контракта являются крупной сделкой (п. 1.е   ч. 3 ст. 25 94-ФЗ).";
                    break;
                case 31:
                    stat = @"Предложение о функциональных характеристиках (потребительских свойствах) и качественных характеристиках товара, о качестве работ, услуг и иные предложения об условиях исполнения государственного или муниципального контракта, в том числе предложение о цене контракта, о цене единицы товара, услуги в случае, если при размещении заказа на поставку технических средств реабилитации инвалидов, на оказание услуг в сфере образования, услуг по санаторно-курортному лечению и оздоровлению для государственных или муниципальных нужд конкурсной документацией предусмотрено право заказчика заключить контракт с несколькими участниками размещения заказа; о цене запасных частей (каждой запасной части) к технике, к оборудованию, о цене единицы услуги и (или) работы в случае, если при проведении конкурса на право заключить государственный или муниципальный контракт на выполнение технического обслуживания и (или) на ремонт техники, оборудования, оказание услуг связи, юридических услуг заказчиком, уполномоченным органом указаны в конкурсной документации начальная (максимальная) цена контракта (цена лота), а также начальная (максимальная) цена запасных частей (каждой запасной части) к технике, к оборудованию и начальная (максимальная) цена единицы услуги и (или) работы (п. 2   ч. 3 ст. 25 94-ФЗ).";
                    break;
                case 32:
                    stat = @"В случаях, предусмотренных конкурсной документацией, копии документов, подтверждающих соответствие товара, работ, услуг требованиям, установленным в соответствии с законодательством Российской Федерации, если в соответствии с законодательством Российской Федерации установлены требования к таким товару, работам, услугам. При этом не допускается требовать предоставление указанных документов в случае, если в соответствии с законодательством Российской Федерации такие документы передаются вместе с товаром (п. 2   ч. 3 ст. 25 94-ФЗ)";
                    break;
                case 33:
                    stat = @"Документы или копии документов, подтверждающих соответствие участника размещения заказа установленным требованиям и условиям допуска к участию в конкурсе (п. 3   ч. 3 ст. 25 94-ФЗ).";
                    break;
                case 34:
                    stat = @"документы, подтверждающие внесение денежных средств в качестве обеспечения заявки на участие в конкурсе, в случае, если в конкурсной документации содержится указание на требование обеспечения такой заявки (платежное поручение, подтверждающее перечисление денежных средств в качестве обеспечения заявки на участие в конкурсе, или копия такого поручения)   (п. 3.а   ч. 3 ст. 25 94-ФЗ)";
                    break;
                case 35:
                    stat = @"Подтверждение соответствие участников размещения заказа требованиям, устанавливаемым в соответствии с законодательством Российской Федерации к лицам, осуществляющим поставки товаров, выполнение работ, оказание услуг, являющихся предметом торгов. Прикрепляются  в случае, если к участникам предъявлены такие требования и  данные требования предусмотрены конкурсной документацией  (п.1 ч. 1 ст. 11 94-ФЗ,  п. 3.б   ч. 3 ст. 25 94-ФЗ).";
                    break;
                case 36:
                    stat = @"Подтверждение обладания участниками размещения заказа исключительными правами на объекты интеллектуальной собственности, если в связи с исполнением государственного или муниципального контракта заказчик приобретает права на объекты интеллектуальной собственности, за исключением случаев размещения заказа на создание произведения литературы или искусства (за исключением программ для ЭВМ, баз данных), исполнения, на финансирование проката или показа национального фильма. Прикрепляются в случае, если такое требование установлено заказчиком, уполномоченным органом (п.1 ч. 2 ст. 11  94-ФЗ,   п. 3.б  ч. 3 ст. 25 94-ФЗ).";
                    break;
                case 37:
                    stat = @"Подтверждение  наличия у участника размещения заказа производственных мощностей, технологического оборудования, финансовых и трудовых ресурсов, необходимых для производства товаров, выполнения работ, оказания услуг, являющихся предметом заказа, если правительством РФ были установлены данные требования при поставке товаров, выполнение работ, оказания услуг для нужд обороны страны и безопасности государства.  Прикрепляются в случае, если такое требование установлено заказчиком, уполномоченным органом (ч. 3 ст. 11  94-ФЗ,  п. 3.б  ч. 3 ст. 25 94-ФЗ).";
                    break;
                case 38:
                    stat = @"Заявка на участие в конкурсе может содержать эскиз, рисунок, чертеж, фотографию, иное изображение товара, образец (пробу) товара, на поставку которого размещается заказ (ч. 3.1 ст. 25 94-ФЗ).";
                    break;
                case 39:
                    stat = @"Копии документов, подтверждающих соответствие участника размещения заказа требованиям, установленным пунктами 2-4  части 1 статьи 94-ФЗ (непроведение ликвидации, неприостановление деятельности, отсутствие задолженностей) (п.2-4 ч.1 ст.11 94-ФЗ, ч. 3.2 ст. 25 94-ФЗ).";
                    break;
            }
            // An empty text means no popup. This covers Tags outside 1 to 39 and StrHelp members
            // that are empty.
            if (stat == "") return;
            f.Owner = this;
            // The popup is placed at the current mouse position, next to the button that was
            // clicked.
            f.location = Cursor.Position;
            f.acInitData(stat);
            f.Show(this);
        }

        /// <summary>
        /// Rebuilds the dates panel for the current purchaseTypeID and start amount. Other handlers
        /// call it with null arguments, so it must not use sender or e.
        /// </summary>
        private void gvType_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Clearing isPanelInit tells step 2 of btnNext_Click that the panel should be rebuilt
            // when that step is left.
            isPanelInit = false;
            double SAS;
            // Text that does not parse as a double, such as an empty box, counts as an amount of
            // 0. The parse follows the current culture's number format.
            if (!double.TryParse(edStartAmmountContract.Text, out SAS)) SAS = 0;
            // purchaseTypeID is assigned from the type grid only in step 1 of btnNext_Click. A
            // call made before that uses whatever value the field already had, and step 2 rebuilds
            // the panel when isPanelInit is false.
            sPurchaseFields.getPanelDates(purchaseTypeID, ref panelFullDates, SAS, this);
        }

        /// <summary>
        /// The dates panel depends on the start amount, so each edit of the amount rebuilds it.
        /// </summary>
        private void edStartAmmountContract_EditValueChanged(object sender, EventArgs e)
        {
            gvType_SelectionChanged(null, null);
        }

        /// <summary>
        /// Clicking the type grid rebuilds the panel even if the selection stays the same.
        /// </summary>
        private void gcType_Click(object sender, EventArgs e)
        {
            gvType_SelectionChanged(null, null);
        }

        /// <summary>
        /// Builds the dates panel once when the form loads, before any navigation.
        /// </summary>
        private void formWizardCreateSupplier_Load(object sender, EventArgs e)
        {
            gvType_SelectionChanged(null, null);
        }

        /// <summary>
        /// Проверка вводимой цены за контракт
        /// </summary>
        private void edStartAmmountContract_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Rejects any new value whose text contains a minus sign anywhere, so a negative
            // amount cannot be typed or pasted; the editor keeps its previous value.
            if (e.NewValue.ToString().Contains("-"))
                e.Cancel = true;
        }

        /// <summary>
        /// Cancel removes the purchase and closes the form. Closing then raises FormClosing, which
        /// calls acDeletePurchase again with the same PurchaseID unless isSave is set.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            acDeletePurchase(PurchaseID);
            this.Close();
        }

        private void formWizardCreateSupplier_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every way of closing, including the window's close button, removes the purchase
            // unless isSave is true by then. A purchase the user means to keep therefore depends
            // on isSave being set before Close is called.
            if (!isSave) acDeletePurchase(PurchaseID); 
        }
        
        /// <summary>
        /// Видимость кнопок управления визардом
        /// </summary>
        void visibleNavButton()
        {
            // Page 0 disables Back. The last page (wEndStep) only relabels Next to the finish text
            // and leaves Back as it was. Every other page enables both buttons and restores the
            // Next label with its keyboard mnemonic.
            if (wizardStep == 0)
                btnPrev.Enabled = false;
            else
                if (wizardStep == wEndStep)
                    btnNext.Text = "Готово";
                else
                {
                    btnPrev.Enabled = true;
                    btnNext.Enabled = true;
                    btnNext.Text = "&Далее >";
                }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {

            // b set to true stops the move to the next tab at the end of this method; only the
            // final-save step sets it.
            Boolean b = false;
            switch (wizardStep)
            {
                // On the final step, a successful savePurchase closes the form. If the save fails
                // the user stays on this page, since b blocks moving on in both cases.
                case 16:
                    if (savePurchase())
                        this.Close();
                    b = true;
                    break;
                // ReqStep has to be a constant for use as a case label, and its value must differ
                // from every other label here. The required-fields page is prepared, and the move
                // that follows takes the user to page ReqStep + 1.
                case ReqStep:
                    showReqField();
                    break;
                // Steps 6, 7, 10 and 13 each end a type-specific group of pages. Setting
                // wizardStep to ReqStep here makes the shared increment below land on ReqStep + 1,
                // the same page reached from the ReqStep case.
                case 10:
                    wizardStep = ReqStep;
                    showReqField();
                    break;
                case 13:
                    wizardStep = ReqStep;
                    showReqField();
                    break;
                case 7:
                    wizardStep = ReqStep;
                    showReqField();
                    break;
                case 6:
                    wizardStep = ReqStep;
                    showReqField();
                    break;
                // The documents are filled on leaving page 4, which is the first page of the
                // purchase type 1 group.
                case 4:
                    ЗаполнитьДокументыДляОАЭФ();
                    break;
                case 3:
                    // Only short editing is checked here: a start date later than the end date
                    // shows a message and keeps the user on page 3. Dates in the full panel are
                    // not checked in this step.
                    if (rbLiteEditDate.Checked == true && deProjectStartDate.DateTime > deProjectEndDate.DateTime)
                    {
                        MessageBox.Show("Некорректный временной период!");
                        return;
                    }
                    // The chosen value is one less than the first page of the type's group,
                    // because the increment below adds one. Type 1 goes to page 4, type 2 to 7,
                    // type 3 to 8, type 4 to 11 and type 5 to ReqStep + 1; any other value leaves
                    // step 3 and also goes to page 4.
                    if (purchaseTypeID == 1) wizardStep = 3;
                    else if (purchaseTypeID == 2) wizardStep = 6;
                    else if (purchaseTypeID == 3) wizardStep = 7;
                    else if (purchaseTypeID == 4) wizardStep = 10;
                    else if (purchaseTypeID == 5)
                    {
                        wizardStep = ReqStep;
                        showReqField();
                    }


                    break;
                case 2:
                    // Makes sure the dates panel has been built with the type set in step 1. Later
                    // edits of the amount or grid clear isPanelInit again and rebuild the panel
                    // directly.
                    if (!isPanelInit) gvType_SelectionChanged(null, null);
                    isPanelInit = true;
                    break;
                case 1:
                    DataRow drT;
                    // Starting from a draft needs a focused row in the draft grid; without one a
                    // message is shown and the wizard stays on page 1.
                    if (rbTemplateProject.Checked)
                    {
                        drT = gvDraft.GetFocusedDataRow();
                        if(drT == null)
                        {
                            MessageBox.Show("Черновик не выбран!");
                            return;
                        }
                        draftID = drT["ID"].ToString();
                        // In this branch purchaseTypeID is not assigned in this method, so the
                        // lines below use whatever value it already holds.
                        setEditingField(drT);
                    }
                    else
                    {
                        // A new, empty row from dtDraft gives setEditingField default values. The
                        // row is not added to the table, and the call is skipped when dtDraft is
                        // null.
                        if (dtDraft != null)
                        {
                            drT = dtDraft.NewRow();
                            setEditingField(drT);
                        }
                        // The type comes from the focused row of the type grid. If no row is
                        // focused, GetFocusedDataRow returns null and the indexer throws.
                        purchaseTypeID = Convert.ToInt32(gvType.GetFocusedDataRow()["ID"]);
                    }
                    // The purchase-link label and editor are enabled only for purchaseTypeID 1 or
                    // lower and disabled for every higher type.
                    if (purchaseTypeID > 1)
                    {
                        lblPurchaseLink.Enabled = false;
                        tePurcahseLink.Enabled = false;
                    }
                    else
                    {
                        lblPurchaseLink.Enabled = true;
                        tePurcahseLink.Enabled = true;
                    }
                    if (purchaseTypeID == 5)    //контроль на то чтоб у ПРЕДЛОЖЕНИЯ можно было выбрать только "Редактирование сокращённое"
                    {
                        this.rbFullEditDate.Enabled = false;
                        rbLiteEditDate.Checked = true;
                    }
                    else
                    {
                        // For all types other than 5, full date editing is re-enabled and
                        // selected, which replaces a short-editing choice made on an earlier pass
                        // through this step.
                        this.rbFullEditDate.Enabled = true;
                        this.rbFullEditDate.Checked = true;
                    }
                    break;
                case 0:
                    // Leaving the first page rebuilds the dates panel with the current type and
                    // amount.
                    gvType_SelectionChanged(null, null);
                    break;
            }
            // Every path that did not set b moves on. Steps that reassigned wizardStep above still
            // get the increment, which is why they store one less than their target page.
            if (!b)
            {
                // The pre-increment updates wizardStep before it is used as a tab index, so the
                // tab order in tcWizzard must match the step numbers. A step that runs past the
                // last tab throws here.
                tcWizzard.SelectedTabPage = tcWizzard.TabPages[++wizardStep];
                visibleNavButton();
            }
            // Any popup left open from the page just left is closed through formInfo.CloseOld.
            formInfo.CloseOld();
        }

    }
}
