/*
 * Imports procurement contracts pushed by export clients and stores them as purchases with lots,
 * goods, documents and finance sources, resolving or creating the customers, producers, cities,
 * countries, measure units and finance sources they refer to. The XML and byte-array SaveData
 * overloads rebuild a SyncService object and pass it to the SyncService overload, which does all
 * database work while holding a static lock. That overload authenticates or registers the caller,
 * deletes the child rows of purchases it is about to rebuild, saves the rebuilt purchases in
 * batches, and then rolls forward four ten-day counters kept in Value rows. Static helpers derive
 * region and district codes from INN/KPP strings, or from a postal prefix in an address when those
 * are missing. SaveError, SaveOwnDescription and GetOwnDescription are smaller entry points
 * sharing the same user checks and lock.
 */
using Configuration = Torbetra.Configuration;
using System;
using Torbetra;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Data.Common;
using System.IO;

using CyraTia;
using CyraTia.Synchronization;

namespace CyraTia.DataBase
{
    /// <summary>
    /// Service object behind IContractsProcessor. It keeps no per-instance state, so every call
    /// starts from scratch. The only state shared between calls is the static lock and whatever
    /// lookup dictionaries are kept in CacheEx.
    /// </summary>
    [Serializable]
    public class ContractsProcessor : RemoteProcessor, IContractsProcessor
    {
        // БЛОКИРОВКА ЗАПИСИ ДАННЫХ
        private static object lock_obj = new object();       
        
        // ПРОВЕРКА НА ПРАВА ДОСТУПА
        public bool IsAccessible()
        {
            // Performs no check and always reports the service as available, whoever the caller
            // is.
            return true;
        }
        
        // --------------------------------------------------------------------
        // сохранение данных
        // --------------------------------------------------------------------       
        
