/*
 * A tree of user groups. Each group has a Parent id, a Name, a Comment and an Enable flag, stored
 * in "TradeUserGroupTable". Child trade users (matched by their UserGroup column) and child groups
 * (matched by Parent) are loaded lazily. They come either from an embedded field or from a
 * database query, and are cached in NonSerialized lists. AfterSave gives new children this group's
 * ID and saves the ones that were modified. BeforeDelete sets UserGroupID to 0 on each member user
 * and deletes every child group.
 */
#region Using directives
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
#endregion

namespace CyraTia.DataBase 
{
	[Serializable()]
	public class TradeUserGroup: BaseObject
	{
		public const string aID = "ID";
		public const string aParent = "Parent";
		public const string aName = "Name";
		public const string aComment = "Comment";
		public const string aEnable = "Enable";

		public const string aTradeUser = "TradeUser";
		public const string aTradeUserGroup = "TradeUserGroup";

		public TradeUserGroup(){}
		
		public TradeUserGroup(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
			base(info, context)
		{}

		/// <summary>
		/// Reuses the aTradeUserGroup constant, so the object type text matches the
		/// child-collection key "TradeUserGroup".
		/// </summary>
		public override string ObjectType { get { return aTradeUserGroup; } }

		public override string TableName { get { return ObjectType + "Table"; } }

		public static AttributesCollection _AllAttributes = AttributesCollection.Create(
			aID, aParent, aName, aComment, aEnable
			);

		public override SqlDbType GetFiledType(string name)
		{
			if(name == aID) return SqlDbType.Int;
			if(name == aParent) return SqlDbType.Int;
			if(name == aName) return SqlDbType.VarChar;
			if(name == aComment) return SqlDbType.VarChar;
			if(name == aEnable) return SqlDbType.Bit;
			return SqlDbType.VarChar;
		}

		/// <summary>
		/// Maps a child-collection name to the type of its items; any other name gives null.
		/// </summary>
		public override Type GetChildObjectType(string name)
		{
			if(name == aTradeUser) return TradeUser.TypeObject;
			if(name == aTradeUserGroup) return TradeUserGroup.TypeObject;
			return null;
		}
		/// <summary>
		/// Names the column through which each kind of child points back to this group: "UserGroup"
		/// for users and Parent for child groups.
		/// </summary>
		public override string GetChildObjectParentKeyName(string name)
		{
			if(name == aTradeUser) return "UserGroup";
			if(name == aTradeUserGroup) return aParent;
			return null;
		}

		public override string PrimaryKeyName
		{
			get{ return aID; }
		}
		public override AttributesCollection AllAttributes
		{ 
			get{ return _AllAttributes; }
		}
		
		public static Type TypeObject { get { return typeof(TradeUserGroup); } }
		
		public static TradeUserGroup CreateInstance()
		{
			TradeUserGroup obj = new TradeUserGroup();
			// Copies the default true into the field store, so Enable is held as a stored value.
			obj.Enable = obj.Enable;
			return obj;
		}
		
		public static new TradeUserGroup Fetch(object primaryKey)
		{
			return (TradeUserGroup)BaseObject.Fetch(typeof(TradeUserGroup), primaryKey);
		}
		public static new TradeUserGroup Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (TradeUserGroup)BaseObject.Fetch(typeof(TradeUserGroup), primaryKey, returnAttributes);
		}

		/// <summary>
		/// Gives -1 when absent. The child loaders and BeforeDelete use this to skip objects that
		/// have no positive ID.
		/// </summary>
		public int ID { get { return GetField(aID) == null ? -1 : (int)Fields[aID]; } }
		public int Parent 
		{
			get { return GetField(aParent) == null ? 0 : (int)Fields[aParent]; } 
			// Each setter writes with SetField and then marks the field as modified explicitly.
			set { SetField(aParent, value); SetFieldModif(aParent, true); }
		}
		public string Name 
		{
			get { return GetField(aName) == null ? null : (string)this[aName]; } 
			set { SetField(aName, value); SetFieldModif(aName, true); }
		}
		public string Comment 
		{
			get { return GetField(aComment) == null ? null : (string)this[aComment]; } 
			set { SetField(aComment, value); SetFieldModif(aComment, true); }
		}
		public bool Enable 
		{
			get { return GetField(aEnable) == null ? true : (bool)Fields[aEnable]; } 
			set { SetField(aEnable, value); SetFieldModif(aEnable, true); }
		}

		#region Клиенты
		public const string cstrClients = "Клиенты";
		public const string cstrRoot = "Корень";
		#endregion

