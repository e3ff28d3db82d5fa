/*
 * A lookup record with an ID and a name. The three int constants 1, 2 and 3 let code compare an ID
 * against known entries without loading them.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using CyraTia.DataBase;

namespace CyraTia.DataBase
{
	[Serializable]
	public class EducationRequestSource : BaseObject
	{
		#region 'Constructor

		public EducationRequestSource() { }
		public EducationRequestSource(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

        #region 'Источники додачи заявок для ОВ

        public const int iВеб_сайт = 1;
        public const int iКонсоль_CRM = 2;
        public const int iТелемаркетолог = 3;

        #endregion
	
		public override string ObjectType
		{
            get { return "EducationRequestSource"; }
		}

        public static Type TypeObject
        {
            get { return typeof(EducationRequestSource); }
        }

		public static String EntryName
		{
            get { return "EducationRequestSource"; }
		}

		public const string aID = "ID";
		public const string aName = "Name";

		public int ID
		{
			get
			{
				// A missing ID reads as 0 here, not -1 as in several sibling classes, so an unset
				// ID never matches any of the constants above.
				if (this[aID] == null) return 0;
				return ((int)Fields[aID]);
			}
		}

		public string Name
		{
			get
			{
				if (this[aName] == null) return null;
				return ((string)Fields[aName]);
			}
			set
			{
				this[aName] = value;
			}
		}

    }
}