        public bool SaveData(string user_name, string password,  SyncService sync_object, out string strError)
        {
            // Main import path. Steps, in order: authenticate or register the caller, read default
            // INN/KPP from the user's Post field, load lookup dictionaries, delete the dependent
            // rows of existing non-manual purchases named in the batch, rebuild each item as a
            // Purchase, save the purchases in batches, then update the daily statistics. It
            // returns true on success, or false with strError filled. The log line runs before the
            // lock, so a waiting caller is still logged at once.
            Log.LogMessage("Request: SaveData().Count=" + sync_object.Items.Count);    
            // Authentication, all inserts and the statistics update share this one critical
            // section, so a second import blocks until the first has finished completely,
            // including its connection close in the finally block.
            lock (lock_obj)
            {
            // The out parameter has to be assigned before any early return inside the lock,
            // including the access-denied path below.
            strError = "";
            
            string strStep = "ContractsProcessor";
            // Customer cache for this call only. It maps a string key built from INN, KPP and
            // sometimes the name to a Customer object. The item-level and lot-level customer
            // resolution both read and fill it, so a customer created for one item is reused by
            // later items and lots without another query.
            Hashtable arrCustCash = new Hashtable();
            Hashtable arrProdCash = new Hashtable();
            Processor local_proc = new Processor();
            // ID of the authenticated or newly created TradeUser. Every purchase query and
            // deletion below is filtered by Platform equal to this value, so one client can never
            // match or delete another client's purchases.
            int nPlatformID = 0;
            string purPlatformID = "";
            TradeUser user = null;
            // Purchases waiting for a batched SaveQuery. It is flushed whenever it grows past 100
            // rows and once more after the item loop.
            BaseObjectList row_list = new BaseObjectList();
            // Diagnostic marker for the item being processed. It is set to "ID=<platform id>" when
            // an item carries a plausible change date, and the outer catch puts it in front of the
            // error text.
            string _strDebug = "";
             
            // Fallback customer INN/KPP read from the user's Post field. Any item or lot whose
            // customer INN or KPP is still empty after address-based derivation receives these
            // values.
            string strINN = "";
            string strKPP = "";
            
            // проверка пользователя
            try {
                // 1 - по всем пользователям
                user = (TradeUser)TradeUser.FetchByField(TradeUser.TypeObject, "Name", user_name);           
                // Logon is tried only when a user with that name exists. The check below then
                // needs all four conditions at once: found, authenticated, marked as an export
                // client, and enabled.
                if (user != null)
                    user.Logon(password);
                // On any failed check, a new account may be created, but only when no user row
                // with this name exists at all. For example, an existing name with a wrong
                // password, or a disabled or non-export account, makes the query below return a
                // row and the call is refused. A name never seen before becomes a new, enabled,
                // non-admin export client with the supplied password.
                if (user == null || !user.IsAuthenticated || !user.IsExportClient || !user.Enable) {
                    // по всем не авторизовано, проверяем - создан ли пользователь
                    bool isCreateFlag = true;
                    // A null user name is never registered and always ends in access denied.
                    if(user_name==null)
                        isCreateFlag = false;
                    if(isCreateFlag){
                        // Top = 1 with only the name condition is enough, because this query only
                        // tests whether any user with this name exists. It does not check the
                        // password again.
                        Query q = new Query(TradeUser.TypeObject);
                        q.Attributes.Add(TradeUser._AllAuthAttributes);
                        q.Top = 1;
                        q.Condition.Add(new Criteria("Name", user_name));
                        BaseObjectList users_list = q.Run();
                        if(users_list!=null && users_list.Count>0){
                            // пользователь с таким же именем существует, но пароль не прошел
                            isCreateFlag = false;
                        }
                    }
                    
                    // strError carries the fixed denial message. Nothing has been written yet, and
                    // no connection has been opened.
                    if(!isCreateFlag){
                        strError="Отказ доступа";
                        return false;
                    }else{
                        // New accounts get FullName equal to the login name. Because the later
                        // PlatformName step only fills an empty FullName, it does not overwrite
                        // this value for a user created here.
                        user = TradeUser.CreateInstance();
                        user.Name = user_name;
                        user.FullName = user_name;
                        user.Password = password;
                        user.Enable = true;
                        user.IsAdmin = false;
                        user.IsExportClient = true;
                        user.Save();
                        // The ID is read after Save, so the newly stored row's key becomes the
                        // platform ID used to scope all purchases.
                        nPlatformID = user.ID; 
                    }
                } else {                
                    // по всем авторизовано - находим нужного                
                    nPlatformID = user.ID; 
                }    
                    
            } catch (Exception exc) {
                // Errors during authentication or registration return the full exception text. The
                // database connection is opened only later, so this path has nothing to release.
                strError = exc.ToString();
                return false;
            }    
            // The user is fetched again by ID with only Post loaded. This works the same for an
            // existing user and for one just created. Post is read as a list of named values
            // separated by ";", and the Customer_INN and Customer_KPP entries are taken from it as
            // import-wide defaults.
            TradeUser _user = TradeUser.Fetch( nPlatformID, new AttributesCollection().Add("Post") );
            if(!string.IsNullOrEmpty(_user.Post)){
                strINN = Tools.GetValueFromSprList( _user.Post, "Customer_INN", ";" );
                strKPP = Tools.GetValueFromSprList( _user.Post, "Customer_KPP", ";" );
            }
            
            // From here on, every exception is logged and turned into a false result, and the
            // finally block always calls CloseConnectionWithUnLock, whether or not the import
            // succeeded.
            try
            {       
                // сохранение данных
                string strPlatformName = sync_object.PlatformName;
                // A non-empty PlatformName from the batch fills the user's FullName only when
                // FullName is empty. A name the user already has is never replaced.
                if(!string.IsNullOrEmpty(strPlatformName)){
                    if ( string.IsNullOrEmpty( user.FullName) )
                    {
                        user.FullName = strPlatformName;
                        user.Save();
                    }
                }
                                
                // Opens the connection under the lock name "lw14". It is paired with
                // CloseConnectionWithUnLock in the finally block at the end of this try.
                DbConnection dbConnection = Configuration.OpenConnectionWithLock("lw14", false);
 
                // Вспомогательные таблицы
                Dictionary<string, int> dicCity = Torbetra.Web.CacheEx.Get("dicCity") as Dictionary<string, int>;
                if (dicCity == null)
                {
                    dicCity = new Dictionary<string, int>();
                    Query q_city = new Query(City.TypeObject);
                    q_city.Attributes.Add( new string[] { "ID", "Name" } );
                    string q_city_str = q_city.ToString();
                    BaseObjectList city_list = q_city.Run();
                    if (city_list != null)
                    {
                        int city_list_count = city_list.Count;
                        for (int i = 0; i < city_list_count; i++)
                        {
                            int nCityID = ((City)(city_list[i])).ID;
                            string strCityName = ((City)(city_list[i])).Name;
                            if (!string.IsNullOrEmpty(strCityName))
                            {
                                strCityName = strCityName.ToLower().Trim();
                                if (!dicCity.ContainsKey(strCityName)) dicCity.Add(strCityName, nCityID);
                            }
                        }
                    }
                    Torbetra.Web.CacheEx.Add("dicCity", dicCity);
                }
                // Countries are loaded fresh on every call rather than cached. Keys are normalized
                // to lowercase and trimmed, and on duplicates the first ID is kept.
                Dictionary<string, int> dicCountry = new Dictionary<string, int>();
                Query q_country = new Query(Country.TypeObject);
                q_country.Attributes.Add(new string[] { "ID", "Name" });
                string q_country_str = q_country.ToString();
                BaseObjectList country_list = q_country.Run();
                if (country_list != null)
                {
                    int country_list_count = country_list.Count;
                    for (int i = 0; i < country_list_count; i++)
                    {
                        int nCountryID = ((Country)(country_list[i])).ID;
                        string strCountryName = ((Country)(country_list[i])).Name;
                        if (!string.IsNullOrEmpty(strCountryName))
                        {
                            strCountryName = strCountryName.ToLower().Trim();
                            if (!dicCountry.ContainsKey(strCountryName)) dicCountry.Add(strCountryName, nCountryID);
                        }
                    }
                }
                // Measure units follow the same cached pattern as cities, under the key
                // "dicMeasureUnit". Units created while importing goods are added to this same
                // dictionary instance.
                Dictionary<string, int> dicMU = Torbetra.Web.CacheEx.Get("dicMeasureUnit") as Dictionary<string, int>;
                if (dicMU == null)
                {
                    dicMU = new Dictionary<string, int>();
                    Query q_mu = new Query(MeasureUnit.TypeObject);
                    q_mu.Attributes.Add(new string[] { "ID", "Name" });
                    BaseObjectList mu_list = q_mu.Run();
                    if (mu_list != null)
                    {
                        int mu_list_count = mu_list.Count;
                        for (int i = 0; i < mu_list_count; i++)
                        {
                            int nMUID = ((MeasureUnit)(mu_list[i])).ID;
                            string strMUName = ((MeasureUnit)(mu_list[i])).Name;
                            if (!string.IsNullOrEmpty(strMUName))
                            {
                                strMUName = strMUName.ToLower().Trim();
                                if (!dicMU.ContainsKey(strMUName)) dicMU.Add(strMUName, nMUID);
                            }
                        }
                    }
                    Torbetra.Web.CacheEx.Add("dicMeasureUnit", dicMU);
                }
                
                // Finance sources are loaded fresh on every call, using the same lowercase,
                // trimmed, first-wins keying as countries.
                Dictionary<string, int> dicFS = new Dictionary<string, int>();
                Query q_fs = new Query(FinanceSource.TypeObject);
                q_fs.Attributes.Add(new string[] { "ID", "Name" });
                string q_fs_str = q_fs.ToString();
                BaseObjectList fs_list = q_fs.Run();
                if (fs_list != null)
                {
                    int fs_list_count = fs_list.Count;
                    for (int i = 0; i < fs_list_count; i++)
                    {
                        int nFSID = ((FinanceSource)(fs_list[i])).ID;
                        string strFSName = ((FinanceSource)(fs_list[i])).Name;
                        if (!string.IsNullOrEmpty(strFSName))
                        {
                            strFSName = strFSName.ToLower().Trim();
                            if (!dicFS.ContainsKey(strFSName)) dicFS.Add(strFSName, nFSID);
                        }
                    }
                }


                // Per-call counters for the daily statistics. nCount counts purchases inserted,
                // nChangeCount counts existing purchases rewritten, and nCustomerNameCount and
                // nProducerNameCount count customers and producers newly created.
                int nCount = 0;
                int nChangeCount = 0;
                int nCustomerNameCount = 0;
                int nProducerNameCount = 0;
                // Scratch target for the long.TryParse checks that mark customers and producers
                // with non-numeric INN or KPP as bad.
                long tempLong = 0;
                
                // Builds a quoted, comma-separated list for an IN criterion, doubling embedded
                // single quotes. For example, platform IDs A1 and O'K give 'A1','O''K'. Items with
                // an empty platform ID are left out, so they never trigger deletion.
                string platforIDs = "";
                for ( int i = 0; i < sync_object.Items.Count; i++ ) {
                    if (string.IsNullOrEmpty(sync_object.Items[i].Contract_PurchasePlatformID)) continue;
                    if (platforIDs.Length > 0) 
                        platforIDs += ",";
                    platforIDs += "'" + sync_object.Items[i].Contract_PurchasePlatformID.Replace("'", "''") + "'";
                } 
                
                // Platform IDs of purchases flagged IsHand. The import loop skips every item whose
                // ID is in this list, so manually maintained purchases and their children are
                // neither deleted nor overwritten.
                List<string> arrHand = new List<string>();
                uint t, t2;
                // The pre-delete runs only when at least one incoming item has a platform ID.
                if (platforIDs.Length > 0) {
                    // ручные торги не трогаем, у остальных удаляем связанные данные
                    t = Torbetra.Windows.Forms.Win32.GetTickCount();
                    Query q_del = new Query(Purchase.TypeObject);
                    q_del.Attributes.Add("IsHand");
                    q_del.Attributes.Add("PurchasePlatformID");
                    q_del.Attributes.Add("ID");
                    // Restricted to this client's platform, so equal platform IDs belonging to
                    // other clients are never touched.
                    q_del.Condition.Add(Criteria.Operator("Platform", nPlatformID));
                    q_del.Condition.Add(new Criteria("PurchasePlatformID", CriterionOperator.In, platforIDs));
                    BaseObjectList purchase_list = q_del.Run();
                    string strID = null;
                    // Splits the matches into manual purchases, which are remembered and skipped,
                    // and the rest, whose IDs are joined into a list such as "15,27,40" for the
                    // deletions.
                    foreach (Purchase pada in purchase_list) {
                        if (pada.IsHand) {
                            arrHand.Add(pada.PurchasePlatformID);
                        } else {
                            if (strID == null) 
                                strID = pada.ID.ToString();
                            else
                                strID += "," + pada.ID.ToString();
                        }
                    }
                    
                    // Removes documents, finance links, goods and lots of the non-manual purchases
                    // being re-imported. The Purchase rows themselves stay, and the item loop
                    // finds them again by platform ID. Each one keeps its ID and gets its child
                    // collections rebuilt from the incoming data, instead of having new children
                    // appended to old ones.
                    try {
                        DeleteQuery d1 = new DeleteQuery(PurchaseDoc.TypeObject);
                        d1.Condition.Add(new Criteria("Purchase", CriterionOperator.In, strID));
                        d1.Delete();
                        
                        DeleteQuery d2 = new DeleteQuery(PurchaseFinance.TypeObject);
                        d2.Condition.Add(new Criteria("Purchase", CriterionOperator.In, strID));
                        d2.Delete();
                        
                        DeleteQuery d4 = new DeleteQuery(Good.TypeObject);
                        d4.Condition.Add(new Criteria("Purchase", CriterionOperator.In, strID));
                        d4.Delete();

                        DeleteQuery d5 = new DeleteQuery(Lot.TypeObject);
                        d5.Condition.Add(new Criteria("Purchase", CriterionOperator.In, strID));
                        d5.Delete();
                    } finally {

                    }
                    
                    t2 = Torbetra.Windows.Forms.Win32.GetTickCount();
                }
                
                // Добавить все торги
                for ( int i = 0; i < sync_object.Items.Count; i++ ) {
                    // One pass per incoming item. The steps run in order: city and country, the
                    // item's customer, each lot's customer, each lot's producer, then the Purchase
                    // with its documents, lots, goods and finance sources, and finally queuing it
                    // for the batched save.
                    if (arrHand.Contains(sync_object.Items[i].Contract_PurchasePlatformID)){
                        continue;
                    }
                    
                    _strDebug = null;
                    
                    // item is a reference into the batch, so normalizations made below, such as
                    // rewritten INN/KPP or a lowercased country name, change the SyncService
                    // object itself.
                    SyncService.Item item = sync_object.Items[i];
                    
                    uint tt = Torbetra.Windows.Forms.Win32.GetTickCount();
                    
                    
                    // выбор заказчика и поставщика
                    string strCustomerCountry = null;
                    // Despite their names, these two hold the two-character region code and the
                    // four-character district code that end up on the purchase, its lots and its
                    // goods.
                    string strCustomerRegion = null;
                    int nCity = 0;
                    int nCountry = 0;
                    int[] nCustomer = null;
                    int nCustomerCount = 0;
                    int[] nProducer = null;
                    
                    nCity = 0;
                    // The raw city name is looked up as given. If it is missing, the city is
                    // fetched by name, and if the result is new it is saved under that name. The
                    // ID is then added to the dictionary under the raw spelling, so later items
                    // with the identical spelling hit the dictionary without another query.
                    if (!string.IsNullOrEmpty(item.City_Name)){
                        if (dicCity.ContainsKey(item.City_Name)){
                            if (!dicCity.TryGetValue(item.City_Name, out nCity)) nCity = 0;
                        }else{
                            City city1 = (City)BaseObject.FetchByField(City.TypeObject, "Name", item.City_Name, true);
                            if (city1.IsNew) {
                                city1.Name = item.City_Name;
                                city1 = (City)city1.Save();
                            }
                            nCity = city1.ID;
                            if (!string.IsNullOrEmpty(item.City_Name)){
                                if (!dicCity.ContainsKey(item.City_Name)) dicCity.Add(item.City_Name, nCity);
                            }
                        }
                    }
                    // The raw country name is tried first, then its lowercased and trimmed form.
                    // For example, " NORWAY " misses the first lookup and hits "norway". Otherwise
                    // the country is fetched by name or created, saved, and added to the
                    // dictionary under the normalized key. The item's Country_Name is rewritten to
                    // that normalized form.
                    nCountry = 0;
                    if (!string.IsNullOrEmpty(item.Country_Name)){
                        if (dicCountry.ContainsKey( item.Country_Name ) ){
                            if (!dicCountry.TryGetValue(item.Country_Name, out nCountry)) nCountry = 0;
                        }else if(dicCountry.ContainsKey(item.Country_Name.ToLower().Trim())){
                            if (!dicCountry.TryGetValue(item.Country_Name.ToLower().Trim(), out nCountry)) nCountry = 0;
                        }else{
                            Country country1 = (Country)BaseObject.FetchByField(Country.TypeObject, "Name", item.Country_Name, true);
                            if(!string.IsNullOrEmpty(item.Country_Name)) country1.Name = item.Country_Name; 
                            country1 = (Country)country1.Save();
                            nCountry = country1.ID;
                            if (!string.IsNullOrEmpty(item.Country_Name)){
                                item.Country_Name = item.Country_Name.ToLower().Trim();
                                if (!dicCountry.ContainsKey(item.Country_Name)) dicCountry.Add(item.Country_Name, nCountry);
                            }
                        }
                    }

                    uint tt2 = Torbetra.Windows.Forms.Win32.GetTickCount();

                    // A missing or nearly all-zero INN or KPP is first replaced by a code derived
                    // from the postal prefix in the address. Only if it is still empty afterwards
                    // does the user's default apply, so an address-derived code takes precedence
                    // over the Post defaults.
                    item.Customer_INN = GetINNKPPFromAddress(item.Customer_INN,item.Customer_Address);
                    item.Customer_KPP = GetINNKPPFromAddress(item.Customer_KPP,item.Customer_Address);

                    if(!string.IsNullOrEmpty(strINN))
                        if(string.IsNullOrEmpty(item.Customer_INN))item.Customer_INN = strINN;

                    if(!string.IsNullOrEmpty(strKPP))
                        if(string.IsNullOrEmpty(item.Customer_KPP))item.Customer_KPP = strKPP;

                    nCustomerCount = 0;
                    // Region and district are first taken from the item-level customer. The lot
                    // loop below overwrites both variables for every lot, so for items that have
                    // lots the purchase ends up with the last lot's values.
                    strCustomerCountry = GetRegion(item.Customer_INN, item.Customer_KPP);
                    strCustomerRegion = GetDistrict(item.Customer_INN, item.Customer_KPP);

                    // Prints the customer's name, INN and KPP to the console for every item. This
                    // output is separate from the Log calls.
                    Console.WriteLine("cust=" + item.Customer_Name + " " + item.Customer_INN + " " + item.Customer_KPP);
                    // Only a named customer is resolved. With no name, nCustomerCount stays 0, and
                    // the first lot's customer may later fill the purchase's customer.
                    if (!string.IsNullOrEmpty(item.Customer_Name))
                    {
                        // The cache key is INN, then "_" plus KPP when present, then "_" plus the
                        // name when IsINNandKPPEmpty says the INN is unusable. For example, INN
                        // 7701234567 with KPP 770101001 gives "7701234567_770101001", while an
                        // empty INN and KPP with name School 5 give "_School 5".
                        Customer comp = null;

                        // кеш для заказчиков
                        string cache_key = (!string.IsNullOrEmpty(item.Customer_INN) ? item.Customer_INN : "") +
                                           (!string.IsNullOrEmpty(item.Customer_KPP) ? "_" + item.Customer_KPP : "");
                                           if (IsINNandKPPEmpty( item.Customer_INN, item.Customer_KPP))
                                    cache_key += "_" + item.Customer_Name;
                        if (arrCustCash.ContainsKey(cache_key)) 
                        {
                            comp = (Customer)arrCustCash[cache_key];
                            if (comp != null)
                                nCustomerCount = comp.ID;
                        }
                        if (comp == null)
                        {
                            // With a usable INN, the customer is matched on INN and KPP only, so
                            // differently spelled names still land on the same customer. Without
                            // one, the name must match too, so unrelated organisations sharing a
                            // placeholder code are kept apart. Empty values become null criteria.
                            if (!IsINNandKPPEmpty(item.Customer_INN, item.Customer_KPP))
                            {
                                comp = (Customer)Customer.FetchByCriteria(Customer.EntryName, 
                                                            Criteria.Operator("INN", CriterionOperator.Equal, (string.IsNullOrEmpty(item.Customer_INN) ? null : item.Customer_INN)),
                                                            Criteria.Operator("KPP", CriterionOperator.Equal, (string.IsNullOrEmpty(item.Customer_KPP) ? null : item.Customer_KPP)),
                                                            Criteria.Operator("IsCustomer", true) );
                            } else {
                                comp = (Customer)Customer.FetchByCriteria(Customer.EntryName, 
                                                            Criteria.Operator("INN", CriterionOperator.Equal, (string.IsNullOrEmpty(item.Customer_INN) ? null : item.Customer_INN)),
                                                            Criteria.Operator("KPP", CriterionOperator.Equal, (string.IsNullOrEmpty(item.Customer_KPP) ? null : item.Customer_KPP)),
                                                            Criteria.Operator("Name", CriterionOperator.Equal, item.Customer_Name),
                                                            Criteria.Operator("IsCustomer", true) );
                            }
                            if (comp != null)
                            {
                                nCustomerCount = comp.ID;
                                if (!arrCustCash.ContainsKey(cache_key))
                                    arrCustCash.Add(cache_key, comp);
                            }
                        }
                        
                        // No match in the cache or the database, so a new customer is created from
                        // the item. Only non-empty incoming fields are copied, and the creation is
                        // counted for the statistics.
                        if ( comp == null )
                        {
                            comp = Customer.CreateInstance();                        
                            comp.IsCustomer = true;
                            nCustomerNameCount++;
                        
                            if ( !string.IsNullOrEmpty( item.Customer_Name ) ) comp.Name = item.Customer_Name;
                            if ( !string.IsNullOrEmpty( item.Customer_INN ) ) comp.INN = item.Customer_INN;
                            if ( !string.IsNullOrEmpty( item.Customer_KPP ) ) comp.KPP = item.Customer_KPP;
                            if ( !string.IsNullOrEmpty( item.Customer_Address ) )
                            {
                                comp.Address = item.Customer_Address;
                            }
                            if ( !string.IsNullOrEmpty( item.Customer_Phone ) ) comp.Phone = item.Customer_Phone;
                            if ( !string.IsNullOrEmpty( item.Customer_Email ) ) comp.Email = item.Customer_Email;

                            // The new customer's own region and district come from its stored INN
                            // and KPP, using the same rules as the purchase-level values.
                            comp.Region = GetRegion(comp.INN, comp.KPP);
                            comp.District = GetDistrict(comp.INN, comp.KPP);
                            // A missing or "00" region from the earlier step is recomputed from
                            // the new customer's INN and KPP. A real region code is left as it is.
                            if (string.IsNullOrEmpty(strCustomerCountry) || strCustomerCountry == "00")
                                strCustomerCountry = GetRegion(comp.INN, comp.KPP);
                            
                            if (string.IsNullOrEmpty(strCustomerRegion) || strCustomerCountry == "0000")
                                strCustomerRegion = GetDistrict(comp.INN, comp.KPP);
                                                    
                            // The customer is still saved but flagged IsBad when the name is empty
                            // or shorter than three characters once the listed characters are
                            // trimmed from both ends, or when a non-empty INN or KPP does not
                            // parse as a long. For example, the name "12-34" trims to nothing, and
                            // the INN "77AB" fails to parse.
                            if (string.IsNullOrEmpty(comp.Name) || comp.Name.Trim(" \\n\\t-,+-1234567890:;'!&".ToCharArray()).Length < 3
                                || !string.IsNullOrEmpty(comp.INN) && !long.TryParse(comp.INN, out tempLong)
                                || !string.IsNullOrEmpty(comp.KPP) && !long.TryParse(comp.KPP, out tempLong)
                            )
                            {
                                comp.IsBad = true;
                            }
                            
                            // A failed save is rethrown with the customer's field dump attached.
                            // The outer catch then ends the whole call with false, and batches
                            // already passed to SaveRows are not undone here.
                            try {
                                comp = (Customer)comp.Save();
                            } catch (Exception exc) {
                                // перехват с деталями объекта
                                throw new Exception("Customer=" + comp.ToStringArray(), exc);
                            }

                            if ( comp != null )
                            {
                                nCustomerCount = comp.ID;
                                if ( !arrCustCash.ContainsKey( cache_key ) )
                                    arrCustCash.Add( cache_key, comp );
                            }
                        }
                    }
                    
                    // Tick counts like this one are read around each stage and are not used in the
                    // result.
                    uint t3 = Torbetra.Windows.Forms.Win32.GetTickCount();
                    
                    // лоты
                    nCustomer = new int[ item.LotsCount ];
                    // nCustomer is filled in parallel with the lots, one customer ID per lot
                    // index, with 0 meaning none. The lot-building loop later copies these into
                    // each Lot.
                    for ( int j = 0; j < item.LotsCount; j++ )
                    {
                        // Each lot's customer INN and KPP get the same treatment as the item's:
                        // address-derived codes first, then the user's defaults if still empty.
                        item.GetLot( j ).Customer_INN = GetINNKPPFromAddress(item.GetLot( j ).Customer_INN, item.GetLot( j ).Customer_Address );
                        item.GetLot( j ).Customer_KPP = GetINNKPPFromAddress(item.GetLot( j ).Customer_KPP, item.GetLot( j ).Customer_Address );

                        if(!string.IsNullOrEmpty(strINN))
                            if(string.IsNullOrEmpty(item.GetLot( j ).Customer_INN))item.GetLot( j ).Customer_INN = strINN;

                        if(!string.IsNullOrEmpty(strKPP))
                            if(string.IsNullOrEmpty(item.GetLot( j ).Customer_KPP))item.GetLot( j ).Customer_KPP = strKPP;

                        // Null-free copies used for IsINNandKPPEmpty and the lookup, while the
                        // lot's own fields may stay null.
                        string strINT = item.GetLot( j ).Customer_INN;
                        string strKPP2 = item.GetLot( j ).Customer_KPP;
                        if(strINT==null) strINT = "";
                        if(strKPP2==null) strKPP2 = "";

                        string strReg = GetRegion(strINT, strKPP2);
                        string strDis = GetDistrict(strINT, strKPP2);
                        // These assignments replace the purchase-level region and district on
                        // every iteration, so the last lot processed decides the values stored on
                        // the purchase.
                        strCustomerCountry = strReg;
                        strCustomerRegion = strDis;

                        nCustomer[ j ] = 0;
                        // When the lot's customer name, KPP and INN all equal the item's, after
                        // both were normalized, the item's resolved customer ID is reused and no
                        // further lookup runs. This happens even when that ID is 0.
                        if ( item.Customer_Name == item.GetLot( j ).Customer_Name &&
                             item.Customer_KPP == item.GetLot( j ).Customer_KPP &&
                             item.Customer_INN == item.GetLot( j ).Customer_INN )
                        {
                            nCustomer[ j ] = nCustomerCount;
                            continue;
                        }
                        
                        if ( !string.IsNullOrEmpty( item.GetLot( j ).Customer_Name ) ) {
                            // The key is built the same way as for the item-level customer, so a
                            // lot customer and an item customer with the same identity share one
                            // cache entry.
                            Customer comp = null;

                            // кеш для заказчиков
                            string cache_key = (!string.IsNullOrEmpty( item.GetLot( j ).Customer_INN ) ? item.GetLot( j ).Customer_INN : "") +
                                               (!string.IsNullOrEmpty( item.GetLot( j ).Customer_KPP ) ? "_" + item.GetLot( j ).Customer_KPP : "");
                                               if (IsINNandKPPEmpty( strINT, strKPP2))
                                        cache_key += "_" + item.GetLot( j ).Customer_Name;
                                       
                            if ( arrCustCash.ContainsKey( cache_key ) )
                            {
                                comp = (Customer)arrCustCash[ cache_key ];
                                if ( comp != null )
                                    nCustomer[ j ] = comp.ID;
                            }
                           
                            if ( comp == null )
                            {
                                // Lookup follows the same rule as for the item customer: INN and
                                // KPP when the INN is usable, otherwise name as well.
                                if (!IsINNandKPPEmpty(strINT, strKPP2))
                                {
                                    comp = (Customer)Customer.FetchByCriteria(Customer.TypeObject, 
                                                            Criteria.Operator("INN", CriterionOperator.Equal, (string.IsNullOrEmpty(item.GetLot( j ).Customer_INN) ? null : item.GetLot( j ).Customer_INN)),
                                                            Criteria.Operator("KPP", CriterionOperator.Equal, (string.IsNullOrEmpty(item.GetLot( j ).Customer_KPP) ? null : item.GetLot( j ).Customer_KPP)),
                                                            Criteria.Operator("IsCustomer", true) );
                                } else {
                                    comp = (Customer)Customer.FetchByCriteria(Customer.TypeObject, 
                                                            Criteria.Operator("INN", CriterionOperator.Equal, (string.IsNullOrEmpty(item.GetLot( j ).Customer_INN) ? null : item.GetLot( j ).Customer_INN)),
                                                            Criteria.Operator("KPP", CriterionOperator.Equal, (string.IsNullOrEmpty(item.GetLot( j ).Customer_KPP) ? null : item.GetLot( j ).Customer_KPP)),
                                                            Criteria.Operator("Name", CriterionOperator.Equal, item.GetLot( j ).Customer_Name),
                                                            Criteria.Operator("IsCustomer", true) );
                                }
                                if ( comp != null )
                                {
                                    nCustomer[ j ] = comp.ID;
                                    if ( !arrCustCash.ContainsKey( cache_key ) )
                                        arrCustCash.Add( cache_key, comp );
                                }
                            }
                            
                            // Unlike the item-level path, a customer found here, from the cache or
                            // the database, is also updated. Its non-empty incoming fields
                            // overwrite stored ones, region and district are recomputed, and it is
                            // saved again. For example, a cached customer without a phone number
                            // gains the phone given on this lot.
                            if ( ( nCustomer[ j ] == 0 || comp != null ) && !string.IsNullOrEmpty( item.GetLot( j ).Customer_Name ) ) {
                                if ( comp == null ) {
                                    comp = Customer.CreateInstance();
                                    comp.IsCustomer = true;
                                    nCustomerNameCount++;
                                }
                                
                                if ( !string.IsNullOrEmpty( item.GetLot( j ).Customer_Name ) ) comp.Name = item.GetLot( j ).Customer_Name;
                                if ( !string.IsNullOrEmpty( item.GetLot( j ).Customer_INN ) ) comp.INN = item.GetLot( j ).Customer_INN;
                                if ( !string.IsNullOrEmpty( item.GetLot( j ).Customer_KPP ) ) comp.KPP = item.GetLot( j ).Customer_KPP;
                                if ( !string.IsNullOrEmpty( item.GetLot( j ).Customer_Address ) ) comp.Address = item.GetLot( j ).Customer_Address;
                                if ( !string.IsNullOrEmpty( item.GetLot( j ).Customer_Phone ) ) comp.Phone = item.GetLot( j ).Customer_Phone;
                                if ( !string.IsNullOrEmpty( item.GetLot( j ).Customer_Email ) ) comp.Email = item.GetLot( j ).Customer_Email;

                                comp.Region = GetRegion(comp.INN, comp.KPP);
                                comp.District = GetDistrict(comp.INN, comp.KPP);
                                
                                if (string.IsNullOrEmpty(comp.Name) || comp.Name.Trim(" \\n\\t-,+-1234567890:;'!&".ToCharArray()).Length < 3
                                    || !string.IsNullOrEmpty(comp.INN) && !long.TryParse(comp.INN, out tempLong)
                                    || !string.IsNullOrEmpty(comp.KPP) && !long.TryParse(comp.KPP, out tempLong)
                                )
                                {                            
                                    comp.IsBad = true;
                                }

                                try {
                                    comp = (Customer)comp.Save();
                                } catch (Exception exc) {
                                    // перехват с деталями объекта
                                    throw new Exception("Customer=" + comp.ToStringArray(), exc);
                                }

                                if ( comp != null ) 
                                {
                                    nCustomer[ j ] = comp.ID;
                                    if ( !arrCustCash.ContainsKey( cache_key ) )
                                        arrCustCash.Add( cache_key, comp );
                                }                            
                            }
                            // The lot receives whichever customer object is current after a lookup
                            // or save, even when the update branch did not run.
                            if ( comp != null )
                            {
                                nCustomer[ j ] = comp.ID;
                            }
                        }
                    }
                    
                    // Producers are not kept in the per-call cache. Each lot either reuses an
                    // earlier lot's producer from the same item or runs its own query.
                    uint t4 = Torbetra.Windows.Forms.Win32.GetTickCount();
                    
                    // поставщики
                    nProducer = new int[ item.LotsCount ];
                    // nProducer runs parallel to the lots. 0 means no producer, and the lot loop
                    // sets a lot's ProducerID only for positive entries.
                    for ( int j = 0; j < item.LotsCount; j++ )
                    {
                        // Producer INN and KPP are derived from the address when missing. No user
                        // defaults apply to producers.
                        item.GetLot( j ).Producer_INN = GetINNKPPFromAddress(item.GetLot( j ).Producer_INN, item.GetLot( j ).Producer_Address);
                        item.GetLot( j ).Producer_KPP = GetINNKPPFromAddress(item.GetLot( j ).Producer_KPP, item.GetLot( j ).Producer_Address);

                        nProducer[ j ] = 0;
                        
                        string strINT = item.GetLot( j ).Producer_INN;
                        string strKPP2 = item.GetLot( j ).Producer_KPP;
                        if(strINT==null) strINT = "";
                        if(strKPP2==null) strKPP2 = "";
                        
                        string _strRegion = GetRegion(item.GetLot( j ).Producer_INN, item.GetLot( j ).Producer_KPP);
                        string _strDistrict = GetDistrict(item.GetLot( j ).Producer_INN, item.GetLot( j ).Producer_KPP);
                        
                        // A producer with the same name, KPP and INN as an earlier lot of this
                        // item reuses that lot's ID, so repeated suppliers in one item cause only
                        // one query and one save.
                        for (int prev = 0; prev < j; prev++) {
                            if (item.GetLot(prev).Producer_Name == item.GetLot(j).Producer_Name &&
                                item.GetLot(prev).Producer_KPP == item.GetLot(j).Producer_KPP &&
                                item.GetLot(prev).Producer_INN == item.GetLot(j).Producer_INN
                            ) {
                                nProducer[j] = nProducer[prev];
                                break;
                            }
                        }

                        // Only a lot with no reused producer and a non-empty producer name reaches
                        // the lookup and create step.
                        if (nProducer[j] == 0) 
                        if ( !string.IsNullOrEmpty( item.GetLot( j ).Producer_Name ) )
                        {
                            string cache_key = (!string.IsNullOrEmpty( item.GetLot( j ).Producer_INN ) ? item.GetLot( j ).Producer_INN : "") +
                                               (!string.IsNullOrEmpty( item.GetLot( j ).Producer_KPP ) ? "_" + item.GetLot( j ).Producer_KPP : "");
                               if (IsINNandKPPEmpty(strINT, strKPP2))
                                        cache_key += "_" + item.GetLot( j ).Producer_Name;
                            
                            Producer comp = null;
                            
                            // Top 1 restricted to IsProducer rows matching INN and KPP, with empty
                            // values sent as null. The name is added as a condition only when the
                            // INN is unusable, which mirrors the customer rule.
                            Query q_com = new Query(Producer.TypeObject);
                            q_com.Attributes.Add(new string[] {"ID", "INN", "KPP", "Name"});
                            q_com.Top = 1;
                            q_com.Condition.Add(new Criteria("IsProducer", true));
                            q_com.Condition.Add(new Criteria("INN", (string.IsNullOrEmpty( item.GetLot( j ).Producer_INN ) ? null : item.GetLot( j ).Producer_INN)));
                            q_com.Condition.Add(new Criteria("KPP", (string.IsNullOrEmpty( item.GetLot( j ).Producer_KPP ) ? null : item.GetLot( j ).Producer_KPP)));
                           
                            if (IsINNandKPPEmpty(strINT, strKPP2))
                                q_com.Condition.Add(new Criteria("Name", CriterionOperator.Equal, item.GetLot( j ).Producer_Name));
                            BaseObjectList producer_list = q_com.Run();
                            comp = producer_list.Count > 0 ? (Producer)producer_list[0] : null;
 
                            // A producer found in the database supplies the ID immediately. The
                            // branch below still updates and saves it.
                            if (comp != null)
                            {
                                nProducer[j] = comp.ID;
                                strINT = comp.INN;
                                strKPP2 = comp.KPP;
                            }
                             
                            // A found producer is updated, and a missing one is created and
                            // counted. Only non-empty incoming contact fields overwrite stored
                            // ones.
                            if ( ( nProducer[ j ] == 0 || comp != null ) && !string.IsNullOrEmpty( item.GetLot( j ).Producer_Name ) ) {
                                if ( comp == null ) {
                                    comp = Producer.CreateInstance();
                                    comp.IsProducer = true;
                                    nProducerNameCount++;
                                }

                                if (!string.IsNullOrEmpty(item.GetLot(j).Producer_Name)) comp.Name = item.GetLot(j).Producer_Name;
                                if (!string.IsNullOrEmpty(item.GetLot(j).Producer_INN)) comp.INN = item.GetLot(j).Producer_INN;
                                if (!string.IsNullOrEmpty(item.GetLot(j).Producer_KPP)) comp.KPP = item.GetLot(j).Producer_KPP;
                                if (!string.IsNullOrEmpty(item.GetLot(j).Producer_Address)) comp.Address = item.GetLot(j).Producer_Address;
                                if (!string.IsNullOrEmpty(item.GetLot(j).Producer_Phone)) comp.Phone = item.GetLot(j).Producer_Phone;
                                if (!string.IsNullOrEmpty(item.GetLot(j).Producer_Email)) comp.Email = item.GetLot(j).Producer_Email;
                                // SmallBusiness is copied unconditionally, so an incoming false
                                // clears a flag that was previously true.
                                comp.SmallBusiness = item.GetLot(j).Producer_SmallBusiness;

                                comp.Region = GetRegion(comp.INN, comp.KPP);
                                comp.District = GetDistrict(comp.INN, comp.KPP);

                                if (string.IsNullOrEmpty(comp.Name) || comp.Name.Trim(" \\n\\t-,+-1234567890:;'!&".ToCharArray()).Length < 3
                                    || !string.IsNullOrEmpty(comp.INN) && !long.TryParse(comp.INN, out tempLong)
                                    || !string.IsNullOrEmpty(comp.KPP) && !long.TryParse(comp.KPP, out tempLong)
                                )
                                {                            
                                    comp.IsBad = true;
                                }
                                
                                try {
                                    // Save failures are rethrown with the producer's field dump,
                                    // which aborts the whole import through the outer catch.
                                    comp.Save();
                                } catch (Exception exc) {
                                        // перехват с деталями объекта
                                        throw new Exception("Producer=" + comp.ToStringArray(), exc);
                                }
                                // The lot's producer ID is read from comp after saving. For a new
                                // producer this is the value the save assigned.
                                nProducer[j] = comp.ID;
                              }
                        }
                    }

                    uint t5 = Torbetra.Windows.Forms.Win32.GetTickCount();
                    
                    // =============
                    Query q_pur = new Query(Purchase.TypeObject);
                    // Only ID is loaded, and Top 1 picks a purchase with this platform and
                    // platform ID. If none exists, a new instance is created and is later counted
                    // as an insert.
                    q_pur.Attributes.Add("ID");
                    q_pur.Top = 1;
                    q_pur.Condition.Add(new Criteria("Platform", nPlatformID));
                    q_pur.Condition.Add(new Criteria("PurchasePlatformID", item.Contract_PurchasePlatformID));
                    BaseObjectList pur_list = q_pur.Run();
                    Purchase pur = pur_list.Count > 0 ? (Purchase)pur_list[0] : Purchase.CreateInstance();
                    
                    // IsBad is cleared here and set again only by the data checks just before
                    // queuing, so a purchase that was bad earlier but now passes becomes good
                    // again.
                    pur.IsBad = false;
                    
                    if (pur.IsNew)
                    { 
                        // Platform and platform ID are set only on new purchases. They form the
                        // identity used by the delete and lookup queries on later imports.
                        pur.PlatformID = nPlatformID;
                        pur.PurchasePlatformID = item.Contract_PurchasePlatformID;
                    }
                    // Region and district are always replaced, using the last value produced by
                    // the customer steps above.
                    pur.Region = strCustomerCountry;
                    pur.District = strCustomerRegion;

                    // City, country and customer are overwritten only by positive IDs, so an item
                    // without them keeps what the stored purchase already had.
                    if( nCity > 0  )pur.CityID = nCity;
                    if( nCountry > 0 ) pur.CountryID = nCountry;
                    if (nCustomerCount != 0) 
                    {
                        pur.CustomerID = nCustomerCount;
                    }

                    if ( !string.IsNullOrEmpty( item.Contract_PurchasePlace ) ) pur.PurchasePlace = item.Contract_PurchasePlace;
                    // The subject is cut to at most 850 characters by VerifyStringLength before it
                    // is stored.
                    if ( !string.IsNullOrEmpty( item.Contract_Subject ) ) pur.Subject = VerifyStringLength(item.Contract_Subject, 850);
                    if ( !string.IsNullOrEmpty( item.Contract_TenderClassific ) ) pur.TenderClassific = item.Contract_TenderClassific;
                    if ( item.Contract_StartPrice > 0 ) pur.StartPrice = item.Contract_StartPrice;
                    if ( item.Contract_Price > 0 ) pur.Price = item.Contract_Price;
                    if ( !string.IsNullOrEmpty( item.Contract_TenderOfficialLink ) ) 
                    {
                        pur.TenderOfficialLink = item.Contract_TenderOfficialLink;
                        if (!pur.TenderOfficialLink.ToLower().StartsWith("http://") && !pur.TenderOfficialLink.ToLower().StartsWith("https://"))
                        {
                            pur.TenderOfficialLink = "http://" + pur.TenderOfficialLink;
                        }
                    }
                    if (!string.IsNullOrEmpty(item.Contract_TenderOfficialName)) pur.TenderOfficialName = item.Contract_TenderOfficialName;
                    if ( !string.IsNullOrEmpty( item.Contract_TenderLink ) )
                    {
                        pur.TenderLink = item.Contract_TenderLink; 
                        if (!pur.TenderLink.ToLower().StartsWith("http://") && !pur.TenderLink.ToLower().StartsWith("https://"))
                        {
                            pur.TenderLink = "http://" + pur.TenderLink;
                        }
                    }
                    
                    if ( !string.IsNullOrEmpty( item.Contract_PaymentForm ) ) pur.PaymentForm = item.Contract_PaymentForm;
                    if ( !string.IsNullOrEmpty( item.Contract_PaymentConditions ) ) pur.PaymentConditions = item.Contract_PaymentConditions;
                    // dt_empty is the sentinel for a date the source did not supply. Only dates
                    // different from it overwrite the purchase's dates.
                    if ( item.Contract_PurchaseStart != SyncService.Item.dt_empty ) pur.PurchaseStart = item.Contract_PurchaseStart;
                    if ( item.Contract_PurchaseFinishDate != SyncService.Item.dt_empty ) pur.PurchaseFinishDate = item.Contract_PurchaseFinishDate;
                    if ( item.Contract_ContractDate != SyncService.Item.dt_empty ) pur.ContractDate = item.Contract_ContractDate;
                    // The change date is accepted only when its year lies strictly between 1970
                    // and 2050. Accepting it also sets the diagnostic marker reported if this item
                    // later fails. The purchase's ChangeDate is replaced by the current time near
                    // the end of the item.
                    if( 
                        item.Contract_ChangeDate != SyncService.Item.dt_empty
                        && item.Contract_ChangeDate.Date.Year > 1970
                        && item.Contract_ChangeDate.Year < 2050
                    )
                    {
                        _strDebug = "ID=" + item.Contract_PurchasePlatformID;
                        pur.ChangeDate = item.Contract_ChangeDate;
                    }
                    if ( item.Contract_ContractTypeID > 0 ) pur.ContractTypeID = item.Contract_ContractTypeID;
                    if ( item.Contract_ContractGroupID > 0 ) 
                    {
                        pur.ContractGroupID = item.Contract_ContractGroupID;
                    }
                    
                    // For this one exact user name, the contract group is forced from the first
                    // letter of the platform ID: "r" gives 4 and "m" gives 2, checked
                    // case-insensitively. This overrides any group ID supplied in the item.
                    if (user_name == "Официальный сайт закупок Республики Марий Эл")
                    {
                        // особая обработка для этой площадки
                        if (item.Contract_PurchasePlatformID.ToLower().StartsWith("r"))
                        {
                            // This replaces the incoming Contract_ContractGroupID even when that
                            // was positive.
                            pur.ContractGroupID = 4;
                        }
                        if (item.Contract_PurchasePlatformID.ToLower().StartsWith("m"))
                        {
                            pur.ContractGroupID = 2;
                        }
                    }

                    if ( item.Contract_PurchaseStatusID > 0 ) pur.PurchaseStatusID = item.Contract_PurchaseStatusID;
                    if ( !string.IsNullOrEmpty( item.Contract_Comment ) ) pur.Comment = item.Contract_Comment;
                    
                    
                    // документы
                    int nLotProducerCount = 0;
                    int nDocumentsCount = item.DocumentsCount;
                    if ( nDocumentsCount > 0 )
                    {
                        BaseObjectList pda_list = null;
                        if ( !pur.IsNew )
                        {
                            Query q_pda = new Query(PurchaseDoc.TypeObject);
                            q_pda.Attributes.Add(new string[] { "ID", "Name", "Link" });
                            q_pda.Condition.Add(new Criteria("Purchase", pur.ID));
                            pda_list = q_pda.Run();
                        }
                        for ( int j = 0; j < nDocumentsCount; j++ )
                        {
                            SyncService.Item.DocItem itemDoc = item.GetDocument( j );
                            // A new purchase has no stored documents, so every incoming document
                            // counts as new without querying.
                            bool bIsNewDoc = true;
                            if ( !pur.IsNew )
                            {
                                foreach ( PurchaseDoc pda in pda_list )
                                {
                                    if ( pda.Name == itemDoc.TenderDoc_Name &&
                                        pda.Link == itemDoc.TenderDoc_Link )
                                    {
                                        bIsNewDoc = false;
                                        break;
                                    }
                                }
                            }
                            if ( bIsNewDoc )
                            {
                                PurchaseDoc pda = new PurchaseDoc();
                                if ( !string.IsNullOrEmpty( itemDoc.TenderDoc_Name ) ) pda.Name = itemDoc.TenderDoc_Name;
                                if ( !string.IsNullOrEmpty( itemDoc.TenderDoc_Link ) ) {
                                    pda.Link = itemDoc.TenderDoc_Link;
                                    if (!pda.Link.ToLower().StartsWith("http://") && !pda.Link.ToLower().StartsWith("https://")){
                                        pda.Link = "http://" + pda.Link;
                                    }
                                }
                                pur.TenderDocs.Add( pda );
                            }
                        }
                    }
                    
                    // Captured once before the lots are built. When the purchase price is 0 at
                    // this point, each lot's total is added to it. For example, lots totalling 350
                    // and 150 on a zero-price purchase give a price of 500.
                    bool bIsPriceNul = (pur.Price == 0);
                    bool bIsLotNul = false;
                    
                    // A new Lot is always created for each incoming lot. The lots of existing
                    // non-manual purchases were deleted earlier, so they are not duplicated.
                    int nLotCount = item.LotsCount;
                    for ( int j = 0; j < nLotCount; j++ ) {
                        SyncService.Item.LotItem itemLot = item.GetLot(j);
                        Lot lot = Lot.CreateInstance();
                        // Region and district on the lot copy the purchase values, which came from
                        // the last lot's customer codes.
                        lot.Purchase = pur.ID;
                        lot.Region = pur.Region;
                        lot.District = pur.District;

                        if (!string.IsNullOrEmpty(itemLot.Lot_Name)) lot.Name = VerifyStringLength( itemLot.Lot_Name , 850);
                        if (itemLot.Lot_TotalPrice > 0) lot.TotalPrice = itemLot.Lot_TotalPrice;
                        if (itemLot.Lot_StartPrice > 0) lot.StartPrice = itemLot.Lot_StartPrice;
                        if (nCustomer[j] > 0) lot.CustomerID = nCustomer[j];
                        // When the item had no customer of its own, the first lot's customer,
                        // possibly 0, becomes the purchase's customer.
                        if (j == 0 && pur.CustomerID == 0) {
                            pur.CustomerID = lot.CustomerID;
                        }
                        
                        // nLotProducerCount counts lots that have a producer and is not used
                        // beyond this loop.
                        if (nProducer[j] > 0)
                        {
                            lot.ProducerID = nProducer[j];
                            nLotProducerCount++;
                        }
                         

                        // bIsData records whether the lot supplied any of its own date, status,
                        // subject, payment or comment fields. If even one is present, none is
                        // inherited from the contract. For example, a lot with only a comment
                        // keeps an empty subject.
                        bool bIsData = false;
                        if (itemLot.Lot_ContractDate != SyncService.Item.dt_empty) {
                            lot.ContractDate = itemLot.Lot_ContractDate;
                            bIsData = true;
                        }
                        if (itemLot.Lot_PurchaseStatusID > 0) {
                            lot.PurchaseStatusID = itemLot.Lot_PurchaseStatusID;
                            bIsData = true;
                        }
                        if (!string.IsNullOrEmpty(itemLot.Lot_Subject)) {
                            lot.Subject = itemLot.Lot_Subject;
                            bIsData = true;
                        }
                        if (!string.IsNullOrEmpty(itemLot.Lot_PaymentForm)) {
                            lot.PaymentForm = itemLot.Lot_PaymentForm;
                            bIsData = true;
                        }
                        if (!string.IsNullOrEmpty(itemLot.Lot_PaymentConditions)) {
                            lot.PaymentConditions = itemLot.Lot_PaymentConditions;
                            bIsData = true;
                        }
                        if (!string.IsNullOrEmpty(itemLot.Lot_Comment)) {
                            lot.Comment = itemLot.Lot_Comment;
                            bIsData = true;
                        }

                        // A lot with none of these fields takes all of them from the contract
                        // level, using the same non-empty and positive rules.
                        if (!bIsData) 
                        {
                            if (item.Contract_ContractDate != SyncService.Item.dt_empty) lot.ContractDate = item.Contract_ContractDate;
                            if (item.Contract_PurchaseStatusID > 0) lot.PurchaseStatusID = item.Contract_PurchaseStatusID;
                            if (!string.IsNullOrEmpty(item.Contract_Subject)) lot.Subject = item.Contract_Subject;
                            if (!string.IsNullOrEmpty(item.Contract_PaymentForm)) lot.PaymentForm = item.Contract_PaymentForm;
                            if (!string.IsNullOrEmpty(item.Contract_PaymentConditions)) lot.PaymentConditions = item.Contract_PaymentConditions;
                            if (!string.IsNullOrEmpty(item.Contract_Comment)) lot.Comment = item.Contract_Comment;
                                
                        }
                        
                        // товары, услуги
                        bIsLotNul = (lot.TotalPrice == 0);
                        // bIsLotNul is set per lot. When the lot has no total of its own, its
                        // goods' totals are summed into it.
                        int nGoodCount = itemLot.GoodsCount;
                        for ( int k = 0; k < nGoodCount; k++ )
                        {
                            SyncService.Item.LotItem.GoodItem itemGood = itemLot.GetGood( k );
                            // Each good inherits region, district, producer, customer and purchase
                            // from its lot, and the contract date when the lot has one.
                            Good good = Good.CreateInstance();
                            
                            good.Region = pur.Region;
                            good.District = pur.District;
                            good.Producer = lot.ProducerID;
                            good.Customer = lot.CustomerID;
                            good.Purchase = lot.Purchase;
                            if (lot.ContractDate != BaseObject.EmptyDateTime) good.ContractDate = lot.ContractDate;
                    
                            int nMUCount = 0;
                            // Unit names of 32 characters or more are ignored. Shorter ones are
                            // trimmed, stripped of trailing dots and lowercased, so "Kg." and "kg"
                            // map to the same unit.
                            if ( !string.IsNullOrEmpty( itemGood.MeasureUnit_Name ) && itemGood.MeasureUnit_Name.Length < 32 )
                            {
                                // An unknown normalized unit is saved as a new MeasureUnit and
                                // added to the cached dictionary, so later goods in this and later
                                // calls find it.
                                string strMU = itemGood.MeasureUnit_Name.Trim().TrimEnd('.').ToLower();
                                if ( dicMU.ContainsKey( strMU ) )
                                {
                                    if ( !dicMU.TryGetValue( strMU, out nMUCount ) ) nMUCount = 0;
                                }else{
                                    MeasureUnit mu = MeasureUnit.CreateInstance();
                                    mu.Name = strMU;
                                    mu = (MeasureUnit)mu.Save();
                                    nMUCount = mu.ID;
                                    if (!dicMU.ContainsKey(mu.Name)) dicMU.Add(mu.Name, mu.ID);
                                }
                            }

                            if (!string.IsNullOrEmpty(itemGood.Good_Name)) {
                                good.Name = VerifyStringLength(itemGood.Good_Name, 850);
                            }

                            if (itemGood.Good_UnitPrice > 0) good.UnitPrice = itemGood.Good_UnitPrice;
                            if (itemGood.Good_TotalPrice > 0) good.TotalPrice = itemGood.Good_TotalPrice;
                            if (itemGood.Good_Quantity > 0) good.Quantity = itemGood.Good_Quantity;
                            // A missing total is computed as quantity times unit price, and a
                            // missing unit price as total divided by quantity. For example,
                            // quantity 4 at 3 gives total 12, and total 12 over quantity 4 gives
                            // unit price 3. Non-positive inputs are left unset.
                            if (good.TotalPrice == 0 && good.Quantity > 0 && good.UnitPrice > 0) {
                                good.TotalPrice = good.Quantity * good.UnitPrice;
                            }
                            if (good.TotalPrice > 0 && good.Quantity > 0 && good.UnitPrice == 0) {
                                good.UnitPrice = good.TotalPrice / good.Quantity;
                            }
                            // Characteristic is cut to 890 characters, and good names to 850.
                            if (!string.IsNullOrEmpty(itemGood.Good_Characteristic)) good.Characteristic = VerifyStringLength(itemGood.Good_Characteristic, 890);
                            if ( nMUCount > 0 ) good.MeasureUnitID = nMUCount;
                            // ConvertOKP keeps only codes of exactly six characters and stores
                            // "000000" for anything else.
                            good.OKP = ConvertOKP(itemGood.Good_OKP, "");
                            
                            // Adds each good's total to the lot only when the lot arrived without
                            // a total.
                            if (bIsLotNul) lot.TotalPrice += good.TotalPrice;
                            lot.Goods.Add(good);
                        }
                        // Adds the lot total to the purchase price only when the purchase price
                        // was 0 before the lots were built.
                        if (bIsPriceNul) pur.Price += lot.TotalPrice;
                        pur.Lots.Add( lot );
                    }
                    
                    
                    // в случае перезаписи - финансировани пересохранить
                    if (!pur.IsNew) {
                        // Existing purchases have their finance links cleared and rebuilt from the
                        // incoming sources. New purchases have none to clear.
                        pur.ContractFinances.Clear();
                    }
                    
                    // в каждый торг добавляем финансирование
                    int nPFCount = 0;
                    // Finance sources are matched by raw name, then by lowercased and trimmed
                    // name. Unknown ones are saved and added to the per-call dictionary, and only
                    // positive IDs produce a PurchaseFinance row.
                    nPFCount = item.FinanceSourcesCount;
                    if (nPFCount > 0) {
                        for ( int j = 0; j < nPFCount; j++ ) {
                            SyncService.Item.FinanceSourceItem itemFS = item.GetFinanceSource( j );
                            string strFSName = itemFS.FinanceSource_Name;
                            if ( !string.IsNullOrEmpty( strFSName ) ) {

                                int nFSCount = 0;
                                if ( !string.IsNullOrEmpty(strFSName) )
                                {
                                    if ( dicFS.ContainsKey( strFSName ) ) {
                                        if ( !dicFS.TryGetValue( strFSName, out nFSCount ) ) nFSCount = 0;
                                    } else if(dicFS.ContainsKey(strFSName.ToLower().Trim())){
                                        if ( !dicFS.TryGetValue( strFSName.ToLower().Trim(), out nFSCount ) ) nFSCount = 0;
                                    }else{
                                        // A new FinanceSource is stored with the raw incoming
                                        // name. The dictionary gets the normalized form, so later
                                        // lookups within this call match either spelling.
                                        FinanceSource fs = FinanceSource.CreateInstance();
                                        if ( !string.IsNullOrEmpty(strFSName) ) fs.Name = strFSName;
                                        fs = (FinanceSource)fs.Save();
                                        nFSCount = fs.ID;
                                        if (!string.IsNullOrEmpty(strFSName)) {
                                            strFSName = strFSName.ToLower().Trim();
                                            if (!dicFS.ContainsKey(strFSName))
                                                dicFS.Add(strFSName, nFSCount);
                                        }
                                    }
                                }
                                if ( nFSCount > 0 ) {
                                    PurchaseFinance pf = new PurchaseFinance();
                                    pf.FinanceSourceID = nFSCount;
                                    pur.ContractFinances.Add(pf);
                                }
                            }
                        }
                    }
                    
                    // ChangeDate is always set to the current time, so it records when this import
                    // touched the row. InsertDate is set only for new purchases.
                    pur.ChangeDate = DateTime.Now;
                    if ( pur.IsNew ) {
                        pur.InsertDate = pur.ChangeDate;
                    }
                    
                    // Отметка торгов с неподдерживаемыми данными
                    if (    (string.IsNullOrEmpty(pur.Subject) || pur.Subject.Trim(" \n\t-;+,1234567890".ToCharArray()).Length < 3)
                            ||
                            (
                                (pur.PurchaseStart != BaseObject.EmptyDateTime && pur.PurchaseStart < DateTime.Today.AddYears(-5))
                                ||
                                (pur.PurchaseStart != BaseObject.EmptyDateTime && pur.PurchaseStart > DateTime.Today.AddYears(1))
                            )
                            ||
                            (
                                (pur.PurchaseFinishDate != BaseObject.EmptyDateTime && pur.PurchaseFinishDate < DateTime.Today.AddYears(-5))
                                ||
                                (pur.PurchaseFinishDate != BaseObject.EmptyDateTime && pur.PurchaseFinishDate > DateTime.Today.AddYears(1))
                            )
                        )
                    {
                        // The purchase is flagged bad when its subject is under three characters
                        // after trimming whitespace, digits and the listed punctuation, or when
                        // its start or finish date is set but lies more than five years before
                        // today or more than one year after it.
                        pur.IsBad = true;
                    }

                    // When the status ID is 3 and no price was supplied or accumulated, the start
                    // price is used as the price.
                    if (pur.PurchaseStatusID == 3 && pur.Price == 0) {
                        pur.Price = pur.StartPrice;
                    }

                    // Counts inserts and rewrites for today's statistics slots. These counts
                    // include purchases flagged bad.
                    if ( pur.IsNew ) {
                        nCount++;
                    } else {
                        nChangeCount++;
                    }
                    
                    // The purchase is only queued here. It is written when the batch is flushed,
                    // so an exception in a later item leaves the queued purchases of the current
                    // batch unsaved.
                    row_list.Add(pur);
                    
                    // A flush happens once the list holds more than 100 purchases, so each full
                    // batch writes 101 rows. For example, 250 items flush after the 101st and
                    // 202nd, and the remaining 48 are written after the loop.
                    if ( row_list.Count > 100 )
                    {
                        t = Torbetra.Windows.Forms.Win32.GetTickCount();
                        
                        SaveQuery sq = new SaveQuery(Purchase.TypeObject);
                        sq.SaveRows(row_list);

                        row_list.Clear();

                        t2 = Torbetra.Windows.Forms.Win32.GetTickCount();
                    }
            
                    uint t9 = Torbetra.Windows.Forms.Win32.GetTickCount();
                }
                
                // Writes the last partial batch, if there is one.
                if (row_list != null && row_list.Count > 0) {
                    t = Torbetra.Windows.Forms.Win32.GetTickCount();
                    
                    SaveQuery sq = new SaveQuery(Purchase.TypeObject);
                    sq.SaveRows(row_list);

                    t2 = Torbetra.Windows.Forms.Win32.GetTickCount();
                }

                // Статистика синхронизации по дням
                Query q = new Query(Value.TypeObject);
                // The statistics live in Value rows with IDs 1 to 40, in four blocks of ten. IDs
                // 1–10 count inserted purchases, 11–20 rewritten purchases, 21–30 new customers
                // and 31–40 new producers. Within a block, index 0 is today and index i is i days
                // ago, according to each row's UpdatedTime.
                q.Attributes.Add(new string[] { "ID", "ValueInt", "UpdatedTime" });
                // The condition is switched to OR, so the forty ID criteria select any of those
                // rows.
                q.Condition = CriteriaCollection.OR;
                q.Condition.Add(new Criteria("ID", 1));
                q.Condition.Add(new Criteria("ID", 2));
                q.Condition.Add(new Criteria("ID", 3));
                q.Condition.Add(new Criteria("ID", 4));
                q.Condition.Add(new Criteria("ID", 5));
                q.Condition.Add(new Criteria("ID", 6));
                q.Condition.Add(new Criteria("ID", 7));
                q.Condition.Add(new Criteria("ID", 8));
                q.Condition.Add(new Criteria("ID", 9));
                q.Condition.Add(new Criteria("ID", 10));
                q.Condition.Add(new Criteria("ID", 11));
                q.Condition.Add(new Criteria("ID", 12));
                q.Condition.Add(new Criteria("ID", 13));
                q.Condition.Add(new Criteria("ID", 14));
                q.Condition.Add(new Criteria("ID", 15));
                q.Condition.Add(new Criteria("ID", 16));
                q.Condition.Add(new Criteria("ID", 17));
                q.Condition.Add(new Criteria("ID", 18));
                q.Condition.Add(new Criteria("ID", 19));
                q.Condition.Add(new Criteria("ID", 20));
                q.Condition.Add(new Criteria("ID", 21));
                q.Condition.Add(new Criteria("ID", 22));
                q.Condition.Add(new Criteria("ID", 23));
                q.Condition.Add(new Criteria("ID", 24));
                q.Condition.Add(new Criteria("ID", 25));
                q.Condition.Add(new Criteria("ID", 26));
                q.Condition.Add(new Criteria("ID", 27));
                q.Condition.Add(new Criteria("ID", 28));
                q.Condition.Add(new Criteria("ID", 29));
                q.Condition.Add(new Criteria("ID", 30));
                q.Condition.Add(new Criteria("ID", 31));
                q.Condition.Add(new Criteria("ID", 32));
                q.Condition.Add(new Criteria("ID", 33));
                q.Condition.Add(new Criteria("ID", 34));
                q.Condition.Add(new Criteria("ID", 35));
                q.Condition.Add(new Criteria("ID", 36));
                q.Condition.Add(new Criteria("ID", 37));
                q.Condition.Add(new Criteria("ID", 38));
                q.Condition.Add(new Criteria("ID", 39));
                q.Condition.Add(new Criteria("ID", 40));
                // The history covers ten days per counter.
                int nM = 10;
            
                int[] n1 = new int[nM];
                int[] n2 = new int[nM];
                int[] n3 = new int[nM];
                int[] n4 = new int[nM];

                // The default DateTime marks an empty slot. A row with a null UpdatedTime is also
                // read as this value.
                DateTime dtNull = new DateTime();
                DateTime[] dt1 = new DateTime[nM];
                DateTime[] dt2 = new DateTime[nM];
                DateTime[] dt3 = new DateTime[nM];
                DateTime[] dt4 = new DateTime[nM];

                // del arrays hold each row's position in value_list, with -1 meaning no stored row
                // exists for that slot yet. They decide below whether a row is updated or created.
                int[] del1 = new int[nM];
                int[] del2 = new int[nM];
                int[] del3 = new int[nM];
                int[] del4 = new int[nM];
                for (int i = 0; i < nM; i++) {
                    n1[i] = 0;
                    n2[i] = 0;
                    n3[i] = 0;
                    n4[i] = 0;
                    dt1[i] = dtNull;
                    dt2[i] = dtNull;
                    dt3[i] = dtNull;
                    dt4[i] = dtNull;
                    del1[i] = -1;
                    del2[i] = -1;
                    del3[i] = -1;
                    del4[i] = -1;
                }
                BaseObjectList value_list = q.Run();

                if (value_list != null)
                {
                    int value_list_count = value_list.Count;
                    for (int i = 0; i < value_list_count; i++)
                    {
                        int nID = ((Value)value_list[i]).ID;
                        int nV = ((Value)value_list[i]).ValueInt;
                        DateTime dtU = dtNull;
                        // UpdatedTime is read only when the field is not null, otherwise the empty
                        // marker stays.
                        if (value_list[i]["UpdatedTime"] != null)
                            dtU = ((Value)value_list[i]).UpdatedTime;

                        // Maps a row ID to its block and slot. For example, ID 13 goes to n2[2]
                        // and ID 31 goes to n4[0].
                        switch (nID)
                        {
                            case 1:
                                n1[0] = nV;
                                dt1[0] = dtU;
                                del1[0] = i;
                                break;
                            case 2:
                                n1[1] = nV;
                                dt1[1] = dtU;
                                del1[1] = i;
                                break;
                            case 3:
                                n1[2] = nV;
                                dt1[2] = dtU;
                                del1[2] = i;
                                break;
                            case 4:
                                n1[3] = nV;
                                dt1[3] = dtU;
                                del1[3] = i;
                                break;
                            case 5:
                                n1[4] = nV;
                                dt1[4] = dtU;
                                del1[4] = i;
                                break;
                            case 6:
                                n1[5] = nV;
                                dt1[5] = dtU;
                                del1[5] = i;
                                break;
                            case 7:
                                n1[6] = nV;
                                dt1[6] = dtU;
                                del1[6] = i;
                                break;
                            case 8:
                                n1[7] = nV;
                                dt1[7] = dtU;
                                del1[7] = i;
                                break;
                            case 9:
                                n1[8] = nV;
                                dt1[8] = dtU;
                                del1[8] = i;
                                break;
                            case 10:
                                n1[9] = nV;
                                dt1[9] = dtU;
                                del1[9] = i;
                                break;

                            case 11:
                                n2[0] = nV;
                                dt2[0] = dtU;
                                del2[0] = i;
                                break;
                            case 12:
                                n2[1] = nV;
                                dt2[1] = dtU;
                                del2[1] = i;
                                break;
                            case 13:
                                n2[2] = nV;
                                dt2[2] = dtU;
                                del2[2] = i;
                                break;
                            case 14:
                                n2[3] = nV;
                                dt2[3] = dtU;
                                del2[3] = i;
                                break;
                            case 15:
                                n2[4] = nV;
                                dt2[4] = dtU;
                                del2[4] = i;
                                break;
                            case 16:
                                n2[5] = nV;
                                dt2[5] = dtU;
                                del2[5] = i;
                                break;
                            case 17:
                                n2[6] = nV;
                                dt2[6] = dtU;
                                del2[6] = i;
                                break;
                            case 18:
                                n2[7] = nV;
                                dt2[7] = dtU;
                                del2[7] = i;
                                break;
                            case 19:
                                n2[8] = nV;
                                dt2[8] = dtU;
                                del2[8] = i;
                                break;
                            case 20:
                                n2[9] = nV;
                                dt2[9] = dtU;
                                del2[9] = i;
                                break;

                            case 21:
                                n3[0] = nV;
                                dt3[0] = dtU;
                                del3[0] = i;
                                break;
                            case 22:
                                n3[1] = nV;
                                dt3[1] = dtU;
                                del3[1] = i;
                                break;
                            case 23:
                                n3[2] = nV;
                                dt3[2] = dtU;
                                del3[2] = i;
                                break;
                            case 24:
                                n3[3] = nV;
                                dt3[3] = dtU;
                                del3[3] = i;
                                break;
                            case 25:
                                n3[4] = nV;
                                dt3[4] = dtU;
                                del3[4] = i;
                                break;
                            case 26:
                                n3[5] = nV;
                                dt3[5] = dtU;
                                del3[5] = i;
                                break;
                            case 27:
                                n3[6] = nV;
                                dt3[6] = dtU;
                                del3[6] = i;
                                break;
                            case 28:
                                n3[7] = nV;
                                dt3[7] = dtU;
                                del3[7] = i;
                                break;
                            case 29:
                                n3[8] = nV;
                                dt3[8] = dtU;
                                del3[8] = i;
                                break;
                            case 30:
                                n3[9] = nV;
                                dt3[9] = dtU;
                                del3[9] = i;
                                break;

                            case 31:
                                n4[0] = nV;
                                dt4[0] = dtU;
                                del4[0] = i;
                                break;
                            case 32:
                                n4[1] = nV;
                                dt4[1] = dtU;
                                del4[1] = i;
                                break;
                            case 33:
                                n4[2] = nV;
                                dt4[2] = dtU;
                                del4[2] = i;
                                break;
                            case 34:
                                n4[3] = nV;
                                dt4[3] = dtU;
                                del4[3] = i;
                                break;
                            case 35:
                                n4[4] = nV;
                                dt4[4] = dtU;
                                del4[4] = i;
                                break;
                            case 36:
                                n4[5] = nV;
                                dt4[5] = dtU;
                                del4[5] = i;
                                break;
                            case 37:
                                n4[6] = nV;
                                dt4[6] = dtU;
                                del4[6] = i;
                                break;
                            case 38:
                                n4[7] = nV;
                                dt4[7] = dtU;
                                del4[7] = i;
                                break;
                            case 39:
                                n4[8] = nV;
                                dt4[8] = dtU;
                                del4[8] = i;
                                break;
                            case 40:
                                n4[9] = nV;
                                dt4[9] = dtU;
                                del4[9] = i;
                                break;
                        }
                    }
                }
                DateTime _dtNow = DateTime.Now;
                // корректировка дат
                
                {
                    // Each slot is moved to the index equal to the whole days between today and
                    // its date, and its old slot is cleared. Walking from the highest index down
                    // means a moved value lands in a slot already visited, so it is never moved
                    // twice. Values ten or more days old are dropped. For example, a value dated
                    // yesterday in slot 0 moves to slot 1.
                    for (int i = nM - 1; i >= 0; i--)
                    {
                        // Old is rebuilt from year, month and day only, so time of day is ignored
                        // and the difference counts calendar days. An empty slot yields a huge
                        // difference and is simply cleared.
                        DateTime Now = DateTime.Today;
                        DateTime Old = new DateTime(dt1[i].Year, dt1[i].Month, dt1[i].Day);
                        TimeSpan ts = Now - Old;
                        int nD = ts.Days;
                        if (nD > i)
                        {
                            // The target index must stay below ten. An older value is only
                            // cleared, not moved.
                            if (nD < nM) // за пределы массива не выходим
                            {
                                n1[nD] = n1[i];
                                dt1[nD] = dt1[i];
                            }
                            n1[i] = 0;
                            dt1[i] = dtNull;
                        }
                    }
                    for (int i = nM - 1; i >= 0; i--)
                    {
                        DateTime Now = DateTime.Today;
                        DateTime Old = new DateTime(dt2[i].Year, dt2[i].Month, dt2[i].Day);
                        TimeSpan ts = Now - Old;
                        int nD = ts.Days;
                        if (nD > i)
                        {
                            if (nD < nM)
                            {
                                n2[nD] = n2[i];
                                dt2[nD] = dt2[i];
                            }
                            n2[i] = 0;
                            dt2[i] = dtNull;
                        }
                    }
                    for (int i = nM - 1; i >= 0; i--)
                    {
                        DateTime Now = DateTime.Today;
                        DateTime Old = new DateTime(dt3[i].Year, dt3[i].Month, dt3[i].Day);
                        TimeSpan ts = Now - Old;
                        int nD = ts.Days;
                        if (nD > i)
                        {
                            if (nD < nM)
                            {
                                n3[nD] = n3[i];
                                dt3[nD] = dt3[i];
                            }
                            n3[i] = 0;
                            dt3[i] = dtNull;
                        }
                    }
                    for (int i = nM - 1; i >= 0; i--)
                    {
                        DateTime Now = DateTime.Today;
                        DateTime Old = new DateTime(dt4[i].Year, dt4[i].Month, dt4[i].Day);
                        TimeSpan ts = Now - Old;
                        int nD = ts.Days;
                        if (nD > i)
                        {
                            if (nD < nM)
                            {
                                n4[nD] = n4[i];
                                dt4[nD] = dt4[i];
                            }
                            n4[i] = 0;
                            dt4[i] = dtNull;
                        }
                    }

                    // This call's counts are added to today's slots, and all four dates are set to
                    // now. A second import on the same day then finds a difference of 0 days and
                    // adds to the same slot.
                    n1[0] += nCount;
                    dt1[0] = DateTime.Now;
                    n2[0] += nChangeCount;
                    dt2[0] = DateTime.Now;
                    n3[0] += nCustomerNameCount;
                    dt3[0] = DateTime.Now;
                    n4[0] += nProducerNameCount;
                    dt4[0] = DateTime.Now;
                }
            
                // The statistics are saved only when the query returned a list. The del indexes
                // refer into that list.
                if (value_list != null)
                {
                    BaseObjectList save_list = new BaseObjectList();
                    save_list.Clear();
                    
                    for (int i = 0; i < nM; i++)
                    {
                        Value val1, val2, val3, val4;
                        // A stored row is reused when the slot had one. Otherwise a new Value is
                        // created for this slot.
                        val1 = del1[i] != -1 ? (Value)value_list[del1[i]] : Value.CreateInstance();
                        val2 = del2[i] != -1 ? (Value)value_list[del2[i]] : Value.CreateInstance();
                        val3 = del3[i] != -1 ? (Value)value_list[del3[i]] : Value.CreateInstance();
                        val4 = del4[i] != -1 ? (Value)value_list[del4[i]] : Value.CreateInstance();

                        // New rows get the fixed ID for their slot, i + 1 in this block, and are
                        // saved only when the slot holds a date. Empty new slots are not written.
                        if (val1.IsNew)
                        {
                            switch (i)
                            {
                                case 0:
                                    val1.ID = 1;
                                    break;
                                case 1:
                                    val1.ID = 2;
                                    break;
                                case 2:
                                    val1.ID = 3;
                                    break;
                                case 3:
                                    val1.ID = 4;
                                    break;
                                case 4:
                                    val1.ID = 5;
                                    break;
                                case 5:
                                    val1.ID = 6;
                                    break;
                                case 6:
                                    val1.ID = 7;
                                    break;
                                case 7:
                                    val1.ID = 8;
                                    break;
                                case 8:
                                    val1.ID = 9;
                                    break;
                                case 9:
                                    val1.ID = 10;
                                    break;
                            }
                            if (dt1[i] != dtNull)
                            {
                                val1.UpdatedTime = dt1[i];
                                val1.ValueInt = n1[i];
                                save_list.Add(val1);
                            }
                        }
                        else
                        {
                            // Stored rows are always written back. An empty slot gets a null
                            // UpdatedTime and its count, normally 0 after the shift.
                            if (dt1[i] != dtNull) val1.UpdatedTime = dt1[i]; else val1["UpdatedTime"] = null;
                            val1.ValueInt = n1[i];
                            save_list.Add(val1);
                        }

                        // The second block uses IDs 11 to 20, with the same save rules.
                        if (val2.IsNew)
                        {
                            switch (i)
                            {
                                case 0:
                                    val2.ID = 11;
                                    break;
                                case 1:
                                    val2.ID = 12;
                                    break;
                                case 2:
                                    val2.ID = 13;
                                    break;
                                case 3:
                                    val2.ID = 14;
                                    break;
                                case 4:
                                    val2.ID = 15;
                                    break;
                                case 5:
                                    val2.ID = 16;
                                    break;
                                case 6:
                                    val2.ID = 17;
                                    break;
                                case 7:
                                    val2.ID = 18;
                                    break;
                                case 8:
                                    val2.ID = 19;
                                    break;
                                case 9:
                                    val2.ID = 20;
                                    break;
                            }
                            if (dt2[i] != dtNull)
                            {
                                val2.UpdatedTime = dt2[i];
                                val2.ValueInt = n2[i];
                                save_list.Add(val2);
                            }
                        }
                        else
                        {
                            if (dt2[i] != dtNull) val2.UpdatedTime = dt2[i]; else val2["UpdatedTime"] = null;
                            val2.ValueInt = n2[i];
                            save_list.Add(val2);
                        }

                        // The third block uses IDs 21 to 30.
                        if (val3.IsNew)
                        {
                            switch (i)
                            {
                                case 0:
                                    val3.ID = 21;
                                    break;
                                case 1:
                                    val3.ID = 22;
                                    break;
                                case 2:
                                    val3.ID = 23;
                                    break;
                                case 3:
                                    val3.ID = 24;
                                    break;
                                case 4:
                                    val3.ID = 25;
                                    break;
                                case 5:
                                    val3.ID = 26;
                                    break;
                                case 6:
                                    val3.ID = 27;
                                    break;
                                case 7:
                                    val3.ID = 28;
                                    break;
                                case 8:
                                    val3.ID = 29;
                                    break;
                                case 9:
                                    val3.ID = 30;
                                    break;
                            }
                            if (dt3[i] != dtNull)
                            {
                                val3.UpdatedTime = dt3[i];
                                val3.ValueInt = n3[i];
                                save_list.Add(val3);
                            }
                        }
                        else
                        {
                            if (dt3[i] != dtNull) val3.UpdatedTime = dt3[i]; else val3["UpdatedTime"] = null;
                            val3.ValueInt = n3[i];
                            save_list.Add(val3);
                        }

                        // The fourth block uses IDs 31 to 40.
                        if (val4.IsNew)
                        {
                            switch (i)
                            {
                                case 0:
                                    val4.ID = 31;
                                    break;
                                case 1:
                                    val4.ID = 32;
                                    break;
                                case 2:
                                    val4.ID = 33;
                                    break;
                                case 3:
                                    val4.ID = 34;
                                    break;
                                case 4:
                                    val4.ID = 35;
                                    break;
                                case 5:
                                    val4.ID = 36;
                                    break;
                                case 6:
                                    val4.ID = 37;
                                    break;
                                case 7:
                                    val4.ID = 38;
                                    break;
                                case 8:
                                    val4.ID = 39;
                                    break;
                                case 9:
                                    val4.ID = 40;
                                    break;
                            }
                            if (dt4[i] != dtNull)
                            {
                                val4.UpdatedTime = dt4[i];
                                val4.ValueInt = n4[i];
                                save_list.Add(val4);
                            }
                        }
                        else
                        {
                            if (dt4[i] != dtNull) val4.UpdatedTime = dt4[i]; else val4["UpdatedTime"] = null;
                            val4.ValueInt = n4[i];
                            save_list.Add(val4);
                        }
                    }

                    // All changed statistics rows are written in one SaveRows call.
                    SaveQuery sq = new SaveQuery(Value.TypeObject);
                    sq.SaveRows(save_list);
                    save_list.Clear();
                }                
                // Success. The finally block still runs and releases the connection.
                return true;
            } catch (Exception exp) {
                // Any failure after authentication is logged, and the call returns false with
                // diagnostic text.
                Log.LogException(exp);
                // The error text starts with a dashed line and the last diagnostic marker, which
                // may be empty, followed by the full exception. For example: "------------ ID=A1",
                // a line break, then the stack trace.
                strError = "------------ " + _strDebug + "\r\n";
                strError += exp.ToString();
                return false;
            } finally {
                Configuration.CloseConnectionWithUnLock();
            }
            }
        }
        
