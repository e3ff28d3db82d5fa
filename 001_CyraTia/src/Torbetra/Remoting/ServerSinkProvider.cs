/*
 * Plugs a custom server-side sink into a .NET Remoting channel chain. ServerSinkProvider builds
 * the following providers' sinks first, then wraps them in a ServerChannelSink holding an instance
 * of the configured ServerSinkBase type, passing configuration when the type accepts it.
 * ServerChannelSink runs the request hook, pushes itself on the sink stack and calls the next
 * sink; the response hook runs at once when processing completes, or later through
 * AsyncProcessResponse when the reply comes asynchronously.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Messaging;

namespace Torbetra.Remoting
{
	/// <summary>
	/// Поставщик серверного приёмника из конфигурации Remoting:
	/// &lt;provider type="Torbetra.Remoting.ServerSinkProvider, CyraTia" customSinkType="..."&gt;&lt;customData .../&gt;&lt;/provider&gt;.
	/// Тип customSinkType наследует ServerSinkBase.
	/// </summary>
	public class ServerSinkProvider : SinkProviderBase, IServerChannelSinkProvider
	{
		private IServerChannelSinkProvider next;

		public ServerSinkProvider(IDictionary properties, ICollection providerData)
			: base(properties, providerData)
		{
		}

		public IServerChannelSinkProvider Next
		{
			get { return next; }
			set { next = value; }
		}

		public IServerChannelSink CreateSink(IChannelReceiver channel)
		{
			IServerChannelSink nextSink = next == null ? null : next.CreateSink(channel);
			ServerSinkBase sink;
			// The configuration constructor is used only when provider data exists and the type
			// has a constructor taking ServerSinkConfiguration; otherwise the parameterless
			// constructor is called.
			if (SinkProviderData != null && CustomSinkType.GetConstructor(new Type[] { typeof(Configuration.ServerSinkConfiguration) }) != null)
				sink = (ServerSinkBase)Activator.CreateInstance(CustomSinkType, new Configuration.ServerSinkConfiguration(SinkProviderData, channel));
			else
				sink = (ServerSinkBase)Activator.CreateInstance(CustomSinkType);
			return new ServerChannelSink(nextSink, sink);
		}

		/// <summary>
		/// Adds nothing to the channel data.
		/// </summary>
		public void GetChannelData(IChannelDataStore channelData)
		{
		}
	}

	/// <summary>
	/// Звено цепочки серверных приёмников, вызывающее ServerSinkBase вокруг следующего звена.
	/// </summary>
	public class ServerChannelSink : BaseChannelSinkWithProperties, IServerChannelSink
	{
		private readonly IServerChannelSink nextSink;
		private readonly ServerSinkBase sink;

		public ServerChannelSink(IServerChannelSink nextSink, ServerSinkBase sink)
		{
			this.nextSink = nextSink;
			this.sink = sink;
		}

		public IServerChannelSink NextChannelSink
		{
			get { return nextSink; }
		}

		public ServerProcessing ProcessMessage(IServerChannelSinkStack sinkStack, IMessage requestMsg, ITransportHeaders requestHeaders, Stream requestStream,
			out IMessage responseMsg, out ITransportHeaders responseHeaders, out Stream responseStream)
		{
			object state = null;
			sink.ProcessRequest(requestMsg, requestHeaders, ref requestStream, ref state);
			// Pushing before the call lets an asynchronous reply find this sink and its state
			// through AsyncProcessResponse.
			sinkStack.Push(this, state);
			ServerProcessing processing = nextSink.ProcessMessage(sinkStack, requestMsg, requestHeaders, requestStream,
				out responseMsg, out responseHeaders, out responseStream);
			// On Complete the reply is already here, so the stack entry is removed and the
			// response hook runs now; for Async the entry stays for AsyncProcessResponse, and for
			// OneWay no response hook runs.
			if (processing == ServerProcessing.Complete)
			{
				sinkStack.Pop(this);
				sink.ProcessResponse(responseMsg, responseHeaders, ref responseStream, state);
			}
			return processing;
		}

		public void AsyncProcessResponse(IServerResponseChannelSinkStack sinkStack, object state, IMessage msg, ITransportHeaders headers, Stream stream)
		{
			sink.ProcessResponse(msg, headers, ref stream, state);
			sinkStack.AsyncProcessResponse(msg, headers, stream);
		}

		public Stream GetResponseStream(IServerResponseChannelSinkStack sinkStack, object state, IMessage msg, ITransportHeaders headers)
		{
			// Returning null lets the formatter create the response stream itself.
			return null;
		}
	}
}
