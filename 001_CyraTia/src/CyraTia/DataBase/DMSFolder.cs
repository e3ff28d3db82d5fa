/*
 * Represents a folder in a tree of folders that also holds letters and contracts. Each collection
 * property loads lazily on first access. If the matching field already holds a list, the property
 * adopts that list and removes the field. Otherwise, for a folder with a positive ID, it queries
 * the records whose foreign key equals this ID. AfterSave writes the folder's ID into new children
 * and saves the modified ones. BeforeDelete reloads each collection and deletes its items.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using CyraTia.DataBase;

namespace CyraTia.DataBase
{
	[Serializable]
	public class DMSFolder : BaseObject
	{
		#region 'Константы для папок

		public const Int32 iПисьма = -100;
        public const Int32 iВходящие = -99;
        public const Int32 iИсходящие = -98;
        public const Int32 iДоговоры = -97;

        public const Int32 iType_Входящие = 0;
        public const Int32 iType_Исходящие = 1;
        public const Int32 iType_Договоры = 2;
		#endregion

		#region 'Constructor

		public DMSFolder() { }
		public DMSFolder(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		public const string aID = "ID";
		public const string aParent = "Parent";
		public const string aName = "Name";
		public const string aDMSFolder = "DMSFolder";
		public const string aDMSLetter = "DMSLetter";
		public const string aDMSContract = "DMSContract";

		/// <summary>
		/// The field is NonSerialized, so a deserialized folder starts with a null cache and
		/// rebuilds the list on first access.
		/// </summary>
		[NonSerialized]
		private List<DMSLetter> _DMSLetters;

		/// <summary>
		/// Письма
		/// </summary>		
		public List<DMSLetter> DMSLetters
		{
			get
			{
				// A list already stored in the field takes priority over a database query.
				if (_DMSLetters == null)
					if (this[aDMSLetter] != null)
					{

						BaseObjectList all = this[aDMSLetter] as BaseObjectList;
						// The field is removed once its items are copied, so the typed cache
						// becomes the only copy, and AfterSave works from that cache.
						this.RemoveField(aDMSLetter);
						_DMSLetters = new List<DMSLetter>();
						if (all != null)
							foreach (BaseObject one in all)
								_DMSLetters.Add(one as DMSLetter);
					}
					else
					{
						_DMSLetters = new List<DMSLetter>();
						// A folder with no ID reads -1, so nothing is queried and the list stays
						// empty. For example, ID 7 produces the criterion DMSFolder=7.
						if (ID > 0)
						{
							var query = new Query(DMSLetter.TypeObject);
							query.Criterion = "DMSFolder=" + ID;

							var all = query.Run();
							foreach (BaseObject one in all)
								_DMSLetters.Add((DMSLetter)one);
						}
					}
				return _DMSLetters;
			}
		}

		[NonSerialized]
		private List<DMSContract> _DMSContracts;

		/// <summary>
		/// Контракты
		/// </summary>		
		public List<DMSContract> DMSContracts
		{
			get
			{
				if (_DMSContracts == null)
					if (this[aDMSContract] != null)
					{

						BaseObjectList all = this[aDMSContract] as BaseObjectList;
						this.RemoveField(aDMSContract);
						_DMSContracts = new List<DMSContract>();
						if (all != null)
							foreach (BaseObject one in all)
								_DMSContracts.Add(one as DMSContract);
					}
					else
					{
						_DMSContracts = new List<DMSContract>();
						if (ID > 0)
						{
							var query = new Query(DMSContract.TypeObject);
							query.Criterion = "DMSFolder=" + ID;

							var all = query.Run();
							foreach (BaseObject one in all)
								_DMSContracts.Add((DMSContract)one);
						}
					}
				return _DMSContracts;
			}
		}

		[NonSerialized]
		private List<DMSFolder> _ChildDMSFolders;
		/// <summary>
		/// Дочерние папки
		/// </summary>		
		public List<DMSFolder> ChildDMSFolders
		{
			get
			{
				if (_ChildDMSFolders == null)
					if (this[aDMSFolder] != null)
					{

						BaseObjectList all = this[aDMSFolder] as BaseObjectList;
						this.RemoveField(aDMSFolder);
						_ChildDMSFolders = new List<DMSFolder>();
						if (all != null)
							foreach (BaseObject one in all)
								_ChildDMSFolders.Add(one as DMSFolder);
					}
					else
					{
						_ChildDMSFolders = new List<DMSFolder>();
						if (ID > 0)
						{
							// Only ID, Parent and Name are requested for child folders, so their
							// other fields are not loaded by this query.
							var query = new Query(TypeObject);
							query.Attributes.Add(aID);
							query.Attributes.Add(aParent);
							query.Attributes.Add(aName);
							query.Criterion = "Parent=" + ID;

							var all = query.Run();
							foreach (BaseObject one in all)
								_ChildDMSFolders.Add((DMSFolder)one);
						}
					}
				return _ChildDMSFolders;
			}
		}		

		public override string ObjectType
		{
			// ObjectType and EntryName both return the DMSFolder constant, which is also the field
			// name that holds child folders.
			get { return aDMSFolder; }
		}

		public static Type TypeObject
		{
			get { return typeof(DMSFolder); }
		}

		public static String EntryName
		{
			get { return aDMSFolder; }
		}

		public int ID
		{
			get
			{
				// -1 means no ID. The collection getters test ID > 0 against it, and BeforeDelete
				// tests ID <= 0.
				if (this[aID] == null) return -1;
				return ((int)Fields[aID]);
			}
		}

		public int Parent
		{
			get
			{
				if ( GetField(aParent) == null) return 0;
				return ((int)Fields[aParent]);
			}
			set
			{
				this[aParent] = value;
			}
		}

		public string Name
		{
			get
			{
				if (Fields[aName] == null) return null;
				return ((string)this[aName]);
			}
			set
			{
				this[aName] = value;
			}
		}

        /// <summary>
        /// The folder's ID is copied into every new letter, contract and subfolder before it is
        /// saved. Items not marked modified are skipped, and only collections already loaded into
        /// their caches are visited.
        /// </summary>
        public override void AfterSave(BaseObjectList save_list)
        {
            //по завершению сохранения связаных писем
            if (_DMSLetters != null)
            {
                foreach (DMSLetter item in _DMSLetters)
                {
                    if (item.IsNew)
                    {
                        item.DMSFolderID = ID;
                    }
                    if (item.WasModified)
                        item.Save();

                }
            }

            if (_DMSContracts != null)
            {
                foreach (DMSContract item in _DMSContracts)
                {
                    if (item.IsNew)
                    {
                        item.DMSFolderID = ID;
                    }
                    if (item.WasModified)
                        item.Save();

                }
            }

            if (_ChildDMSFolders != null)
            {
                foreach (DMSFolder item in _ChildDMSFolders)
                {
                    if (item.IsNew)
                    {
                        item.Parent = ID;
                    }
                    if (item.WasModified)
                        item.Save();
                }
            }
        }

        public override void BeforeDelete()
        {
            if (ID <= 0)
                return;

            // Clearing the cache makes the getter rebuild the list before deletion, instead of
            // using whatever happened to be loaded in memory.
            _DMSLetters = null;
            if (DMSLetters != null)
            {
                foreach (DMSLetter item in _DMSLetters)
                {
                    item.Delete();
                }
                _DMSLetters.Clear();
            }

            _DMSContracts = null;
            if (DMSContracts != null)
            {
                foreach (DMSContract item in _DMSContracts)
                {
                    item.Delete();
                }
                _DMSContracts.Clear();
            }

            _ChildDMSFolders = null;
            if (ChildDMSFolders != null && ChildDMSFolders.Count > 0)
            {
                foreach (BaseObject items in ChildDMSFolders)
                {
                    items.Delete();
                }
                ChildDMSFolders.Clear();
            }
        }

    }
}