        /// <summary>
        /// Text entry point. It parses the XML into a SyncService and delegates to the SyncService
        /// overload, which takes the lock and does all the writing. data_format does not affect
        /// parsing.
        /// </summary>
        public bool SaveData( string user_name, string password, XmlDataFormat data_format, string xml_data, out string strError )
        {
            strError = "";
            string strStep = "ContractsProcessor";
            // XML в формате SyncService.GetXMLDocument разбирается обратно в SyncService
            SyncService sync_object;
            // Parse errors are logged and returned as "ContractsProcessor: " followed by the
            // exception message, without touching the database.
            try
            {
                sync_object = ReadSyncService( xml_data );
            }
            catch ( Exception exp )
            {
                Log.LogException( exp );
                strError = strStep + ": " + exp.Message;
                return false;
            }
            // The inner overload overwrites strError, so the empty value set above only matters if
            // parsing throws.
            return SaveData( user_name, password, sync_object, out strError );
        }

        /// <summary>
        /// Восстанавливает SyncService из XML, построенного SyncService.GetXMLDocument:
        /// атрибуты элементов называются как свойства записей (Item, LotItem, GoodItem, DocItem, FinanceSourceItem).
        /// </summary>
        public static SyncService ReadSyncService( string xml_data )
        {
            // Expected layout: a root element with an optional Platform_Name attribute, contract
            // children, and under each contract the lots/lot, lots/lot/goods/good, docs/doc and
            // financeSources/financeSource elements. Malformed XML makes LoadXml throw to the
            // caller.
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.LoadXml( xml_data );
            SyncService sync_object = new SyncService();
            System.Xml.XmlElement root = doc.DocumentElement;
            // PlatformName is set only when the attribute exists, so a missing attribute leaves
            // the object's default and the FullName step is skipped.
            if ( root.HasAttribute( "Platform_Name" ) )
                sync_object.PlatformName = root.GetAttribute( "Platform_Name" );
            // Only direct contract children of the root are read. Any other element names at that
            // level are ignored.
            foreach ( System.Xml.XmlElement contract in root.SelectNodes( "contract" ) )
            {
                SyncService.Item item = new SyncService.Item();
                // The container element names are skipped, so lot, document and finance-source
                // attributes are not flattened onto the contract item. Other nested elements still
                // contribute their attributes.
                FillSyncItem( item, contract, "lots", "docs", "financeSources" );
                // Lots, goods, documents and finance sources are added in document order, which
                // fixes the lot indexes the import later relies on.
                foreach ( System.Xml.XmlElement lot in contract.SelectNodes( "lots/lot" ) )
                {
                    SyncService.Item.LotItem lot_item = new SyncService.Item.LotItem();
                    FillSyncItem( lot_item, lot, "goods" );
                    foreach ( System.Xml.XmlElement good in lot.SelectNodes( "goods/good" ) )
                    {
                        SyncService.Item.LotItem.GoodItem good_item = new SyncService.Item.LotItem.GoodItem();
                        FillSyncItem( good_item, good );
                        lot_item.AddGoodItem( good_item );
                    }
                    item.AddLotItem( lot_item );
                }
                foreach ( System.Xml.XmlElement d in contract.SelectNodes( "docs/doc" ) )
                {
                    SyncService.Item.DocItem doc_item = new SyncService.Item.DocItem();
                    FillSyncItem( doc_item, d );
                    item.AddDocItem( doc_item );
                }
                foreach ( System.Xml.XmlElement fs in contract.SelectNodes( "financeSources/financeSource" ) )
                {
                    SyncService.Item.FinanceSourceItem fs_item = new SyncService.Item.FinanceSourceItem();
                    FillSyncItem( fs_item, fs );
                    item.AddFinanceSourceItem( fs_item );
                }
                sync_object.AddItem( item );
            }
            return sync_object;
        }

