/*
 * Changes a user's password through the query pipeline: ChangePassword packs a command code and
 * three strings into an object array and passes it to Run, and RunLocal unpacks that array and
 * dispatches on the command. The layout is command at index 0, then user name, old password and
 * new password, so both sides must agree on it.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Web;
using System.Web.Security;
using System.Web.Caching;

namespace CyraTia.DataBase
{
	[Serializable]
	public class PasswordQuery:BaseQuery
	{
		#region Конструкторы
		public PasswordQuery()
		{
		}
		
		public PasswordQuery(SerializationInfo info,StreamingContext context):base(info,context)
		{
		}
		#endregion
		#region Процедура запуска запроса на локальном сервере
		public override object RunLocal(object _obj)
		{
			if(_obj==null)return null;
			
			object[] param=(object[])(_obj);
			
			// Any command other than ChangePassword falls through and yields null.
			switch((Command)(param[0]))
			{
				case Command.ChangePassword:
					return ChangePasswordLocal((string)param[1],(string)param[2],(string)param[3]);
			}
			return null;
		}
		#endregion
		#region Дополнительные процедуры
		public bool ChangePassword(string user_name,string old_password,string new_password)
		{
			return (bool)(Run(new object[]{Command.ChangePassword,user_name,old_password,new_password}));
		}
		
		
		public static bool ChangePasswordS(string user_name,string old_password,string new_password)
		{
			PasswordQuery q=new PasswordQuery();
			return q.ChangePassword(user_name,old_password,new_password);
		}
		
		private bool ChangePasswordLocal(string user_name,string old_password,string new_password)
		{
			Query q=new Query(User.TypeObject);

			q.Attributes.Add(User._InfoAttributes);
			q.Top=1;
			q.AddCriterion("AND","Enable=1");
			// Single quotes are doubled so a name like O'Neil stays inside the SQL literal, and a
			// null name is searched as empty.
			q.AddCriterion("AND","Name='"+(user_name??"").Replace("'","''")+"'");
	
			BaseObjectList users=q.Run();

			if(users==null || users.Count==0)
				return false;

			User user=(User)(users[0]);

			if(!user.Logon(old_password))
				return false;

			// An unchanged password returns true without saving.
			if(old_password.Equals(new_password))
				return true;
			user.Password=new_password;
			user.Save();

			return true;

		}
		#endregion

		private enum Command:int
		{
			ChangePassword=0,
		}

		public delegate void VoidDelegate();
	}
}
