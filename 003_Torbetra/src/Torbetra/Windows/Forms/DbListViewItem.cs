/*
 * A list view row that stores its database object in the inherited Tag, so Object and Tag always
 * hold the same value.
 */
using System;
using System.Windows.Forms;

using CyraTia.DataBase;

namespace Torbetra.Windows.Forms
{
    public class DbListViewItem : ListViewItem
    {
        public BaseObject Object
        {
            get { return this.Tag as BaseObject; }
            set { this.Tag = value; }
        }


        public DbListViewItem()
            : base()
        {
        }
        
        /// <summary>
        /// The column texts come from ToStringArray, so a null obj fails before Object is set.
        /// </summary>
        public DbListViewItem(BaseObject obj)
            : base(obj.ToStringArray())
        {
            this.Object = obj;
        }

        public DbListViewItem(BaseObject obj, string[] list)
            : base(list)
        {
            this.Object = obj;
        }
    }
}
