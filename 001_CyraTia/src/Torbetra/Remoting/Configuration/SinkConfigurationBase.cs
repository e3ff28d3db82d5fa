/*
 * Holds the provider data from configuration, fixed when the object is created, for use by derived
 * sink configurations.
 */
namespace Torbetra.Remoting.Configuration
{
	using System.Runtime.Remoting.Channels;

	/// <summary>
	/// Настройки приёмника из элемента customData поставщика.
	/// </summary>
	public abstract class SinkConfigurationBase
	{
		private readonly SinkProviderData configurationData;

		public SinkProviderData ConfigurationData
		{
			get { return this.configurationData; }
		}

		protected SinkConfigurationBase(SinkProviderData configurationData)
		{
			this.configurationData = configurationData;
		}
	}
}
