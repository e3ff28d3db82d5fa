/*
 * Runs queries in the local process and authenticates users by name and password, by token, or by
 * client SSL certificate. Each logon attempt either returns a fresh guest User or a User whose
 * AuthenticatedID is settled and then stored in AuthCache; GetUserByGUID later reads that entry
 * and LogonOut removes it. Inside a web request, failures and successes write a LogonHistory
 * record, and a successful logon also updates the user's own LogonHistory field. The static
 * Default and Base properties select which IProcessor instance is used process-wide, with Default
 * falling back to Base until it is set.
 */
using System;
using Torbetra;
using System.Data;
using System.Windows.Forms;
using System.Web;
using System.Web.Caching;
using Torbetra.Web;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Seamless implementation of IProcessor. This is the default processor.
	/// См. также <see cref="CyraTia.DataBase.RemoteProcessor"/>
	/// </summary>
	public class Processor : IProcessor
	{
		/// <summary>
		/// Контрол, из которого пришел вопрос для запуска.
		/// </summary>
		public Control _SenderControl;

		/// <summary>
		/// Контрол, из которого пришел вопрос для запуска.
		/// </summary>
		public Control SenderControl
		{
			get
			{
				return _SenderControl;
			}
			set
			{
				_SenderControl=value;
			}
		}

		/// <summary>
		/// This function will not logon anyone - use it only once on a client summary, never in methods.
		///  Данная функция не будет регистрировать пользователя - используйте это только один раз на клиенте, не используйте в методах.
		/// </summary>
		/// <param name="user_name"></param>
		/// <param name="password"></param>
		/// <param name="comment"></param>
		/// <returns>User</returns>
		public User Logon(string user_name, string password, string comment)
		{
			// A null or empty name returns a guest at once, with no query and no history record.
			if (user_name==null || user_name=="")
			{
				return GuestUser();
			}
			
			// Everything after the first '|' is a requested session ID. For example,
			// "alice|abc-123" gives user_name "alice" and guid "abc-123". Without a '|', a new
			// GUID is used.
			string[] au=user_name.Split('|');
			user_name=au[0];
			
			string guid = Guid.NewGuid().ToString();
			if (au.Length > 1)
				guid = au[1];

			User user = null;

			// The prefix test runs after the split, so only the text between "TOKEN@" and the
			// first '|' reaches LogonToken, without the session part.
			if (user_name.StartsWith("TOKEN@"))
			{
				return LogonToken(user_name.Substring("TOKEN@".Length), password, comment);
			}

			// Any exception thrown by the lookup or by the checks below is handled by the catch
			// further down, not passed straight to the caller.
			try
			{
				//Подгружаем пользователя со всей его подробной информацией
				Query UserQuery = new Query(User.TypeObject);
				// Top = 1 with an exact Name match means that, if several rows share a name, only
				// the first row returned is checked.
				UserQuery.Attributes.Add(User._AllAuthAttributes);
				UserQuery.Top = 1;
				UserQuery.Condition.Add(Criteria.Operator("Name",user_name));
				
				BaseObjectList users = UserQuery.Run();
				if (users != null && users.Count > 0)
					user = users[0] as User;
				
				//если пользователя нет то делаем гостя
				if (user == null)
				{
					//Записываем историю Входов
					try
					{
						// Failure records are written only inside a web request. The empty catch
						// keeps a logging error from replacing the guest result with an exception.
						if (System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Request != null)
						{

							LogonHistory lh = LogonHistory.CreateInstance() as LogonHistory;
							lh.UserID = 0;
							lh.DateTime = System.DateTime.Now;
							lh.Success = false;
							lh.UserName = user_name;
							lh.Host = (System.Web.HttpContext.Current==null)?"":System.Web.HttpContext.Current.Request.UserHostName;
							lh.Comment = "Такого пользователя не существует; " + "Username=" + user_name + "; LogonType=ClearPassword; IP=" + System.Web.HttpContext.Current.Request.UserHostAddress
								+ "; Hostname=" + ((System.Web.HttpContext.Current.Request.UserHostName==null)?"":System.Web.HttpContext.Current.Request.UserHostName) + ";\n";
							
							lh.Comment+=comment;
							lh.Save();
						}
					}
					catch
					{
					}
					// The guest is a new object that is neither cached nor given an
					// AuthenticatedID.
					return GuestUser();

				}


				//Eсли пользователь не активен(заблокирован)
				if (!user.Enable)
				{
					//Записываем историю Входов
					try
					{
						if (System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Request != null)
						{
							LogonHistory lh = LogonHistory.CreateInstance() as LogonHistory;
							// Unlike the unknown-name case, which records UserID 0, a blocked user
							// is recorded under their real ID.
							lh.UserID = user.ID;
							lh.DateTime = System.DateTime.Now;
							lh.Success = false;
							lh.UserName = user_name;
							lh.Host = (System.Web.HttpContext.Current==null)?"":System.Web.HttpContext.Current.Request.UserHostName;
							lh.Comment = "Пользователь заблокирован; "+"Username=" + user_name + "; IP=" + System.Web.HttpContext.Current.Request.UserHostAddress + "; LogonType=ClearPassword;\n";
							
							lh.Comment+=comment;
							lh.Save();
						}
					}
					catch
					{
					}

					return GuestUser();
				}

				//Проверка ип адреса
				if (user.AcceptIP!=null && user.AcceptIP!="")
				{
					// The address must equal one whole entry of AcceptIP; see IsListed. Outside a
					// web request this test is skipped, because the request address cannot be
					// read.
					if (System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Request != null && !IsListed(user.AcceptIP, System.Web.HttpContext.Current.Request.UserHostAddress))
					{
						//Записываем историю Входов
						try
						{
							if (System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Request != null)
							{
								LogonHistory lh = LogonHistory.CreateInstance() as LogonHistory;
								lh.UserID = user.ID;
								lh.DateTime = System.DateTime.Now;
								lh.Success = false;
								lh.UserName = user_name;
								lh.Host = (System.Web.HttpContext.Current==null)?"":System.Web.HttpContext.Current.Request.UserHostName;
								lh.Comment = "Пользователю вход с такого адреса запрещён (" + System.Web.HttpContext.Current.Request.UserHostAddress + "); " + "Username=" + user_name + "; IP=" + System.Web.HttpContext.Current.Request.UserHostAddress + "; LogonType=ClearPassword;\n";
								
								lh.Comment+=comment;
								lh.Save();
							}
						}
						catch
						{
						}
						return GuestUser();
					}
				}

				//Проверка по хосту
				if (user.AcceptHost!=null && user.AcceptHost!="")
				{
					// Both sides are lowercased. Appending "" turns a null UserHostName into an
					// empty string, so ToLower cannot throw here.
					if (System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Request != null && !IsListed(user.AcceptHost.ToLower(), (System.Web.HttpContext.Current.Request.UserHostName + "").ToLower()))
					{
						//Записываем историю Входов
						try
						{
							if (System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Request != null)
							{
                                LogonHistory lh = LogonHistory.CreateInstance() as LogonHistory;
								lh.UserID = user.ID;
								lh.DateTime = System.DateTime.Now;
								lh.Success = false;
								lh.UserName = user_name;
								lh.Host = (System.Web.HttpContext.Current==null)?"":System.Web.HttpContext.Current.Request.UserHostName;
								lh.Comment = "Пользователю вход с такого адреса запрещён (" + System.Web.HttpContext.Current.Request.UserHostName + "); " + "Username=" + user_name + "; IP=" + System.Web.HttpContext.Current.Request.UserHostAddress + "; LogonType=ClearPassword;\n";
								
								lh.Comment+=comment;
								lh.Save();
							}
						}
						catch
						{
						}
						return GuestUser();
					}
				}

				//проверка пароля
				if(!user.Logon(password))
				{
					// In this branch only Save is inside the try; building the record is not
					// guarded the same way.
					if (System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Request != null)
					{
                        LogonHistory lh = LogonHistory.CreateInstance() as LogonHistory;
						lh.UserID = user.ID;
						lh.DateTime = System.DateTime.Now;
						lh.Success = false;
						lh.UserName = user_name;
						lh.Host = (System.Web.HttpContext.Current==null)?"":System.Web.HttpContext.Current.Request.UserHostName;
						lh.Comment="Неверный пароль; " + "Username=" + user_name + "; IP=" + System.Web.HttpContext.Current.Request.UserHostAddress + "; LogonType=ClearPassword;\n";
						
						lh.Comment+=comment;
						try
						{
							lh.Save();
						}
						catch
						{
						}
					}
					return GuestUser();
				}

				// The session ID is settled only after every check has passed. A requested ID
				// already held by another user's cache entry is replaced; see ResolveSessionID.
				user.AuthenticatedID = ResolveSessionID(guid, user);
			}
			catch(Exception e)
			{

				//ИСКЛЮЧИТЕЛЬНЫЙ СЛУЧАЙ! Если база пустая то создадим админа от имени которого можно будет создать базу
				//Данный блок нужен для системы при инициализации. Может возникнуть в случае повреждения в таблице User
				try
				{
					// This bootstrap runs only for the fixed administrator name and password. For
					// any other credentials nothing is rethrown, so execution continues with user
					// as it stood when the exception occurred, which is null if the exception came
					// before a row was read.
					if (user_name.ToLower() == "administrator" && password == "password")
					{
						//Нужно убедиться что база пустая
						int user_count=0;
						try
						{
							Query UserQuery = new Query(User.TypeObject);
							// If the count query throws and the User table does exist, the
							// original exception is rethrown. If the table is missing, user_count
							// stays 0 and the database counts as empty.
							user_count=UserQuery.QueryRowsCount();
						}
						catch

						{
							//Пустой считается только база без таблицы User
							if (User.CreateInstance().IsTableExist)
								throw e;
						}

						// A nonzero count means real users exist, so the original failure is
						// surfaced rather than handing out an administrator.
						if (user_count > 0)
						{
							//База не пуста
							throw e;
						}

						// The administrator exists only in memory and is never saved here. It is
						// marked authenticated directly, without a password check, and takes the
						// raw guid instead of going through ResolveSessionID.
						user = User.CreateInstance() as User;
							
						user.Name="administrator";
						user.IsExportClient=true;
						user.IsAdmin=true;
						user.IsAuthenticated=true;
						user.AuthenticatedID = guid;
					}
				}
				catch
				{
					//База не пуста
					throw e;
				}
			}

			// Both the normal path and the bootstrap path end here: the user is cached under its
			// AuthenticatedID, and inside a web request the success is recorded.
			if (user!=null)
			{
				AuthCache.Add(user.AuthenticatedID, user);
				if (System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Request != null)
				{
					//Записываем в историю пользователя логин
					User un = User.Fetch(user.ID) as User;
					un.LogonHistory=(user.LogonHistory+"").Replace("'" + System.Web.HttpContext.Current.Request.UserHostAddress + "';","");
					un.LogonHistory+="'" + System.Web.HttpContext.Current.Request.UserHostAddress + "';";

					un.LogonHistory=(un.LogonHistory+"").Replace("'" + System.Web.HttpContext.Current.Request.UserHostName + "';","");
					un.LogonHistory+="'" + System.Web.HttpContext.Current.Request.UserHostName + "';";

					// Only this save is unguarded; an exception here propagates to the caller,
					// after the cache entry has already been added.
					un.Save();

					//Записываем историю Входов
					LogonHistory lh = LogonHistory.CreateInstance() as LogonHistory;
					lh.UserID = user.ID;
					lh.DateTime = System.DateTime.Now;
					lh.Success = true;
					lh.Host = (System.Web.HttpContext.Current==null)?"":System.Web.HttpContext.Current.Request.UserHostName;
					lh.UserName = user_name;
					lh.Comment = "Успешный вход; " + "Username=" + user_name + "; IP=" + System.Web.HttpContext.Current.Request.UserHostAddress + "; LogonType=ClearPassword;\n";
					
					lh.Comment+=comment;
					try
					{
						lh.Save();
					}
					catch
					{
					}
				}
			}

			return user;
		}

		/// <summary>
		/// This is the token path of Logon. The token must exist, be enabled and name an owner; the
		/// owner's password must match token_password; and the owner must then pass the same
		/// enable, IP and host checks as a password logon.
		/// </summary>
		private User LogonToken(string token_id, string token_password, string comment)
		{
			if (token_id==null || token_id=="")
			{
				return GuestUser();
			}

			User user = null;
			Token token = null;

			string[] au=token_id.Split('|');
			token_id=au[0];
			
			// The same '|' convention as in Logon: the text after the first '|' is the requested
			// session ID, and otherwise a new GUID is used.
			string guid = Guid.NewGuid().ToString();
			if (au.Length > 1)
				guid = au[1];

			try
			{
				//Подгружаем токен и владельца
				Query TokenQuery = new Query(Token.TypeObject);
				// Besides the token's own attributes, the owner's Name is loaded through a path,
				// so OwnerUser is available without a second query.
				TokenQuery.Attributes.Add(BaseObject.CreateInstance(Token.EntryName).AllAttributes);
				TokenQuery.Attributes.Add(new Path("OwnerUser","Name"));
				TokenQuery.Attributes.Add(new Path("Enable"));
				TokenQuery.Top = 1;
				
				TokenQuery.Condition.Add(Criteria.Operator("TokenID",token_id));
				
				BaseObjectList tokens = TokenQuery.Run();
				// Top = 1: only the first token with this TokenID is used.
				if (tokens != null && tokens.Count > 0)
					token = tokens[0] as Token;
				
				//если токена нет то делаем гостя
				if (token == null)
				{
					//Записываем историю Входов
					try
					{
						if (System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Request != null)
						{

							LogonHistory lh = LogonHistory.CreateInstance() as LogonHistory;
							lh.UserID = 0;
							lh.DateTime = System.DateTime.Now;
							lh.Success = false;
							lh.UserName = token_id;
							lh.Host = (System.Web.HttpContext.Current==null)?"":System.Web.HttpContext.Current.Request.UserHostName;
							lh.Comment = "Такого токена не существует; " + "TokenID=" + token_id + "; LogonType=Token; IP=" + System.Web.HttpContext.Current.Request.UserHostAddress
								+ "; Hostname=" + ((System.Web.HttpContext.Current.Request.UserHostName==null)?"":System.Web.HttpContext.Current.Request.UserHostName) + ";\n";
							
							lh.Comment+=comment;
							lh.Save();
						}
					}
					catch
					{
					}
					return GuestUser();

				}


				//Eсли токен не активен(заблокирован)
				if (!token.Enable)
				{
					//Записываем историю Входов
					try
					{
						if (System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Request != null)
						{
							LogonHistory lh = LogonHistory.CreateInstance() as LogonHistory;
							// UserID is 0 for token-level failures because the owner has not been
							// loaded at this point.
							lh.UserID = 0;
							lh.DateTime = System.DateTime.Now;
							lh.Success = false;
							lh.UserName = token_id;
							lh.Host = (System.Web.HttpContext.Current==null)?"":System.Web.HttpContext.Current.Request.UserHostName;
							lh.Comment = "Токен заблокирован; "+"TokenID=" + token_id + "; IP=" + System.Web.HttpContext.Current.Request.UserHostAddress + "; LogonType=ClearPassword;\n";
							
							lh.Comment+=comment;
							lh.Save();
						}
					}
					catch
					{
					}

					return GuestUser();
				}

				//проверяем что указан пользователь
				if (token.OwnerUser==null)
				{
					//Записываем историю Входов
					try
					{
						if (System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Request != null)
						{
							LogonHistory lh = LogonHistory.CreateInstance() as LogonHistory;
							lh.UserID = 0;
							lh.DateTime = System.DateTime.Now;
							lh.Success = false;
							lh.UserName = token_id;
							lh.Host = (System.Web.HttpContext.Current==null)?"":System.Web.HttpContext.Current.Request.UserHostName;
							lh.Comment = "Токен не привязан к пользователю; "+"TokenID=" + token_id + "; IP=" + System.Web.HttpContext.Current.Request.UserHostAddress + "; LogonType=ClearPassword;\n";
							
							lh.Comment+=comment;
							lh.Save();
						}
					}
					catch
					{
					}

					return GuestUser();
				}

				// The owner is loaded with full auth attributes. A wrong owner password returns a
				// guest with no history record, unlike the other failures.
				user = User.Fetch(token.OwnerUser.ID,User._AllAuthAttributes) as User;
				//проверка пароля владельца токена
				if (!user.Logon(token_password))
					return GuestUser();
				// LogonByToken and the session ID are applied before the owner's enable check. A
				// blocked owner still gets a guest result, and is not cached, because the return
				// happens before AuthCache.Add.
				user.LogonByToken();
				user.AuthenticatedID = ResolveSessionID(guid, user);

				//Eсли пользователь не активен(заблокирован)
				if (!user.Enable)
				{
					//Записываем историю Входов
					try
					{
						if (System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Request != null)
						{
							LogonHistory lh = LogonHistory.CreateInstance() as LogonHistory;
							lh.UserID = user.ID;
							lh.DateTime = System.DateTime.Now;
							lh.Success = false;
							// Records for the token path store the owner name joined to the token
							// ID, such as "alice- T123", so they can be told apart from password
							// logons.
							lh.UserName = user.Name+"- "+token_id;
							lh.Host = (System.Web.HttpContext.Current==null)?"":System.Web.HttpContext.Current.Request.UserHostName;
							lh.Comment = "Пользователь заблокирован; "+"TokenID=" + token_id + "; IP=" + System.Web.HttpContext.Current.Request.UserHostAddress + "; LogonType=ClearPassword;\n";
							
							lh.Comment+=comment;
							lh.Save();
						}
					}
					catch
					{
					}

					return GuestUser();
				}

				//Проверка ип адреса
				if (user.AcceptIP!=null && user.AcceptIP!="")
				{
					// This is the same IP and host allow-list logic as in Logon, applied to the
					// token's owner.
					if (System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Request != null && !IsListed(user.AcceptIP, System.Web.HttpContext.Current.Request.UserHostAddress))
					{
						//Записываем историю Входов
						try
						{
							if (System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Request != null)
							{
								LogonHistory lh = LogonHistory.CreateInstance() as LogonHistory;
								lh.UserID = user.ID;
								lh.DateTime = System.DateTime.Now;
								lh.Success = false;
								lh.UserName = user.Name+"- "+token_id;
								lh.Host = (System.Web.HttpContext.Current==null)?"":System.Web.HttpContext.Current.Request.UserHostName;
								lh.Comment = "Пользователю вход с такого адреса запрощено (" + System.Web.HttpContext.Current.Request.UserHostAddress + "); " + "TokenID=" + token_id + "; IP=" + System.Web.HttpContext.Current.Request.UserHostAddress + "; LogonType=ClearPassword;\n";
								
								lh.Comment+=comment;
								lh.Save();
							}
						}
						catch
						{
						}
						return GuestUser();
					}
				}

				//Проверка по хосту
				if (user.AcceptHost!=null && user.AcceptHost!="")
				{
					if (System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Request != null && !IsListed(user.AcceptHost.ToLower(), (System.Web.HttpContext.Current.Request.UserHostName + "").ToLower()))
					{
						//Записываем историю Входов
						try
						{
							if (System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Request != null)
							{
                                LogonHistory lh = LogonHistory.CreateInstance() as LogonHistory;
								lh.UserID = user.ID;
								lh.DateTime = System.DateTime.Now;
								lh.Success = false;
								lh.UserName = user.Name+"- "+token_id;
								lh.Host = (System.Web.HttpContext.Current==null)?"":System.Web.HttpContext.Current.Request.UserHostName;
								lh.Comment = "Пользователю вход с такого адреса запрощено (" + System.Web.HttpContext.Current.Request.UserHostName + "); " + "TokenID=" + token_id + "; IP=" + System.Web.HttpContext.Current.Request.UserHostAddress + "; LogonType=ClearPassword;\n";
								
								lh.Comment+=comment;
								lh.Save();
							}
						}
						catch
						{
						}
						return GuestUser();
					}
				}
			}
			catch(Exception)
			{				
			}

			// The catch above discards any exception. If user was already assigned when the
			// exception occurred, the method still reaches this block with that user.
			if (user!=null)
			{
				AuthCache.Add(user.AuthenticatedID, user);
				if (System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Request != null)
				{
					//Записываем в историю пользователя логин
					User un = User.Fetch(user.ID) as User;
					un.LogonHistory=(user.LogonHistory+"").Replace("'" + System.Web.HttpContext.Current.Request.UserHostAddress + "';","");
					un.LogonHistory+="'" + System.Web.HttpContext.Current.Request.UserHostAddress + "';";

					un.LogonHistory=(un.LogonHistory+"").Replace("'" + System.Web.HttpContext.Current.Request.UserHostName + "';","");
					un.LogonHistory+="'" + System.Web.HttpContext.Current.Request.UserHostName + "';";

					un.Save();

					//Записываем историю Входов
					LogonHistory lh = LogonHistory.CreateInstance() as LogonHistory;
					lh.UserID = user.ID;
					lh.DateTime = System.DateTime.Now;
					lh.Success = true;
					lh.Host = (System.Web.HttpContext.Current==null)?"":System.Web.HttpContext.Current.Request.UserHostName;
					// The success record keeps the combined owner-and-token name used by the
					// failure records above.
					lh.UserName = user.Name+"- "+token_id;
					lh.Comment = "Успешный вход; " + "TokenID=" + token_id + "; IP=" + System.Web.HttpContext.Current.Request.UserHostAddress + "; LogonType=ClearPassword;\n";
					
					lh.Comment+=comment;
					try
					{
						lh.Save();
					}
					catch
					{
					}
				}
			}

			return user;
		}

		/// <summary>
		/// Вход под текущим SSL пользователем.
		/// </summary>
		/// <param name="comment"></param>
		/// <returns></returns>
		public User LogonBySSL(string comment)
		{
			// This returns a new guest unless GetUserBySSL produced an authenticated user. No
			// password, IP or host checks are made on this path.
			User user = GetUserBySSL();
			if (user == null || !user.IsAuthenticated)
				return GuestUser();

			{
				//Записываем историю Входов
				if (System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Request != null)
				{
					LogonHistory lh = LogonHistory.CreateInstance() as LogonHistory;
					lh.UserID = user.ID;
					lh.DateTime = System.DateTime.Now;
					lh.Success = true;
					lh.Host = (System.Web.HttpContext.Current==null)?"":System.Web.HttpContext.Current.Request.UserHostName;
					lh.Comment = "Успешный вход; " + "Username=" + user.Name + "; IP=" + System.Web.HttpContext.Current.Request.UserHostAddress + "; LogonType=SSL;\n";
					
					lh.UserName = user.Name;
					// The certificate's properties are added to the success record so the
					// certificate used can be identified from the log.
					HttpClientCertificate c = System.Web.HttpContext.Current.Request.ClientCertificate;
					lh.Comment += "\nIsPresent=" + c.IsPresent + "\nIssuer=" + c.Issuer + "\nIsValid=" + c.IsValid + "\nSerialNumber=" + c.SerialNumber
						+ "\nServerIssuer=" + c.ServerIssuer + "\nServerSubject=" + c.ServerSubject + "\nValidFrom=" + c.ValidFrom + "\nValidUntil=" + c.ValidUntil + "\nSubject=" + c.Subject + "\n";
					
					lh.Comment+=comment;
					try
					{
						lh.Save();
					}
					catch
					{
					}
				}
				// This path does not call ResolveSessionID. The user is cached under whatever
				// AuthenticatedID it already carries, and caching happens even outside a web
				// request.
				AuthCache.Add(user.AuthenticatedID, user);
			}
			return user;
		}
		
		/// <summary>
		/// Executes for local database.
		/// Выполняет запрос локальной базы.
		/// </summary>
		/// <param name="query">query to the database. Only QueryObject and Query allowed.
		/// Запросы к базе данных. Объекты могут быть только  QueryObject или Query.
		/// </param>
		/// <param name="obj">Object to update/insert/delete/create/drop.
		/// Объект для обновления/вставки/удаления/создания/дропа/.
		/// </param>
		/// <returns>One of the BaseObjectList, int, bool, IDataReader
		/// BaseObjectList, int, bool, IDataReader 1 из возможных типов. Тип возвращаемого объекта зависит от типа запроса.
		/// </returns>
		public object Run(BaseQuery query, object obj)
		{
			// No checks or remote calls happen here; the result type is decided by the query's
			// RunLocal, and a null query throws.
			return query.RunLocal(obj);
		}

		/// <summary>
		/// Returns server time.
		/// Возвращает время на сервере.
		/// </summary>
		/// <returns>DateTime
		/// DateTime
		/// </returns>
		public DateTime GetServerDateTime()
		{
			// This is the local clock of the process running the queries, so it is the server's
			// time only when this processor runs on the server.
			return DateTime.Now;
		}


		
		/// <summary>
		/// The local processor is created eagerly, so Base is non-null until someone sets it
		/// otherwise.
		/// </summary>
		internal static IProcessor _Base=new Processor();

		private static IProcessor _Default;

		/// <summary>
		/// The current default processor. This processor is used for all queries.
		/// Текущий обработчик запросов по умолчанию.
		/// Этот обработчик используется для всех запросов.
		/// </summary>
		public static IProcessor Default
		{
			get
			{
				// The first read with no explicit value copies _Base into _Default. Setting Base
				// after that point does not change Default. Setting Default to null makes the next
				// read fall back to the current Base again.
				if (_Default==null)
					_Default=_Base;
				return _Default;
			}
			set
			{
				_Default = value;
			}
		}

		/// <summary>
		/// Processor base. Default local Processor.
		/// Основной процессор. По умолчанию локальный процессор.
		/// </summary>
		public static IProcessor Base
		{
			get
			{
				return _Base;
			}
			set
			{
				// Replacing Base affects Default only while _Default is still null.
				_Base = value;
			}
		}

		/// <summary>
		/// Get guest user.
		/// Получить гостевой аккаунт.
		/// </summary>
		/// <returns>User</returns>
		public static User GuestUser()
		{
			// Every call returns a new instance, so a caller can change the guest without
			// affecting other guests.
			User user = null;
			user = new User();
			user.Name = "Guest";
			user.FullName = "Гостевая учетная запись";

			return user;
		}

		/// <summary>
		/// Return current user logon by ssl certificate
		/// </summary>
		/// <returns></returns>
		public static User GetUserBySSL()
		{
			User user = null;
			
			// A missing or empty CN means no usable certificate, so a guest is returned without
			// querying the database.
			string cn_subject = GetCurrentCertificateCN();
			if (string.IsNullOrEmpty(cn_subject))
				return GuestUser();

			Query q = new Query(User.TypeObject);
			q.Attributes.Add(User._InfoAttributes);

			q.Top = 1;
			
			//Для входа по сертификату пользователь должен иметь галочку «сертификат»
			q.AddCriterion("AND", "Certificate='" + cn_subject.Replace("'", "''") + "'");
			
			//Кэш запроса пользователя включен на 300 секунд
			BaseObjectList users = null;
			// The query text is the cache key. It contains the CN with single quotes doubled (for
			// example "O'Neil" becomes "O''Neil"), so each distinct CN gets its own cached result.
			string qq = q.ToString();
			users = CacheEx.Get(qq) as BaseObjectList;
			
			if (users == null)
			{
				users = q.Run();
				CacheEx.Add(qq, users, null, DateTime.Now.AddSeconds(300), TimeSpan.Zero, CacheItemPriority.High, null);
			}
			
			if (users != null && users.Count > 0)
			{
				user = users[0] as User;
			}

			if (user!=null)
			{
				// Authentication is decided by LogonWithCertificate; the row match alone does not
				// make the user authenticated.
				user.LogonWithCertificate(cn_subject);
			}


			// A matched user that LogonWithCertificate does not authenticate is turned into a
			// guest, so callers never receive an unauthenticated real account from this method.
			if (user==null || !user.IsAuthenticated)
				return GuestUser();

			return user;
		}

		public static User GetUserByGUID(string guid)
		{
			// This returns null if the key is absent or the cached value is not a User.
			User user = AuthCache.Get(guid) as User;
			return user;
		}

		/// <summary>
		/// Возвращает запрошенный идентификатор сессии, если он не занят другим пользователем, иначе новый.
		/// </summary>
		private static string ResolveSessionID(string requested, User user)
		{
			// An empty request (for example from "alice|") gets a fresh GUID.
			if (string.IsNullOrEmpty(requested))
				return Guid.NewGuid().ToString();
			User existing = AuthCache.Get(requested) as User;
			// The requested ID is shared only with the same user. If "abc" is cached for user ID 7
			// and user ID 9 asks for it, user 9 gets a new GUID; user 7 asking again keeps "abc".
			if (existing != null && existing.ID != user.ID)
				return Guid.NewGuid().ToString();
			return requested;
		}

		/// <summary>
		/// Есть ли значение среди элементов списка AcceptIP/AcceptHost (разделители ';', ',', пробелы, кавычки).
		/// </summary>
		private static bool IsListed(string list, string value)
		{
			return Array.IndexOf(list.Split(new char[] { ';', ',', ' ', '\t', '\r', '\n', '\'' }, StringSplitOptions.RemoveEmptyEntries), value) >= 0;
		}

		/// <summary>
		/// Разлогинивает указанного пользователя
		/// </summary>
		/// <param name="user"></param>
		public void LogonOut(User user)
		{
			// Users that were never cached, such as guests without an AuthenticatedID, are
			// ignored. Logging out only removes the cache entry and writes no history.
			if (user == null || string.IsNullOrEmpty(user.AuthenticatedID))
				return;
			AuthCache.Remove(user.AuthenticatedID);
		}

		/// <summary>
		/// Возвращает Common Name из Subject сертификата пользователя.
		/// </summary>
		/// <returns></returns>
		public static string GetCurrentCertificateCN()
		{
			string cn_subject = null;
			// Outside a web request, or with no client certificate, there is no CN to return.
			if (System.Web.HttpContext.Current==null || System.Web.HttpContext.Current.Request.ClientCertificate==null)
				return null;
			
			HttpClientCertificate current_user_certificate = System.Web.HttpContext.Current.Request.ClientCertificate;
			
			// The certificate must be present and valid and have a non-empty Subject; otherwise
			// null is returned.
			if (current_user_certificate.IsValid && current_user_certificate.IsPresent && !string.IsNullOrEmpty(current_user_certificate.Subject))
			{
				//Определение текущего пользователя
				cn_subject = current_user_certificate.Subject;
				if (string.IsNullOrEmpty(cn_subject))
					return null;
				
				// Отрезаем все за CN= до ","
				
				int loc = cn_subject.ToUpper().IndexOf("CN=");
				// The "CN=" search is case-insensitive because it runs on an uppercased copy. If
				// there is no "CN=", the whole Subject up to the first comma is used instead.
				if (loc >= 0) cn_subject = cn_subject.Substring(loc + 3);
				
				// Example: "O=Org, CN=Ivan Petrov, C=RU" becomes "Ivan Petrov, C=RU" after the cut
				// at "CN=", then "Ivan Petrov" after the cut at the comma and the trim.
				loc = cn_subject.IndexOf(',');
				if (loc >= 0) cn_subject = cn_subject.Substring(0, loc);
				
				cn_subject = cn_subject.Trim();
				return cn_subject;
			}
			else
			{
				return null;
			}
		}

		private void MakeStatistic(BaseQuery query)
		{
			if (query == null || query.ObjectType == null)
				return;
			
		}

		/// <summary>
		/// Данный метод служит для проверки доступности сервера.
		/// </summary>
		/// <returns></returns>
		public bool IsAccessible()
		{
			// The local processor runs in the caller's own process, so it always reports itself as
			// reachable.
			return true;
		}
	}
}