		#region ChildTradeUsers
		[NonSerialized]
		List<TradeUser> _TradeUsers = null;
		public List<TradeUser> TradeUsers
		{
			get
			{
				if(_TradeUsers == null)
				{
					// Users sent along with the group are moved out of the field store into the
					// cache. Entries of another type become null because of the `as` cast.
					if(this[aTradeUser] != null)
					{
						BaseObjectList tradeUser_array = this[aTradeUser] as BaseObjectList;
						RemoveField(aTradeUser);
						_TradeUsers = new List<TradeUser>();
						if(tradeUser_array != null)
						{
							foreach (BaseObject i in tradeUser_array)
							{
								BaseObject _item = i;
								_TradeUsers.Add(_item as TradeUser);
							}
						}
					}
					else
					{
						// The empty list is cached first, so a group with no positive ID ends up
						// with an empty, cached list.
						_TradeUsers = new List<TradeUser>();
						//Загрузка из базы данных
						if(ID > 0)
						{
							Query tradeUserQuery = new Query(TradeUser.TypeObject);
							BaseObjectList tradeUserArray;

							//полный объект загружать обязательно нельзя, если группа юзера не разрешена то происходим загрузка не закешированного юзера, а это время
							//и нагрузка на SQL
							tradeUserQuery.Attributes.Add(TradeUser._InfoAttributes);

							// For group 12, this becomes "UserGroup=12".
							tradeUserQuery.Criterion = "UserGroup=" + ID;
							tradeUserArray = tradeUserQuery.Run();

							foreach (BaseObject i in tradeUserArray)
							{
								BaseObject _item = i;
								_TradeUsers.Add((TradeUser)_item);
							}
						}
					}
				}
				return _TradeUsers;
			}
		}
		#endregion

		#region ChildTradeUserGroup 
		[NonSerialized]
		List<TradeUserGroup> _ChildTradeUserGroups = null;
		public List<TradeUserGroup> ChildTradeUserGroups
		{
			get
			{
				if(_ChildTradeUserGroups == null)
				{
					if(this[aTradeUserGroup] != null)
					{
						BaseObjectList tradeUserGroups_array = this[aTradeUserGroup] as BaseObjectList;
						RemoveField(aTradeUserGroup);
						_ChildTradeUserGroups = new List<TradeUserGroup>();
						if(tradeUserGroups_array != null)
						{
							foreach (BaseObject i in tradeUserGroups_array)
							{
								BaseObject _item = i;
								_ChildTradeUserGroups.Add(_item as TradeUserGroup);
							}
						}
					}
					else
					{
						_ChildTradeUserGroups = new List<TradeUserGroup>();
						//Загрузка из базы данных
						if(ID > 0)
						{
							Query tradeUserGroupQuery = new Query(TradeUserGroup.TypeObject);
							// Child groups are loaded with all attributes, whereas users are
							// loaded only with TradeUser._InfoAttributes.
							tradeUserGroupQuery.Attributes.Add(_AllAttributes);
							// For group 12, this becomes "Parent=12".
							tradeUserGroupQuery.Criterion = aParent + "=" + ID;
							BaseObjectList tradeUserGroupArray  = tradeUserGroupQuery.Run();
							foreach (BaseObject i in tradeUserGroupArray)
							{
								BaseObject _item = i;
								_ChildTradeUserGroups.Add((TradeUserGroup)_item);
							}
						}
					}
				}
				return _ChildTradeUserGroups;
			}
		}
		#endregion

		/// <summary>
		/// Only lists that were already loaded are handled; a list that was never read is neither
		/// linked nor saved here.
		/// </summary>
		public override void AfterSave(BaseObjectList save_list)
		{
			if(_TradeUsers != null)
			{
				foreach (TradeUser i in _TradeUsers)
				{
					if(i.IsNew)
					{	
						// New users are tied to this group's current ID. Only users flagged as
						// modified are saved.
						i.UserGroupID = ID;
					}
					if(i.WasModified)
					{
						i.Save();
					}
				}
			}
			if(_ChildTradeUserGroups != null)
			{
				foreach (TradeUserGroup i in _ChildTradeUserGroups)
				{
					if(i.IsNew)
					{	
						// New child groups get this group as their parent before the save check.
						i.Parent = ID;
					}
					if(i.WasModified)
					{
						i.Save();
					}
				}
			}
		}

		public override void BeforeDelete()
		{
			if(ID <= 0)
				return;

			// The cache is cleared so the getter reloads the current members instead of using an
			// in-memory list.
			_TradeUsers = null;

			// The getter always returns a list, so this block runs for every group with a positive
			// ID.
			if(TradeUsers != null)
			{
				foreach (TradeUser i in _TradeUsers)
				{
					// Users are detached (group set to 0) and saved, not deleted.
					i.UserGroupID = 0;
					i.Save();
				}
				_TradeUsers.Clear();
			}
			_ChildTradeUserGroups = null;
			// Clearing the cache first makes the getter reload the child groups before each one is
			// deleted.
			if(ChildTradeUserGroups != null && ChildTradeUserGroups.Count > 0)
			{
				foreach (BaseObject i in ChildTradeUserGroups)
				{
					// Each child group is removed through its own Delete call.
					i.Delete();
				}
				// Empties the cached list once all the child groups have been deleted.
				ChildTradeUserGroups.Clear();
			}
		}
	}
}
