/*
 * Links a Price2Category to a Price2Owner through a BaseObject record with ID, Category, Owner and
 * Enable fields. Each link has an integer getter that reads the raw key, and an object property
 * that reads through GetLinkField and writes the object through the indexer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Runtime.Serialization;
namespace CyraTia.DataBase
{
	[System.Serializable]	
	public class Price2CategoryOwner : BaseObject
	{

		#region Атрибуты

		public const string aID = "ID";
		public const string aCategory = "Category";
		public const string aOwner = "Owner";
        public const string aEnable = "Enable";

		#endregion

		#region Конструкторы

		public Price2CategoryOwner() : base()
		{
		}


		public Price2CategoryOwner(SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{ 
		}


		#endregion

		#region Свойства


		public override string ObjectType
		{
			get { return "Price2CategoryOwner"; }
		}


		public static Type TypeObject
		{
			get { return typeof(Price2CategoryOwner); }
		}


		#endregion

		#region Статические свойства

		public static string EntryName
		{
			get { return "Price2CategoryOwner"; }
		}

		#endregion

		#region Данные


		public int ID 
		{
			get 
			{
				if ( this[aID] == null ) return -1;
				
				return (int)Fields[aID];
			}
		}


		public int CategoryID 
		{
			get 
			{
				// An unset Category reads as 0; any other stored value must be a boxed int, or the
				// cast throws.
				if (this[aCategory] == null) return 0;
				
				return (int)Fields[aCategory];
			}
		}


		public Price2Category Category 
		{
			get 
			{
				// The as-cast gives null instead of throwing when GetLinkField returns null or an
				// object of another type.
				return GetLinkField(aCategory) as Price2Category;
			}
			set 
			{
				this[aCategory] = value;
			}
		}


		public int OwnerID 
		{
			get 
			{
				if (this[aOwner] == null) return 0;
				
				return (int)Fields[aOwner];
			}
		}


		public Price2Owner Owner 
		{
			get 
			{
				return GetLinkField(aOwner) as Price2Owner;
			}
			set 
			{
				this[aOwner] = value;
			}
		}


		#endregion
    }
}
