/*
 * Checks that a ConsOrganization survives a full save, fetch, change and delete cycle through the
 * object layer, against a freshly recreated table. The static constructor registers the object
 * descriptions from the assembly that defines ConsOrganization before any test in the class runs.
 * The test then saves the organisation with a GUID key it assigns itself, reads it back field by
 * field, renames it, saves again and deletes it.
 */
using System;
using CyraTia.DataBase;
using Xunit;

namespace Enterprise.Tests.P004
{
	[Collection("GlobalDB")]
	public class ConsCrudTests
	{
		static ConsCrudTests()
		{
			// Как программа при старте (UserControlBase.Init): описания типов Cons* из сборки 004.
			ObjectDescriptionManager.Current.FillFrom(typeof(ConsOrganization).Assembly);
		}

		/// <summary>
		/// Drops the table when it exists and creates it again, so each run starts from an empty
		/// table built from the current description.
		/// </summary>
		static void Recreate(BaseObject obj)
		{
			if (obj.IsTableExist) obj.DeleteTable();
			obj.CreateTable();
		}

		[Fact]
		public void ConsOrganization_GuidKeyIsKept_SaveFetchChangeDelete()
		{
			Recreate(new ConsOrganization());
			string id = Guid.NewGuid().ToString();
			DateTime created = new DateTime(2024, 3, 15, 10, 30, 0);

			ConsOrganization org = new ConsOrganization();
			org.ID = id;
			org.Name = "ООО \"Ромашка\"";
			org.INN = "7701234567";
			org.TypeID = 2;
			org.isEqualAddress = true;
			org.CreateDate = created;
			org.Save();
			// Save must keep the GUID the caller assigned rather than generate a key of its own.
			Assert.Equal(id, org.ID);

			ConsOrganization fetched = (ConsOrganization)BaseObject.Fetch(typeof(ConsOrganization), id);
			Assert.Equal(id, fetched.ID);
			Assert.Equal("ООО \"Ромашка\"", fetched.Name);
			Assert.Equal("7701234567", fetched.INN);
			Assert.Equal(2, fetched.TypeID);
			Assert.True(fetched.isEqualAddress);
			// The DateTime is compared exactly, so it must come back with no shift.
			Assert.Equal(created, fetched.CreateDate);

			fetched.Name = "АО \"Василёк\"";
			fetched.Save();
			Assert.Equal("АО \"Василёк\"", ((ConsOrganization)BaseObject.Fetch(typeof(ConsOrganization), id)).Name);

			fetched.Delete();
			// After Delete, a Fetch by the same key returns null instead of a stale object.
			Assert.Null(BaseObject.Fetch(typeof(ConsOrganization), id));
		}
	}
}
