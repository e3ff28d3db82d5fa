/*
 * Holds a person's details tied to an EducationRequest: name, INN, an address split into parts
 * with a linked region, and passport data. Every string property returns null when GetField finds
 * no value, and otherwise casts the indexer result. Setters write straight through the indexer.
 * The request can be reached both as a linked object and as a raw integer over the same field.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using CyraTia.DataBase;

namespace CyraTia.DataBase
{
	[Serializable]
	public class EducationRequestOwner : BaseObject
	{
		#region 'Constructor

		public EducationRequestOwner() { }
		public EducationRequestOwner(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		public override string ObjectType
		{
            get { return "EducationRequestOwner"; }
		}

        public static Type TypeObject
        {
            get { return typeof(EducationRequestOwner); }
        }

		public static String EntryName
		{
            get { return "EducationRequestOwner"; }
		}

		/// <summary>
		/// Each constant is the field key passed to GetField, GetLinkField and the indexer.
		/// </summary>
		public const string aID = "ID";
		public const string aEducationRequest = "EducationRequest";
		public const string aName = "Name";
		public const string aINN = "INN";
		public const string aAddressIndex = "AddressIndex";
		public const string aAddressCity = "AddressCity";
		public const string aAddressStreet = "AddressStreet";
		public const string aAddressHouse = "AddressHouse";
		public const string aAddressHousePart = "AddressHousePart";
		public const string aAddressFlat = "AddressFlat";
		public const string aAddressRegion = "AddressRegion";
		public const string aPassportSeries = "PassportSeries";
		public const string aPassportNumber = "PassportNumber";
		public const string aPassportDate = "PassportDate";
		public const string aPassportWhomGiven = "PassportWhomGiven";

		public int ID
		{
			get
			{
				// ID returns -1 when the ID field is null. There is no setter, so this class never
				// assigns the ID.
				if (this[aID] == null) return -1;
				return ((int)Fields[aID]);
			}
		}

		public EducationRequest EducationRequest
		{
			get
			{
				// The as cast gives null rather than throwing if the field holds something other
				// than an EducationRequest.
				return GetLinkField(aEducationRequest) as EducationRequest;
			}
			set
			{
				this[aEducationRequest] = value;
			}
		}
        /// <summary>
        /// свойство для смены заявки
        /// </summary>
        public int EducationRequestID
        {
            get
            {
                // EducationRequestID shares the aEducationRequest field with the EducationRequest
                // property and reads 0 when GetField reports no value.
                if (GetField(aEducationRequest) == null) return 0;
                return ((int)this[aEducationRequest]);
            }
            set
            {
                // Assigning 15 stores the integer 15 under the same key that the EducationRequest
                // property reads.
                this[aEducationRequest] = value;
            }
        }

		public string Name
		{
			get
			{
				if (GetField(aName) == null) return null;
				return ((string)this[aName]);
			}
			set
			{
				this[aName] = value;
			}
		}

		public string INN
		{
			get
			{
				if (GetField(aINN) == null) return null;
				return ((string)this[aINN]);
			}
			set
			{
				this[aINN] = value;
			}
		}

		public string AddressIndex
		{
			get
			{
				if (GetField(aAddressIndex) == null) return null;
				return ((string)this[aAddressIndex]);
			}
			set
			{
				this[aAddressIndex] = value;
			}
		}

		public string AddressCity
		{
			get
			{
				if (GetField(aAddressCity) == null) return null;
				return ((string)this[aAddressCity]);
			}
			set
			{
				this[aAddressCity] = value;
			}
		}

		public string AddressStreet
		{
			get
			{
				if (GetField(aAddressStreet) == null) return null;
				return ((string)this[aAddressStreet]);
			}
			set
			{
				this[aAddressStreet] = value;
			}
		}

		public string AddressHouse
		{
			get
			{
				if (GetField(aAddressHouse) == null) return null;
				return ((string)this[aAddressHouse]);
			}
			set
			{
				this[aAddressHouse] = value;
			}
		}

		public string AddressHousePart
		{
			get
			{
				if (GetField(aAddressHousePart) == null) return null;
				return ((string)this[aAddressHousePart]);
			}
			set
			{
				this[aAddressHousePart] = value;
			}
		}

		public string AddressFlat
		{
			get
			{
				if (GetField(aAddressFlat) == null) return null;
				return ((string)this[aAddressFlat]);
			}
			set
			{
				this[aAddressFlat] = value;
			}
		}

		public Region00 AddressRegion
		{
			get
			{
				// The region is a linked Region00 object, while the other address parts are free
				// strings.
				return GetLinkField(aAddressRegion) as Region00;
			}
			set
			{
				this[aAddressRegion] = value;
			}
		}

		public string PassportSeries
		{
			get
			{
				if (GetField(aPassportSeries) == null) return null;
				return ((string)this[aPassportSeries]);
			}
			set
			{
				this[aPassportSeries] = value;
			}
		}

		public string PassportNumber
		{
			get
			{
				if (GetField(aPassportNumber) == null) return null;
				return ((string)this[aPassportNumber]);
			}
			set
			{
				this[aPassportNumber] = value;
			}
		}

		/// <summary>
		/// The passport date is kept as a string, not a DateTime, so no parsing or date checking
		/// happens here.
		/// </summary>
		public string PassportDate
		{
			get
			{
				if (GetField(aPassportDate) == null) return null;
				return ((string)this[aPassportDate]);
			}
			set
			{
				this[aPassportDate] = value;
			}
		}

		public string PassportWhomGiven
		{
			get
			{
				if (GetField(aPassportWhomGiven) == null) return null;
				return ((string)this[aPassportWhomGiven]);
			}
			set
			{
				this[aPassportWhomGiven] = value;
			}
		}

    }
}
