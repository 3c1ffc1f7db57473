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

    public class WaveformPlotCollection : Collection<WaveformPlot>
    {
        internal readonly CollectionHooks<WaveformPlot> Hooks = new CollectionHooks<WaveformPlot>();
        internal WaveformPlotCollection() { }
        public void AddRange(WaveformPlot[] items) { foreach (WaveformPlot i in items) Add(i); }
        protected override void InsertItem(int index, WaveformPlot item) { base.InsertItem(index, item); Hooks.OnAdded(item); }
        protected override void SetItem(int index, WaveformPlot item) { WaveformPlot old = this[index]; base.SetItem(index, item); Hooks.OnRemoved(old); Hooks.OnAdded(item); }
        protected override void RemoveItem(int index) { WaveformPlot old = this[index]; base.RemoveItem(index); Hooks.OnRemoved(old); }
        protected override void ClearItems() { WaveformPlot[] old = new WaveformPlot[Count]; CopyTo(old, 0); base.ClearItems(); foreach (WaveformPlot i in old) Hooks.OnRemoved(i); }
    }

    public class ScatterPlotCollection : Collection<ScatterPlot>
    {
        internal readonly CollectionHooks<ScatterPlot> Hooks = new CollectionHooks<ScatterPlot>();
        internal ScatterPlotCollection() { }
        public void AddRange(ScatterPlot[] items) { foreach (ScatterPlot i in items) Add(i); }
        protected override void InsertItem(int index, ScatterPlot item) { base.InsertItem(index, item); Hooks.OnAdded(item); }
        protected override void SetItem(int index, ScatterPlot item) { ScatterPlot old = this[index]; base.SetItem(index, item); Hooks.OnRemoved(old); Hooks.OnAdded(item); }
        protected override void RemoveItem(int index) { ScatterPlot old = this[index]; base.RemoveItem(index); Hooks.OnRemoved(old); }
        protected override void ClearItems() { ScatterPlot[] old = new ScatterPlot[Count]; CopyTo(old, 0); base.ClearItems(); foreach (ScatterPlot i in old) Hooks.OnRemoved(i); }
    }

    public class XAxisCollection : Collection<XAxis>
    {
        internal readonly CollectionHooks<XAxis> Hooks = new CollectionHooks<XAxis>();
        internal XAxisCollection() { }
        public void AddRange(XAxis[] items) { foreach (XAxis i in items) Add(i); }
        protected override void InsertItem(int index, XAxis item) { base.InsertItem(index, item); Hooks.OnAdded(item); }
        protected override void SetItem(int index, XAxis item) { XAxis old = this[index]; base.SetItem(index, item); Hooks.OnRemoved(old); Hooks.OnAdded(item); }
        protected override void RemoveItem(int index) { XAxis old = this[index]; base.RemoveItem(index); Hooks.OnRemoved(old); }
        protected override void ClearItems() { XAxis[] old = new XAxis[Count]; CopyTo(old, 0); base.ClearItems(); foreach (XAxis i in old) Hooks.OnRemoved(i); }
    }

    public class YAxisCollection : Collection<YAxis>
    {
        internal readonly CollectionHooks<YAxis> Hooks = new CollectionHooks<YAxis>();
        internal YAxisCollection() { }
        public void AddRange(YAxis[] items) { foreach (YAxis i in items) Add(i); }
        protected override void InsertItem(int index, YAxis item) { base.InsertItem(index, item); Hooks.OnAdded(item); }
        protected override void SetItem(int index, YAxis item) { YAxis old = this[index]; base.SetItem(index, item); Hooks.OnRemoved(old); Hooks.OnAdded(item); }
        protected override void RemoveItem(int index) { YAxis old = this[index]; base.RemoveItem(index); Hooks.OnRemoved(old); }
        protected override void ClearItems() { YAxis[] old = new YAxis[Count]; CopyTo(old, 0); base.ClearItems(); foreach (YAxis i in old) Hooks.OnRemoved(i); }
    }

    public class XYCursorCollection : Collection<XYCursor>
    {
        internal readonly CollectionHooks<XYCursor> Hooks = new CollectionHooks<XYCursor>();
        internal XYCursorCollection() { }
        protected override void InsertItem(int index, XYCursor item) { base.InsertItem(index, item); Hooks.OnAdded(item); }
        protected override void SetItem(int index, XYCursor item) { XYCursor old = this[index]; base.SetItem(index, item); Hooks.OnRemoved(old); Hooks.OnAdded(item); }
        protected override void RemoveItem(int index) { XYCursor old = this[index]; base.RemoveItem(index); Hooks.OnRemoved(old); }
        protected override void ClearItems() { XYCursor[] old = new XYCursor[Count]; CopyTo(old, 0); base.ClearItems(); foreach (XYCursor i in old) Hooks.OnRemoved(i); }
    }

    public class XYAnnotationCollection : Collection<XYAnnotation>
    {
        internal readonly CollectionHooks<XYAnnotation> Hooks = new CollectionHooks<XYAnnotation>();
        internal XYAnnotationCollection() { }
        protected override void InsertItem(int index, XYAnnotation item) { base.InsertItem(index, item); Hooks.OnAdded(item); }
        protected override void SetItem(int index, XYAnnotation item) { XYAnnotation old = this[index]; base.SetItem(index, item); Hooks.OnRemoved(old); Hooks.OnAdded(item); }
        protected override void RemoveItem(int index) { XYAnnotation old = this[index]; base.RemoveItem(index); Hooks.OnRemoved(old); }
        protected override void ClearItems() { XYAnnotation[] old = new XYAnnotation[Count]; CopyTo(old, 0); base.ClearItems(); foreach (XYAnnotation i in old) Hooks.OnRemoved(i); }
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
