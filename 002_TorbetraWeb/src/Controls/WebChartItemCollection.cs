/*
 * Keeps an ordered, typed list of WebChartItem objects on top of CollectionBase, routing Add,
 * Insert and indexed reads through the inner List. An owning WebChart can be given at
 * construction. It is stored but only reachable through a private property, so nothing in this
 * class reads it.
 */
using System.Collections;
using System;

namespace Torbetra.Web.Controls
{
    #region WebChartItemCollection Class
    /// <summary>
    /// This class collects WebChartItem's.  This class inherit the CollectionBase.
    /// </summary>
    [Serializable]
    public class WebChartItemCollection : CollectionBase
    {
        #region Member Variables
        /// <summary>
        /// Null when the parameterless constructor is used.
        /// </summary>
        private WebChart mOwner;
        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor to create a new instance of WebChartItemCollection
        /// </summary>
        public WebChartItemCollection()
        {
        }

        /// <summary>
        /// To create a new instance of WebChartItemCollection
        /// </summary>
        /// <param name="Owner">Owner of the collection.</param>
        public WebChartItemCollection(WebChart Owner)
        {
            this.mOwner = Owner;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Add a new WebChartItem to the collection.
        /// </summary>
        /// 
        /// <param name="Item">WebchartItem object.</param>
        /// <returns>A new Index to the item added.</returns>
        public int Add(WebChartItem Item)
        {
            // Returns the zero-based position where the item landed, which equals the count before
            // the call.
            return this.List.Add(Item);
        }

        /// <summary>
        /// To insert a new value to the collection.
        /// </summary>
        /// <param name="ind">Index to insert.</param>
        /// <param name="Item">WebchartItem to be inserted.</param>
        public void Insert(int ind, WebChartItem Item)
        {
            // CollectionBase rejects an index below zero or above Count; inserting at Count
            // appends.
            this.List.Insert(ind, Item);
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// To get the WebChartItem value at a specific index.
        /// </summary>
        public WebChartItem this[int index]
        {
            get
            {
                // Read-only indexer: Add and Insert accept only WebChartItem, so the cast holds
                // for items placed through them.
                return (WebChartItem)this.List[index];
            }
        }
        #endregion

        #region Protected / Private Properties
        private WebChart Owner
        {
            get
            {
                return this.mOwner;
            }
            set
            {
                this.mOwner = value;
            }
        }
        #endregion
    }
    #endregion
}
