/*
 * XmlSerializer types for a Messages document that holds repeated Message elements, each with a
 * result text, a result object ID and a document ID. ResponseMessage itself has no members.
 */
using System;
using System.Xml.Serialization;

namespace NorleRen
{
	public sealed class ResponseMessage
	{
	}

	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class Messages {
		
		private MessagesMessage[] itemsField;
		
		public Messages() {
			// Starting with an empty array keeps Items non-null, so a new Messages serializes with
			// no Message children.
			this.Items = new MessagesMessage[0];
		}
		
		/// <summary>
		/// Items are written as repeated Message elements directly under the root, with no wrapping
		/// array element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("Message", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public MessagesMessage[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}
	
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class MessagesMessage {
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ResultMessage { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ResultObjectID { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int DocID { get; set; }
	}
}
