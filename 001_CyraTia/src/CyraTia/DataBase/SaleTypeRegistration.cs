/*
 * A lookup value with an ID and a Name. The two static properties create the registered and
 * unregistered instances by their constant ids through BaseObject.CreateInstance(EntryName, id),
 * calling it on every read.
 */
#region Using directives

using System;

#endregion

namespace CyraTia.DataBase
{
	[Serializable()]
	public class SaleTypeRegistration : BaseObject
	{
		public   SaleTypeRegistration(){}
		
		public   SaleTypeRegistration(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		public static string EntryName { get { return "SaleTypeRegistration"; } }
		/// <summary>
		/// Declared static here, not as an override of a base property.
		/// </summary>
		public static string ObjectType { get { return "SaleTypeRegistration"; } }

		public const int iНе_аккредитованная = 0;
		public static SaleTypeRegistration Не_аккредитованная
		{
			get
			{
				return (SaleTypeRegistration)BaseObject.CreateInstance(EntryName, iНе_аккредитованная);
			}	
		}

		public const int iАккредитованная = 1;
		public static SaleTypeRegistration Аккредитованная
		{
			get
			{
				return (SaleTypeRegistration)BaseObject.CreateInstance(EntryName, iАккредитованная);
			}	
		}

		public const string aID = "ID";
		public int ID 
		{
			// There is no default: if the indexer yields null, the unboxing cast to int throws.
			get{ return (int)this[aID]; }
			set{ this[aID] = value; }
		}
		
		public const string aName = "Name";
		public string Name 
		{
			get{ return (string)this[aName]; }
			set{ this[aName] = value; }
		}
	}
}
