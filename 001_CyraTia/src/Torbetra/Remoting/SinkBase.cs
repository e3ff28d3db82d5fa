using System;
using System.IO;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Messaging;

namespace Torbetra.Remoting
{
	/// <summary>
	/// Основа канальных приёмников, создаваемых поставщиком по атрибуту customSinkType.
	/// </summary>
	public abstract class SinkBase
	{
	}

	/// <summary>
	/// Основа серверных приёмников: ProcessRequest обрабатывает поток запроса до следующего
	/// приёмника (форматтера), ProcessResponse — поток ответа после него; state передаётся
	/// от запроса к ответу.
	/// </summary>
	public abstract class ServerSinkBase : SinkBase
	{
		public virtual void ProcessRequest(IMessage message, ITransportHeaders headers, ref Stream stream, ref object state)
		{
		}

		public virtual void ProcessResponse(IMessage message, ITransportHeaders headers, ref Stream stream, object state)
		{
		}
	}

	/// <summary>
	/// Основа клиентских приёмников: ProcessRequest обрабатывает поток запроса перед отправкой,
	/// ProcessResponse — поток полученного ответа.
	/// </summary>
	public abstract class ClientSinkBase : SinkBase
	{
		public virtual void ProcessRequest(IMessage message, ITransportHeaders headers, ref Stream stream, ref object state)
		{
		}

		public virtual void ProcessResponse(IMessage message, ITransportHeaders headers, ref Stream stream, object state)
		{
		}
	}
}
