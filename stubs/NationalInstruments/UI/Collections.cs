// Stand-in for NI Measurement Studio, written from the callers in 001, 002 and 004 (not the vendor's code).
// The collections of graph items (plots, axes, cursors, annotations) and of scale parts. Adding an item attaches it
// to the owner, removing it (also by disposing the item) detaches it.
using System;
using System.Collections.ObjectModel;

namespace NationalInstruments.UI
{
    /// <summary>The hooks through which a collection tells its owner about items coming and going.</summary>
    internal sealed class CollectionHooks<T>
    {
        internal Action<T> Added;
        internal Action<T> Removed;
        internal System.Action Changed;

        internal void OnAdded(T item)
        {
            if (Added != null) Added(item);
            if (Changed != null) Changed();
        }

        internal void OnRemoved(T item)
        {
            if (Removed != null) Removed(item);
            if (Changed != null) Changed();
        }
    }

    /// <summary>A collection that tells its owner, through its hooks, about every item added or removed.</summary>
    public abstract class HookedCollection<T> : Collection<T>
    {
        internal readonly CollectionHooks<T> Hooks = new CollectionHooks<T>();
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Hooks.OnAdded(item); }
        protected override void SetItem(int index, T item) { T old = this[index]; base.SetItem(index, item); Hooks.OnRemoved(old); Hooks.OnAdded(item); }
        protected override void RemoveItem(int index) { T old = this[index]; base.RemoveItem(index); Hooks.OnRemoved(old); }
        protected override void ClearItems() { T[] old = new T[Count]; CopyTo(old, 0); base.ClearItems(); foreach (T i in old) Hooks.OnRemoved(i); }
    }

    public class WaveformPlotCollection : HookedCollection<WaveformPlot>
    {
        internal WaveformPlotCollection() { }
        public void AddRange(WaveformPlot[] items) { foreach (WaveformPlot i in items) Add(i); }
    }

    public class ScatterPlotCollection : HookedCollection<ScatterPlot>
    {
        internal ScatterPlotCollection() { }
        public void AddRange(ScatterPlot[] items) { foreach (ScatterPlot i in items) Add(i); }
    }

    public class XAxisCollection : HookedCollection<XAxis>
    {
        internal XAxisCollection() { }
        public void AddRange(XAxis[] items) { foreach (XAxis i in items) Add(i); }
    }

    public class YAxisCollection : HookedCollection<YAxis>
    {
        internal YAxisCollection() { }
        public void AddRange(YAxis[] items) { foreach (YAxis i in items) Add(i); }
    }

    public class XYCursorCollection : HookedCollection<XYCursor>
    {
        internal XYCursorCollection() { }
    }

    public class XYAnnotationCollection : HookedCollection<XYAnnotation>
    {
        internal XYAnnotationCollection() { }
    }

    public class ScaleCustomDivisionCollection : Collection<ScaleCustomDivision>
    {
        private readonly System.Action changed;
        internal ScaleCustomDivisionCollection(System.Action changed) { this.changed = changed; }
        public void AddRange(ScaleCustomDivision[] items) { foreach (ScaleCustomDivision i in items) Add(i); }
        protected override void InsertItem(int index, ScaleCustomDivision item) { base.InsertItem(index, item); item.OnChanged = changed; changed(); }
        protected override void SetItem(int index, ScaleCustomDivision item) { base.SetItem(index, item); item.OnChanged = changed; changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed(); }
        protected override void ClearItems() { base.ClearItems(); changed(); }
    }

    public class ScaleRangeFillCollection : Collection<ScaleRangeFill>
    {
        private readonly System.Action changed;
        internal ScaleRangeFillCollection(System.Action changed) { this.changed = changed; }
        public void AddRange(ScaleRangeFill[] items) { foreach (ScaleRangeFill i in items) Add(i); }
        protected override void InsertItem(int index, ScaleRangeFill item) { base.InsertItem(index, item); item.OnChanged = changed; changed(); }
        protected override void SetItem(int index, ScaleRangeFill item) { base.SetItem(index, item); item.OnChanged = changed; changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed(); }
        protected override void ClearItems() { base.ClearItems(); changed(); }
    }
}
