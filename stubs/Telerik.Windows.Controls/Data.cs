// Stand-in for Telerik's Telerik.Windows.Data (plain stand-in for the UI suite; the collections work for real),
// with the members the operator client (007) calls: RadObservableCollection (batch add/remove with suspended
// notifications), QueryableCollectionView (a filtered view of a source), VirtualQueryableCollectionView (a
// paged view that asks for the pages it lacks through ItemsLoading). No WPF type is used here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;

namespace Telerik.Windows.Data
{
    public class RadObservableCollection<T> : ObservableCollection<T>
    {
        private int _suspendCount;
        private bool _changedWhileSuspended;

        public RadObservableCollection()
        {
        }

        public RadObservableCollection(IEnumerable<T> collection)
            : base(collection)
        {
        }

        public bool NotificationsSuspended
        {
            get { return _suspendCount > 0; }
        }

        public void SuspendNotifications()
        {
            _suspendCount++;
        }

        public void ResumeNotifications()
        {
            if (_suspendCount == 0)
                return;
            if (--_suspendCount == 0 && _changedWhileSuspended)
            {
                _changedWhileSuspended = false;
                OnPropertyChanged(new PropertyChangedEventArgs("Count"));
                OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        public void AddRange(IEnumerable<T> items)
        {
            if (items == null)
                throw new ArgumentNullException("items");
            SuspendNotifications();
            try
            {
                foreach (var item in items.ToList())
                    Add(item);
            }
            finally
            {
                ResumeNotifications();
            }
        }

        public void RemoveRange(IEnumerable<T> items)
        {
            if (items == null)
                throw new ArgumentNullException("items");
            SuspendNotifications();
            try
            {
                foreach (var item in items.ToList())
                    Remove(item);
            }
            finally
            {
                ResumeNotifications();
            }
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (NotificationsSuspended)
            {
                _changedWhileSuspended = true;
                return;
            }
            base.OnCollectionChanged(e);
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (NotificationsSuspended)
            {
                _changedWhileSuspended = true;
                return;
            }
            base.OnPropertyChanged(e);
        }
    }

    public interface IFilterDescriptor
    {
        bool Matches(object item);
    }

    public class FilterDescriptor<T> : IFilterDescriptor
    {
        private Expression<Func<T, bool>> _filteringExpression;
        private Func<T, bool> _predicate;

        public Expression<Func<T, bool>> FilteringExpression
        {
            get { return _filteringExpression; }
            set
            {
                _filteringExpression = value;
                _predicate = value == null ? null : value.Compile();
            }
        }

        public bool Matches(object item)
        {
            return _predicate == null || (item is T && _predicate((T)item));
        }
    }

    /// <summary>A view of a source collection that shows the items all its filter descriptors accept.</summary>
    public class QueryableCollectionView : IEnumerable, INotifyCollectionChanged, INotifyPropertyChanged
    {
        private readonly IEnumerable _source;
        private readonly ObservableCollection<IFilterDescriptor> _filterDescriptors = new ObservableCollection<IFilterDescriptor>();

        public QueryableCollectionView(IEnumerable source, Type itemType)
        {
            _source = source;
            ItemType = itemType;
            var observable = source as INotifyCollectionChanged;
            if (observable != null)
                observable.CollectionChanged += (s, e) => Refresh();
            _filterDescriptors.CollectionChanged += (s, e) => Refresh();
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        public Type ItemType { get; private set; }

        public IList<IFilterDescriptor> FilterDescriptors
        {
            get { return _filterDescriptors; }
        }

        public int Count
        {
            get { return this.Cast<object>().Count(); }
        }

        public void Refresh()
        {
            var changed = CollectionChanged;
            if (changed != null)
                changed(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            var property = PropertyChanged;
            if (property != null)
                property(this, new PropertyChangedEventArgs("Count"));
        }

        public IEnumerator GetEnumerator()
        {
            return _source.Cast<object>().Where(p => _filterDescriptors.All(f => f.Matches(p))).GetEnumerator();
        }
    }

    public class VirtualQueryableCollectionViewItemsLoadingEventArgs : EventArgs
    {
        public VirtualQueryableCollectionViewItemsLoadingEventArgs(int startIndex, int itemCount)
        {
            StartIndex = startIndex;
            ItemCount = itemCount;
        }

        public int StartIndex { get; private set; }
        public int ItemCount { get; private set; }
    }

    /// <summary>
    /// A paged view of VirtualItemCount items of which only the loaded pages are held: reading an item of a page
    /// not loaded yet raises ItemsLoading for that page, and the owner answers with Load(startIndex, items).
    /// </summary>
    public class VirtualQueryableCollectionView : IList, INotifyCollectionChanged, INotifyPropertyChanged
    {
        private readonly Dictionary<int, object> _items = new Dictionary<int, object>();
        private readonly HashSet<int> _requestedPages = new HashSet<int>();
        private int _virtualItemCount;
        private int _loadSize = 50;

        public event EventHandler<VirtualQueryableCollectionViewItemsLoadingEventArgs> ItemsLoading;
        public event NotifyCollectionChangedEventHandler CollectionChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        public int VirtualItemCount
        {
            get { return _virtualItemCount; }
            set
            {
                if (_virtualItemCount == value)
                    return;
                _virtualItemCount = value;
                _items.Clear();
                _requestedPages.Clear();
                OnPropertyChanged("VirtualItemCount");
                OnPropertyChanged("Count");
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        public int LoadSize
        {
            get { return _loadSize; }
            set
            {
                _loadSize = Math.Max(1, value);
                OnPropertyChanged("LoadSize");
            }
        }

        /// <summary>Puts the items loaded for the page starting at startIndex in place.</summary>
        public void Load(int startIndex, IEnumerable items)
        {
            if (items == null)
                return;
            int index = startIndex;
            foreach (var item in items)
            {
                if (index >= _virtualItemCount)
                    break;
                object old;
                _items.TryGetValue(index, out old);
                _items[index] = item;
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, item, old, index));
                index++;
            }
        }

        public object this[int index]
        {
            get
            {
                if (index < 0 || index >= _virtualItemCount)
                    throw new ArgumentOutOfRangeException("index");
                object item;
                if (_items.TryGetValue(index, out item))
                    return item;
                RequestPage(index / _loadSize);
                return _items.TryGetValue(index, out item) ? item : null;
            }
            set { throw new NotSupportedException(); }
        }

        private void RequestPage(int page)
        {
            if (!_requestedPages.Add(page))
                return;
            var start = page * _loadSize;
            var handler = ItemsLoading;
            if (handler != null)
                handler(this, new VirtualQueryableCollectionViewItemsLoadingEventArgs(start, Math.Min(_loadSize, _virtualItemCount - start)));
        }

        public int Count
        {
            get { return _virtualItemCount; }
        }

        public bool IsReadOnly
        {
            get { return true; }
        }

        public bool IsFixedSize
        {
            get { return true; }
        }

        public object SyncRoot
        {
            get { return this; }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public IEnumerator GetEnumerator()
        {
            for (int i = 0; i < _virtualItemCount; i++)
                yield return this[i];
        }

        public bool Contains(object value)
        {
            return _items.ContainsValue(value);
        }

        public int IndexOf(object value)
        {
            foreach (var pair in _items)
                if (Equals(pair.Value, value))
                    return pair.Key;
            return -1;
        }

        public void CopyTo(Array array, int index)
        {
            foreach (var item in this)
                array.SetValue(item, index++);
        }

        public int Add(object value) { throw new NotSupportedException(); }
        public void Clear() { throw new NotSupportedException(); }
        public void Insert(int index, object value) { throw new NotSupportedException(); }
        public void Remove(object value) { throw new NotSupportedException(); }
        public void RemoveAt(int index) { throw new NotSupportedException(); }

        protected void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            var handler = CollectionChanged;
            if (handler != null)
                handler(this, e);
        }
    }

    public class VirtualQueryableCollectionView<T> : VirtualQueryableCollectionView, IEnumerable<T>
    {
        IEnumerator<T> IEnumerable<T>.GetEnumerator()
        {
            foreach (var item in this)
                yield return item is T ? (T)item : default(T);
        }
    }
}
