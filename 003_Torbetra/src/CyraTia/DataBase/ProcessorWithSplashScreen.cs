/*
 * Wraps an IProcessor so that calls from a foreground thread run through a SplashForm, while calls
 * already on a background thread go straight to the processor. Queries are routed by
 * ObjectTypeName to processors registered with BindObjectToProcessor, and fall back to the main
 * Processor. Logon and LogonBySSL sign in the main processor first and then each distinct bound
 * processor. A successful Logon caches the credentials in static fields. Run uses those
 * credentials to log on again once when the server reports an expired session, and it also retries
 * once after a connection failure.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Threading;
using CyraTia;
using CyraTia.DataBase;
using Torbetra.Windows.Forms;
using Torbetra.Windows.Dialogs;

namespace CyraTia.DataBase
{
    public class ProcessorWithSplashScreen : IProcessor
    {
        private Control _SenderControl = null;

        public Control SenderControl
        {
            get { return _SenderControl; }
            set { _SenderControl = value; }
        }

        public IProcessor Processor;
        /// <summary>
        /// Authentication ID from the last main logon that returned one. It is static, so every
        /// instance shares it, and it is appended to the user name sent to bound processors.
        /// </summary>
        private static string authID;

        /// <summary>
        /// Credentials of the last authenticated Logon. They are static and shared by all
        /// instances, and Run reuses them to sign in again after the session expires.
        /// </summary>
        private static string last_user;
        private static string last_password;
        private static string last_comment;
        private static DateTime last_time;

        /// <summary>
        /// Registers a processor for queries whose ObjectTypeName equals name. Dictionary.Add
        /// throws if the name is already bound, and one processor may be bound under several names.
        /// </summary>
        public void BindObjectToProcessor(string name, IProcessor proc)
        {
            object_bind_processors.Add(name, proc);
        }

        /// <summary>
        /// Returns the bound processor for the query's ObjectTypeName, or the main Processor when
        /// the name is empty or unbound.
        /// </summary>
        private IProcessor GetProcessor(BaseQuery q)
        {
            if (!string.IsNullOrEmpty(q.ObjectTypeName))
                if (object_bind_processors.ContainsKey(q.ObjectTypeName))
                    return object_bind_processors[q.ObjectTypeName];
            return Processor;
        }

        public string SplashFormCaption;
        public bool ShowSplash;

        private SplashForm _form;
        /// <summary>
        /// Each read creates a new SplashForm and stores it in _form, so every call site works with
        /// a fresh form.
        /// </summary>
        private SplashForm CurrentSplashForm
        {
            get 
            {
                lock (this)
                {
                    _form = new SplashForm();
                    return _form;
                }
            }
        }

        /// <summary>
        /// Carries a target processor and its arguments into a ThreadStart. Each method calls one
        /// IProcessor member and stores its return value in Result, which the caller reads once
        /// SplashForm.Show returns.
        /// </summary>
        private class AsyncProcessCall
        {
            public IProcessor Processor;
            public object[] Params;

            public object Result;

            public AsyncProcessCall(IProcessor processor, object[] process)
            {
                Processor = processor;
                Params = process;
            }

            public void IsAccessible()
            {
                this.Result = this.Processor.IsAccessible();
            }

            public void GetServerDateTime()
            {
                this.Result = this.Processor.GetServerDateTime();
            }

            public void Logon()
            {
               this.Result = this.Processor.Logon((string)this.Params[0], (string)this.Params[1], (string)this.Params[2]);
            }

            public void LogonBySSL()
            {
                this.Result = this.Processor.LogonBySSL((string)this.Params[0]);
            }

            public void Run()
            {
                Result = Processor.Run((BaseQuery)this.Params[0], this.Params[1]);
            }
        }

        private Dictionary<string, IProcessor> object_bind_processors = new Dictionary<string, IProcessor>();

        /// <summary>
        /// Splash display is enabled by default.
        /// </summary>
        public ProcessorWithSplashScreen(IProcessor processor, string splashFormCaption)
        {
            Processor = processor;
            this.ShowSplash = true;
            this.SplashFormCaption = splashFormCaption;
        }

        /// <summary>
        /// Reports true without consulting the wrapped processor.
        /// </summary>
        public bool IsAccessible()
        {
            return true;
        }

        /// <summary>
        /// Returns null when no main processor is set. Bound processors are signed in only when the
        /// user has a non-empty AuthenticatedID, and a user becomes the current principal with
        /// cached credentials only when IsAuthenticated is true.
        /// </summary>
        public User Logon(string user_name, string password, string comment)
        {
            if (this.Processor == null)
                return null;

            User user = null;
            // Background threads call the processor directly, without a splash form.
            if (Thread.CurrentThread.IsBackground)
            {
                user = Processor.Logon(user_name, password, comment);
                if (user != null && !string.IsNullOrEmpty(user.AuthenticatedID))
                {
                    authID = user.AuthenticatedID;
                    // Duplicates are dropped so that a processor bound under several names signs
                    // in only once.
                    List<IProcessor> list = new List<IProcessor>();
                    foreach (IProcessor p in object_bind_processors.Values)
                        if (!list.Contains(p))
                            list.Add(p);

                    // Bound processors receive the user name joined to the authentication ID, so
                    // user "admin" with ID "a1" sends "admin|a1".
                    foreach (IProcessor p in list)
                        p.Logon(user_name + "|" + authID, password, comment);
                }
            }
            else
            {
                SplashForm form = this.CurrentSplashForm;

                form.Text = "Аутентификация...";

                AsyncProcessCall paramz = new AsyncProcessCall(this.Processor, new object[] { user_name, password, comment });

                form.Show(new ThreadStart(paramz.Logon), true);

                // Result is read right after Show returns, so this relies on Show finishing the
                // call first.
                user = (User)paramz.Result;

                //************ processes by splash
                if (user != null && !string.IsNullOrEmpty(user.AuthenticatedID))
                {
                    authID = user.AuthenticatedID;                                        
                    List<IProcessor> list = new List<IProcessor>();
                    foreach (IProcessor p in object_bind_processors.Values)
                        if (!list.Contains(p))
                            list.Add(p);

                    // Holds any error from the main logon. A later bound-processor error replaces
                    // it, so only the last error found is reported after the loop.
                    Exception ex = form.Exception;

                    foreach (IProcessor p in list)                        
                    {
                        AsyncProcessCall paramz2 = new AsyncProcessCall(p, new object[] { user_name + "|" + authID, password, comment });
                        // Each bound logon gets its own fresh splash form.
                        form = this.CurrentSplashForm;
                        form.Show(new ThreadStart(paramz2.Logon), true);

                        User user2 = (User)paramz2.Result;
                        if (form.Exception != null)
                            ex = form.Exception;
                    }

                    if (ex != null) ExceptionsHandler.Exception(null, ex);
                }
            }

            // These cached values feed the automatic re-logon in Run.
            if (user != null && user.IsAuthenticated)
            {
                User.CurrentPrincipal = user;
                last_user = user_name;
                last_password = password;
                last_comment = comment;
                last_time = DateTime.Now;
            }
            return user;
        }


        /// <summary>
        /// Unlike Logon, bound processors are signed in whether or not the main SSL logon returned
        /// a user. No credentials are cached and no principal is set.
        /// </summary>
        public User LogonBySSL(string comment)
        {            
            if (Thread.CurrentThread.IsBackground)
            {
                User user = Processor.LogonBySSL(comment);
                List<IProcessor> list = new List<IProcessor>();
                foreach (IProcessor p in object_bind_processors.Values)
                    if (!list.Contains(p))
                        list.Add(p);

                foreach (IProcessor p in list)
                    p.LogonBySSL(comment);                
                return user;
            }
            else
            {
                
                SplashForm form = this.CurrentSplashForm;

                form.Text = "Аутентификация...";

                AsyncProcessCall paramz = new AsyncProcessCall(this.Processor, new object[] { comment });

                form.Show(new ThreadStart(paramz.LogonBySSL), true);

                //************ processes by splash
                List<IProcessor> list = new List<IProcessor>();
                foreach (IProcessor p in object_bind_processors.Values)
                    if (!list.Contains(p))
                        list.Add(p);

                foreach (IProcessor p in list)
                {
                    AsyncProcessCall paramz2 = new AsyncProcessCall(p, new object[] { comment });
                    form = this.CurrentSplashForm;
                    form.Show(new ThreadStart(paramz2.LogonBySSL), true);
                }

                // form is the last splash created, so this shows the final bound logon's error, or
                // the main logon's error when nothing is bound.
                if (form.Exception != null) MessageBox.Show(form.Exception.ToString());
                              
                return (User)paramz.Result;
            }
        }

        /// <summary>
        /// Returns null for a null query. The loop runs at most twice because b is cleared on the
        /// first retry, so a second expired-session or connection error is reported instead of
        /// retried.
        /// </summary>
        public object Run(BaseQuery query, object obj)
        {
            if (query == null)
                return null;
            bool b = true;

            Exception ex1 = null;
            AsyncProcessCall paramz = null;

            do
            {

                ex1 = null;

                paramz = null;
                // A query without an authentication ID takes it from the current principal. Any
                // exception from reading the principal is ignored, and the ID stays empty.
                if (string.IsNullOrEmpty(query.UserAuthenticatedID))
                {
                    try
                    {
                        User user1 = User.CurrentPrincipal;
                        if (user1 != null) query.UserAuthenticatedID = user1.AuthenticatedID;                        
                    }
                    catch { }
                }

                if (System.Threading.Thread.CurrentThread.IsBackground)
                {
                    try
                    {
                        // On success the background path returns at once. paramz stays null, so
                        // after a reported error the method returns null.
                        return GetProcessor(query).Run(query, obj);
                    }
                    catch (Exception ex)
                    {
                        // Thread aborts are recognised by their text and rethrown rather than
                        // handled.
                        if (ex.ToString().Contains("ThreadAbortException"))
                            throw ex;
                        else
                            ex1 = ex;
                    }                    
                }
                else
                {
                    SplashForm form = this.CurrentSplashForm;
                    form.Text = "";
                    paramz = new AsyncProcessCall(GetProcessor(query), new object[] { query, obj });
                    try
                    {
                        // Unlike the logon calls, Show is called here without the extra flag.
                        // Errors come back through form.Exception.
                        form.Show(new ThreadStart(paramz.Run));
                        ex1 = form.Exception;
                    }
                    catch (Exception)
                    {
                        ex1 = form.Exception;
                    }
                    form.Exception = null;
                }

                if (ex1 != null)
                {
                        if(ex1.ToString().Contains("ThreadAbortException"))
                            throw ex1;

                        // Matches the server's session-expired message, but only on the first pass
                        // and only when credentials are cached. The authentication ID is cleared
                        // so the next pass takes it from the newly logged-on principal. A failed
                        // re-logon rethrows the original error.
                        if (b && ex1.Message != null && ex1.Message.Contains("Время вашей сессии истекло, пожалуйста перезапустите приложение.") && !string.IsNullOrEmpty(last_user))
                        {
                            Exception expired = ex1;
                            b = false;
                            query.UserAuthenticatedID = null;
                            ex1 = null;

                            User user = Logon(last_user, last_password, last_comment);
                            if (user != null)
                            {                                
                                User.CurrentPrincipal = user;
                                continue;
                            }
                            else throw expired;
                        }

                        //System.Net.WebException
                        if (b && (ex1.GetType() == typeof(System.Net.WebException) ||
                            (ex1.Message != null && ex1.Message.Contains("The underlying connection was closed")))
                            )
                        {
                            // A WebException or a closed-connection message is retried once
                            // without logging on again.
                            ex1 = null;
                            b = false;
                            continue;
                        }


                        // Any other error, or any error seen on the retry pass, goes to the shared
                        // handler, and the method then returns what the last call produced.
                        ExceptionsHandler.Exception(null, ex1);                        
                }
                break;
            } while (true);

            // paramz is null after the background path fails. On the splash path it holds the
            // result of the last attempt.
            if (paramz == null)
                return null;
            return paramz.Result;
        }

        /// <summary>
        /// Falls back to the local DateTime.Now when no processor is set, when the splash call
        /// fails twice or yields null, or when anything throws.
        /// </summary>
        public DateTime GetServerDateTime()
        {
            try
            {
                if (this.Processor == null)
                {
                    ExceptionsHandler.Exception(new Exception("Нет объекта доступа на сервер (Processor)"));
                    return DateTime.Now;
                }

                if (Thread.CurrentThread.IsBackground)
                {
                    return this.Processor.GetServerDateTime();
                }
                else
                {
                    SplashForm form = this.CurrentSplashForm;
                    if (form == null)
                        return this.Processor.GetServerDateTime();

                    form.Text = "Получение времени сервера...";

                    AsyncProcessCall paramz = new AsyncProcessCall(this.Processor,null);

                    form.Show(new ThreadStart(paramz.GetServerDateTime));

                    // Retries once with a new call object on a fresh splash form. A second failure
                    // is reported, and local time is returned.
                    if (form.Exception != null)
                    {
                        paramz = new AsyncProcessCall(this.Processor, null);   
                        form.Show(new ThreadStart(paramz.GetServerDateTime));

                        if (form.Exception != null)
                        {
                            ExceptionsHandler.Exception(form.Exception);
                            return DateTime.Now;
                        }
                    }

                    if (paramz.Result == null)
                        return DateTime.Now;
                    return (DateTime)paramz.Result;
                }                
            }
            catch (Exception ex)
            {
                ExceptionsHandler.Exception(null, ex);
                return DateTime.Now;
            }
        }
    }
}