        /// <summary>
        /// Copies every attribute of an element onto the target's writable public property with the
        /// same name. Unknown or read-only names are skipped. Strings are copied as they are, dates
        /// go through SyncService.GetDateFromString, and booleans are true only for "1" or "true"
        /// in any case. Anything else uses Convert.ChangeType with the current culture and throws
        /// on bad input. The method then recurses into child elements not named in skip_elements,
        /// applying their attributes to the same target.
        /// </summary>
        private static void FillSyncItem( object target, System.Xml.XmlElement element, params string[] skip_elements )
        {
            foreach ( System.Xml.XmlAttribute att in element.Attributes )
            {
                // Property names are matched exactly and case-sensitively, as Type.GetProperty
                // does by default.
                System.Reflection.PropertyInfo prop = target.GetType().GetProperty( att.Name );
                if ( prop == null || !prop.CanWrite ) continue;
                string value = att.Value;
                object converted;
                // Any value other than "1" or "true" becomes false, including "yes" and the empty
                // string.
                if ( prop.PropertyType == typeof( string ) ) converted = value;
                else if ( prop.PropertyType == typeof( DateTime ) ) converted = SyncService.GetDateFromString( value );
                else if ( prop.PropertyType == typeof( bool ) ) converted = value == "1" || value.ToLower() == "true";
                else converted = Convert.ChangeType( value, prop.PropertyType );
                prop.SetValue( target, converted, null );
            }
            // Recursion lets wrapper elements carry properties of the same record. For example, a
            // lot element containing an extra child with a Lot_Comment attribute sets that lot's
            // comment.
            foreach ( System.Xml.XmlNode child in element.ChildNodes )
            {
                System.Xml.XmlElement child_element = child as System.Xml.XmlElement;
                // Text nodes, comments and skipped container elements are ignored. Skip names
                // apply at every depth.
                if ( child_element == null || Array.IndexOf( skip_elements, child_element.Name ) >= 0 ) continue;
                FillSyncItem( target, child_element, skip_elements );
            }
        }
        
