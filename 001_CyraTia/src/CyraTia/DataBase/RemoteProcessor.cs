/*
 * Publishes a Processor to remote clients over .NET Remoting. Every IProcessor member forwards to
 * one server-side Processor instance, so logon, the session cache and queries all run in the
 * server process.
 */
using System;
using System.Windows.Forms;
using Torbetra.Web;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Обработчик запросов, публикуемый через .NET Remoting: вызовы клиента (IProcessor)
	/// выполняет на сервере локальный Processor. Объект живёт, пока жив сервер.
	/// </summary>
	[Serializable()]
	public class RemoteProcessor : MarshalByRefObject, IProcessor
	{
		[NonSerialized]
		private Processor _Local = new Processor();

		public RemoteProcessor()
		{
		}

		private Processor Local
		{
			get
			{
				// _Local is NonSerialized, so a deserialized copy starts with null and builds its
				// own Processor here.
				if (_Local == null) _Local = new Processor();
				return _Local;
			}
		}

		/// <summary>
		/// Бессрочная аренда: опубликованный объект не собирается сборщиком мусора Remoting.
		/// </summary>
		public override object InitializeLifetimeService()
		{
			return null;
		}

		public bool IsAccessible()
		{
			return true;
		}

		public Control SenderControl
		{
			get { return Local.SenderControl; }
			// A value set through the proxy is stored on the server-side Processor, not on the
			// client.
			set { Local.SenderControl = value; }
		}

		public User Logon(string user, string password, string comment)
		{
			return Local.Logon(user, password, comment);
		}

		public User LogonBySSL(string comment)
		{
			return Local.LogonBySSL(comment);
		}

		public object Run(BaseQuery query, object obj)
		{
			return Local.Run(query, obj);
		}

		public DateTime GetServerDateTime()
		{
			return Local.GetServerDateTime();
		}
	}
}
