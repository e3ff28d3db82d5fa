/*
 * Defines a reference record type on BaseObject with ID and Name fields and five integer codes, 0
 * to 4, for its entries; the properties read through the base indexer and the Fields map.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Runtime.Serialization;
namespace CyraTia.DataBase
{
	[System.Serializable]	
	public class EducationRequestType : BaseObject
	{
        #region Типы объектов

        /// <summary>
        /// Code 0 is also what ID returns when the field is unset, so an unset record and this code
        /// compare equal.
        /// </summary>
        public const int iНет = 0;
        public const int iКоммерческая_организация = 1;
        public const int iБюджетная_организация = 2;
        public const int iФизическое_лицо = 3;
        public const int iИндивидуальный_предприниматель = 4;



        #endregion

        #region Атрибуты

        public const string aID = "ID";
		public const string aName = "Name";


		#endregion

		#region Конструкторы

		public EducationRequestType() : base()
		{
		}


		public EducationRequestType(SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{ 
		}


		#endregion

		#region Свойства


		public override string ObjectType
		{
			get { return "EducationRequestType"; }
		}

		public static Type TypeObject
		{
			get { return typeof(EducationRequestType); }
		}

		#endregion

		#region Статические свойства

		/// <summary>
		/// Returns the same text as ObjectType.
		/// </summary>
		public static string EntryName
		{
			get { return "EducationRequestType"; }
		}


		#endregion

		#region Атрибуты

		public int ID 
		{
			get 
			{
				if (this[aID] == null) return 0;
				
				return (int)Fields[aID];
			}
		}


		public string Name 
		{
			get 
			{
				return (string)this[aName];
			}
			set 
			{
				this[aName] = value;
			}
		}

		#endregion

	}
}