        /// <summary>
        /// Binary entry point. Archived data is decompressed first, and the bytes are then decoded
        /// as UTF-8 and passed on as an XML string, so both formats end in the same parser and
        /// import.
        /// </summary>
        public bool SaveData( string user_name, string password, XmlDataFormat type, byte[] data, out string strError )
        {
            strError = "";
            // Only BinaryArchivedData is decompressed. Every other format value is taken as raw
            // UTF-8 XML bytes.
            if ( type == XmlDataFormat.BinaryArchivedData )
            {
                 data = Zip.Tools.DeCompress( data );
             }
            string xml_data = System.Text.Encoding.UTF8.GetString( data );
            
            return SaveData( user_name, password, XmlDataFormat.XmlString, xml_data, out strError );
        }

        /// <summary>
        /// Records a download error row. No user check is done, and the shared lock keeps the write
        /// from overlapping an import. It returns false with the exception text when saving fails.
        /// </summary>
        public bool SaveError( DateTime dateTime, string fileName, string shortContent, string fullContent,  out string strError )
        {
            lock (lock_obj)
            {
            bool bReturn = false;
            strError = "";
            try
            {
                DownloadError dmSyncError = (DownloadError)BaseObject.CreateInstance( DownloadError.EntryName );
                string strFileName = null;
                if ( !string.IsNullOrEmpty( fileName ) )
                {
                    // FileName stores only the last path segment, while FullFileName keeps the
                    // path as given. A null or empty name leaves FileName null.
                    strFileName = System.IO.Path.GetFileName( fileName );
                }
                dmSyncError.DateTime = dateTime;
                dmSyncError.FileName = strFileName;
                dmSyncError.FullFileName = fileName;
                dmSyncError.Content = shortContent;
                dmSyncError.FullContent = fullContent;
                dmSyncError.Save();

                bReturn = true;
            }
            catch ( Exception exp )
            {
                strError = exp.ToString();
                return false;
            }
            return bReturn;
            }
        }
        
