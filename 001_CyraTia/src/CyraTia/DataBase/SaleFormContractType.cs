/*
 * A lookup type with two known entries. The static properties return the entries for the constant
 * IDs 1 and 2 by calling BaseObject.CreateInstance with this type's entry name.
 */
using System;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Тип формы Конкурса
	/// </summary>
	[Serializable]
	public class SaleFormContractType : BaseObject
	{
		#region 'Const Fields

		public const string aID = "ID";
		public const string aName = "Name";
		public const Int32 iОткрытая = 1;
		public const Int32 iЗакрытая = 2;
				

		#endregion

		#region 'Properties

		public static SaleFormContractType Открытая
		{
			get
			{
				// Each read calls CreateInstance again, so compare entries by ID rather than by
				// reference.
				return (SaleFormContractType)BaseObject.CreateInstance(SaleFormContractType.EntryName, iОткрытая);
			}
		}

		public static SaleFormContractType Закрытая
		{
			get
			{
				return (SaleFormContractType)BaseObject.CreateInstance(SaleFormContractType.EntryName, iЗакрытая);
			}
		}

		#endregion

		public SaleFormContractType() { }
		public SaleFormContractType(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public static String EntryName
		{
			get { return "SaleFormContractType"; }
		}

		public static String ObjectType
		{
			get { return "SaleFormContractType"; }
		}

		// Properties 
		public int ID
		{
			set
			{
				this[aID] = value;
			}
			get
			{
				// ID is cast without a null check, so it must be set or loaded before it is read.
				return ((int)this[aID]);
			}
		}		

		public string Name
		{
			get
			{
				return ((string)this[aName]);
			}
			set
			{
				this[aName] = value;
			}
		}
		
	}
}
