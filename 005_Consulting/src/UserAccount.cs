/*
 * Tracks a user's remaining allowances for template requests, expert-analysis requests and
 * questions, which are kept as counters on the account record whose ID equals the user ID. The two
 * shorter UpdateAccount overloads fill in a zero change, the template counter and the current
 * user, and all the work happens in the three-argument version. That version checks permission and
 * loads the record, creating one with starting counts if none exists. It then applies the change
 * unless that would go below zero and reloads the record into dtAccount. getAccountData relies on
 * that reload to return fresh data.
 */
using CyraTia.DataBase;
using System;
using System.Windows.Forms;
using Consulting.UserControls;
using System.Data;
using Consulting.Properties;

namespace Consulting
{
    /// <summary>
    /// Класс представляющий пользовательский счёт
    /// </summary>
    public class UserAccount
    {
        /// <summary>
        /// Holds the latest account row loaded by UpdateAccount; it starts empty and stays as it
        /// was when a call returns early or a change is refused.
        /// </summary>
        DataTable dtAccount = new DataTable();

        /// <summary>
        /// Обновление аккаунта
        /// </summary>
        /// <returns></returns>
        public bool UpdateAccount()
        {
            // A change of 0 saves nothing, so this only makes sure the record exists and refreshes
            // dtAccount.
            return this.UpdateAccount(0, AccountType.Запрос_шаблона);
        }

        /// <summary>
        /// Обновление аккаунта
        /// </summary>
        /// <param name="change"></param>
        /// <param name="at"></param>
        /// <returns></returns>
        public bool UpdateAccount(int change, AccountType at)
        {
            return this.UpdateAccount(change, at, UserControlBase._ConsultingUser.TalnerenUser.ID);
        }

        /// <summary>
        /// Обновление аккаунта пользователя
        /// </summary>
        /// <param name="change"></param>
        /// <param name="at"></param>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public bool UpdateAccount(int change, AccountType at, int UserID)
        {
            // Users may only change their own account unless they hold the administrator role; any
            // other ID returns false before a query is run.
            if (UserID != UserControlBase._ConsultingUser.TalnerenUser.ID && !UserControlBase._ConsultingUser.TalnerenUser.IsInRole("Consalting: Администратор"))
                return false;

            Query q = new Query(ConsAccount.ObjectType);
            q.Attributes = ConsAccount._AllAttributes.Clone();
            q.AddCriterionEqual("AND", "ID", UserID);
            BaseObjectList acl;
            try
            {
                // A query error is shown to the user and reported as false.
                acl = q.Run();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message );
                return false;
            }

            int count = 0;
            bool ret = false;
            string AttributeName = "";
            // Maps the request type to the counter attribute that it spends.
            switch (at)
            {
                case AccountType.Запрос_шаблона:// Отправка запроса на формирование шаблона
                    AttributeName = "CountRequest";
                    break;
                case AccountType.Запрос_экспертного_анализа:// Отправка запроса на формирование анализа
                    AttributeName = "CountRequestAnalize";
                    break;
                case AccountType.Получить_консультацию://Отправка вопроса 
                    AttributeName = "CountQuestion";
                    break;
                default:
                    break;
            }

            if (acl.Count > 0)
            {
                count = int.Parse(acl[0][AttributeName].ToString());
                // A change that would make the counter negative is refused: with 0 left, a change
                // of -1 gives -1, so false is returned, nothing is saved and dtAccount is not
                // reloaded.
                if (count + change < 0)
                    ret = false;
                else
                {
                    if (change != 0)
                    {

                        try
                        {
                            if (AttributeName == "")
                            {
                                MessageBox.Show("Ошибка выбора типа счётчика.");
                                ret = false;
                            }
                            else
                            {
                                // Example: with 3 template requests left, a change of -1 stores 2.
                                acl[0][AttributeName] = int.Parse(acl[0][AttributeName].ToString()) + change;
                                acl[0].Save();
                                ret = true;
                            }
                        }
                        catch (Exception e) 
                        {
                            MessageBox.Show(e.Message); 
                            ret = false; 
                        }
                        
                    }
                    else
                        ret = true;

                    // Reloads the record after any save so that dtAccount shows the stored values.
                    QueryValue qv = new QueryValue(ConsAccount.EntryName);
                    qv.Attributes = ConsAccount._AllAttributes.Clone();
                    qv.AddCriterionEqual("AND", "ID", UserID);
                    dtAccount = qv.QueryTable();
                }
            }
            else
            {
                // With no record yet, a new one gets 10 questions, 3 template requests and 3
                // analysis requests, with terms not accepted and sharing off, and the call is
                // repeated so the same path runs against it.
                ConsAccount acc = new ConsAccount();
                acc.CountQuestion = 10;
                acc.CountRequest = 3;
                acc.CountRequestAnalize = 3;
                acc.AcceptTerms = false;
                acc.ShareTemplates = false;
                acc.ID = UserID;
                acc.Save();
                return this.UpdateAccount(change, at, UserID);
            }
            return ret;
        }
        /// <summary>
        /// зачитка данных аккаунта
        /// </summary>
        /// <returns></returns>
        public DataTable getAccountData()
        {
            // Called with the default arguments only to refresh dtAccount; its result is ignored.
            this.UpdateAccount();
            return dtAccount;
        }
    }
}