        /// <summary>
        /// Updates the caller's own profile after the same four-part check as the import, but never
        /// registers a new account. Only non-empty arguments replace stored fields, and a non-empty
        /// new_password replaces the password. Save exceptions are not caught and reach the caller.
        /// </summary>
        public bool SaveOwnDescription( string user_name, string password, string full_name, string company, string post, string mail, string site, string address, string phone, string description, string new_password )
        {
            TradeUser user = null;
            string strStep = "";
            Processor local_proc = new Processor();
            user = (TradeUser)TradeUser.FetchByField(TradeUser.TypeObject, "Name", user_name);
            if (user != null)
                user.Logon(password);
            // Any failed check returns false without changing anything.
            if (user == null || !user.IsAuthenticated || !user.IsExportClient || !user.Enable) {
                return false;
            }
            
            // Post is overwritten here too, and the import later reads its default customer INN
            // and KPP from that field.
            if ( !string.IsNullOrEmpty( full_name ) ) user.FullName = full_name;
            if ( !string.IsNullOrEmpty( company ) ) user.Company = company;
            if ( !string.IsNullOrEmpty( post ) ) user.Post = post;
            if ( !string.IsNullOrEmpty( mail ) ) user.Mail = mail;
            if ( !string.IsNullOrEmpty( site ) ) user.Web = site;
            if ( !string.IsNullOrEmpty( address) ) user.Address = address;
            if ( !string.IsNullOrEmpty( phone ) ) user.Phone = phone;
            if ( !string.IsNullOrEmpty( description ) ) user.Comment = description;
            if ( !string.IsNullOrEmpty( new_password ) ) user.Password = new_password;
            user.Save();
            return true;
        }
        
