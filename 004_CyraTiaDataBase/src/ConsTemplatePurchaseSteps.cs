/*
 * Record type linking an int step ID to a string template ID, with its own int ID. Reads cast the
 * value stored in Fields, and writes use the inherited indexer under the same key.
 */
using System;
using System.Runtime.Serialization;
using CyraTia;

namespace CyraTia.DataBase
{
    [Serializable]
    public class ConsTemplatePurchaseSteps : BaseObject
    {
        public ConsTemplatePurchaseSteps()
        {
        }

        public ConsTemplatePurchaseSteps(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public const string aID = "ID";
        public const string aDocStepID = "DocStepID";
        public const string aTemplateID = "TemplateID";
        public static AttributesCollection _AllAttributes = AttributesCollection.Create(aID, aDocStepID, aTemplateID);

        public static string EntryName { get { return "ConsTemplatePurchaseSteps"; } }
        public static string ObjectType { get { return "ConsTemplatePurchaseSteps"; } }

		public int ID
        {
            get { return (int)Fields[aID]; }
            set { this[aID] = value; }
        }

        public int DocStepID
        { 
            get { return (int)Fields[aDocStepID]; } 
            set { this[aDocStepID] = value; } 
        }

        /// <summary>
        /// TemplateID is a string, the same type as ConsDocument.TemplateID, while ID and DocStepID
        /// unbox to int and throw on a null stored value.
        /// </summary>
        public string TemplateID
        { 
            get { return (string)Fields[aTemplateID]; } 
            set { this[aTemplateID] = value; } 
        }
	}
}
