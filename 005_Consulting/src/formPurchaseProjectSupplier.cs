/*
 * Holds the per-instance state of a DevExpress ribbon form: several boolean flags that start
 * false, tables, lists and strings that stay null until assigned, and one data table shared by
 * every instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ConsaltingCommon;
using System.Data.SQLite;
using DevExpress.XtraGrid;
using Microsoft.Win32;
using DevExpress.XtraBars;
using Consulting.UserControls;

namespace Consulting
{
    public partial class formPurchaseProjectSupplier : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public bool error = false;
        SortedList filledField;
        String organizationID;
        Query query;
        int currentMode;
        userTypes userType;
        bool purchasePageFilled = false;
        /// <summary>
        /// Being static, this table belongs to the type rather than to one form, so a value set by
        /// any instance is seen by all others.
        /// </summary>
        public static DataTable dtPurchaseType;

        //Коллекция для хранения вложений
        DataTable dtAttachment;

        List<string> fields;
        List<string> fieldsName;

        private bool NeedSave = false;
        public String qistrAttachment;
        bool isSave = false;
        bool isLoadAttach = false;
        bool flag_can_read = false;
        bool flag_can_edit = false;
    }
}