        /// <summary>
        /// Returns the caller's profile after the same four-part check. Every out value is set to
        /// null first, so they stay null when the method returns false.
        /// </summary>
        public bool GetOwnDescription( string user_name, string password,
                                       out string contracts_url, out string full_name, out string company, out string post,
                                       out string mail, out string site, out string address, out string phone, out string description )
        {
            
            contracts_url = null;
            full_name = null;
            company = null;
            post = null;
            mail = null;
            site = null;
            address = null;
            phone = null;
            description = null;
            
            TradeUser user = null;
            string strStep = "";
            Processor local_proc = new Processor();
            user = (TradeUser)TradeUser.FetchByField(TradeUser.TypeObject, "Name", user_name);
            if (user != null)
                user.Logon(password);
            if (user == null || !user.IsAuthenticated || !user.IsExportClient || !user.Enable) {
                return false;
            }
            
            // The user is fetched again by primary key so that all profile fields are loaded, not
            // only the ones used for logon.
            user = TradeUser.Fetch(user.PrimaryKey);
            
            // The registry URL is a fixed prefix followed by the user's ID.
            contracts_url =  ("http://registry.example/CustomRegistry/RegistryAll.aspx?userid=" + user.ID); 
            full_name = user.FullName;
            company = user.Company;
            post = user.Post;
            mail = user.Mail;
            site = user.Web;
            address = user.Address;
            phone = user.Phone;
            description = user.Comment;
            return true;
        }
        
        /// <summary>
        /// Cuts text to at most nLength characters and returns null or empty text unchanged. For
        /// example, a 900-character subject with a limit of 850 keeps its first 850 characters.
        /// </summary>
        private string VerifyStringLength(string strText, int nLength)
        {
            if (string.IsNullOrEmpty(strText)) return strText;
            if (strText.Length <= nLength) return strText;
            return strText.Substring(0, nLength);
        }
        
        /// <summary>
        /// Region is the first two characters of KPP when KPP has at least two, otherwise the first
        /// two of INN, otherwise "00". For example, KPP 770101001 gives "77", and an empty KPP with
        /// INN 5012345678 gives "50".
        /// </summary>
        private string GetRegion(string INN, string KPP)
        {
            string strResult = "00";
            if (!string.IsNullOrEmpty(KPP) && KPP.Length >= 2)
                strResult = KPP.Substring(0, 2);
            else if (!string.IsNullOrEmpty(INN) && INN.Length >= 2)
                strResult = INN.Substring(0, 2);
            return strResult;
        }
        
        /// <summary>
        /// District is the first four characters of KPP, else of INN, else the region code followed
        /// by "00". For example, KPP "77" with an empty INN gives "7700".
        /// </summary>
        private string GetDistrict(string INN, string KPP)
        {
            string strResult = "0000";
            if (!string.IsNullOrEmpty(KPP) && KPP.Length >= 4)
                strResult = KPP.Substring(0, 4);
            else if (!string.IsNullOrEmpty(INN) && INN.Length >= 4)
                strResult = INN.Substring(0, 4);
            else{
                // Reached when neither value has four characters, so the region part can still
                // come from a two- or three-character value.
                strResult = GetRegion(INN, KPP) + "00";
            }
            return strResult;
        }
        
        /// <summary>
        /// Keeps an OKP code only when it has exactly six characters. Null, empty or any other
        /// length gives "000000". The type argument is not used.
        /// </summary>
        private string ConvertOKP(string okp, string type)
        {
            string strResult = "000000";
            if (string.IsNullOrEmpty(okp)) return strResult;
            if (okp.Length != 6) return strResult;
            return okp;
        }
        
