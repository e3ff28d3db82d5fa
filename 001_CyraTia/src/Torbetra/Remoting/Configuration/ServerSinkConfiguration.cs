namespace Torbetra.Remoting.Configuration
{
    using System.Runtime.Remoting.Channels;

    /// <summary>
    /// Defines the configuration data for a server sink.
    /// </summary>
    public class ServerSinkConfiguration 
        : SinkConfigurationBase
    {
        /// <summary>
        /// Set once in the constructor; this class never replaces it.
        /// </summary>
        private readonly IChannelReceiver channelReceiver;

        /// <summary>
        /// Gets the instance of the associated channel receiver.
        /// </summary>
        public IChannelReceiver ChannelReceiver
        {
            get { return this.channelReceiver; }
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="ServerSinkConfiguration"/> class.
        /// </summary>
        /// <param name="configurationData">The data to configure the sink</param>
        /// <param name="channelReceiver">A 'back reference' to the channel reciever.</param>
        public ServerSinkConfiguration(SinkProviderData configurationData, IChannelReceiver channelReceiver)
            : base(configurationData)
        {
            // Stored as given with no null check, so the getter may return null.
            this.channelReceiver = channelReceiver;
        }
    }
}
