/*
 * Defines a reference record type on BaseObject with ID and Name fields and three integer codes, 1
 * to 3, for its known entries; the properties read and write through the base indexer and the
 * Fields map.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Runtime.Serialization;
namespace CyraTia.DataBase
{
	[System.Serializable]	
	public class EducationPresentationQuality : BaseObject
	{
        #region Типы объектов

        public const int iОтлично = 1;
        public const int iУдовлетворительно = 2;
        public const int iПлохо = 3;



        #endregion

        #region Атрибуты

        public const string aID = "ID";
		public const string aName = "Name";


		#endregion

		#region Конструкторы

		public EducationPresentationQuality() : base()
		{
		}


		public EducationPresentationQuality(SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{ 
		}


		#endregion

		#region Свойства


		public override string ObjectType
		{
			get { return "EducationPresentationQuality"; }
		}

		public static Type TypeObject
		{
			get { return typeof(EducationPresentationQuality); }
		}

		#endregion

		#region Статические свойства

		/// <summary>
		/// Returns the same text as ObjectType.
		/// </summary>
		public static string EntryName
		{
			get { return "EducationPresentationQuality"; }
		}


		#endregion

		#region Атрибуты

		public int ID 
		{
			get 
			{
				// An unset ID reads as -1, so a missing value can't be taken for code 1, 2 or 3.
				if (this[aID] == null) return -1;
				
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
