/*
 * Implements ICommand around a required execute delegate and an optional predicate. With no
 * predicate, CanExecute is true for every parameter. CanExecuteChanged is raised only by
 * RaiseCanExecuteChanged, which callers invoke themselves or have ListenOn invoke from a source's
 * PropertyChanged. ListenOn returns the command, so several properties or sources can be chained
 * after construction.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Input;

namespace PrilaRio.dnaFusion.Flex.V1
{
    /// <summary>
    /// A command running a delegate; ListenOn re-queries CanExecute when a property of a source changes.
    /// </summary>
    public class DelegateCommand : ICommand
    {
        private readonly Action<object> _execute;
        private readonly Predicate<object> _canExecute;

        public DelegateCommand(Action<object> execute)
            : this(execute, null)
        {
        }

        public DelegateCommand(Action<object> execute, Predicate<object> canExecute)
        {
            // Only execute is checked. A null canExecute is valid and means the command can always
            // execute.
            if (execute == null)
                throw new ArgumentNullException("execute");
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return _canExecute == null || _canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }

        public void RaiseCanExecuteChanged()
        {
            // Copying the handler to a local means a handler removed after the null check cannot
            // cause a call on null.
            var handler = CanExecuteChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises CanExecuteChanged whenever source reports a change of the given property.
        /// </summary>
        public DelegateCommand ListenOn<TSource, TProperty>(TSource source, Expression<Func<TSource, TProperty>> property)
        {
            // Only the outermost member counts, so x => x.Address.City listens for "City". A
            // value-type property returned as object arrives as a Convert node, not a
            // MemberExpression, and so throws here.
            var member = property.Body as MemberExpression;
            if (member == null)
                throw new ArgumentException("The expression must name a property.", "property");
            var notifier = source as INotifyPropertyChanged;
            if (notifier != null)
            {
                var name = member.Member.Name;
                notifier.PropertyChanged += (sender, e) =>
                {
                    // A null or empty name means that all properties changed, so CanExecute is
                    // re-queried then too.
                    if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == name)
                        RaiseCanExecuteChanged();
                };
            }
            return this;
        }
    }
}
