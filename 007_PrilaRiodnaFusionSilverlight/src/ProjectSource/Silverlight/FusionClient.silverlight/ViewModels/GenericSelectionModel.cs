/*
 * Wraps one item of any type with a selection flag, raising a change notification by property name
 * whenever the item or the flag is assigned.
 */
using FlexAPI.ViewModels;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class GenericSelectionModel<T> : ViewModelBase
    {
        public GenericSelectionModel(T item)
        {
            Item = item;
        }

        private T _Item;
        public T Item
        {
            get { return _Item; } 
            set
            {
                // No equality check comes first, so assigning the same value still notifies.
                _Item = value;
                RaisePropertyChanged("Item");
            }
        }

        private bool _IsSelected;
        public bool IsSelected
        {
            get { return _IsSelected; }
            set 
            {
                _IsSelected = value;
                RaisePropertyChanged("IsSelected");
            }
        }        
    }
}
