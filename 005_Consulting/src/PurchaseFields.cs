/*
 * Builds a catalogue of form fields for each purchase procedure type and turns the date fields of
 * one type into a panel of date editors with deadline warnings. The constructor fills
 * purchase_fields in display order, picking the stage dates from the static
 * UserControlBase.userType, then indexes every entry by its guid. getFieldList and
 * getFielNamedList filter that list by type and by the required flag. getPanelDates walks the same
 * list and builds a row of controls for each date field. Each checked row is linked to the editor
 * of the row before it through a DateStepInfo kept in the controls' Tag. Editing any date reruns
 * every check on the panel, and clicking a warning icon opens that stage's help text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Consulting.UserControls;

namespace Consulting
{
    /// <summary>
    /// Holds the field catalogue and the state of the last panel built. One instance serves one
    /// panel at a time, because each getPanelDates call replaces DateEditDict and this_form.
    /// </summary>
    public class PurchaseFields
    {
        /// <summary>
        /// Index of every catalogue entry by its guid, filled at the end of the constructor. The
        /// keys are guids rather than db_field1 because the same database name repeats across
        /// procedure types and user branches.
        /// </summary>
        public Dictionary<string, field_info> dict_field_info;
        /// <summary>
        /// Extra handler that getPanelDates attaches to date editors' EditValueChanged, after the
        /// internal check handler. It must be assigned before getPanelDates runs; editors created
        /// earlier do not pick up a later assignment.
        /// </summary>
        public EventHandler EventHandlerOnChange;
        /// <summary>
        /// Owner of the help windows opened from warning icons. getPanelDates sets it, and the
        /// icons that use it exist only after that call.
        /// </summary>
        public Form this_form;



        /// <summary>
        /// Every entry in insertion order. That order decides the row order on the panel and which
        /// editor counts as a stage's predecessor, so stage entries must be added in sequence
        /// within their procedure type.
        /// </summary>
        public List<field_info> purchase_fields;
        public PurchaseFields()
        {

            // Filled only after the whole list is complete, in the loop at the end of the
            // constructor.
            dict_field_info = new Dictionary<string, field_info>();

            purchase_fields = new List<field_info>();

            #region 44-ФЗ

            #region Запрос предложений

            // The ZP entries leave is_date false, even the two date-named ones, so getPanelDates
            // draws no rows for this type. They still appear in getFieldList and getFielNamedList.
            field_info f = new field_info();
            f.req = true;
            f.db_field1 = "Subject";
            f.name = "Предмет закупки";
            f.purchase_type = (int)PType.ZP;
            purchase_fields.Add(f);

            // A fresh instance is needed before each Add because the list keeps the reference;
            // setting properties on the previous f would rewrite the entry already stored. Each
            // new instance also gets its own guid.
            f = new field_info();
            f.req = true;
            f.db_field1 = "TypeID";
            f.name = "Вид закупки";
            f.purchase_type = (int)PType.ZP;
            purchase_fields.Add(f);

            f = new field_info();
            f.req = true;
            f.db_field1 = "SumStart";
            f.name = "Начальная сумма контракта";
            f.purchase_type = (int)PType.ZP;
            purchase_fields.Add(f);

            f = new field_info();
            f.req = true;
            f.db_field1 = "ProjectStartDate";
            f.name = "Дата начала закупки";
            f.purchase_type = (int)PType.ZP;
            purchase_fields.Add(f);

            f = new field_info();
            f.req = true;
            f.db_field1 = "ProjectEndDate";
            f.name = "Дата окончания закупки";
            f.purchase_type = (int)PType.ZP;
            purchase_fields.Add(f);

            #endregion

            #region ОАЭФ

            // The three common OAEF entries are added for every user type, before the userType
            // branch decides which stage dates follow them. purchase_type is set explicitly even
            // though OAEF is also the field's default.
            f = new field_info();
            f.req = true;
            f.db_field1 = "Subject";
            f.name = "Предмет закупки";
            f.purchase_type = (int)PType.OAEF;
            purchase_fields.Add(f);

            f = new field_info();
            f.req = true;
            f.db_field1 = "TypeID";
            f.name = "Вид закупки";
            f.purchase_type = (int)PType.OAEF;
            purchase_fields.Add(f);

            f = new field_info();
            f.req = true;
            f.db_field1 = "SumStart";
            f.name = "Начальная сумма контракта";
            f.purchase_type = (int)PType.OAEF;
            purchase_fields.Add(f);

            // userType is read once, here, during construction. For OAEF every user type other
            // than customer takes the else branch, unlike the auction and contest sections, which
            // also test for supplier.
            if (UserControls.UserControlBase.userType == userTypes.customer)
            {


                #region Этапы закупки

                // First date field of the customer OAEF chain. It has no CheckDate, so it gets no
                // icon, but getPanelDates still records its editor as the predecessor of the next
                // row and clears IsFirst on it.
                f = new field_info();
                f.req = true;
                f.db_field1 = "CreateNoticeDate";
                f.name = "Дата публикации извещения";
                f.purchase_type = (int)PType.OAEF;
                f.is_date = true;
                f.ts = TypeStep.З_1_Извещение;
                purchase_fields.Add(f);

                f = new field_info();
                f.req = true;
                f.db_field1 = "DemandsAcceptance_DateEnd";
                f.name = "Дата окончания приёма заявок";
                f.purchase_type = (int)PType.OAEF;
                f.is_date = true;
                // getPanelDates uses lq3m when the start sum is at or below
                // PurchaseType.getPurchaseLimit for the type, and g3m otherwise. The two pairs
                // differ here, so the allowed interval for this row depends on the sum.
                f.lq3m = new MinMaxInterval(7, -1);
                f.g3m = new MinMaxInterval(15, -1);
                f.CheckDate = true;
                f.ts = TypeStep.З_1_ПриёмЗаявок;
                // MessageHelp reaches the user only through ShowInfoMessage, from the icon that
                // getPanelDates creates for CheckDate rows.
                f.MessageHelp = @"Извещение о проведении открытого аукциона в электронной форме размещается заказчиком, уполномоченным органом, специализированной организацией на официальном сайте не менее чем за двадцать дней до даты окончания подачи заявок на участие в открытом аукционе в электронной форме. В случае, если начальная (максимальная) цена контракта (цена лота) не превышает три миллиона рублей, заказчик, уполномоченный орган, специализированная организация вправе разместить извещение о проведении открытого аукциона в электронной форме на официальном сайте не менее чем за семь дней до даты окончания подачи заявок на участие в открытом аукционе в электронной форме. (ч. 1, ч. 2 ст. 41.5 94-ФЗ)";
                purchase_fields.Add(f);



                f = new field_info();
                f.req = true;
                f.db_field1 = "ConsiderationOfDemands_1_DateEnd";
                f.name = "Окончание рассмотрения первых частей заявок";
                f.purchase_type = (int)PType.OAEF;
                f.is_date = true;
                // lq3m and g3m are the same here, so the start sum does not change the check for
                // this row.
                f.lq3m = new MinMaxInterval(0, 7);
                f.g3m = new MinMaxInterval(0, 7);
                f.CheckDate = true;
                f.ts = TypeStep.З_1_Рассмотрение_заявок_1;
                f.MessageHelp = "Срок рассмотрения первых частей заявок на участие в открытом аукционе в электронной форме не может превышать семь дней со дня окончания срока подачи заявок на участие в открытом аукционе (ч.2 ст.41.9 94-ФЗ).";
                purchase_fields.Add(f);



                f = new field_info();
                f.req = true;
                f.db_field1 = "Auction_Date";
                f.name = "Открытый аукцион в электронной форме";
                f.purchase_type = (int)PType.OAEF;
                f.is_date = true;
                f.lq3m = new MinMaxInterval(1, 1);
                f.g3m = new MinMaxInterval(1, 1);
                // before is passed as BeforeTimeObjectInterval only when this row is not the first
                // date row of its type, together with the predecessor editor.
                f.before = new MinMaxInterval(2, 2);

                f.CheckDate = true;
                f.ts = TypeStep.З_1_ОАЭФ;

                // This is the only entry in the catalogue that sets tha; every other entry passes
                // the enum's default value to its DateStepInfo.
                f.tha = DateStepInfo.TypeHolidaysAnalize.Смешанный_интервал_до_даты_этапа;
                f.MessageHelp = "Открытый аукцион в электронной форме начинается в ближайший РАБОЧИЙ день после истечения двух дней (календарных) со дня окончания срока рассмотрения первых частей заявок на участие в открытом аукционе в электронной форме. (ч. 3 ст. 41.10 94-ФЗ)";
                purchase_fields.Add(f);



                // Not required and without CheckDate, so it gets no icon. Because
                // ignore_date_on_check is false, it still becomes the predecessor of the rows that
                // follow.
                f = new field_info();
                f.req = false;
                f.db_field1 = "Report_2_Date";
                f.name = "Протокол ОАЭФ";
                f.purchase_type = (int)PType.OAEF;
                f.is_date = true;
                f.ts = TypeStep.З_1_Протокол2;
                purchase_fields.Add(f);



                // The only two-editor row in this chain. getPanelDates puts a second editor for
                // ConsiderationOfDemands_2_DateEnd to the right, and both editors share one
                // DateStepInfo: the begin editor is the start and the end editor is the end.
                f = new field_info();
                f.req = false;
                f.db_field1 = "ConsiderationOfDemands_2_DateBegin";
                f.db_field2 = "ConsiderationOfDemands_2_DateEnd";
                f.name = "Рассмотрение вторых частей заявок";
                f.purchase_type = (int)PType.OAEF;
                f.is_date = true;

                f.lq3m = new MinMaxInterval(1, 4);
                f.g3m = new MinMaxInterval(1, 6);
                f.before = new MinMaxInterval(1, 1);
                f.CheckDate = true;
                f.ts = TypeStep.З_1_Рассмотрение_заявок_2;
                // Keeps this row from becoming the predecessor. Project_1_Date below is therefore
                // checked against the Report_2_Date editor instead of this one.
                f.ignore_date_on_check = true;


                f.MessageHelp = "Рассмотрение вторых частей заявок он же подведение итогов Электронной Форме."+
                    "\r\nСрок считается со дня публикации Протокола 2. "+
                    "\r\nДалее, в течение дня, следующего за днем подписания протокола, протокол размещается заказчиком, уполномоченным органом, специализированной организацией на электронной площадке, то есть публикуется протокол подведения итогов (он же протокол 3)";
                purchase_fields.Add(f);



                // Its predecessor is the Report_2_Date editor, because the row above is skipped
                // for that purpose.
                f = new field_info();
                f.req = false;
                f.db_field1 = "Project_1_Date";
                f.name = "Проект оператору без подписи";
                f.purchase_type = (int)PType.OAEF;
                f.is_date = true;
                f.lq3m = new MinMaxInterval(1, 5);
                f.g3m = new MinMaxInterval(1, 5);

                f.CheckDate = true;
                f.ts = TypeStep.З_1_Проект1;
                f.MessageHelp = "Заказчик, уполномоченный орган в течение пяти дней со дня размещения на электронной площадке указанного в части 8 статьи 41.11 94-ФЗ протокола направляют оператору электронной площадки без подписи заказчика проект контракта, который составляется путем включения цены контракта, предложенной участником открытого аукциона, с которым заключается контракт, сведений о товаре (товарный знак и (или) конкретные показатели товара), указанных в заявке на участие в открытом аукционе в электронной форме такого участника, в проект контракта, прилагаемого к документации об открытом аукционе в электронной форме (ч. 2 ст. 41-12 94-ФЗ).";
                purchase_fields.Add(f);



                f = new field_info();
                f.req = false;
                f.db_field1 = "Project_2_Date";
                f.name = "Проект подписанный ЭЦП";
                f.purchase_type = (int)PType.OAEF;
                f.is_date = true;
                f.lq3m = new MinMaxInterval(1, 5);
                f.g3m = new MinMaxInterval(1, 5);
                f.CheckDate = true;
                f.ts = TypeStep.З_1_Проект2;
                f.MessageHelp = "В течение пяти дней со дня получения проекта контракта участник открытого аукциона в электронной форме направляет оператору электронной площадки проект контракта, подписанный электронной цифровой подписью лица, имеющего право действовать от имени участника открытого аукциона, а также подписанный электронной цифровой подписью указанного лица документ об обеспечении исполнения контракта в случае, если заказчиком, уполномоченным органом было установлено требование обеспечения исполнения контракта (ч.4 ст. 41.12 94-ФЗ).";
                purchase_fields.Add(f);



                f = new field_info();
                f.req = false;
                f.db_field1 = "Project_3_Date";
                f.name = "Проект с подписью заказчика";
                f.purchase_type = (int)PType.OAEF;
                f.is_date = true;
                f.lq3m = new MinMaxInterval(1, 3);
                f.g3m = new MinMaxInterval(1, 3);
                f.CheckDate = true;
                f.ts = TypeStep.З_1_Проект3;
                f.MessageHelp = "Заказчик, уполномоченный орган в течение трех дней со дня получения от оператора электронной площадки проекта контракта и, если заказчиком, уполномоченным органом было установлено требование обеспечения исполнения контракта, документа об обеспечении исполнения контракта, подписанных электронной цифровой подписью лица, имеющего право действовать от имени участника открытого аукциона в электронной форме, обязаны направить оператору электронной площадки контракт, подписанный электронной цифровой подписью лица, имеющего право действовать от имени заказчика (ч. 6 ст. 41.12 94-ФЗ).";
                purchase_fields.Add(f);

                #endregion



            }
            else //пользователь - поставщик
            {
                #region Этапы закупки

                // Supplier OAEF chain. It uses the same database fields as the customer chain for
                // the early stages, has no Report_2_Date, Project_1_Date or Project_2_Date rows,
                // and takes its TypeStep values from the П_1 group.
                f = new field_info();
                f.req = true;
                f.db_field1 = "CreateNoticeDate";
                f.name = "Дата публикации извещения";
                f.purchase_type = (int)PType.OAEF;
                f.is_date = true;
                purchase_fields.Add(f);

                f = new field_info();
                f.req = true;
                f.db_field1 = "DemandsAcceptance_DateEnd";
                f.name = "Дата окончания приёма заявок";
                f.purchase_type = (int)PType.OAEF;
                f.is_date = true;
                f.lq3m = new MinMaxInterval(7, -1);
                f.g3m = new MinMaxInterval(15, -1);
                f.CheckDate = true;
                f.ts = TypeStep.П_1_Подача_заявок;
                f.MessageHelp = @"Срок от момента публикации извещения до даты окончания срока подачи заявок не может быть менее 7 дней (если начальная цена контракта не превышает трёх миллионов рублей) или 20 дней (если начальная цена контракта превышает три миллиона рублей)  (ч. 1,2 ст. 41.5 94-ФЗ).";
                purchase_fields.Add(f);


                f = new field_info();
                f.req = true;
                f.db_field1 = "ConsiderationOfDemands_1_DateEnd";
                f.name = "Рассмотрение первых частей заявок";
                f.purchase_type = (int)PType.OAEF;
                f.is_date = true;
                f.lq3m = new MinMaxInterval(0, 7);
                f.g3m = new MinMaxInterval(0, 7);
                f.CheckDate = true;
                f.ts = TypeStep.П_1_Рассмотрение_первых_частей_заявок;
                f.MessageHelp = @"Срок рассмотрения первых частей заявок на участие в открытом аукционе в электронной форме не может превышать семь дней со дня окончания срока подачи заявок на участие в открытом аукционе (ч. 2 ст.41.9 94-ФЗ).";
                purchase_fields.Add(f);

                f = new field_info();
                f.req = true;
                f.db_field1 = "Auction_Date";
                f.name = "Дата начала открытого аукциона (торгов)";
                f.purchase_type = (int)PType.OAEF;
                f.is_date = true;
                f.before = new MinMaxInterval(2, 2);
                // Same before pair as the customer auction row but a different lq3m/g3m pair, so
                // the two user types get different checks on Auction_Date.
                f.g3m = new MinMaxInterval(1, -1);
                f.lq3m = new MinMaxInterval(1, -1);
                f.CheckDate = true;
                f.ts = TypeStep.П_1_Проведение_ЭА;
                f.MessageHelp = @"Открытый аукцион в электронной форме начинается в ближайший РАБОЧИЙ день после истечения двух дней (календарных) со дня окончания срока рассмотрения первых частей заявок на участие в открытом аукционе в электронной форме (ч. 3 ст. 41.10 94-ФЗ).";
                purchase_fields.Add(f);


                // Report_3_Date appears only in this branch. It has no CheckDate, so it gets no
                // icon, but it is the predecessor of the contract row below.
                f = new field_info();
                f.req = false;
                f.db_field1 = "Report_3_Date";
                f.name = "Подведение итогов электронного аукциона";
                f.purchase_type = (int)PType.OAEF;
                f.is_date = true;
                f.ts = TypeStep.П_1_Подведение_итогов_ЭА;
                purchase_fields.Add(f);


                // Checked against the Report_3_Date editor above, using the same interval whatever
                // the start sum, since lq3m and g3m are equal.
                f = new field_info();
                f.req = false;
                f.db_field1 = "Project_3_Date";
                f.name = "Заключение гос.контракта";
                f.purchase_type = (int)PType.OAEF;
                f.is_date = true;
                f.lq3m = new MinMaxInterval(10, -1);
                f.g3m = new MinMaxInterval(10, -1);
                f.CheckDate = true;
                f.ts = TypeStep.П_1_Заключение_гос_контракта;
                f.MessageHelp = @"Государственный или муниципальный контракт может быть заключен не ранее чем через десять дней со дня размещения на официальном сайте протокола подведения итогов открытого аукциона в электронной форме (ч. 9 ст. 41.12 94-ФЗ).";
                purchase_fields.Add(f);


                #endregion



            }


            #endregion

            #region ЭА

            // The three common EA entries are added for every user type, before the branch on
            // userType.
            f = new field_info();
            f.req = true;
            f.db_field1 = "Subject";
            f.name = "Предмет закупки";
            f.purchase_type = (int)PType.EA;
            purchase_fields.Add(f);

            f = new field_info();
            f.req = true;
            f.db_field1 = "TypeID";
            f.name = "Вид закупки";
            f.purchase_type = (int)PType.EA;
            purchase_fields.Add(f);

            f = new field_info();
            f.req = true;
            f.db_field1 = "SumStart";
            f.name = "Начальная сумма контракта";
            f.purchase_type = (int)PType.EA;
            purchase_fields.Add(f);

            // The EA customer and supplier branches set the same fields, names, intervals and help
            // texts. They differ only in their TypeStep values.
            if (UserControls.UserControlBase.userType == userTypes.customer)
            {
                #region Этапы закупки

                f = new field_info();
                f.req = true;
                f.db_field1 = "CreateNoticeDate";
                f.name = "Дата публикации извещения";
                f.purchase_type = (int)PType.EA;
                f.is_date = true;
                purchase_fields.Add(f);

                f = new field_info();
                f.req = true;
                f.db_field1 = "DemandsAcceptance_DateEnd";
                f.name = "Дата окончания приёма котировочных заявок";
                f.purchase_type = (int)PType.EA;
                f.is_date = true;
                f.lq3m = new MinMaxInterval(4, -1);
                f.g3m = new MinMaxInterval(7, -1);
                f.ts = TypeStep.З_2_Прием_котировочных_заявок;
                f.CheckDate = true;
                f.MessageHelp = @"Срок от момента публикации извещения о проведении запроса котировок, до дня истечения срока представления котировочных заявок не может быть менее 7  рабочих дней если сумма контракта ≤ 500 тыс. рублей, или не менее 4 рабочих дней если  сумма контракта  ≤250 тыс. рублей. (ч. 1 ст. 45 94-ФЗ).";
                purchase_fields.Add(f);

                f = new field_info();
                f.req = true;
                f.db_field1 = "Auction_Date";
                f.name = "Рассмотрение, оценка";
                f.purchase_type = (int)PType.EA;
                f.is_date = true;
                f.lq3m = new MinMaxInterval(1, 1);
                f.g3m = new MinMaxInterval(1, 1);
                f.ts = TypeStep.З_2_Рассмотрение_оценка;
                f.CheckDate = true;
                f.MessageHelp = @"Рассмотрение и оценка котировочных заявок проводится в течение 1  рабочего дня, следующего за днем окончания срока подачи котировочных заявок. (ч. 1 ст. 47 94-ФЗ)";
                purchase_fields.Add(f);


                // Project_1_Date and Project_3_Date form a begin–end pair, so this row gets two
                // editors. With lq3m equal to g3m, the start sum does not change its check.
                f = new field_info();
                f.req = false;
                f.db_field1 = "Project_1_Date";
                f.db_field2 = "Project_3_Date";
                f.name = "Подписание контракта";
                f.purchase_type = (int)PType.EA;
                f.is_date = true;
                f.lq3m = new MinMaxInterval(7, 20);
                f.g3m = new MinMaxInterval(7, 20);
                f.ts = TypeStep.З_2_Подписание_контракта;
                f.CheckDate = true;

                f.MessageHelp = @"Подписание контракта";
                purchase_fields.Add(f);


                #endregion


            }
            else //пользователь - поставщик
            {
                #region Этапы закупки

                f = new field_info();
                f.req = true;
                f.db_field1 = "CreateNoticeDate";
                f.name = "Дата публикации извещения";
                f.purchase_type = (int)PType.EA;
                f.is_date = true;
                purchase_fields.Add(f);

                f = new field_info();
                f.req = true;
                f.db_field1 = "DemandsAcceptance_DateEnd";
                f.name = "Дата окончания приёма котировочных заявок";
                f.purchase_type = (int)PType.EA;
                f.is_date = true;
                f.lq3m = new MinMaxInterval(4, -1);
                // The supplier chain uses 7 here, as does the customer chain for the same
                // procedure. The two branches are configured independently.
                f.g3m = new MinMaxInterval(7, -1);
                f.ts = TypeStep.П_2_Подача_котировочных_заявок;
                f.CheckDate = true;
                f.MessageHelp = @"Срок от момента публикации извещения о проведении запроса котировок, до дня истечения срока представления котировочных заявок не может быть менее 7  рабочих дней если сумма контракта ≤ 500 тыс. рублей, или не менее 4 рабочих дней если  сумма контракта  ≤250 тыс. рублей. (ч. 1 ст. 45 94-ФЗ).";
                purchase_fields.Add(f);

                f = new field_info();
                f.req = true;
                f.db_field1 = "Auction_Date";
                f.name = "Рассмотрение, оценка";
                f.purchase_type = (int)PType.EA;
                f.is_date = true;
                f.lq3m = new MinMaxInterval(1, 1);
                f.g3m = new MinMaxInterval(1, 1);
                f.ts = TypeStep.П_2_Этап_рассмотрения_и_оценки_котировочных_заявок;
                f.CheckDate = true;
                f.MessageHelp = @"Рассмотрение и оценка котировочных заявок проводится в течение 1  рабочего дня, следующего за днем окончания срока подачи котировочных заявок. (ч. 1 ст. 47 94-ФЗ)";
                purchase_fields.Add(f);

                // Two-editor row like the customer one. Only the second editor's change handler
                // depends on CheckDate; the first editor always gets one.
                f = new field_info();
                f.req = false;
                f.db_field1 = "Project_1_Date";
                f.db_field2 = "Project_3_Date";
                f.name = "Подписание контракта";
                f.purchase_type = (int)PType.EA;
                f.is_date = true;
                f.lq3m = new MinMaxInterval(7, 20);
                f.g3m = new MinMaxInterval(7, 20);
                f.ts = TypeStep.П_2_Отправка_проекта_контракта_и_протокола_результата_рассмотрения_заявок;
                f.CheckDate = true;
                f.MessageHelp = @"Подписание контракта";
                purchase_fields.Add(f);

                #endregion


            }

            #endregion

            #region Аукцион

            // The three common auction entries are added for every user type.
            f = new field_info();
            f.req = true;
            f.db_field1 = "Subject";
            f.name = "Предмет закупки";
            f.purchase_type = (int)PType.A;
            purchase_fields.Add(f);

            f = new field_info();
            f.req = true;
            f.db_field1 = "TypeID";
            f.name = "Вид закупки";
            f.purchase_type = (int)PType.A;
            purchase_fields.Add(f);

            f = new field_info();
            f.req = true;
            f.db_field1 = "SumStart";
            f.name = "Начальная сумма контракта";
            f.purchase_type = (int)PType.A;
            purchase_fields.Add(f);

            if (UserControls.UserControlBase.userType == userTypes.customer)
            {
                #region Этапы заказчика

                f = new field_info();
                f.req = true;
                f.db_field1 = "CreateNoticeDate";
                f.name = "Дата публикации извещения";
                f.purchase_type = (int)PType.A;
                f.is_date = true;
                purchase_fields.Add(f);

                // lq3m equals g3m here, so the limit comparison in getPanelDates makes no
                // difference for this row.
                f = new field_info();
                f.req = true;
                f.db_field1 = "DemandsAcceptance_DateEnd";
                f.name = "Дата окончания приёма заявок";
                f.purchase_type = (int)PType.A;
                f.is_date = true;
                f.lq3m = new MinMaxInterval(20, -1);
                f.g3m = new MinMaxInterval(20, -1);
                f.CheckDate = true;
                f.MessageHelp = @"Прием заявок на участие в аукционе прекращается в день рассмотрения заявок на участие в аукционе непосредственно до начала рассмотрения заявок на участие в аукционе, указанного в извещении о проведении открытого аукциона (ч.6 ст. 35 94-ФЗ).";
                f.ts = TypeStep.З_3_Приём_заявок_на_участие_в_открытом_аукционе;
                purchase_fields.Add(f);

                f = new field_info();
                f.req = true;
                f.db_field1 = "ConsiderationOfDemands_1_DateEnd";
                f.name = "Рассмотрение заявок";
                f.purchase_type = (int)PType.A;
                f.is_date = true;
                f.ts = TypeStep.З_3_Рассмотрение_заявок_на_участие_в_аукционе;
                f.lq3m = new MinMaxInterval(1, 10);
                f.g3m = new MinMaxInterval(1, 10);

                f.CheckDate = true;
                f.MessageHelp = @"Срок рассмотрения заявок на участие в аукционе не может превышать 10 дней со дня окончания подачи заявок на участие в аукционе (ч. 2 ст. 36 94-ФЗ).";
                purchase_fields.Add(f);


                f = new field_info();
                f.req = true;
                f.db_field1 = "Auction_Date";
                f.name = "Проведение аукциона";
                f.purchase_type = (int)PType.A;
                f.is_date = true;
                f.ts = TypeStep.З_3_Проведение_аукциона;
                f.lq3m = new MinMaxInterval(2, 4);
                f.g3m = new MinMaxInterval(2, 4);
                f.CheckDate = true;
                f.MessageHelp = @"Место, дата и время проведения аукциона должны быть указаны в извещении о проведении открытого аукциона (п. 5 ч. 3 ст. 33 94-ФЗ).";
                purchase_fields.Add(f);


                // Two-editor row; its predecessor is the Auction_Date editor above.
                f = new field_info();
                f.req = false;
                f.db_field1 = "Project_1_Date";
                f.db_field2 = "Project_3_Date";
                f.name = "Заключение контракта";
                f.purchase_type = (int)PType.A;
                f.is_date = true;
                f.ts = TypeStep.З_3_Заключение_контракта;
                f.lq3m = new MinMaxInterval(10, -1);
                f.g3m = new MinMaxInterval(10, -1);
                f.CheckDate = true;
                f.MessageHelp = @"Заключение государственного контракта. Может быть заключен не ранее чем через десять дней со дня размещения на официальном сайте протокола аукциона (ст.38,гл.3,94-ФЗ)";
                purchase_fields.Add(f);


                #endregion


            }
            else //пользователь - поставщик
            {
                // Users who are neither customer nor supplier pass neither test. For them the
                // auction has only its three common fields and no date rows.
                if (UserControls.UserControlBase.userType == userTypes.supplier)
                {
                    #region Этапы поставщика

                    // Unlike the other chains, the first supplier date row here has CheckDate set.
                    // Since it is the first date row of the type, its DateStepInfo gets IsFirst
                    // true and no predecessor, so only its own interval applies.
                    f = new field_info();
                    f.req = true;
                    f.db_field1 = "CreateNoticeDate";
                    f.name = "Подача заявки на участие в аукционе";
                    f.purchase_type = (int)PType.A;
                    f.ts = TypeStep.П_3_Подача_заявки_на_участие_в_аукционе;
                    f.lq3m = new MinMaxInterval(20, -1);
                    f.g3m = new MinMaxInterval(20, -1);
                    f.CheckDate = true;
                    f.MessageHelp = @"Прием заявок на участие в аукционе прекращается в день рассмотрения заявок на участие в аукционе непосредственно до начала рассмотрения заявок на участие в аукционе, указанного в извещении о проведении открытого аукциона (ч.6 ст. 35 94-ФЗ). Срок рассмотрения заявок на участие в аукционе не может превышать 10 дней со дня окончания подачи заявок на участие в аукционе (ч. 2 ст. 36 94-ФЗ).";
                    f.is_date = true;
                    purchase_fields.Add(f);

                    f = new field_info();
                    f.req = true;
                    f.db_field1 = "DemandsAcceptance_DateEnd";
                    f.name = "Рассмотрение заявок на участие в аукционе";
                    f.purchase_type = (int)PType.A;
                    f.is_date = true;
                    f.ts = TypeStep.П_3_Рассмотрение_заявок_на_участие_в_аукционе;
                    f.lq3m = new MinMaxInterval(1, 10);
                    f.g3m = new MinMaxInterval(1, 10);

                    f.CheckDate = true;
                    f.MessageHelp = @"Место, дата и время проведения аукциона должны быть указаны в извещении о проведении открытого аукциона (п. 5 ч. 3 ст. 33 94-ФЗ).";
                    purchase_fields.Add(f);

                    f = new field_info();
                    f.req = true;
                    f.db_field1 = "Auction_Date";
                    f.name = "Проведение аукциона";
                    f.purchase_type = (int)PType.A;
                    f.is_date = true;
                    f.ts = TypeStep.П_3_Проведение_аукциона;
                    f.lq3m = new MinMaxInterval(2, 4);
                    f.g3m = new MinMaxInterval(2, 4);
                    f.CheckDate = true;
                    f.MessageHelp = @"Государственный контракт может быть заключен не ранее чем через десять дней со дня размещения на официальном сайте протокола аукциона (ч. 1.1 ст.38 94-ФЗ).";
                    purchase_fields.Add(f);


                    f = new field_info();
                    f.req = false;
                    f.db_field1 = "Project_3_Date";
                    f.name = "Заключение контракта";
                    f.purchase_type = (int)PType.A;
                    f.is_date = true;
                    f.ts = TypeStep.П_3_Заключение_контракта;
                    f.lq3m = new MinMaxInterval(10, -1);
                    f.g3m = new MinMaxInterval(10, -1);
                    f.CheckDate = true;
                    f.MessageHelp = @"Заключение государственного контракта. Может быть заключен не ранее чем через десять дней со дня размещения на официальном сайте протокола аукциона (ст.38,гл.3,94-ФЗ)";
                    purchase_fields.Add(f);

                    #endregion

                }

            }
            #endregion

            #region Конкурс

            // The three common contest entries are added for every user type.
            f = new field_info();
            f.req = true;
            f.db_field1 = "Subject";
            f.name = "Предмет закупки";
            f.purchase_type = (int)PType.K;
            purchase_fields.Add(f);

            f = new field_info();
            f.req = true;
            f.db_field1 = "TypeID";
            f.name = "Вид закупки";
            f.purchase_type = (int)PType.K;
            purchase_fields.Add(f);

            f = new field_info();
            f.req = true;
            f.db_field1 = "SumStart";
            f.name = "Начальная сумма контракта";
            f.purchase_type = (int)PType.K;
            purchase_fields.Add(f);

            if (UserControls.UserControlBase.userType == userTypes.customer)
            {
                #region Этапы закупки

                // Plain first date row of the customer contest chain. It has no icon and becomes
                // the predecessor of the application-deadline row.
                f = new field_info();
                f.req = true;
                f.db_field1 = "CreateNoticeDate";
                f.name = "Дата публикации извещения";
                f.purchase_type = (int)PType.K;
                f.is_date = true;
                purchase_fields.Add(f);

                f = new field_info();
                f.req = true;
                f.db_field1 = "DemandsAcceptance_DateEnd";
                f.name = "Дата окончания приёма заявок";
                f.purchase_type = (int)PType.K;
                f.is_date = true;
                f.lq3m = new MinMaxInterval(30, -1);
                f.g3m = new MinMaxInterval(30, -1);
                f.CheckDate = true;
                f.MessageHelp = @"Извещение о проведении открытого конкурса опубликовывается заказчиком, уполномоченным органом, специализированной организацией в официальном печатном издании и размещается на официальном сайте не менее чем за тридцать дней до дня вскрытия конвертов с заявками на участие в конкурсе и открытия доступа к поданным в форме электронных документов заявкам на участие в конкурсе (ч. 1 ст. 21 94-ФЗ).";
                f.ts = TypeStep.З_4_Размещение_извещения_и_подача_заявок_на_участие_в_конкурсе;
                purchase_fields.Add(f);

                f = new field_info();
                f.req = true;
                f.db_field1 = "ConsiderationOfDemands_1_DateEnd";
                f.name = "Вскрытие конвертов. Рассмотрение заявок";
                f.purchase_type = (int)PType.K;
                f.is_date = true;
                f.ts = TypeStep.З_4_Этап_вскрытия_конвертов_допуск_участников_к_конкурсу;
                f.lq3m = new MinMaxInterval(1, 20);
                f.g3m = new MinMaxInterval(1, 20);
                f.CheckDate = true;
                f.MessageHelp = @"Срок рассмотрения заявок на участие в конкурсе не может превышать двадцать дней со дня вскрытия конвертов с заявками на участие в конкурсе и открытия доступа к поданным в форме электронных документов заявкам на участие в конкурсе (ч.1 ст. 27 94-ФЗ).";
                purchase_fields.Add(f);

                f = new field_info();
                f.req = true;
                f.db_field1 = "Report_1_Date";
                f.name = "Оценка и сопоставление заявок";
                f.purchase_type = (int)PType.K;
                f.is_date = true;
                f.ts = TypeStep.З_4_Оценка_и_сопоставление_заявок_на_участие_в_конкурсе;
                f.lq3m = new MinMaxInterval(1, 10);
                f.g3m = new MinMaxInterval(1, 10);
                f.CheckDate = true;
                f.MessageHelp = @"Срок оценки и сопоставления заявок не может превышать десять дней со дня подписания протокола рассмотрения заявок на участие в конкурсе (ч. 1 ст. 28 94-ФЗ).";
                purchase_fields.Add(f);

                f = new field_info();
                f.req = true;
                f.db_field1 = "Auction_Date";
                f.name = "Отправление конкурса протокола";
                f.purchase_type = (int)PType.K;
                f.is_date = true;
                f.ts = TypeStep.З_4_Отправление_победителю_конкурса_протокола_и_контракта;
                f.lq3m = new MinMaxInterval(1, 3);
                f.g3m = new MinMaxInterval(1, 3);
                f.CheckDate = true;
                f.MessageHelp = @"Заказчик, уполномоченный орган в течение трех рабочих дней со дня подписания протокола передают победителю конкурса один экземпляр протокола оценки и проект контракта, который составляется путем включения условий исполнения контракта, предложенных победителем конкурса в заявке на участие в конкурсе, в проект контракта, прилагаемый к конкурсной документации (ч. 10 ст. 28 94-ФЗ).";
                purchase_fields.Add(f);

                f = new field_info();
                f.req = false;
                f.db_field1 = "Project_3_Date";
                f.name = "Заключение контракта";
                f.purchase_type = (int)PType.K;
                f.is_date = true;
                f.ts = TypeStep.З_4_Подписание_контракта_победителем;
                f.lq3m = new MinMaxInterval(10, -1);
                f.g3m = new MinMaxInterval(10, -1);
                f.CheckDate = true;
                f.MessageHelp = @"Государственный или муниципальный контракт может быть заключен не ранее чем через десять дней со дня размещения на официальном сайте протокола оценки и сопоставления заявок на участие в конкурсе, а при проведении закрытого конкурса со дня подписания протокола оценки и сопоставления заявок на участие в конкурсе (ч. 1.1 ст. 29 94-ФЗ)";
                purchase_fields.Add(f);

                #endregion


            }
            else //пользователь - поставщик
            {
                // As in the auction section, user types other than customer and supplier get no
                // contest date rows.
                if (UserControls.UserControlBase.userType == userTypes.supplier)
                {

                    #region Этапы закупки

                    f = new field_info();
                    f.req = true;
                    f.db_field1 = "CreateNoticeDate";
                    f.name = "Дата публикации извещения";
                    f.purchase_type = (int)PType.K;
                    f.is_date = true;
                    purchase_fields.Add(f);

                    f = new field_info();
                    f.req = true;
                    f.db_field1 = "DemandsAcceptance_DateEnd";
                    f.name = "Дата окончания приёма заявок";
                    f.purchase_type = (int)PType.K;
                    f.is_date = true;
                    f.lq3m = new MinMaxInterval(30, -1);
                    f.g3m = new MinMaxInterval(30, -1);
                    f.CheckDate = true;
                    f.MessageHelp = @"Извещение о проведении открытого конкурса опубликовывается заказчиком, уполномоченным органом, специализированной организацией в официальном печатном издании и размещается на официальном сайте не менее чем за тридцать дней до дня вскрытия конвертов с заявками на участие в конкурсе и открытия доступа к поданным в форме электронных документов заявкам на участие в конкурсе (ч. 1 ст. 21 94-ФЗ).";
                    f.ts = TypeStep.П_4_Отправление_победителю_конкурса_протокола_и_контракта;
                    purchase_fields.Add(f);

                    f = new field_info();
                    f.req = true;
                    f.db_field1 = "ConsiderationOfDemands_1_DateEnd";
                    f.name = "Вскрытие конвертов";
                    f.purchase_type = (int)PType.K;
                    f.is_date = true;
                    f.ts = TypeStep.П_4_Этап_вскрытия_конвертов_допуск_участников_к_конкурсу;
                    f.lq3m = new MinMaxInterval(1, 20);
                    f.g3m = new MinMaxInterval(1, 20);
                    f.CheckDate = true;
                    f.MessageHelp = @"Срок рассмотрения заявок на участие в конкурсе не может превышать двадцать дней со дня вскрытия конвертов с заявками на участие в конкурсе и открытия доступа к поданным в форме электронных документов заявкам на участие в конкурсе (ч.1 ст. 27 94-ФЗ).";
                    purchase_fields.Add(f);

                    f = new field_info();
                    f.req = true;
                    f.db_field1 = "Report_1_Date";
                    f.name = "Оценка и сопоставление заявок";
                    f.purchase_type = (int)PType.K;
                    f.is_date = true;
                    f.ts = TypeStep.П_4_Оценка_и_сопоставление_заявок_на_участие_в_конкурсе;
                    f.lq3m = new MinMaxInterval(1, 10);
                    f.g3m = new MinMaxInterval(1, 10);
                    f.CheckDate = true;
                    f.MessageHelp = @"Срок оценки и сопоставления заявок не может превышать десять дней со дня подписания протокола рассмотрения заявок на участие в конкурсе (ч. 1 ст. 28 94-ФЗ).";
                    purchase_fields.Add(f);

                    f = new field_info();
                    f.req = true;
                    f.db_field1 = "Auction_Date";
                    f.name = "Отправление победителю протокола";
                    f.purchase_type = (int)PType.K;
                    f.is_date = true;
                    f.ts = TypeStep.П_4_Отправление_победителю_конкурса_протокола_и_контракта;
                    f.lq3m = new MinMaxInterval(1, 3);
                    f.g3m = new MinMaxInterval(1, 3);
                    f.CheckDate = true;
                    f.MessageHelp = @"Заказчик, уполномоченный орган в течение трех рабочих дней со дня подписания протокола передают победителю конкурса один экземпляр протокола оценки и проект контракта, который составляется путем включения условий исполнения контракта, предложенных победителем конкурса в заявке на участие в конкурсе, в проект контракта, прилагаемый к конкурсной документации (ч. 10 ст. 28 94-ФЗ).";
                    purchase_fields.Add(f);

                    f = new field_info();
                    f.req = false;
                    f.db_field1 = "Project_3_Date";
                    f.name = "Заключение контракта";
                    f.purchase_type = (int)PType.K;
                    f.is_date = true;
                    f.ts = TypeStep.П_4_Подписание_контракта_победителем;
                    f.lq3m = new MinMaxInterval(10, -1);
                    f.g3m = new MinMaxInterval(10, -1);
                    f.CheckDate = true;
                    f.MessageHelp = @"Государственный или муниципальный контракт может быть заключен не ранее чем через десять дней со дня размещения на официальном сайте протокола оценки и сопоставления заявок на участие в конкурсе, а при проведении закрытого конкурса со дня подписания протокола оценки и сопоставления заявок на участие в конкурсе (ч. 1.1 ст. 29 94-ФЗ)";
                    purchase_fields.Add(f);


                    #endregion


                }
            }
            #endregion

            #endregion

            // Every entry is indexed once the list is complete. Guids are generated per instance,
            // so keys differ even where db_field1 and name repeat.
            for (int i = 0; i < purchase_fields.Count; i++)
            {
                dict_field_info.Add(purchase_fields[i].guid, purchase_fields[i]);
            }
        }
        #region Получение списка полей по типу процедуры. Доступно 5 процедур.
        /// <summary>
        /// Получение полей по типу закупки
        /// </summary>
        /// <param name="Type">Тип закупочной процедуры</param>
        /// <param name="ReqOnly">У процедуры может быть 2 списка: полный и только обязательные поля. При ReqOnly=true - список только обязательных полей (все поля кроме полей, где свойство field_info.req=false). При ReqOnly=false - все поля</param>
        public List<string> getFieldList(int Type, bool ReqOnly)
        {
            // Returns db_field1 values in catalogue order and never includes db_field2 names.
            // Example: ZP with ReqOnly true gives Subject, TypeID, SumStart, ProjectStartDate and
            // ProjectEndDate, since all five ZP entries are required. A type with no entries
            // yields an empty list.
            List<string> res = new List<string>();

            for (int i = 0; i < purchase_fields.Count; i++)
            {
                if (purchase_fields[i].purchase_type == Type)
                {
                    if (ReqOnly)
                    {
                        if (purchase_fields[i].req)
                        {
                            res.Add(purchase_fields[i].db_field1);
                        }
                    }
                    else
                    {
                        res.Add(purchase_fields[i].db_field1);
                    }
                }
            }
            return res;

        }
        public List<string> getFielNamedList(int Type, bool ReqOnly)
        {
            // Same filter as getFieldList but collects display names, so for equal arguments the
            // two lists line up index by index. Example: OAEF for a supplier with ReqOnly true
            // gives seven names, the three common ones plus four required stage rows;
            // Report_3_Date and Project_3_Date are dropped.
            List<string> res = new List<string>();

            for (int i = 0; i < purchase_fields.Count; i++)
            {
                if (purchase_fields[i].purchase_type == Type)
                {
                    if (ReqOnly)
                    {
                        if (purchase_fields[i].req)
                        {
                            res.Add(purchase_fields[i].name);
                        }
                    }
                    else
                    {
                        res.Add(purchase_fields[i].name);
                    }
                }
            }
            return res;

        }


        #endregion




        #region добавление на панель контролов: LabelControl с названием даты, DateEdit с датой этапа закупочной процедуры, значок предупреждения (скрыт); контролы располагаются по горизонтальной схеме
        /// <summary>
        /// Editors from the latest getPanelDates call, keyed by database field name, including the
        /// db_field2 editors. Each call replaces it, so references taken from an earlier call point
        /// at controls no longer on the panel.
        /// </summary>
        public Dictionary<string, DateEdit> DateEditDict;
        /// <summary>
        /// Добавление контролов на форму со списком полей из справочника
        /// </summary>
        /// <param name="Type">Тип процедуры</param>
        /// <param name="PanelDates">Форма, на которую добавляются контролы со списком полей</param>
        /// <param name="sum_prj">Начальная сумма контракта</param>
        /// <param name="frm">Форма, на которой отображается список полей</param>
        public void getPanelDates(int Type, ref PanelControl PanelDates, double sum_prj, Form frm)
        {
            // Kept for ShowInfoMessage, which makes it the owner of the help window.
            this_form = frm;
            // Clearing first lets the method run again when the type or sum changes, so the panel
            // shows only the rows for the new call.
            PanelDates.Controls.Clear();

            // Dictionary.Add throws on a repeated key, so a database field name may appear in only
            // one date row of a given type.
            DateEditDict = new Dictionary<string, DateEdit>();

            DateEdit de, de2;
            LabelControl lbl, lbl_req;
            DateStepInfo tmpdsi;

            // Row counter that advances once per date row; every control in a row takes its Top
            // from it.
            int poz_index = 0;
            // Stays true until the first date row of the type has been laid out, whether or not
            // that row is checked.
            bool IsFirst = true;
            // Editor of the latest date row not marked ignore_date_on_check. It becomes
            // PrevTimeObject of the next checked row.
            object tmpobj = null;

            for (int i = 0; i < purchase_fields.Count; i++)
            {
                // Only date fields of the requested type produce rows; entries such as Subject or
                // SumStart are skipped.
                if (purchase_fields[i].purchase_type == Type && purchase_fields[i].is_date)
                {
                    // Reset for each row so that a second editor from an earlier row is never
                    // reused.
                    object tmpde2 = null;
                    de = new DateEdit();
                    de.Name = "de" + purchase_fields[i].db_field1;
                    // Row geometry example: with poz_index 2, Top is 22*2+10 = 54; the label sits
                    // at 57 and the icon at 56, keeping them level with the editor.
                    de.Top = 22 * poz_index + 10;
                    de.Width = 90;
                    de.Left = 305;

                    // A non-empty db_field2 means the row has two editors: db_field1 at Left 305
                    // and db_field2 at Left 400, on the same Top.
                    if (purchase_fields[i].db_field2 != "")
                    {
                        #region если заполнен db_field2 то значение поля db_field2 - дата этапа

                        de2 = new DateEdit();
                        de2.Width = 90;
                        de2.Left = 400;
                        de2.Top = de.Top;
                        de2.Name = "de" + purchase_fields[i].db_field2;
                        de2.Text = "";

                        PanelDates.Controls.Add(de2);


                        // Keyed by db_field2, so callers can read the end date by its database
                        // name.
                        DateEditDict.Add(purchase_fields[i].db_field2, de2);


                        // The end editor gets the check handler and EventHandlerOnChange only on
                        // CheckDate rows, whereas the first editor always gets them.
                        if (purchase_fields[i].CheckDate)
                        {
                            de2.EditValueChanged += new EventHandler(deEditValueChanged);

                            if (EventHandlerOnChange != null)
                            {
                                de2.EditValueChanged += EventHandlerOnChange;
                            }
                        }
                        // Kept so the DateStepInfo built below can use this editor as
                        // EndTimeObject.
                        tmpde2 = de2;
                        #endregion
                    }


                    de.Text = "";

                    PanelDates.Controls.Add(de);

                    DateEditDict.Add(purchase_fields[i].db_field1, de);

                    lbl = new LabelControl();
                    lbl.Name = "lbl" + purchase_fields[i].db_field1;

                    lbl.Text = purchase_fields[i].name + ":";
                    lbl.Top = 22 * poz_index + 3 + 10;

                    lbl.Left = 10;
                    PanelDates.Controls.Add(lbl);

                    // Required rows get a red asterisk at Left 290, just left of the first editor.
                    // Both branches give the same position, with or without a second editor.
                    if (purchase_fields[i].req)
                    {
                        #region Обязательные поля выделяются звёздочкой

                        lbl_req = new LabelControl();
                        lbl_req.Text = "*";
                        lbl_req.ForeColor = System.Drawing.Color.Red;

                        if (purchase_fields[i].db_field2 != "")
                        {
                            lbl_req.Left = 290;
                        }
                        else
                        {
                            lbl_req.Left = 290;
                        }

                        lbl_req.Top = lbl.Top;


                        PanelDates.Controls.Add(lbl_req);

                        #endregion
                    }

                    // Incremented before the check section, which positions the icon from lbl.Top
                    // rather than poz_index, so the icon stays on this row.
                    poz_index++;

                    if (purchase_fields[i].CheckDate)
                    {
                        #region Проверка входит ли дата в диапазон который регламентируют 44-ФЗ (Федеральный закон от 05.04.2013 N 44-ФЗ 'О контрактной системе в сфере закупок товаров, работ, услуг для обеспечения государственных и муниципальных нужд') либо специфику закупки (Положение о закупках)

                        // One DateStepInfo per checked row, stored in the Tag of the first editor,
                        // of the second editor if there is one, and of the icon. The check handler
                        // and ShowInfoMessage read it from there.
                        tmpdsi = new DateStepInfo();

                        tmpdsi.IsFirst = IsFirst;   // если это самый первый этап то сравнивать с прошлой датой нет необходимости

                        #region Если это не самый первый этап то тогда сохраним интервал дат между текущей датой и предыдущей

                        // Later rows record the previous editor and the before interval; on the
                        // first row both stay unset.
                        if (!IsFirst)
                        {
                            tmpdsi.PrevTimeObject = tmpobj;
                            tmpdsi.PrevTimeType = typeof(DateEdit);
                            tmpdsi.BeforeTimeObjectInterval = purchase_fields[i].before;
                        }

                        #endregion

                        // The comparison is inclusive, so a start sum equal to the type's limit
                        // still takes lq3m. The sum is read only here, so the rows keep these
                        // intervals until getPanelDates is called again.
                        if (sum_prj <= PurchaseType.getPurchaseLimit(Type))
                        {   // если начальная сумма контракта не больше lmt определяемого типом процедуры
                            tmpdsi.TimeObjectInterval = purchase_fields[i].lq3m;
                        }
                        else
                        {
                            tmpdsi.TimeObjectInterval = purchase_fields[i].g3m;
                        }

                        // With two editors, the first is the start of the interval and the second
                        // its end. With one, that single editor is only the end and
                        // StartTimeObject is left unset.
                        if (tmpde2 != null)
                        {   // если в текущем шаге есть дата этапа то тогда границами интервала
                            // служат значения полей db_field1 и db_field2 соответственно
                            tmpdsi.StartTimeObject = de;
                            tmpdsi.EndTimeObject = tmpde2;
                            tmpdsi.StartTimeType = typeof(DateEdit);
                            tmpdsi.EndTimeType = typeof(DateEdit);
                            (tmpde2 as DateEdit).Tag = tmpdsi;
                        }
                        else
                        {   // в занчение тэга в который сохраняется информация о диапазонах дат а также есть ли ошибка в этой дате заносим данные 
                            tmpdsi.EndTimeType = typeof(DateEdit);
                            tmpdsi.EndTimeObject = de;
                        }
                        // Copied per row so the check and the help text travel with the
                        // DateStepInfo instead of the catalogue entry.
                        tmpdsi.tha = purchase_fields[i].tha;
                        tmpdsi.MessageHelp = purchase_fields[i].MessageHelp;


                        // The icon starts hidden; deEditValueChanged switches its Visible through
                        // the type stored in waring_type.
                        PictureEdit pic_de = new PictureEdit();
                        pic_de.Image = Properties.Resources.exclamation_red;
                        pic_de.Left = 490;
                        pic_de.Width = 16;
                        pic_de.Height = 16;

                        pic_de.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
                        pic_de.Properties.Appearance.Options.UseBackColor = true;
                        pic_de.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        pic_de.Top = lbl.Top - 1;
                        pic_de.Visible = false;

                        pic_de.Tag = tmpdsi;

                        // A click opens the help text of the same DateStepInfo that drives this
                        // icon.
                        pic_de.Click += new EventHandler(ShowInfoMessage);
                        tmpdsi.waring_object = pic_de;
                        tmpdsi.waring_type = typeof(LabelControl);

                        PanelDates.Controls.Add(pic_de);

                        de.Tag = tmpdsi;

                        #endregion
                    }
                    // Every date editor gets the check handler, even on rows without CheckDate, so
                    // editing a plain date also rechecks the rows that use it as predecessor.
                    de.EditValueChanged += new EventHandler(deEditValueChanged);
                    if (EventHandlerOnChange != null)
                    {
                        de.EditValueChanged += EventHandlerOnChange;
                    }
                    // A row with ignore_date_on_check never becomes the predecessor of a later
                    // row, but it still clears IsFirst below.
                    if (!purchase_fields[i].ignore_date_on_check)
                    {
                        tmpobj = de;
                    }
                    IsFirst = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// Rechecks the changed editor's own DateStepInfo first, then every DateEdit on the same
        /// PanelControl, because one date can be the predecessor or interval start of other rows.
        /// Only a true result from isCorrect hides the icon; false or null shows it. The sender is
        /// expected to be a DateEdit.
        /// </summary>
        private void deEditValueChanged(object sender, EventArgs e)
        {
            if ((sender as DateEdit).Tag != null)
            {
                DateStepInfo ds = ((sender as DateEdit).Tag as DateStepInfo);
                bool? br = ds.isCorrect((sender as DateEdit).DateTime);
                if (br.HasValue && br.Value)
                {
                    // Visible is set by reflection on waring_type, so waring_object may be any
                    // control whose type has that property.
                    ds.waring_type.GetProperty("Visible").SetValue(ds.waring_object, false, null);
                }
                else
                {
                    ds.waring_type.GetProperty("Visible").SetValue(ds.waring_object, true, null);
                }
            }
            // The loop also re-evaluates the sender and both editors of a two-editor row. They
            // share one DateStepInfo but each passes its own date, so the icon ends up reflecting
            // whichever editor is checked last.
            if ((sender as DateEdit).Parent is PanelControl)
            {
                foreach (Control ctl in (((sender as DateEdit).Parent) as PanelControl).Controls)
                {
                    if (ctl is DateEdit)
                    {
                        if ((ctl as DateEdit).Tag != null)
                        {
                            DateStepInfo ds = ((ctl as DateEdit).Tag as DateStepInfo);
                            bool? br = ds.isCorrect((ctl as DateEdit).DateTime);
                            if (br.HasValue && br.Value)
                            {
                                ds.waring_type.GetProperty("Visible").SetValue(ds.waring_object, false, null);
                            }
                            else
                            {
                                ds.waring_type.GetProperty("Visible").SetValue(ds.waring_object, true, null);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the DateStepInfo that getPanelDates put in the clicked icon's Tag and opens a new
        /// formInfo at the cursor, owned by this_form, with that stage's MessageHelp. Each click
        /// opens another window.
        /// </summary>
        private void ShowInfoMessage(object sender, EventArgs e)
        {
            DateStepInfo ds = (((sender as PictureEdit).Tag) as DateStepInfo);

            formInfo fi = new formInfo();
            fi.Owner = this_form;
            fi.location = Cursor.Position;
            fi.acInitData(ds.MessageHelp);
            fi.Show();
        }


        #region Информация о полях
        /// <summary>
        /// One catalogue entry: database names, display text, the required flag and procedure type,
        /// plus the intervals and help text that getPanelDates uses for date stages.
        /// </summary>
        public class field_info
        {
            public bool req; // обязательность заполнения
            public bool ignore_date_on_check; // игнорировать даты при проверке параметров между ними (ошибки будут вылезать только между двумя соседними которые false - то есть игнорируются). 

            /// <summary>
            /// Является ли поле типом дата
            /// </summary>

            public bool is_date;

            /// <summary>
            /// lq3m is used when the start sum is at or below the type's purchase limit and g3m
            /// above it. Entries that never set them leave them null.
            /// </summary>
            public MinMaxInterval lq3m;
            public MinMaxInterval g3m;
            /// <summary>
            /// Handed to DateStepInfo as BeforeTimeObjectInterval, only for rows that follow
            /// another date row.
            /// </summary>
            public MinMaxInterval before;

            /// <summary>
            /// On a date row, adds the warning icon and DateStepInfo and the change handlers on a
            /// second editor.
            /// </summary>
            public bool CheckDate;

            public string db_field1 = "";  // поле (может быть null) означает, что в базе нет отдельного поля под указанное значение
            public string db_field2 = "";  // поле (может быть null) означает, что в базе нет отдельного поля под указанное значение
            /// <summary>
            /// Set in the constructor; it is the only key used by dict_field_info.
            /// </summary>
            public string guid;
            public string name = "";
            /// <summary>
            /// Defaults to OAEF, so an entry that never sets purchase_type is listed under that
            /// type.
            /// </summary>
            public int purchase_type = (int)PType.OAEF;

            public TypeStep ts;

            /// <summary>
            /// Copied into DateStepInfo.tha by getPanelDates; only one entry sets it to a
            /// non-default value.
            /// </summary>
            public DateStepInfo.TypeHolidaysAnalize tha;

            /// <summary>
            /// Empty by default; shown through ShowInfoMessage on CheckDate rows.
            /// </summary>
            public string MessageHelp = "";

            public field_info()
            {
                // A new guid per instance keeps dict_field_info keys distinct even for entries
                // with the same db_field1 and name.
                guid = System.Guid.NewGuid().ToString();
            }
        }
        #endregion
    }
}
