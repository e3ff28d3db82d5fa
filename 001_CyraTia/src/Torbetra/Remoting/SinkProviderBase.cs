/*
 * Base class for remoting channel sink providers. The constructor reads the provider's
 * configuration and resolves the customSinkType attribute to a type that must derive from
 * SinkBase. It also keeps the first customData child entry. Derived providers read these through
 * the protected properties, plus a PerProviderState slot they set themselves.
 */
using System;
using System.Collections;
using System.Runtime.Remoting.Channels;
using System.Configuration;

namespace Torbetra.Remoting
{
	public abstract class SinkProviderBase
	{
		#region Properties

		private SinkProviderData sinkProviderData;

		protected SinkProviderData SinkProviderData
		{
			get
			{
				return sinkProviderData;
			}
			set
			{
				sinkProviderData = value;
			}
		}

		private Type customSinkType;

		protected Type CustomSinkType
		{
			get
			{
				return customSinkType;
			}
			set
			{
				customSinkType = value;
			}
		}

		protected object PerProviderState
		{
			get
			{
				return perProviderState;
			}
			set
			{
				perProviderState = value;
			}
		}

		#endregion Properties

		#region Construction

		public SinkProviderBase(System.Collections.IDictionary properties,System.Collections.ICollection providerData)
		{
			string customSinkTypeName = properties["customSinkType"] as string;
			if (customSinkTypeName == null)
				throw new ConfigurationException("В элементе <provider> отсутствует атрибут customSinkType.");

			// Type.GetType returns null instead of throwing when the name cannot be resolved, so
			// the next check reports that as a TypeLoadException.
			CustomSinkType = System.Type.GetType(customSinkTypeName);			
			if (CustomSinkType == null)
				throw new TypeLoadException(string.Format("Не удалось загрузить тип {0}.",customSinkTypeName));
			if (!CustomSinkType.IsSubclassOf(typeof(SinkBase)))
				throw new TypeLoadException(string.Format("Тип {0} не наследует от SinkBase.",customSinkTypeName));

			// Only the first entry named customData is kept. If there is none, SinkProviderData
			// stays null.
			foreach (SinkProviderData spd in providerData)
			{
				if (spd.Name == "customData")
				{
					SinkProviderData = spd;
					break;
				}
			}
		}

		#endregion Construction

		#region Members

		private object perProviderState;

		#endregion Members
	}
}
