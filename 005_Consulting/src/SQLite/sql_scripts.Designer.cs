namespace Consulting.SQLite
{
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс был автоматически создан при помощи StronglyTypedResourceBuilder
    // Класс с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или заново постройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class sql_scripts {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal sql_scripts() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Consulting.SQLite.sql_scripts", typeof(sql_scripts).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string createAttachmentOrganizationTable {
            get {
                return ResourceManager.GetString("createAttachmentOrganizationTable", resourceCulture);
            }
        }
        
        internal static string createAttachmentPurchaseSupplierTable {
            get {
                return ResourceManager.GetString("createAttachmentPurchaseSupplierTable", resourceCulture);
            }
        }
        
        internal static string createAttachmentPurchaseTable {
            get {
                return ResourceManager.GetString("createAttachmentPurchaseTable", resourceCulture);
            }
        }
        
        internal static string createAttachmentPurchaseUserTable {
            get {
                return ResourceManager.GetString("createAttachmentPurchaseUserTable", resourceCulture);
            }
        }
        
        internal static string createAttachmentUserTable {
            get {
                return ResourceManager.GetString("createAttachmentUserTable", resourceCulture);
            }
        }
        
        internal static string createAttachTable {
            get {
                return ResourceManager.GetString("createAttachTable", resourceCulture);
            }
        }
        
        internal static string createComplaintsTable {
            get {
                return ResourceManager.GetString("createComplaintsTable", resourceCulture);
            }
        }
        
        internal static string createDocumentAttachTable {
            get {
                return ResourceManager.GetString("createDocumentAttachTable", resourceCulture);
            }
        }
        
        internal static string createDocumentEmployeeTable {
            get {
                return ResourceManager.GetString("createDocumentEmployeeTable", resourceCulture);
            }
        }
        
        internal static string createDocumentMatchTextEditOrganizationCustomerTable {
            get {
                return ResourceManager.GetString("createDocumentMatchTextEditOrganizationCustomerTable", resourceCulture);
            }
        }
        
        internal static string createDocumentMatchTextEditOrganizationTable {
            get {
                return ResourceManager.GetString("createDocumentMatchTextEditOrganizationTable", resourceCulture);
            }
        }
        
        internal static string createDocumentOrganizationTable {
            get {
                return ResourceManager.GetString("createDocumentOrganizationTable", resourceCulture);
            }
        }
        
        internal static string createDocumentSupplierTable {
            get {
                return ResourceManager.GetString("createDocumentSupplierTable", resourceCulture);
            }
        }
        
        internal static string createDocumentTable {
            get {
                return ResourceManager.GetString("createDocumentTable", resourceCulture);
            }
        }
        
        internal static string createEmployeeTable {
            get {
                return ResourceManager.GetString("createEmployeeTable", resourceCulture);
            }
        }
        
        internal static string createGoodSupplierTable {
            get {
                return ResourceManager.GetString("createGoodSupplierTable", resourceCulture);
            }
        }
        
        internal static string createGoodTable {
            get {
                return ResourceManager.GetString("createGoodTable", resourceCulture);
            }
        }
        
        internal static string createLotSupplierTable {
            get {
                return ResourceManager.GetString("createLotSupplierTable", resourceCulture);
            }
        }
        
        internal static string createLotTable {
            get {
                return ResourceManager.GetString("createLotTable", resourceCulture);
            }
        }
        
        internal static string createMarketPlacesTable {
            get {
                return ResourceManager.GetString("createMarketPlacesTable", resourceCulture);
            }
        }
        
        internal static string createOrganizationLevelTable {
            get {
                return ResourceManager.GetString("createOrganizationLevelTable", resourceCulture);
            }
        }
        
        internal static string createOrganizationTable {
            get {
                return ResourceManager.GetString("createOrganizationTable", resourceCulture);
            }
        }
        
        internal static string createOrganizationTypeTable {
            get {
                return ResourceManager.GetString("createOrganizationTypeTable", resourceCulture);
            }
        }
        
        internal static string createPurchaseEmployeeTable {
            get {
                return ResourceManager.GetString("createPurchaseEmployeeTable", resourceCulture);
            }
        }
        
        internal static string createPurchaseEmployeeTypeTable {
            get {
                return ResourceManager.GetString("createPurchaseEmployeeTypeTable", resourceCulture);
            }
        }
        
        internal static string createPurchaseStateTable {
            get {
                return ResourceManager.GetString("createPurchaseStateTable", resourceCulture);
            }
        }
        
        internal static string createPurchaseSupplierTable {
            get {
                return ResourceManager.GetString("createPurchaseSupplierTable", resourceCulture);
            }
        }
        
        internal static string createPurchaseTable {
            get {
                return ResourceManager.GetString("createPurchaseTable", resourceCulture);
            }
        }
        
        internal static string createPurchaseTypeTable {
            get {
                return ResourceManager.GetString("createPurchaseTypeTable", resourceCulture);
            }
        }
        
        internal static string createQualifierTable {
            get {
                return ResourceManager.GetString("createQualifierTable", resourceCulture);
            }
        }
        
        internal static string createRoleTable {
            get {
                return ResourceManager.GetString("createRoleTable", resourceCulture);
            }
        }
        
        internal static string createSettingsTable {
            get {
                return ResourceManager.GetString("createSettingsTable", resourceCulture);
            }
        }
        
        internal static string createStepDocsTable {
            get {
                return ResourceManager.GetString("createStepDocsTable", resourceCulture);
            }
        }
        
        internal static string createStepsOfPurchase {
            get {
                return ResourceManager.GetString("createStepsOfPurchase", resourceCulture);
            }
        }
        
        internal static string createTaskTable {
            get {
                return ResourceManager.GetString("createTaskTable", resourceCulture);
            }
        }
        
        internal static string createTemplateGroupIDTemplateIDTable {
            get {
                return ResourceManager.GetString("createTemplateGroupIDTemplateIDTable", resourceCulture);
            }
        }
        
        internal static string createTemplateGroupTable {
            get {
                return ResourceManager.GetString("createTemplateGroupTable", resourceCulture);
            }
        }
        
        internal static string createTemplateOptionsTable {
            get {
                return ResourceManager.GetString("createTemplateOptionsTable", resourceCulture);
            }
        }
        
        internal static string createTemplateOrganizationTable {
            get {
                return ResourceManager.GetString("createTemplateOrganizationTable", resourceCulture);
            }
        }
        
        internal static string createTemplatePurchaseSteps {
            get {
                return ResourceManager.GetString("createTemplatePurchaseSteps", resourceCulture);
            }
        }
        
        internal static string createTemplateSupplierTable {
            get {
                return ResourceManager.GetString("createTemplateSupplierTable", resourceCulture);
            }
        }
        
        internal static string createTemplateTable {
            get {
                return ResourceManager.GetString("createTemplateTable", resourceCulture);
            }
        }
        
        internal static string createTemplateUserTable {
            get {
                return ResourceManager.GetString("createTemplateUserTable", resourceCulture);
            }
        }
        
        internal static string createTradePlatformTable {
            get {
                return ResourceManager.GetString("createTradePlatformTable", resourceCulture);
            }
        }
        
        internal static string createUserIDAttachmentIDTable {
            get {
                return ResourceManager.GetString("createUserIDAttachmentIDTable", resourceCulture);
            }
        }
        
        internal static string createUserRoleTable {
            get {
                return ResourceManager.GetString("createUserRoleTable", resourceCulture);
            }
        }
        
        internal static string createUserTable {
            get {
                return ResourceManager.GetString("createUserTable", resourceCulture);
            }
        }
        
        internal static string insertAttachmentUserTable {
            get {
                return ResourceManager.GetString("insertAttachmentUserTable", resourceCulture);
            }
        }
        
        internal static string insertDocumentTable {
            get {
                return ResourceManager.GetString("insertDocumentTable", resourceCulture);
            }
        }
        
        internal static string insertEmployeeTable {
            get {
                return ResourceManager.GetString("insertEmployeeTable", resourceCulture);
            }
        }
        
        internal static string insertGoodTable {
            get {
                return ResourceManager.GetString("insertGoodTable", resourceCulture);
            }
        }
        
        internal static string insertLotTable {
            get {
                return ResourceManager.GetString("insertLotTable", resourceCulture);
            }
        }
        
        internal static string insertOrganizationLevelTable {
            get {
                return ResourceManager.GetString("insertOrganizationLevelTable", resourceCulture);
            }
        }
        
        internal static string insertOrganizationTable {
            get {
                return ResourceManager.GetString("insertOrganizationTable", resourceCulture);
            }
        }
        
        internal static string insertOrganizationTypeTable {
            get {
                return ResourceManager.GetString("insertOrganizationTypeTable", resourceCulture);
            }
        }
        
        internal static string insertPurchaseEmployeeTable {
            get {
                return ResourceManager.GetString("insertPurchaseEmployeeTable", resourceCulture);
            }
        }
        
        internal static string insertPurchaseEmployeeTypeTable {
            get {
                return ResourceManager.GetString("insertPurchaseEmployeeTypeTable", resourceCulture);
            }
        }
        
        internal static string insertPurchaseStateTable {
            get {
                return ResourceManager.GetString("insertPurchaseStateTable", resourceCulture);
            }
        }
        
        internal static string insertPurchaseTable {
            get {
                return ResourceManager.GetString("insertPurchaseTable", resourceCulture);
            }
        }
        
        internal static string insertPurchaseTypeTable {
            get {
                return ResourceManager.GetString("insertPurchaseTypeTable", resourceCulture);
            }
        }
        
        internal static string insertRoleTable {
            get {
                return ResourceManager.GetString("insertRoleTable", resourceCulture);
            }
        }
        
        internal static string insertStepDocsTable {
            get {
                return ResourceManager.GetString("insertStepDocsTable", resourceCulture);
            }
        }
        
        internal static string insertStepsOfPurchase {
            get {
                return ResourceManager.GetString("insertStepsOfPurchase", resourceCulture);
            }
        }
        
        internal static string insertTemplateGroupIDTemplateIDTable {
            get {
                return ResourceManager.GetString("insertTemplateGroupIDTemplateIDTable", resourceCulture);
            }
        }
        
        internal static string insertTemplateGroupTable {
            get {
                return ResourceManager.GetString("insertTemplateGroupTable", resourceCulture);
            }
        }
        
        internal static string insertTemplatePurchaseSteps {
            get {
                return ResourceManager.GetString("insertTemplatePurchaseSteps", resourceCulture);
            }
        }
        
        internal static string insertTemplateTable {
            get {
                return ResourceManager.GetString("insertTemplateTable", resourceCulture);
            }
        }
        
        internal static string insertTemplateUserTable {
            get {
                return ResourceManager.GetString("insertTemplateUserTable", resourceCulture);
            }
        }
        
        internal static string insertUserRoleTable {
            get {
                return ResourceManager.GetString("insertUserRoleTable", resourceCulture);
            }
        }
        
        internal static string insertUserTable {
            get {
                return ResourceManager.GetString("insertUserTable", resourceCulture);
            }
        }
        
        internal static string update_20100520_1 {
            get {
                return ResourceManager.GetString("update_20100520_1", resourceCulture);
            }
        }
        
        internal static string update_20100713_1 {
            get {
                return ResourceManager.GetString("update_20100713_1", resourceCulture);
            }
        }
        
        internal static string update_20100715_1 {
            get {
                return ResourceManager.GetString("update_20100715_1", resourceCulture);
            }
        }
        
        internal static string update_20100716_1 {
            get {
                return ResourceManager.GetString("update_20100716_1", resourceCulture);
            }
        }
        
        internal static string update_20100718_1 {
            get {
                return ResourceManager.GetString("update_20100718_1", resourceCulture);
            }
        }
        
        internal static string update_20100718_2 {
            get {
                return ResourceManager.GetString("update_20100718_2", resourceCulture);
            }
        }
        
        internal static string update_20100726_1 {
            get {
                return ResourceManager.GetString("update_20100726_1", resourceCulture);
            }
        }
        
        internal static string update_20100726_2 {
            get {
                return ResourceManager.GetString("update_20100726_2", resourceCulture);
            }
        }
        
        internal static string update_20100726_3 {
            get {
                return ResourceManager.GetString("update_20100726_3", resourceCulture);
            }
        }
        
        internal static string update_20100727_1 {
            get {
                return ResourceManager.GetString("update_20100727_1", resourceCulture);
            }
        }
        
        internal static string update_20100729_1 {
            get {
                return ResourceManager.GetString("update_20100729_1", resourceCulture);
            }
        }
        
        internal static string update_20100729_2 {
            get {
                return ResourceManager.GetString("update_20100729_2", resourceCulture);
            }
        }
        
        internal static string update_20100729_3 {
            get {
                return ResourceManager.GetString("update_20100729_3", resourceCulture);
            }
        }
        
        internal static string update_20100805 {
            get {
                return ResourceManager.GetString("update_20100805", resourceCulture);
            }
        }
        
        internal static string update_20100812_1 {
            get {
                return ResourceManager.GetString("update_20100812_1", resourceCulture);
            }
        }
        
        internal static string update_20100813_1 {
            get {
                return ResourceManager.GetString("update_20100813_1", resourceCulture);
            }
        }
        
        internal static string update_20100813_2 {
            get {
                return ResourceManager.GetString("update_20100813_2", resourceCulture);
            }
        }
        
        internal static string update_20100813_3 {
            get {
                return ResourceManager.GetString("update_20100813_3", resourceCulture);
            }
        }
        
        internal static string update_20100816_1 {
            get {
                return ResourceManager.GetString("update_20100816_1", resourceCulture);
            }
        }
        
        internal static string update_20100818_1 {
            get {
                return ResourceManager.GetString("update_20100818_1", resourceCulture);
            }
        }
        
        internal static string update_20100818_2 {
            get {
                return ResourceManager.GetString("update_20100818_2", resourceCulture);
            }
        }
        
        internal static string update_20100818_3 {
            get {
                return ResourceManager.GetString("update_20100818_3", resourceCulture);
            }
        }
        
        internal static string update_20100820 {
            get {
                return ResourceManager.GetString("update_20100820", resourceCulture);
            }
        }
        
        internal static string update_20100823 {
            get {
                return ResourceManager.GetString("update_20100823", resourceCulture);
            }
        }
        
        internal static string update_20100823_1 {
            get {
                return ResourceManager.GetString("update_20100823_1", resourceCulture);
            }
        }
        
        internal static string update_20100823_2 {
            get {
                return ResourceManager.GetString("update_20100823_2", resourceCulture);
            }
        }
        
        internal static string update_20100903 {
            get {
                return ResourceManager.GetString("update_20100903", resourceCulture);
            }
        }
        
        internal static string update_20100906 {
            get {
                return ResourceManager.GetString("update_20100906", resourceCulture);
            }
        }
        
        internal static string update_20100917 {
            get {
                return ResourceManager.GetString("update_20100917", resourceCulture);
            }
        }
        
        internal static string update_20100924_1 {
            get {
                return ResourceManager.GetString("update_20100924_1", resourceCulture);
            }
        }
        
        internal static string update_20100924_2 {
            get {
                return ResourceManager.GetString("update_20100924_2", resourceCulture);
            }
        }
        
        internal static string update_20101020_1 {
            get {
                return ResourceManager.GetString("update_20101020_1", resourceCulture);
            }
        }
        
        internal static string update_20101108_1 {
            get {
                return ResourceManager.GetString("update_20101108_1", resourceCulture);
            }
        }
        
        internal static string update_20101112_1 {
            get {
                return ResourceManager.GetString("update_20101112_1", resourceCulture);
            }
        }
        
        internal static string update_20101115_1 {
            get {
                return ResourceManager.GetString("update_20101115_1", resourceCulture);
            }
        }
        
        internal static string update_20101118_1 {
            get {
                return ResourceManager.GetString("update_20101118_1", resourceCulture);
            }
        }
        
        internal static string update_20101119_1 {
            get {
                return ResourceManager.GetString("update_20101119_1", resourceCulture);
            }
        }
        
        internal static string update_20101119_2 {
            get {
                return ResourceManager.GetString("update_20101119_2", resourceCulture);
            }
        }
        
        internal static string update_20101119_3 {
            get {
                return ResourceManager.GetString("update_20101119_3", resourceCulture);
            }
        }
        
        internal static string update_20101119_4 {
            get {
                return ResourceManager.GetString("update_20101119_4", resourceCulture);
            }
        }
        
        internal static string update_20101123_1 {
            get {
                return ResourceManager.GetString("update_20101123_1", resourceCulture);
            }
        }
        
        internal static string update_20101126_1 {
            get {
                return ResourceManager.GetString("update_20101126_1", resourceCulture);
            }
        }
        
        internal static string update_20101224_1 {
            get {
                return ResourceManager.GetString("update_20101224_1", resourceCulture);
            }
        }
        
        internal static string update_20110103_1 {
            get {
                return ResourceManager.GetString("update_20110103_1", resourceCulture);
            }
        }
        
        internal static string update_20110103_2 {
            get {
                return ResourceManager.GetString("update_20110103_2", resourceCulture);
            }
        }
        
        internal static string update_20110104_1 {
            get {
                return ResourceManager.GetString("update_20110104_1", resourceCulture);
            }
        }
        
        internal static string update_20110104_2 {
            get {
                return ResourceManager.GetString("update_20110104_2", resourceCulture);
            }
        }
        
        internal static string update_20110113_1 {
            get {
                return ResourceManager.GetString("update_20110113_1", resourceCulture);
            }
        }
        
        internal static string update_20110113_2 {
            get {
                return ResourceManager.GetString("update_20110113_2", resourceCulture);
            }
        }
        
        internal static string update_20110115_1 {
            get {
                return ResourceManager.GetString("update_20110115_1", resourceCulture);
            }
        }
        
        internal static string update_20110124_1 {
            get {
                return ResourceManager.GetString("update_20110124_1", resourceCulture);
            }
        }
        
        internal static string update_20110220_1 {
            get {
                return ResourceManager.GetString("update_20110220_1", resourceCulture);
            }
        }
        
        internal static string update_20110311_1 {
            get {
                return ResourceManager.GetString("update_20110311_1", resourceCulture);
            }
        }
        
        internal static string update_20110328_1 {
            get {
                return ResourceManager.GetString("update_20110328_1", resourceCulture);
            }
        }
        
        internal static string update_20110414_1 {
            get {
                return ResourceManager.GetString("update_20110414_1", resourceCulture);
            }
        }
        
        internal static string update_20110414_2 {
            get {
                return ResourceManager.GetString("update_20110414_2", resourceCulture);
            }
        }
        
        internal static string update_20110414_3 {
            get {
                return ResourceManager.GetString("update_20110414_3", resourceCulture);
            }
        }
        
        internal static string update_20110414_4 {
            get {
                return ResourceManager.GetString("update_20110414_4", resourceCulture);
            }
        }
        
        internal static string update_20110628_1 {
            get {
                return ResourceManager.GetString("update_20110628_1", resourceCulture);
            }
        }
    }
}
