/*
 * Plugs a custom client-side sink into a .NET Remoting channel chain. ClientSinkProvider first
 * creates the sinks of the providers after it, then wraps them in a ClientChannelSink that holds a
 * new instance of the configured ClientSinkBase type. ClientChannelSink calls the instance's
 * ProcessRequest before passing the message on and ProcessResponse after the reply, handing the
 * same state object between the two. CompressionClientSink is one such instance: it compresses
 * every request and decompresses replies that are marked as compressed.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Messaging;

namespace Torbetra.Remoting
{
	/// <summary>
	/// Поставщик клиентского приёмника из конфигурации Remoting:
	/// &lt;provider type="Torbetra.Remoting.ClientSinkProvider, CyraTia" customSinkType="..."/&gt;
	/// (после форматтера). Тип customSinkType наследует ClientSinkBase.
	/// </summary>
	public class ClientSinkProvider : SinkProviderBase, IClientChannelSinkProvider
	{
		private IClientChannelSinkProvider next;

		public ClientSinkProvider(IDictionary properties, ICollection providerData)
			: base(properties, providerData)
		{
		}

		public IClientChannelSinkProvider Next
		{
			get { return next; }
			set { next = value; }
		}

		public IClientChannelSink CreateSink(IChannelSender channel, string url, object remoteChannelData)
		{
			// The rest of the chain is built first, so this sink can wrap it.
			IClientChannelSink nextSink = next == null ? null : next.CreateSink(channel, url, remoteChannelData);
			// Each channel sink gets a new instance of CustomSinkType, created through its
			// parameterless constructor.
			return new ClientChannelSink(nextSink, (ClientSinkBase)Activator.CreateInstance(CustomSinkType));
		}
	}

	/// <summary>
	/// Звено цепочки клиентских приёмников, вызывающее ClientSinkBase вокруг следующего звена.
	/// </summary>
	public class ClientChannelSink : BaseChannelSinkWithProperties, IClientChannelSink
	{
		private readonly IClientChannelSink nextSink;
		private readonly ClientSinkBase sink;

		public ClientChannelSink(IClientChannelSink nextSink, ClientSinkBase sink)
		{
			this.nextSink = nextSink;
			this.sink = sink;
		}

		public IClientChannelSink NextChannelSink
		{
			get { return nextSink; }
		}

		public void ProcessMessage(IMessage msg, ITransportHeaders requestHeaders, Stream requestStream,
			out ITransportHeaders responseHeaders, out Stream responseStream)
		{
			object state = null;
			// ProcessRequest may replace the request stream and set state; the replaced stream is
			// what the next sink receives.
			sink.ProcessRequest(msg, requestHeaders, ref requestStream, ref state);
			nextSink.ProcessMessage(msg, requestHeaders, requestStream, out responseHeaders, out responseStream);
			// The same state set by ProcessRequest is handed to ProcessResponse for this call.
			sink.ProcessResponse(msg, responseHeaders, ref responseStream, state);
		}

		public void AsyncProcessRequest(IClientChannelSinkStack sinkStack, IMessage msg, ITransportHeaders headers, Stream stream)
		{
			object state = null;
			sink.ProcessRequest(msg, headers, ref stream, ref state);
			// The state is pushed with this sink so the remoting stack can return it later to
			// AsyncProcessResponse.
			sinkStack.Push(this, state);
			nextSink.AsyncProcessRequest(sinkStack, msg, headers, stream);
		}

		public void AsyncProcessResponse(IClientResponseChannelSinkStack sinkStack, object state, ITransportHeaders headers, Stream stream)
		{
			// No message is available on the asynchronous reply path, so null is passed for it.
			sink.ProcessResponse(null, headers, ref stream, state);
			sinkStack.AsyncProcessResponse(headers, stream);
		}

		public Stream GetRequestStream(IMessage msg, ITransportHeaders headers)
		{
			// Returning null makes the formatter write the request into its own stream, which then
			// passes through ProcessMessage.
			return null;
		}
	}

	/// <summary>
	/// Клиентская пара к CompressionServerSink: сжимает запрос (заголовок Compressed) и
	/// распаковывает ответ, пришедший сжатым.
	/// </summary>
	public class CompressionClientSink : ClientSinkBase
	{
		public override void ProcessRequest(IMessage message, ITransportHeaders headers, ref Stream stream, ref object state)
		{
			// Every request is compressed at level 6, and the header tells the other side to
			// decompress it.
			stream = Torbetra.Zip.Tools.Compress(stream, 6);
			headers["Compressed"] = "true";
		}

		public override void ProcessResponse(IMessage message, ITransportHeaders headers, ref Stream stream, object state)
		{
			// Only replies that carry the Compressed header are decompressed; others are passed
			// through as they are.
			if (headers != null && headers["Compressed"] != null)
			{
				int size;
				stream = Torbetra.Zip.Tools.DeCompress(stream, out size);
			}
		}
	}
}
