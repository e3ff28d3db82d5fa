/*
 * Maps a File XML root that holds the FileID and FileGUID Guid elements.
 */
using System;

namespace NorleRen
{
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("File")]
	public sealed class XmlMsgFile {
		
		public System.Guid FileID { get; set; }
		
		public System.Guid FileGUID { get; set; }
	}
}
