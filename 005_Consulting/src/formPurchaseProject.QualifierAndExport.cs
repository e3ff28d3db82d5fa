/*
 * Serves the purchase project form: numbered info icons open help texts, a tree drop-down picks a
 * qualifier, helpers change page visibility and button states, and selected generated documents or
 * purchase attachments are written to a folder the user chooses. Each info icon stores a number in
 * its Tag, and that number picks the text shown in a non-modal window at the mouse pointer. The
 * drop-down's Popup and CloseUp handlers share the qualifierID field, so reopening the list
 * focuses the node chosen last time. The toolbar export button looks at the selected tab index and
 * routes to one of two export routines. Both routines read rows from the database by ID and switch
 * the process's current directory to the chosen folder before saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using System.Collections;
using System.IO;
using Torbetra.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data.Filtering;
using DevExpress.XtraTreeList;


namespace Consulting
{
    public partial class formPurchaseProject : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Показ справки по нажатию на значок информации
        /// </summary>
        private void infoClick(object sender, EventArgs e)
        {
            // Expects the sender to be a PictureEdit whose Tag converts to an integer. A null Tag
            // converts to 0, which falls into the default branch and shows nothing.
            int tag = Convert.ToInt32((sender as PictureEdit).Tag);
            // The window is created before the tag is checked, but it is shown only when a caption
            // is found.
            formInfo info = new formInfo();
            string caption = "";
            // Tags are grouped by tens: 11–13 and 21–22 hold preference texts and product lists,
            // 31–36 hold rules on goods by origin and the 15 percent price adjustments, and 51–52
            // explain why two fields are needed for planning charts. Any other tag leaves the
            // caption empty.
            switch (tag)
            {
                case 11: caption = "В случае, если производство товаров (работ, услуг), предусмотренных перечнями, утвержденными Постановлением Правительства Российской Федерации от 17 марта 2008 г. № 175, осуществляется учреждениями и предприятиями уголовно-исполнительной системы и информация об указанных учреждениях, предприятиях и организациях, а также о производимых ими товарах (работах, услугах) размещена на официальном сайте Российской Федерации в сети Интернет, предусмотренном для размещения информации о размещении заказов на поставки товаров, выполнение работ, оказание услуг для федеральных государственных нужд (далее - официальный сайт), государственные и муниципальные заказчики, а также органы, уполномоченные на осуществление функций по размещению заказов для государственных или муниципальных заказчиков, вправе предоставлять преимущества таким учреждениям, предприятиям и организациям в отношении предлагаемой цены контракта в размере до 15 процентов при размещении заказов на поставки товаров (работ, услуг) для государственных и муниципальных нужд путем проведения торгов."; break;
                case 12: caption = "В случае, если производство товаров (работ, услуг), предусмотренных перечнем товаров (работ, услуг), при размещении заказов на которые могут предоставляться преимущества учреждениям и предприятиям уголовно-исполнительной системы, осуществляется учреждениями и предприятиями уголовно-исполнительной системы и информация об указанных учреждениях и предприятиях, а также о производимых ими товарах (работах, услугах) размещена на официальном сайте, Федеральная служба исполнения наказаний, ее территориальные органы, учреждения, исполняющие наказания, следственные изоляторы, а также предприятия и учреждения, специально созданные для обеспечения деятельности уголовно-исполнительной системы, вправе размещать заказы на поставки товаров (работ, услуг) в учреждениях и предприятиях уголовно-исполнительной системы без проведения торгов (у единственного поставщика (исполнителя, подрядчика)."; break;
                case 13: caption = "Перечень товаров (работ, услуг), при размещении заказов на которые могут предоставляться преимущества учреждениям и предприятиям уголовно-исполнительной системы\r\n" +
                    "Код по Общероссийскому классификатору видов экономической деятельности, продукции и услуг (ОКДП) ОК 004-93 \r\n" +
                    "Наименование \r\n" +
                    "Одежда, кроме изделий из натурального меха 1810000 \r\n" +
                    "\r\n" +
                    "Средства пожаротушения и запасные части к ним 2944020  2944190]-[2944236] \r\n" +
                    "Мебель 3610000 \r\n" +
                    "Металлоизделия промышленного назначения (метизы) 2714000 \r\n" +
                    "Металлопродукция прочая 2716000 \r\n" +
                    "Готовые строительные металлические изделия, цистерны, резервуары и паровые котлы 2810000 \r\n" +
                    " (кроме кода 2813030) \r\n" +
                    "Готовые металлические изделия прочие; услуги производителям готовых металлических изделий 2890000 \r\n" +
                    "Сельскохозяйственные машины (кроме тракторов), оборудование и их детали 2921000 \r\n" +
                    "УТВЕРЖДЕН постановлением Правительства Российской Федерации от 17 марта 2008 г. №175"; break;
                case 21: caption = "В случае, если производство товаров (работ, услуг), предусмотренных перечнями, утвержденными настоящим постановлением, организациями инвалидов и информация об указанных организациях, а также о производимых ими товарах (работах, услугах) размещена на официальном сайте Российской Федерации в сети Интернет, предусмотренном для размещения информации о размещении заказов на поставки товаров, выполнение работ, оказание услуг для федеральных государственных нужд (далее - официальный сайт), государственные и муниципальные заказчики, а также органы, уполномоченные на осуществление функций по размещению заказов для государственных или муниципальных заказчиков, вправе предоставлять преимущества таким организациям в отношении предлагаемой цены контракта в размере до 15 процентов при размещении заказов на поставки товаров (работ, услуг) для государственных и муниципальных нужд путем проведения торгов."; break;
                case 22: caption = "П Е Р Е Ч Е Н Ь товаров (работ, услуг), при размещении заказов на которые могут предоставляться преимущества организациям инвалидов.\r\n" +
                    "Код по Общероссийскому классификатору видов экономической деятельности, продукции и услуг (ОКДП) ОК 004-93 \r\n" +
                    "Наименование: \r\n" +
                    "Швейные текстильные изделия прочие, не включенные в другие группировки; ковры и ковровые изделия; канаты и подобные им крученые изделия 1720000 \r\n" +
                    "\r\n" +
                    "Одежда, кроме изделий из натурального меха 1810000 \r\n" +
                    "Изделия из дерева, пробки, соломки и плетенки 2020000\r\n" +
                    "Гофрированная бумага, картон, бумажная и картонная тара 2102000 \r\n" +
                    "Услуги по печатанию 2221000 \r\n" +
                    "Резиновые изделия 2510000 (кроме кода 2511000) \r\n" +
                    "Изделия из пластмасс 2522000\r\n" +
                    "Металлопродукция прочая 2716000\r\n" +
                    "Ручной инструмент металлический; скобяные изделия 2893000\r\n" +
                    "Электрические лампы накаливания и газоразрядные лампы; оборудование светотехническое; изделия электроустановочные; детали и запасные части ламп и светотехнического оборудования 3150000\r\n" +
                    "Электрооборудование прочее и его детали 3190000 \r\n" +
                    "Детали и принадлежности для автомобилей и двигатели к ним 3430000 (кроме кодов 3430101 - 3430109) \r\n" +
                    "Мебель бытовая 3611000\r\n" +
                    "Мебель специальная 3612000\r\n" +
                    "Вспомогательные изделия для легкой промышленности и предметы хозяйственно- бытового назначения 3697000\r\n" +
                    "Услуги по техническому обслуживанию и ремонту автомобилей 5020000\r\n" +
                    "Услуги по ремонту бытовых товаров и предметов личного пользования, не включенных в другие группировки 5269000 \r\n" +
                    "УТВЕРЖДЕН постановлением Правительства Российской Федерации от 17 марта 2008 г. №175"; break;
                case 31: caption = "При размещении заказов на поставки товаров для государственных или муниципальных нужд участникам размещения заказа, заявки на участие которых содержат предложения о поставке товаров российского происхождения, предоставляются преференции в отношении цены контракта в размере 15 процентов"; break;
                case 32: caption = "Товары, происходящие из Республики Беларусь, допускаются для целей размещения заказов на поставки товаров, выполнение работ, оказание услуг для государственных и муниципальных нужд в порядке и на условиях, для товаров российского происхождения:\r\n" +
                    "Яйца куриные в скорлупе (0122210), яйца уток в скорлупе (0122220), яйца гусей в скорлупе (0122230), яйца индеек в скорлупе (0122240), яйца цесарок в скорлупе (0122250), яйца перепелок в скорлупе (0122260), мясо и мясные продукты (1511000), рыба и рыбные продукты переработанные и консервированные (1512000), сахар-песок и сахар рафинированный (1542020), волокно льняное, включая луб (1711250), полиэтилен (2413111), полипропилен (2413113), прокат черных металлов (2712000), трубы стальные (2715000), лифты и комплекты оборудования для модернизации лифтов (2915260), тракторы сельскохозяйственные общего назначения тяговых классов свыше 2 до 3 (2918100), тракторы сельскохозяйственные универсально-пропашные тяговых классов свыше 0,9 до 1,4 и тяговых классов свыше 1,4 до 2 (2918140), тракторы специальные тяговых классов до 0,9 (2918150), тракторы лесопромышленные тяговых классов свыше 2 до 3 (2918200), тракторы промышленные тяговых классов свыше 0,9 до 1,4 (2918240), тракторы промышленные тяговых классов свыше 1,4 до 2 (2918250), тракторы промышленные тяговых классов свыше 2 до 3 (2918260), комбайны зерноуборочные (2921327), комбайны свеклоуборочные (2921417), комбайны кормоуборочные (2921677), станки металлообрабатывающие, металлорежущие (2922010), станки и машины металлообрабатывающие кузнечно-прессовые (2922020), станки металлообрабатывающие, не включенные в другие группировки (2922030), холодильники и морозильники бытовые (2930100), трансформаторы электрические, преобразователи статические и индукторы (3115000), автомобили грузовые общего назначения (бортовые, шасси и фургоны) (3410190), автомобили грузовые прочие (3410200), автомобили-тягачи седельные (3410210), автомобили-самосвалы (3410220), автобусы средние длиной свыше 8 до 9,5 м включительно (3410270), автобусы большие длиной свыше 10,5 до 12 м включительно (3410280), автобусы особо большие (автобусные поезда) длиной свыше 6,5 до 24 м включительно (3410290), автобусы прочие (3410300)."; break;
                case 33: caption = "При размещении заказов на поставки товаров для государственных или муниципальных нужд путем проведения конкурса оценка и сопоставление заявок на участие в конкурсе, которые содержат предложения о поставке товаров, происходящих из иностранных государств, по критерию 'цена контракта' производится с применением к цене контракта, предложенной в указанных заявках, повышающего 15 процентного коэффициента"; break;
                case 34: caption = "Условия допуска следующих товаров, происходящих из иностранных государств: продукция сельского хозяйства; продукция охотничьего промысла; услуги в сельском хозяйстве и охоте (0100000)*, пищевые продукты и напитки (1500000), текстильные изделия (1700000), одежда, мех и изделия из меха (1800000), кожа и изделия из кожи, шорно - сидельные изделия, обувь (1900000), продукция органического и неорганического синтеза (2400000), резиновые и пластмассовые изделия (2500000), неметаллические минеральные продукты прочие (2600000), продукция металлургической промышленности (2700000), продукция металлообработки, кроме машин и оборудования (2800000), машины и оборудование, не включенные в другие группировки (2900000), электродвигатели и аппаратура электротехническая, не включенные в другие группы (3100000), оборудование и аппаратура для радио, телевидения и связи (3200000), аппаратура медицинская; средства измерений; фото- и киноаппаратура; часы (3300000), автомобили, прицепы и полуприцепы, кузова для автомобилей, детали и принадлежности к автомобилям, гаражное оборудование (3400000), транспортные средства прочие, кроме автомобилей (3500000)."; break;
                case 35: caption = "При размещении заказов на поставки товаров для государственных или муниципальных нужд путем проведения аукциона в случае, если победителем аукциона представлена заявка на участие в аукционе, которая содержит предложение о поставке товара, происходящего из иностранных государств, государственный (муниципальный) контракт с таким победителем аукциона заключается по цене, предложенной участником аукциона, сниженной на 15 процентов от предложенной цены государственного (муниципального) контракта."; break;
                case 36: caption = "При размещении заказов на поставки товаров для государственных или муниципальных нужд путем проведения конкурса, аукциона с наличием преференции, не применяется в случаях, если:\r\n" +
                    "а) в рамках одного конкурса, одного аукциона (лота) предполагается поставка нескольких видов товаров (работ, услуг), часть из которых не указана в списке допустимых товаров, происходящих из иностранных государств;\r\n" +
                    "б) в случае, если конкурс или аукцион признан несостоявшимся и государственный или муниципальный заказчик в соответствии с порядком, предусмотренным Законом, размещает заказ у единственного поставщика.\r\n" +
                    "в) в случае, если в заявках на участие в конкурсе или аукционе не содержится предложений о поставке товаров российского происхождения."; break;
                case 51: caption = "Номенклатура необходима для построения диаграм планирования."; break;
                case 52: caption = "Конечная цена необходима для построения диаграм планирования."; break;
                default: break;
            }
            // An unknown tag ends here, so a new icon needs its own case above or it will do
            // nothing.
            if (caption == "") return;
            // The form is made the owner, so the help window stays with it. The current mouse
            // pointer position is passed as its location, so the window opens next to the icon
            // that was clicked.
            info.Owner = this;
            info.location = Cursor.Position;
            // The text has to be loaded before Show, which displays the window non-modally, so the
            // user can keep working on this form.
            info.acInitData(caption);
            info.Show(this);            
        }
                       
        /// <summary>
        /// Событие закрытия выпадающего классификатора
        /// </summary>
        private void QualifierPopUpContainer_CloseUp(object sender, CloseUpEventArgs e)
        {
            // Only the first selected node is used. If nothing is selected, the ID and the editor
            // value are left as they were.
            if (tlQualifier.Selection.Count > 0)
            {
                // The ID cell is turned into text and then parsed, so it must hold a whole number.
                // This stored ID is what the Popup handler uses later to restore the focus.
                qualifierID = Convert.ToInt32(tlQualifier.Selection[0].GetValue("ID").ToString());
                // The editor shows the node's Name, while the ID is kept separately in
                // qualifierID. Setting AcceptValue makes the editor keep this new display value.
                e.Value = tlQualifier.Selection[0].GetValue("Name").ToString();
                e.AcceptValue = true;
            }
        }


        /// <summary>
        /// событие открытия выпадающего классификатора
        /// </summary>
        private void QualifierPopUpContainer_Popup(object sender, EventArgs e)
        {
            // Looks up the node whose ID column equals the remembered qualifierID and focuses it,
            // so the tree opens on the previous choice instead of its first node.
            tlQualifier.SetFocusedNode(tlQualifier.FindNodeByFieldValue("ID", qualifierID));
        }

        /// <summary>
        /// показать все элементы окна
        /// </summary>
        private void showAll()
        {
            // Shows the document, purchase, lots and attachment pages. It also makes the purchase
            // type, purchase state and final contract amount editors editable again.
            tpDocument.PageVisible = true;
            tcPurchase.PageVisible = true;
            tcLots.PageVisible = true;
            tpAttach.PageVisible = true;
            luPurchaseType.Properties.ReadOnly = false;
            edStatePurchase.Properties.ReadOnly = false;
            edFinishAmmountContract.Properties.ReadOnly = false;
        }

        //Вторичная отрисовка кнопок при определенных условиях
        private void acShowAddView()
        {
            // Turns off the delete, view and edit buttons. It turns nothing back on; other code
            // has to do that.
            btnDelete.Enabled = false;
            btnView.Enabled = false;
            btnEdit.Enabled = false;
        }

        /// <summary>
        /// Событие при нажатии на кнопку экспорт тулбара
        /// </summary>
        private void btnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The choice depends on the tab position in tcComplaint: index 4 exports attachments
            // and index 5 exports generated documents. Any other tab does nothing. Moving or
            // inserting a tab changes which export runs.
            switch (tcComplaint.SelectedTabPageIndex)
            {   
                case 4: exportAttach(); break;

                case 5: exportDocument(); break;
            }
        }

        /// <summary>
        /// Экспорт созданого документа
        /// </summary>
        private void exportDocument()
        {
            // Nothing happens unless at least one row is selected. Each selected row is then
            // handled in turn, in the order the grid returns them.
            int[] selectedRow = gvDocumentToComplaint.GetSelectedRows();
            if (selectedRow.Length > 0)
            {
                // A folder dialog asks for the target folder, owned by the application's main
                // form. Cancelling it exports nothing.
                if (fbgExport.ShowDialog(Torbetra.Windows.Forms.MainForm.Form) == DialogResult.OK)
                {
                    for (int i = 0; i < selectedRow.Length; i++)
                    {
                        DataRow dr = null;
                        try
                        {
                            // The row's ID goes in as the @ID parameter. The query joins the
                            // document with its template to get the template name used in the file
                            // name, the generated text and the creation date.
                            SortedList _pars = new SortedList();
                            _pars.Add("@ID", gvDocumentToComplaint.GetDataRow(selectedRow[i])["ID"]);
                            dr = query.ql.ExecuteQuery(@"SELECT a.GeneratedForm as GeneratedForm, b.Name as Name, a.CreateDate FROM consDocumentTable a INNER JOIN
                                                            consTemplateTable b ON a.TemplateID=b.ID WHERE a.ID=@ID", _pars).Rows[0];
                        }
                        catch
                        {
                            // A failed query, or an ID with no matching row (Rows[0] then throws),
                            // shows an error and breaks out of the loop, so the rows after it are
                            // not exported.
                            MessageBox.Show("Ошибка чтения фала!");
                            break;
                        }
                        // Changes the current directory for the whole process, so the relative
                        // file name below is saved in the chosen folder.
                        Directory.SetCurrentDirectory(fbgExport.SelectedPath);
                        try
                        {
                            // The file is named template name + "_" + creation date text, with
                            // each colon replaced by an underscore and ".rtf" added. For example,
                            // a date text ending in 14:05:30 becomes 14_05_30. An existing file
                            // with that name is overwritten. Encoding.ASCII writes any character
                            // outside 7-bit ASCII as '?'.
                            File.WriteAllText(dr["Name"].ToString() + "_" + dr["CreateDate"].ToString().Replace(":", "_") + ".rtf", dr["GeneratedForm"].ToString(), Encoding.ASCII);
                        }
                        catch
                        {
                            // A save failure only shows a message, and the loop goes on to the
                            // next selected document.
                            MessageBox.Show("Ошибка сохранения файла!");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Экспорт вложений закупки
        /// </summary>
        private void exportAttach()
        {
            // Attachments come in two kinds. Rows added in this session and not yet saved are
            // copied from their local path. Saved rows are read from the database as binary data.
            int[] selectedRow = gvAttachment.GetSelectedRows();
            if (selectedRow.Length > 0)
            {
                // Cancelling the folder dialog exports nothing.
                if (fbgExport.ShowDialog(Torbetra.Windows.Forms.MainForm.Form) == DialogResult.OK)
                {
                    for (int i = 0; i < selectedRow.Length; i++)
                    {
                        // For an Added row, the FileName column holds the full path of the source
                        // file on disk, not data in the database.
                        if (gvAttachment.GetDataRow(selectedRow[i]).RowState == DataRowState.Added)
                        {
                            try
                            {
                                // Only the file name part of the source path is kept. The copy
                                // goes into the chosen folder, joined with a backslash.
                                string path = gvAttachment.GetDataRow(selectedRow[i])["FileName"].ToString();
                                FileInfo fiAttach = new FileInfo(path);
                                // File.Copy without the overwrite flag throws if a file with that
                                // name already exists. The catch shows a message and moves on to
                                // the next row.
                                File.Copy(path, fbgExport.SelectedPath + "\\" + fiAttach.Name);
                            }
                            catch { MessageBox.Show("Ошибка копирования файла!"); ; }
                        }
                        else {
                            DataRow dr;
                            SortedList _paramsSelect;
                            try
                            {
                                // The saved attachment is found by the row's ID. Its binary
                                // content is in the Data column.
                                _paramsSelect = new SortedList();
                                _paramsSelect.Add("@ID", gvAttachment.GetDataRow(selectedRow[i])["ID"]);

                                dr = query.ql.ExecuteQuery("SELECT Data, FileName, CreateDate FROM consAttachmentPurchaseTable WHERE ID=@ID", _paramsSelect).Rows[0];
                            }
                            catch
                            {
                                // As in exportDocument, a failed read stops the loop, so the
                                // selected rows after it are skipped.
                                MessageBox.Show("Ошибка чтения файла!");
                                break;
                            }
                            // The Data column is cast straight to a byte array, so it must hold
                            // binary content.
                            byte[] bytes = (byte[])dr["Data"];
                            // Changes the process's current directory so the relative name below
                            // is saved in the chosen folder.
                            Directory.SetCurrentDirectory(fbgExport.SelectedPath);
                            // The stored FileName may contain a directory part. FileInfo.Name
                            // keeps only the final name, so the file is saved directly in the
                            // chosen folder.
                            FileInfo fi = new FileInfo(dr["FileName"].ToString());
                            try
                            {
                                // Unlike the File.Copy branch, WriteAllBytes overwrites a file
                                // that already exists with the same name.
                                File.WriteAllBytes(fi.Name, bytes);
                            }
                            catch
                            {
                                // A save failure shows a message and export continues with the
                                // next selected attachment.
                                MessageBox.Show("Ошибка сохранения файла!");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// освобождение занятых ресурсов  
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when called from Dispose(), not from a finalizer, and
            // only if the components container exists. The base form is always disposed after
            // that.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
