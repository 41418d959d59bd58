/*
 * Holds one group of items for a grouped, observable list: a title, a jump value and an extra text
 * alongside the items, and disposing the group disposes every item that is IDisposable.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using BrasaNo.ViewModel.Interfaces;

namespace BrasaNo.ViewModel.Utilities
{
	public class Grouping<K, T> : ObservableCollection<T>, IGroup<K, T>, IDisposable
	{
		public Grouping(K groupTitle, K jumpValue, IEnumerable<T> items, string additionInfo = "")
		{
			GroupTitle = groupTitle;
            JumpValue = jumpValue;
            AdditionalInfo = additionInfo;
			// Adding through base.Items fills the underlying list without raising
			// CollectionChanged.
			foreach (var item in items)
				base.Items.Add (item);
		}

        #region IDisposable Implementation

        public void Dispose()
        {
            foreach (var item in Items)
                if (item is IDisposable disposableItem)
                    disposableItem.Dispose();
        }

        #endregion IDisposable Implementation

        #region IGroup Implementation

        public K GroupTitle { get; }
        public K JumpValue { get; }
        public new IEnumerable<T> Items => base.Items;
        public string AdditionalInfo { get; }

        #endregion IGroup Implementation
	}
}
