using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IS.Protobuf.Collections {
  internal interface IFreezable {
    void MakeReadOnly();
    object Copy();
  }

  /// <summary>The list of a repeated field on a builder: items may be added one at a time or from a sequence.</summary>
  public interface IPopsicleList<T> : IList<T> {
    void Add(IEnumerable<T> collection);
  }

  /// <summary>A list that is writable while its message is being built and frozen once the message is built.</summary>
  public sealed class PopsicleList<T> : Collection<T>, IPopsicleList<T>, IFreezable {
    internal static readonly PopsicleList<T> Empty = new PopsicleList<T> { readOnly = true };
    private bool readOnly;

    public void MakeReadOnly() { readOnly = true; }

    public void Add(IEnumerable<T> collection) {
      foreach (T item in collection) Add(item);
    }

    object IFreezable.Copy() {
      PopsicleList<T> copy = new PopsicleList<T>();
      foreach (T item in this) copy.Add(item);
      return copy;
    }

    private void Validate() {
      if (readOnly) throw new NotSupportedException("List is read-only");
    }

    protected override void InsertItem(int index, T item) { Validate(); base.InsertItem(index, item); }
    protected override void SetItem(int index, T item) { Validate(); base.SetItem(index, item); }
    protected override void RemoveItem(int index) { Validate(); base.RemoveItem(index); }
    protected override void ClearItems() { Validate(); base.ClearItems(); }
  }
}
