/*
 * Reads the schedule configuration section by parsing each <synchronization> element's time
 * attribute into a TimeSpan, in document order, into the static SyncSessions array. The handler
 * itself returns null.
 */
using System;
using System.Configuration;
using System.Xml;

namespace Synchronization 
{
	public class Shedule:IConfigurationSectionHandler
	{
		public static TimeSpan[] SyncSessions;

		#region IConfigurationSectionHandler Members

		public object Create(object parent,object configContext,XmlNode section)
		{	
			XmlNodeList nodes=section.SelectNodes("synchronization");
			SyncSessions=new TimeSpan[nodes.Count];
			for (int i=0;i<nodes.Count;i++)
				SyncSessions[i]=TimeSpan.Parse(nodes[i].SelectSingleNode("@time").Value);
			return null;
		}

		#endregion
	}
}
