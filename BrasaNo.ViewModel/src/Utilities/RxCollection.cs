using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace BrasaNo.ViewModel.Utilities
{
	/// <summary>
	/// A collection that takes the items of each list its source emits. Source replays the last
	/// list, so it can be read again to pick items from it.
	/// </summary>
	public class RxCollection<T> : ObservableCollection<T>, IDisposable
	{
		private readonly IDisposable _Subscription;

		public RxCollection(IObservable<IEnumerable<T>> source)
		{
			var replayed = source.Replay(1);
			Source = replayed;
			_Subscription = new CompositeDisposable(replayed.Subscribe(Reset), replayed.Connect());
		}

		public IObservable<IEnumerable<T>> Source { get; }

		private void Reset(IEnumerable<T> items)
		{
			Items.Clear();
			foreach (var item in items)
				Items.Add(item);
			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		}

		public void Dispose() => _Subscription.Dispose();
	}

	public static class RxCollectionExtensions
	{
		public static RxCollection<T> ToRxCollection<T>(this IObservable<IEnumerable<T>> source) => new RxCollection<T>(source);
	}
}
