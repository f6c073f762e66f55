// Missing classes of the operator client (declared nowhere in the sources), written from their callers:
// a Flex record with a check box (IsSelected<T>), and a collection of them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Common.Silverlight
{
    public class IsSelected<T> : IIsSelected, INotifyPropertyChanged
    {
        private bool _selected;

        public IsSelected(T source)
        {
            Source = source;
        }

        public T Source { get; private set; }

        public bool Selected
        {
            get { return _selected; }
            set
            {
                if (_selected == value)
                    return;
                _selected = value;
                var changed = PropertyChanged;
                if (changed != null)
                    changed(this, new PropertyChangedEventArgs("Selected"));
                var selectionChanged = OnSelectionChanged;
                if (selectionChanged != null)
                    selectionChanged(this, EventArgs.Empty);
            }
        }

        public event EventHandler OnSelectionChanged;
        public event PropertyChangedEventHandler PropertyChanged;
    }

    public class IsSelectedObservableCollection<T> : ObservableCollection<T> where T : IIsSelected
    {
        public IsSelectedObservableCollection()
        {
        }

        public IsSelectedObservableCollection(IEnumerable<T> items)
            : base(items)
        {
        }
    }
}
