/*
 * Nested wizard_data declares three enums for an organization's legal form, role and role level,
 * and its constructor builds four empty in-memory DataTables with fixed schemas: organizations,
 * employees and two attachment lists. The constructor only defines columns and keys and adds no
 * rows, so each table starts empty until other code fills it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Desktop;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid.Views.Base;

using CyviRix;
using DevExpress.Utils;
using CyraTia;
using DevExpress.XtraTreeList.Nodes;
using KS.Gantt;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Blending;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Mask;


using NorleRen;
namespace Consulting
{
	public partial class formStartWorkWizard : XtraForm
	{
		public partial class wizard_data
		{
			/// <summary>
			/// Each of the three enums starts with none, so its default value 0 means not chosen.
			/// </summary>
			public enum org_form
			{
				none,
				//Российское юридическое лицо
				uridich,
				phisical
			}

			/// <summary>
			/// The members have underlying values 0, 1 and 2 in declaration order.
			/// </summary>
			public enum org_role
			{
				none,
				customer,
				supplier
			}

			public enum org_role_level
			{
				none,
				customer,
				special,
				autorized
			}

			/// <summary>
			/// Columns added without a type default to string, so any value stored in them is held
			/// as text.
			/// </summary>
			public wizard_data()
			{
				dtOrganization = new DataTable();
				dtOrganization.Columns.Add("ID");
				// Typed as byte, so this flag must fit 0 to 255; flags here mix byte, int and bool
				// types.
				dtOrganization.Columns.Add("IsMain", typeof(byte));
				dtOrganization.Columns.Add("INN");
				dtOrganization.Columns.Add("KPP");
				dtOrganization.Columns.Add("OGRN");
				dtOrganization.Columns.Add("FullName");
				dtOrganization.Columns.Add("Name");
				dtOrganization.Columns.Add("Mail");
				dtOrganization.Columns.Add("Phone");
				dtOrganization.Columns.Add("Fax");
				dtOrganization.Columns.Add("LevelID");
				dtOrganization.Columns.Add("TypeID", typeof(int));
				dtOrganization.Columns.Add("RoleID", typeof(int));
				dtOrganization.Columns.Add("isSMP", typeof(byte));
				dtOrganization.Columns.Add("OKATO");
				dtOrganization.Columns.Add("PostCode");
				dtOrganization.Columns.Add("Region");
				dtOrganization.Columns.Add("Area");
				dtOrganization.Columns.Add("City");
				dtOrganization.Columns.Add("Settlement");
				dtOrganization.Columns.Add("Street");
				dtOrganization.Columns.Add("Home");
				dtOrganization.Columns.Add("Office");

				// The columns prefixed p below repeat the address set from PostCode through
				// Office, giving a second address.
				dtOrganization.Columns.Add("isEqualAddress", typeof(byte));
				dtOrganization.Columns.Add("isPhisical", typeof(int));
				dtOrganization.Columns.Add("Link");

				dtOrganization.Columns.Add("pPostCode");
				dtOrganization.Columns.Add("pRegion");
				dtOrganization.Columns.Add("pArea");
				dtOrganization.Columns.Add("pCity");
				dtOrganization.Columns.Add("pSettlement");
				dtOrganization.Columns.Add("pStreet");
				dtOrganization.Columns.Add("pHome");
				dtOrganization.Columns.Add("pOffice");

				dtOrganization.Columns.Add("SettlementAccount");
				dtOrganization.Columns.Add("PersonalAccount");
				dtOrganization.Columns.Add("CorrespondentAccount");
				dtOrganization.Columns.Add("BIK");
				dtOrganization.Columns.Add("BankName");
				dtOrganization.Columns.Add("BankAddress");
				dtOrganization.Columns.Add("EmployeeEcpID");
				// Unlike the byte and int flags above, these two role flags are bool.
				dtOrganization.Columns.Add("isCustomer", typeof(bool));
				dtOrganization.Columns.Add("isSupplier", typeof(bool));
				dtOrganization.Columns.Add("SizeLargedeal");
				dtOrganization.Columns.Add("UserID", typeof(int));
				dtOrganization.Columns.Add("Basis");
				// Typed DateTime, so values assigned to these columns must convert to a date.
				dtOrganization.Columns.Add("CreateDate", typeof(DateTime));
				dtOrganization.Columns.Add("ChangeDate", typeof(DateTime));

				// Every employee column is untyped and holds strings, including OrganizationID.
				dtEmployee = new DataTable();
				dtEmployee.Columns.Add("ID");
				dtEmployee.Columns.Add("FirstName");
				dtEmployee.Columns.Add("SecondName");
				dtEmployee.Columns.Add("LastName");
				dtEmployee.Columns.Add("Position");
				dtEmployee.Columns.Add("Email");
				dtEmployee.Columns.Add("Basis");
				dtEmployee.Columns.Add("Login");
				dtEmployee.Columns.Add("Password");
				dtEmployee.Columns.Add("PhoneNumber");
				dtEmployee.Columns.Add("OrganizationID");
				dtEmployee.Columns.Add("OrganizationType");

				dtAttachment = new DataTable();
				// Because UID is a byte and the primary key, the table holds at most 256 rows;
				// adding a duplicate UID throws a ConstraintException, and values above 255 fail
				// conversion.
				dtAttachment.Columns.Add("UID", typeof(byte));
				dtAttachment.Columns.Add("FileName");
				dtAttachment.PrimaryKey = new DataColumn[] { dtAttachment.Columns["UID"] };

				// Same schema and key rule as dtAttachment, kept in a separate table so the two
				// lists never share UIDs or rows.
				dtAttachmentSupplier = new DataTable();
				dtAttachmentSupplier.Columns.Add("UID", typeof(byte));
				dtAttachmentSupplier.Columns.Add("FileName");
				dtAttachmentSupplier.PrimaryKey = new DataColumn[] { dtAttachmentSupplier.Columns["UID"] };
			}
		}
	}
}