         /// <summary>
         /// Looks only at the INN, whatever the KPP holds. It returns true when the INN is missing,
         /// shorter than nine characters, or all zeros after its first two characters. For example,
         /// 770000000 counts as empty, while 7701234567 does not. Callers then add the name to
         /// cache keys and lookups.
         /// </summary>
         private bool IsINNandKPPEmpty(string strINN, string strKPP)
         {
             if (string.IsNullOrEmpty(strINN) || strINN.Length < 9) return true;
             // This rule makes the region placeholders produced from postal prefixes count as
             // empty, so customers and producers identified only by such a code are also matched
             // by name.
             if (strINN.Substring(2).Replace("0", "").Length==0) return true;
             
             return false;
         }
        // В случае отсутствия ИННКПП и наличии адреса берёт регион/район из адреса
        private static string GetINNKPPFromAddress(string strINNKPP, string strAddress)
        {
            // The address is consulted only when the value is null, empty, or has fewer than two
            // non-zero characters. For example, 000000001 is replaced if possible, while
            // 7700000000 is kept as it is.
            if (string.IsNullOrEmpty(strINNKPP) || strINNKPP.Replace("0", "").Length < 2)
            {
                // With a null address, the original value, possibly null, is returned unchanged.
                if (strAddress != null)
                {
                    strAddress = strAddress.TrimStart();
                    // The address is split on commas, spaces, semicolons, tabs and newlines. Empty
                    // pieces from consecutive separators are skipped by the length check below.
                    string[] x = strAddress.Split(", ;\t\n".ToCharArray());
                    foreach (string y in x)
                    {
                        strAddress = y;
                        // Tokens shorter than three characters are skipped without reaching the
                        // stop check. A short house number therefore never ends the scan.
                        if (strAddress.Length < 3) continue;
                        // Only the first three characters are compared. A six-digit postal code
                        // such as 101000 is looked up as "101".
                        strAddress = strAddress.Substring(0, 3);
                            // All three characters must be digits. A token like "12a" or a street
                            // name is not looked up.
                            if (System.Text.RegularExpressions.Regex.IsMatch(strAddress, @"^\d+$"))
                            {
                               // коды регионов по первым цифрам почтового индекса
                               switch(strAddress)
                               {
                                 // The table maps a three-digit postal prefix to a nine-character
                                 // code with a two-digit region followed by zeros. Several
                                 // prefixes share one code. GetRegion and GetDistrict later read
                                 // this as region "NN" and district "NN00". An unlisted prefix
                                 // leaves the value unchanged.
                                 case "687": strINNKPP = "750000000"; break; // Дульдурга, забайкальский край
                                 case "385": strINNKPP = "010000000"; break; // a. Хатукай, респ. Адыгея
                                 case "649": strINNKPP = "040000000"; break; // Курайская, респ Алтай
                                 case "656": strINNKPP = "220000000"; break; // Рубцовск, алт.край
                                 case "658": strINNKPP = "220000000"; break; // Славгород, алт.край
                                 case "659": strINNKPP = "220000000"; break; // Славгород, алт.край
                                 case "675": strINNKPP = "280000000"; break; // Белогорск, амур. обл.
                                 case "676": strINNKPP = "280000000"; break; // Благовещенск, амур. обл.
                                 case "163": strINNKPP = "290000000"; break; // Архангельск
                                 case "164": strINNKPP = "290000000"; break; // Архангельск, арх. обл.
                                 case "165": strINNKPP = "290000000"; break; // Северодвинск
                                 case "416": strINNKPP = "300000000"; break; // Ахтубинск, Ахт-ый р-н, Астр. обл.
                                 case "414": strINNKPP = "300000000"; break; // Астрахань
                                 case "450": strINNKPP = "020000000"; break; // Мелеузовского р-на, респ. Башкортостан
                                 case "452": strINNKPP = "020000000"; break; // Уфа, респ. Башкортостан
                                 case "453": strINNKPP = "020000000"; break; // Уфа, респ. Башкортостан
                                 case "308": strINNKPP = "310000000"; break; // Белгород, белгородская обл.
                                 case "309": strINNKPP = "310000000"; break; // белгородская обл.
                                 case "241": strINNKPP = "320000000"; break; // Брянск, бря. обл.
                                 case "242": strINNKPP = "320000000"; break; // Брянск, бря. обл.
                                 case "243": strINNKPP = "320000000"; break; // Брянск, бря. обл.
                                 case "670": strINNKPP = "030000000"; break; // респ. Бурятия
                                 case "671": strINNKPP = "030000000"; break; // респ. Бурятия
                                 case "600": strINNKPP = "330000000"; break; // Владимир, вла. обл.
                                 case "601": strINNKPP = "330000000"; break; // Владимир, вла. обл.
                                 case "602": strINNKPP = "330000000"; break; // Владимир, вла. обл.
                                 case "400": strINNKPP = "340000000"; break; // Волгоград, волг. обл.
                                 case "403": strINNKPP = "340000000"; break; // Волгоград, волг. обл.
                                 case "404": strINNKPP = "340000000"; break; // Волгоград, волг. обл.
                                 case "160": strINNKPP = "350000000"; break; // Вологда, воло. обл.
                                 case "161": strINNKPP = "350000000"; break; // Вологда, воло. обл.
                                 case "162": strINNKPP = "350000000"; break; // Вологда, воло. обл.
                                 case "394": strINNKPP = "360000000"; break; // Воронеж, воро. обл.
                                 case "396": strINNKPP = "360000000"; break; // Воронеж, воро. обл.
                                 case "397": strINNKPP = "360000000"; break; // Воронеж, воро. обл.
                                 case "367": strINNKPP = "050000000"; break; // Дагестан
                                 case "368": strINNKPP = "050000000"; break; // Дахадаевского р-на, респ. Дагестан
                                 case "679": strINNKPP = "790000000"; break; // Биробиджан, еврейская а. обл.
                                 case "153": strINNKPP = "370000000"; break; // Иваново , ива. обл.
                                 case "155": strINNKPP = "370000000"; break; // Иваново , ива. обл.
                                 case "386": strINNKPP = "060000000"; break; // Джейрах, респ. Ингушетия
                                 case "664": strINNKPP = "380000000"; break; // Иркутск, иркутская обл.
                                 case "665": strINNKPP = "380000000"; break; // Иркутск, иркутская обл.
                                 case "666": strINNKPP = "380000000"; break; // Иркутск, иркутская обл.
                                 case "360": strINNKPP = "070000000"; break; // Нальчик, респ. Кабардино-балкария
                                 case "361": strINNKPP = "070000000"; break; // Нальчик, респ. Кабардино-балкария
                                 case "236": strINNKPP = "390000000"; break; // Калининград, Калi. обл.
                                 case "238": strINNKPP = "390000000"; break; // Калининград, Калi. обл.
                                 case "358": strINNKPP = "080000000"; break; // Элиста, респ. Калмыкия
                                 case "359": strINNKPP = "080000000"; break; // Элиста, респ. Калмыкия
                                 case "248": strINNKPP = "400000000"; break; // Калуга, калу. обл.
                                 case "249": strINNKPP = "400000000"; break; // Калуга, калу. обл.
                                 case "683": strINNKPP = "410000000"; break; // Петропавловск-Камчатский, Камчатского края
                                 case "684": strINNKPP = "410000000"; break; // Петропавловск-Камчатский, Камчатского края
                                 case "369": strINNKPP = "090000000"; break; // Карачаево-Черкессия 
                                 case "185": strINNKPP = "100000000"; break; // Петрозаводск, Респ. Карелия
                                 case "186": strINNKPP = "100000000"; break; // Петрозаводск, Респ. Карелия
                                 case "650": strINNKPP = "420000000"; break; // Анжеро-Судженск, Кемеровская обл.
                                 case "652": strINNKPP = "420000000"; break; // Белово, Кемеровская обл.
                                 case "653": strINNKPP = "420000000"; break; // Белово, Кемеровская обл.
                                 case "654": strINNKPP = "420000000"; break; // Белово, Кемеровская обл.
                                 case "610": strINNKPP = "430000000"; break; // Киров, кир. обл.
                                 case "612": strINNKPP = "430000000"; break; // Киров, кир. обл.
                                 case "613": strINNKPP = "430000000"; break; // Киров, кир. обл.
                                 case "167": strINNKPP = "110000000"; break; // Сыктывкар, респ. Коми
                                 case "168": strINNKPP = "110000000"; break; // Сыктывкар, респ. Коми
                                 case "169": strINNKPP = "110000000"; break; // Сыктывкар, респ. Коми
                                 case "619": strINNKPP = "590000000"; break; // Кудымкар, Коми-Пермяцк. а. обл.
                                 case "688": strINNKPP = "410000000"; break; // Карагинский район., Камчатский кр.
                                 case "156": strINNKPP = "440000000"; break; // Кострома, кос. обл.
                                 case "157": strINNKPP = "440000000"; break; // Кострома, кос. обл.
                                 case "350": strINNKPP = "230000000"; break; // Краснодар, красно. край
                                 case "352": strINNKPP = "230000000"; break; // Краснодар, красно. край
                                 case "353": strINNKPP = "230000000"; break; // Краснодар, красно. край
                                 case "354": strINNKPP = "230000000"; break; // Краснодар, красно. край
                                 case "660": strINNKPP = "240000000"; break; // Красноярск, красно. край
                                 case "662": strINNKPP = "240000000"; break; // Красноярск, красно. край
                                 case "663": strINNKPP = "240000000"; break; // Красноярск, красно. край
                                 case "640": strINNKPP = "450000000"; break; // Курган, кург. обл.
                                 case "641": strINNKPP = "450000000"; break; // Курган, кург. обл.
                                 case "305": strINNKPP = "460000000"; break; // Курск
                                 case "306": strINNKPP = "460000000"; break; // Курск
                                 case "307": strINNKPP = "460000000"; break; // Курск
                                 case "187": strINNKPP = "470000000"; break; // ленобл.
                                 case "188": strINNKPP = "470000000"; break; // ленобл.
                                 case "398": strINNKPP = "480000000"; break; // Липецк, липе. обл.
                                 case "399": strINNKPP = "480000000"; break; // Липецк, липе. обл.
                                 case "685": strINNKPP = "490000000"; break; // Магадан, маг. обл.
                                 case "686": strINNKPP = "490000000"; break; // Магадан, маг. обл.
                                 case "424": strINNKPP = "120000000"; break; // Йошкар-Ола, Республики Марий Эл
                                 case "425": strINNKPP = "120000000"; break; // Йошкар-Ола, Республики Марий Эл
                                 case "430": strINNKPP = "130000000"; break; // Саранск, респ. Мордовия
                                 case "431": strINNKPP = "130000000"; break; // Саранск, респ. Мордовия
                                 case "101": strINNKPP = "770000000"; break; // г. Москва
                                 case "102": strINNKPP = "770000000"; break; // г. Москва
                                 case "103": strINNKPP = "770000000"; break; // г. Москва
                                 case "104": strINNKPP = "770000000"; break; // г. Москва
                                 case "105": strINNKPP = "770000000"; break; // г. Москва
                                 case "106": strINNKPP = "770000000"; break; // г. Москва
                                 case "107": strINNKPP = "770000000"; break; // г. Москва
                                 case "108": strINNKPP = "770000000"; break; // г. Москва
                                 case "109": strINNKPP = "770000000"; break; // г. Москва
                                 case "110": strINNKPP = "770000000"; break; // г. Москва
                                 case "111": strINNKPP = "770000000"; break; // г. Москва
                                 case "112": strINNKPP = "770000000"; break; // г. Москва
                                 case "113": strINNKPP = "770000000"; break; // г. Москва
                                 case "114": strINNKPP = "770000000"; break; // г. Москва
                                 case "115": strINNKPP = "770000000"; break; // г. Москва
                                 case "116": strINNKPP = "770000000"; break; // г. Москва
                                 case "117": strINNKPP = "770000000"; break; // г. Москва
                                 case "118": strINNKPP = "770000000"; break; // г. Москва
                                 case "119": strINNKPP = "770000000"; break; // г. Москва
                                 case "120": strINNKPP = "770000000"; break; // г. Москва
                                 case "121": strINNKPP = "770000000"; break; // г. Москва
                                 case "122": strINNKPP = "770000000"; break; // г. Москва
                                 case "123": strINNKPP = "770000000"; break; // г. Москва
                                 case "124": strINNKPP = "770000000"; break; // г. Москва
                                 case "125": strINNKPP = "770000000"; break; // г. Москва
                                 case "126": strINNKPP = "770000000"; break; // г. Москва
                                 case "127": strINNKPP = "770000000"; break; // г. Москва
                                 case "128": strINNKPP = "770000000"; break; // г. Москва
                                 case "129": strINNKPP = "770000000"; break; // г. Москва
                                 case "140": strINNKPP = "500000000"; break; // Московская обл.
                                 case "141": strINNKPP = "500000000"; break; // Московская обл.
                                 case "142": strINNKPP = "500000000"; break; // Московская обл.
                                 case "144": strINNKPP = "500000000"; break; // Московская обл.
                                 case "183": strINNKPP = "510000000"; break; // Мурманск, мурм. обл.
                                 case "184": strINNKPP = "510000000"; break; // Мурманск, мурм. обл.
                                 case "166": strINNKPP = "830000000"; break; // Ненецкий а. округ
                                 case "603": strINNKPP = "520000000"; break; // Нижний Новгород, нижегор. обл.
                                 case "606": strINNKPP = "520000000"; break; // Нижний Новгород, нижегор. обл.
                                 case "607": strINNKPP = "520000000"; break; // Нижний Новгород, нижегор. обл.
                                 case "173": strINNKPP = "530000000"; break; // нов. обл.
                                 case "174": strINNKPP = "530000000"; break; // нов. обл.
                                 case "175": strINNKPP = "530000000"; break; // нов. обл.
                                 case "630": strINNKPP = "540000000"; break; // Новосибирск, новосиб. обл.
                                 case "632": strINNKPP = "540000000"; break; // Новосибирск, новосиб. обл.
                                 case "633": strINNKPP = "540000000"; break; // Новосибирск, новосиб. обл.
                                 case "644": strINNKPP = "550000000"; break; // Омск, омская обл.
                                 case "646": strINNKPP = "550000000"; break; // Омск, омская обл.
                                 case "460": strINNKPP = "560000000"; break; // Оренбург, оренб. обл.
                                 case "461": strINNKPP = "560000000"; break; // Оренбург, оренб. обл.
                                 case "462": strINNKPP = "560000000"; break; // Оренбург, оренб. обл.
                                 case "302": strINNKPP = "570000000"; break; // Орел, орл. обл.
                                 case "303": strINNKPP = "570000000"; break; // Орел, орл. обл.
                                 case "440": strINNKPP = "580000000"; break; // Пенза, пенз. обл.
                                 case "442": strINNKPP = "580000000"; break; // Пенза, пенз. обл.
                                 case "614": strINNKPP = "590000000"; break; // Пермь, перм. обл.
                                 case "617": strINNKPP = "590000000"; break; // Пермь, перм. обл.
                                 case "618": strINNKPP = "590000000"; break; // Пермь, перм. обл.
                                 case "690": strINNKPP = "250000000"; break; // Владивосток, приморский край
                                 case "692": strINNKPP = "250000000"; break; // приморский край
                                 case "180": strINNKPP = "600000000"; break; // Псков, пск. обл.
                                 case "181": strINNKPP = "600000000"; break; // Псков, пск. обл.
                                 case "182": strINNKPP = "600000000"; break; // Псков, пск. обл.
                                 case "344": strINNKPP = "610000000"; break; // Ростов-на-Дону, рост. обл.
                                 case "346": strINNKPP = "610000000"; break; // рост. обл.
                                 case "347": strINNKPP = "610000000"; break; // рост. обл.
                                 case "390": strINNKPP = "620000000"; break; // Рязань, ряз. обл.
                                 case "391": strINNKPP = "620000000"; break; // ряз. обл.
                                 case "443": strINNKPP = "630000000"; break; // Самара, сам. обл.
                                 case "445": strINNKPP = "630000000"; break; // сам. обл.
                                 case "446": strINNKPP = "630000000"; break; // сам. обл.
                                 case "190": strINNKPP = "780000000"; break; // г. Санкт-Петербург
                                 case "191": strINNKPP = "780000000"; break; // г. Санкт-Петербург
                                 case "192": strINNKPP = "780000000"; break; // г. Санкт-Петербург
                                 case "193": strINNKPP = "780000000"; break; // г. Санкт-Петербург
                                 case "194": strINNKPP = "780000000"; break; // г. Санкт-Петербург
                                 case "195": strINNKPP = "780000000"; break; // г. Санкт-Петербург
                                 case "196": strINNKPP = "780000000"; break; // г. Санкт-Петербург
                                 case "197": strINNKPP = "780000000"; break; // г. Санкт-Петербург
                                 case "198": strINNKPP = "780000000"; break; // г. Санкт-Петербург
                                 case "199": strINNKPP = "780000000"; break; // г. Санкт-Петербург
                                 case "410": strINNKPP = "640000000"; break; // Саратов, сар. обл.
                                 case "412": strINNKPP = "640000000"; break; // сар. обл.
                                 case "413": strINNKPP = "640000000"; break; // сар. обл.
                                 case "677": strINNKPP = "140000000"; break; // Нерюнгри
                                 case "678": strINNKPP = "140000000"; break; // Нерюнгри
                                 case "693": strINNKPP = "650000000"; break; // Пригородный район, Сахалинская обл.
                                 case "694": strINNKPP = "650000000"; break; // Пригородный район, Сахалинская обл.
                                 case "620": strINNKPP = "660000000"; break; // Екатеринбург, сверд. обл.
                                 case "622": strINNKPP = "660000000"; break; // Екатеринбург, сверд. обл.
                                 case "623": strINNKPP = "660000000"; break; // Екатеринбург, сверд. обл.
                                 case "624": strINNKPP = "660000000"; break; // Екатеринбург, сверд. обл.
                                 case "362": strINNKPP = "150000000"; break; // Владикавказ, Респ. Северная Осетия
                                 case "363": strINNKPP = "150000000"; break; // Владикавказ, Респ. Северная Осетия
                                 case "214": strINNKPP = "670000000"; break; // Смоленск, смол. обл.
                                 case "215": strINNKPP = "670000000"; break; // Смоленск, смол. обл.
                                 case "216": strINNKPP = "670000000"; break; // Смоленск, смол. обл.
                                 case "355": strINNKPP = "260000000"; break; // Ставрополь, ставроп. край
                                 case "356": strINNKPP = "260000000"; break; // Ставрополь, ставроп. край
                                 case "357": strINNKPP = "260000000"; break; // Ставрополь, ставроп. край
                                 case "647": strINNKPP = "240000000"; break;
                                 case "392": strINNKPP = "680000000"; break; // Моршанск, Тамбовской обл
                                 case "393": strINNKPP = "680000000"; break; // Моршанск, Тамбовской обл
                                 case "420": strINNKPP = "160000000"; break; // Казань, респ. Татарстан
                                 case "422": strINNKPP = "160000000"; break; // Казань, респ. Татарстан
                                 case "423": strINNKPP = "160000000"; break; // Казань, респ. Татарстан
                                 case "170": strINNKPP = "690000000"; break; // Тверь, твер. обл.
                                 case "171": strINNKPP = "690000000"; break; // Тверь, твер. обл.
                                 case "172": strINNKPP = "690000000"; break; // Тверь, твер. обл.
                                 case "634": strINNKPP = "700000000"; break; // Томск, томс. обл.
                                 case "636": strINNKPP = "700000000"; break; // Томск, томс. обл.
                                 case "300": strINNKPP = "710000000"; break; // Тула, тула. обл.
                                 case "301": strINNKPP = "710000000"; break; // Тула, тула. обл.
                                 case "667": strINNKPP = "170000000"; break; // Кызыл респ. Тыва
                                 case "668": strINNKPP = "170000000"; break; // Кызыл респ. Тыва
                                 case "625": strINNKPP = "720000000"; break; // Тюмень, Тюменская обл.
                                 case "626": strINNKPP = "720000000"; break; // Тюмень, Тюменская обл.
                                 case "627": strINNKPP = "720000000"; break; // Тюмень, Тюменская обл.
                                 case "426": strINNKPP = "180000000"; break; // Ижевск, Удмуртская респ.
                                 case "427": strINNKPP = "180000000"; break; // Ижевск, Удмуртская респ.
                                 case "432": strINNKPP = "730000000"; break; // Ульяновск, улья. обл.
                                 case "433": strINNKPP = "730000000"; break; // Ульяновск, улья. обл.
                                 case "669": strINNKPP = "390000000"; break;
                                 case "680": strINNKPP = "270000000"; break; // Хабаровск, хабар. край
                                 case "681": strINNKPP = "270000000"; break; // хабар. край
                                 case "682": strINNKPP = "270000000"; break; // хабар. край
                                 case "655": strINNKPP = "190000000"; break; // Абакан, Респ Хакасия
                                 case "628": strINNKPP = "860000000"; break; // Ханты-Мансийский а. округ
                                 case "454": strINNKPP = "740000000"; break; // Челябинск
                                 case "455": strINNKPP = "740000000"; break; // челяб. обл.
                                 case "456": strINNKPP = "740000000"; break; // челяб. обл.
                                 case "457": strINNKPP = "740000000"; break; // челяб. обл.
                                 case "364": strINNKPP = "200000000"; break; // Грозный респ. Чечня
                                 case "366": strINNKPP = "200000000"; break; // Грозный респ. Чечня
                                 case "672": strINNKPP = "750000000"; break; // Чита, забайкальский край
                                 case "673": strINNKPP = "750000000"; break; // забайкальский край
                                 case "674": strINNKPP = "750000000"; break; // забайкальский край
                                 case "428": strINNKPP = "210000000"; break; // Чебоксары, респ. Чувашия
                                 case "429": strINNKPP = "210000000"; break; // респ. Чувашия
                                 case "689": strINNKPP = "870000000"; break; // респ. Чукотка
                                 case "648": strINNKPP = "240000000"; break;
                                 case "629": strINNKPP = "890000000"; break; // город Лабытнанги Ямало-Ненецкий автономный округ
                                 case "150": strINNKPP = "760000000"; break; // г. Ярославль
                                 case "152": strINNKPP = "760000000"; break; // г. Ярославль
                               }
                            }
                            // The scan stops at the first token of three or more characters after
                            // which the value is non-empty. When the incoming value was already
                            // non-empty, for example "000", this means the first such token ends
                            // the scan whether or not it matched.
                            if (!string.IsNullOrEmpty(strINNKPP))break;
                    }
                    
                }
            }
            // Returns the mapped code, or the original value when the address gave no match.
            return strINNKPP;
        }
    }
}
