using System;
using System.Linq.Expressions;
using FlexAPI.ViewModels;
using PrilaRio.dnaFusion.Flex.V1;

namespace PrilaRio.dnaFusion.Silverlight
{
    /// <summary>
    /// LoadMore ViewModel.
    /// </summary>
    public class LoadMore : ViewModelBase
    {
        public event EventHandler OnLoadMore;

        private DelegateCommand _LoadMoreCommand;

        /// <summary>
        /// The LoadMoreCommand command raises OnLoadMore while the view model is not busy.
        /// </summary>
        public DelegateCommand LoadMoreCommand
        {
            get
            {
                // Created on first access and cached, so every binding shares one command; it can
                // run only while IsBusy is false.
                return _LoadMoreCommand ?? (_LoadMoreCommand = new DelegateCommand(p =>
                {
                    // With no subscribers, executing the command does nothing.
                    if (OnLoadMore != null) OnLoadMore(this, EventArgs.Empty);
                }, p => !IsBusy).ListenOn(this, p => p.IsBusy));
            }
        }
    }
}
