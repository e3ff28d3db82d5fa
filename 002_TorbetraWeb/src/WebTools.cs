/*
 * Keeps the signed-in User and the interface culture code in the ASP.NET session for the current
 * request. The culture is also written to a cookie lasting _COOKIE_LIFE_DAYS days, so it survives
 * a new session. InitCultureToSession prefers that cookie, and GetCurrentCultureFromSession falls
 * back from session to cookie to the default 25. Only the codes 25, 9 and 7 are ever returned; any
 * other stored value reads as 25.
 */
using System;
using System.Collections.Generic;
using CyraTia.DataBase;
using System.Web;
using System.Web.SessionState;


namespace Torbetra.Web
{
	public class WebTools
	{
		private static string _SES_USER = "User";

		public static void SetCurrentUserToSession(User user)
		{
			HttpSessionState session = System.Web.HttpContext.Current.Session;
			// Session is null when the handler runs without session state, and the user is then
			// not stored.
			if (session != null)
			{
				session[_SES_USER] = user;
			}
        }

		public static User GetCurrentUserFromSession()
		{
			HttpSessionState session = System.Web.HttpContext.Current.Session;
			if (session == null)
				return null;
			User user  = session[_SES_USER] as User;
			return user;
		}

		public static void ClearCurrentUserFromSession()
		{
			HttpSessionState session = System.Web.HttpContext.Current.Session;
			if (session != null)
			{
                session[_SES_USER] = null;
			}
		}

        private const int _COOKIE_LIFE_DAYS = 7; // –годы жизни cookies в которых хранитс€ установленный реципиентом €зык
		private static int nDefaultCulture = 25;
		private static string _SES_CULTURE = "CurrentLanguageCode";

		/// <summary>
		/// The session key and the cookie name share the same text.
		/// </summary>
		private static string _COOKIE_CULTURE = "CurrentLanguageCode";

		public static void InitCultureToSession(string strCulture)
		{
			HttpSessionState session = System.Web.HttpContext.Current.Session;
			HttpRequest request = System.Web.HttpContext.Current.Request;
			HttpCookie cookie = request.Cookies[_COOKIE_CULTURE];

			// A cookie that parses as an integer wins, even a code outside 25, 9 and 7. For
			// example, cookie "42" stores 42, which GetCurrentCultureFromSession later reads as
			// 25. Setting it again also restarts the cookie's lifetime.
			if (cookie != null)
			{
				try
				{
					int nCultureCode = Int32.Parse(cookie.Value);
					SetCurrentCultureToSession(nCultureCode);
				}
				catch
				{
					SetCurrentCultureToSession(strCulture);
				}
			}
			else
			{
				SetCurrentCultureToSession(strCulture);
			}
		}

        public static void SetCurrentCultureToSession(int nCultureCode)
        {
            HttpSessionState session = System.Web.HttpContext.Current.Session;
            HttpResponse response = System.Web.HttpContext.Current.Response;
            if (session != null)
            {
                session[_SES_CULTURE] = nCultureCode;
            }
            if (response != null)
            {
                //安装一个cookie
                HttpCookie cookie = new HttpCookie(_COOKIE_CULTURE);
                cookie.Expires = System.DateTime.Now.AddDays(_COOKIE_LIFE_DAYS);
                cookie.Value = nCultureCode.ToString();
                response.Cookies.Add(cookie);
            }
        }

        public static void SetCurrentCultureToSession(string strCulture)
		{
			int nCultureCode = 25; // RU

			// The checks are case-insensitive and run in order, with later matches overriding
			// earlier ones: "en-US" gives 9, "de-DE" gives 7 and "ru-en" gives 9. A string
			// matching none stays 25.
			if (strCulture.ToLower().IndexOf("ru") >= 0)
			{
				nCultureCode = 25; // RU
			}

			if (strCulture.ToLower().IndexOf("en") >= 0)
			{
				nCultureCode = 9; // ENUS
			}

			if (strCulture.ToLower().IndexOf("de") >= 0)
			{
				nCultureCode = 7; // DE
			}

			HttpSessionState session = System.Web.HttpContext.Current.Session;
			HttpResponse response = System.Web.HttpContext.Current.Response;
			if (session != null)
			{
				session[_SES_CULTURE] = nCultureCode;
			}
			if (response != null)
			{
				//安装一个cookie
				HttpCookie cookie = new HttpCookie(_COOKIE_CULTURE);
				cookie.Expires = System.DateTime.Now.AddDays(_COOKIE_LIFE_DAYS);
				cookie.Value = nCultureCode.ToString();
				response.Cookies.Add(cookie);
			}
		}

		public static int GetCurrentCultureFromSession()
		{
			int nCode = nDefaultCulture;

            HttpSessionState session = System.Web.HttpContext.Current.Session;
			HttpRequest request = System.Web.HttpContext.Current.Request;
			// The session value takes precedence; the cookie is read only when there is no session
			// or no value in it. An unparsable cookie such as "abc" returns 25.
			if (session == null || session[_SES_CULTURE] == null)
			{
				HttpCookie cookie = request.Cookies[_COOKIE_CULTURE];
              if (cookie != null)
              {
              try
              {
			       nCode = Int32.Parse(cookie.Value);
              }
		      catch
               {
                   return nDefaultCulture;
			   }
			 }
			}
			else
			{
             try
               {
			       // A non-integer session value fails the unboxing cast and falls back to the
			       // default.
			       nCode =  (int)session[_SES_CULTURE];
               }
		          catch
               {
                   return nDefaultCulture;
			   }
			}


            //判断  支持三种语言 否则默认
			if (nCode == 25 || nCode == 9 || nCode == 7)
			{
				return nCode;
			}
			else
			{
				return nDefaultCulture;
			}
		}

		public static void ClearCurrentCultureFromSession()
		{
			HttpSessionState session = System.Web.HttpContext.Current.Session;
			HttpResponse response = System.Web.HttpContext.Current.Response;
			if (session != null)
			{
				session[_SES_CULTURE] = null;
			}
			if (response != null)
			{
				//删除cookie: 过期的cookie由浏览器删除
				HttpCookie cookie = new HttpCookie(_COOKIE_CULTURE);
				cookie.Expires = System.DateTime.Now.AddDays(-1);
				// Set rather than Add replaces any culture cookie already added to this response,
				// so the expired one is what the browser receives.
				response.Cookies.Set(cookie);
			}
		}
	}
}
