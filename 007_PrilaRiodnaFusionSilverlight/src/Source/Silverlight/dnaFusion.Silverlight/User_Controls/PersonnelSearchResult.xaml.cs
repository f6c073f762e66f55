/*
 * A paged people search shown as a list. The criteria-taking constructor starts `Search`, which
 * requests page 1 and adds the results to `ItemsSource`. When a full page comes back, a shared
 * `loadMore` item is appended at the end of the list. Triggering that item calls `LoadMore`, which
 * fetches the next page and inserts it before the item. Each request captures the token of the
 * current `cts`, so results arriving after `ManualSearch` or `Cancel` are dropped. Lazily built
 * commands open a person's record pane and validate drag-and-drop onto people by the operator's
 * rights.
 */
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Operators;
using PrilaRio.dnaFusion.Silverlight.AttachSecond;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Common;
using FlexAPI;
using DelegateCommand = PrilaRio.dnaFusion.Flex.V1.DelegateCommand;

namespace PrilaRio.dnaFusion.Silverlight
{
	public partial class PersonnelSearchResult
	{
		/// <summary>
		/// Cancellation source for the search now running; `ManualSearch` cancels it and replaces
		/// it, so older callbacks see their own captured token as cancelled.
		/// </summary>
		CancellationTokenSource cts;
		/// <summary>
		/// One-based page number of the last page requested; reset to 1 for a new search and
		/// increased before each extra page is requested.
		/// </summary>
		int pageIndex;
		string criteria;
		/// <summary>
		/// Single placeholder item that, when present, is always kept as the last element of
		/// `ItemsSource`, so new pages can be inserted at Count - 1.
		/// </summary>
		LoadMore loadMore;

		public PersonnelSearchResult()
		{
			// Both are set before `InitializeComponent` so they hold even on the parameterless
			// path, which the criteria constructor also runs first.
			cts = new CancellationTokenSource();
			pageIndex = 1;

			InitializeComponent();
			if (!DesignerProperties.IsInDesignTool)
			{
				// On unload, a disposable DataContext is disposed and then detached; in the
				// designer no handler is attached.
				Unloaded += (s, e) =>
				{
					var dispose = DataContext as IDisposable;
					if (dispose != null)
					{
						dispose.Dispose();
					}
					DataContext = null;
				};
			}
		}

		/// <summary>
		/// Design-time instances skip all of this, so they have no `ItemsSource` and start no
		/// request.
		/// </summary>
		public PersonnelSearchResult(string searchCriteria)
			: this()
		{
			if (!DesignerProperties.IsInDesignTool)
			{
				criteria = searchCriteria;
				// The collection must exist before `Search` runs, because the search callback adds
				// to it.
				ItemsSource = new RadObservableCollection<object>();
				loadMore = new LoadMore();
				// Triggering the placeholder row is the only route to fetching further pages.
				loadMore.OnLoadMore += (s, e) =>
				{
					LoadMore();
				};
				Search();

				// Binding to itself lets the XAML reach `IsBusy`, `ItemsSource` and the commands
				// on this control.
				DataContext = this;
			}
		}

		/// <summary>
		/// True while the first page of a search is outstanding; page loads after that use the
		/// placeholder's own `IsBusy` instead.
		/// </summary>
		public static readonly DependencyProperty IsBusyProperty =
			DependencyProperty.Register("IsBusy", typeof(bool), typeof(PersonnelSearchResult), new PropertyMetadata(false));
		public bool IsBusy
		{
			get { return (bool)GetValue(IsBusyProperty); }
			set { SetValue(IsBusyProperty, value); }
		}

		public static readonly DependencyProperty ItemsSourceProperty =
			DependencyProperty.Register("ItemsSource", typeof(RadObservableCollection<object>), typeof(PersonnelSearchResult),
				new PropertyMetadata(null));
		public RadObservableCollection<object> ItemsSource
		{
			get { return (RadObservableCollection<object>)GetValue(ItemsSourceProperty); }
			set { SetValue(ItemsSourceProperty, value); }
		}

		/// <summary>
		/// Cancels the current token, so pending callbacks discard their results. The source is not
		/// replaced here, so the current `cts` remains cancelled.
		/// </summary>
		public void Cancel()
		{
			if (cts != null)
			{
				cts.Cancel();
			}
		}

		/// <summary>
		/// Page size read from isolated application settings under "PageSize", defaulting to 5. The
		/// stored value must be a boxed int, or the cast throws InvalidCastException.
		/// </summary>
		private int PageSize()
		{
			int pageSize = 5;
			var settings = System.IO.IsolatedStorage.IsolatedStorageSettings.ApplicationSettings;
			if (settings.Contains("PageSize"))
			{
				pageSize = (int)settings["PageSize"];
			}
			return pageSize;
		}

		/// <summary>
		/// Requests page `pageIndex` of `criteria` and appends the results. The token is captured
		/// once, so the callback checks the search it belongs to even after `cts` is replaced.
		/// </summary>
		void Search()
		{
			IsBusy = true;
			var token = cts.Token;

			int pageSize = PageSize();
			var service = new FlexV1();
			service.Url = ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl;
			// The token is also passed to the request, so an aborted call is detected in the
			// callback and skipped entirely.
			service.BeginPagedInstantSearch(ServiceContainer.Resolve<FlexAPI.APIKey>().ToString(), criteria, false, false, pageIndex, pageSize,
				lAsyncResult =>
				{
					if (!((CookComputing.XmlRpc.XmlRpcAsyncResult)lAsyncResult).IsAborted)
					{
						try
						{
							// `EndPagedInstantSearch` can throw; the catch below reports the error
							// only if this search was not cancelled.
							DNAPerson[] result = service.EndPagedInstantSearch(lAsyncResult);

                            // The callback is marshalled through the resolved `ISynchronizeInvoke`
                            // before touching the bound collection and dependency properties.
                            ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() =>
                            {
                                // A newer search or a reset has happened since this request was
                                // made, so these results are discarded.
                                if (token.IsCancellationRequested)
                                {
                                    return;
                                }
                                ItemsSource.AddRange(
                                    from p in result
                                    select new DNAPersonSearchModel(p)
                                    );

                                // A full page suggests more may follow. With the default size 5,
                                // five results append the placeholder, while four leave it off and
                                // end the list.
                                if (result.Count() >= pageSize)
                                {
                                    ItemsSource.Add(loadMore);
                                }

                                IsBusy = false;
                            }), null);
                        }
						catch (Exception ex)
						{
							if (!token.IsCancellationRequested)
							{
								// The cleanup callback given here clears `IsBusy`, so the busy
								// indicator is released on failure too.
								ExceptionHandling.LogAndDisplay(ex, () =>
									{
										IsBusy = false;
									});
							}
						}
					}
				}, null, token);
		}

		/// <summary>
		/// Restarts from page 1 with new criteria. Cancelling before clearing makes any in-flight
		/// callback of the old search drop its results instead of mixing them into the new list.
		/// </summary>
		public void ManualSearch(string criteria)
		{
			this.criteria = criteria;
			pageIndex = 1;
			cts.Cancel();
			cts = new CancellationTokenSource();
			ItemsSource.Clear();
			Search();
		}

		/// <summary>
		/// Fetches the next page when the placeholder is triggered. The placeholder's `IsBusy` flag
		/// makes repeated triggers return early while a page is loading, so only one page request
		/// runs at a time.
		/// </summary>
		void LoadMore()
		{
			if (loadMore.IsBusy)
			{
				return;
			}

			string Url = ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl;
			// With no configured service URL, nothing happens: the page number is not advanced and
			// the placeholder stays idle.
			if (!string.IsNullOrEmpty(Url))
			{
				pageIndex++;
				loadMore.IsBusy = true;
				var token = cts.Token;

				int pageSize = PageSize();
				var service = new FlexV1();
				service.Url = Url;
				// No token is passed to this request, so cancellation is only seen inside the UI
				// callback below.
				service.BeginPagedInstantSearch(ServiceContainer.Resolve<FlexAPI.APIKey>().ToString(), criteria, false, false, pageIndex, pageSize,
					lAsyncResult2 =>
					{
                        try
                        {
                            DNAPerson[] result = service.EndPagedInstantSearch(lAsyncResult2);
                            ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() =>
                            {
                                if (token.IsCancellationRequested)
                                {
                                    // Even when results are discarded, the busy flag is cleared so
                                    // the placeholder is not left stuck.
                                    loadMore.IsBusy = false;
                                    return;
                                }
                                // Each person is inserted just before the placeholder, which stays
                                // last. For example, with 5 people and the placeholder (count 6),
                                // the first new row goes in at index 5.
                                result.ForEach(p => this.ItemsSource.Insert(this.ItemsSource.Count - 1, new DNAPersonSearchModel(p)));
                                loadMore.IsBusy = false;
                                // A short page means the end was reached; for example, 3 results
                                // with page size 5 remove the placeholder.
                                if (result.Length < pageSize)
                                {
                                    ItemsSource.Remove(loadMore);
                                }
                            }), null);
                        }
                        catch (Exception ex)
                        {
                            ExceptionHandling.LogAndDisplay(ex, () =>
                                {
                                    loadMore.IsBusy = false;
                                });
                        }
					}, null);
			}
		}

		#region DelegateCommand ShowPersonnelRecordCommand
		/// <summary>
		/// Created on first read and then reused. It can execute only when the parameter is a
		/// `DNAPersonSearchModel`, whose `Person` it opens.
		/// </summary>
		private DelegateCommand _ShowPersonnelRecordCommand;
		/// <summary>Gets the show personnel record command.</summary>
		public DelegateCommand ShowPersonnelRecordCommand
		{
			get
			{
				if (_ShowPersonnelRecordCommand == null)
				{
					_ShowPersonnelRecordCommand = new DelegateCommand(
						p => ShowPersonnelRecord(((DNAPersonSearchModel)p).Person),
						p => p is DNAPersonSearchModel);
				}
				return _ShowPersonnelRecordCommand;
			}
		} 
		#endregion

		/// <summary>
		/// Opens or focuses a document pane for the person in the first `RadPaneGroup` of the
		/// docking document host. Nothing happens if the host is not a split container or has no
		/// such group.
		/// </summary>
		private void ShowPersonnelRecord(DNAPerson person)
		{
			var docking = ServiceContainer.Resolve<RadDocking>();
			var splitContainer = docking.DocumentHost as RadSplitContainer;
			if (splitContainer != null)
			{
				RadPaneGroup documentGroup = splitContainer.Items.OfType<RadPaneGroup>().FirstOrDefault();
				if (documentGroup != null)
				{
					// An existing pane is matched by `UserID` equal to the person's `UniqueKey`,
					// so a person gets at most one pane in that group.
					PersonnelPane pane = documentGroup.Items.OfType<PersonnelPane>().FirstOrDefault(p => p.UserID == person.UniqueKey);
					if (pane == null)
					{
						pane = new PersonnelPane(person)
						{
							Header = person.LastNameFirstFullName
						};
						// The new pane is left out of saved docking layouts.
						pane.SetValue(RadDocking.ExcludedFromLayoutSaveProperty, true);

						documentGroup.Items.Add(pane);
						pane.Activate();
					}
					else
					{
						pane.Activate();
					}
				}
			}
		}

        #region DelegateCommand DropCommand
        /// <summary>
        /// Execute opens a confirmation popup on the target person for a dragged
        /// `AccessLevelGroupMemberModel` or `DNAAccessLevel`. Any other dragged type does nothing
        /// there.
        /// </summary>
        private DelegateCommand _DropCommand;
        /// <summary>Gets the drop command.</summary>
        public DelegateCommand DropCommand
        {
            get
            {
                if (_DropCommand == null)
                {
                    _DropCommand = new DelegateCommand(p =>
                    {
                        var dragDrop = p as DragDropParameter;
                        if (dragDrop != null && dragDrop.TargetItem is DNAPersonSearchModel)
                        {
                            // Do the drop action.
                            if (dragDrop.DraggedItem is AccessLevelGroupMemberModel)
                            {
                                ((DNAPersonSearchModel)dragDrop.TargetItem).ShowAddAccessLevelConfirmationPopup((AccessLevelGroupMemberModel)dragDrop.DraggedItem,
                                    dragDrop.OriginalSourcePosition);
                            }
                            else if (dragDrop.DraggedItem is DNAAccessLevel)
                            {
                                ((DNAPersonSearchModel)dragDrop.TargetItem).ShowAddAccessLevelConfirmationPopup((DNAAccessLevel)dragDrop.DraggedItem,
                                    dragDrop.OriginalSourcePosition);
                            }
                        }
                    },
                        p =>
                        {
                            // Each checked dragged type is refused when the operator lacks the
                            // matching right. Unchecked types pass straight to the target test.
                            var dragDrop = p as DragDropParameter;
                            if (dragDrop != null)
                            {
                                var cachedData = ServiceContainer.Resolve<CachedData>();

                                // Check if the item can be dropped.
                                if (dragDrop.DraggedItem is AccessLevelGroupMemberModel)
                                {
                                    var item = (AccessLevelGroupMemberModel)dragDrop.DraggedItem;

                                    if (!(item.OperatorCanAssign))
                                    {
                                        return false;
                                    }
                                }
                                else if (dragDrop.DraggedItem is DNAAccessLevel)
                                {
                                    var item = (DNAAccessLevel)dragDrop.DraggedItem;

                                    // A level can be dropped only if the cached profile's rights
                                    // give enabled control permission for credentials edit/view on
                                    // that level.
                                    ControlPermissions dropRight = UserRightsExtension.ToControlPermissions(UserRights.CREDENTIALS_EDIT
                                        | UserRights.CREDENTIALS_VIEW, item, cachedData.Profile.Rights);

                                    if (!dropRight.IsEnabled)
                                    {
                                        return false;
                                    }
                                }
                                else if (dragDrop.DraggedItem is DoorViewModel)
                                {
                                    var item = (DoorViewModel)dragDrop.DraggedItem;

                                    ControlPermissions canAccessThisItem = UserRightsExtension.ToControlPermissions(UserRights.DOORS_VIEW, item.Door, cachedData.Profile.Rights);

                                    if (!canAccessThisItem.IsEnabled)
                                    {
                                        return false;
                                    }
                                }

                                // Check if the TargetItem is valid.
                                var targetPerson = dragDrop.TargetItem as DNAPersonSearchModel;
                                // Unlike the drag-enter check, the target person must also have a
                                // `UniqueKey` above -1.
                                if ((targetPerson != null) && (targetPerson.Person.UniqueKey > -1))
                                {
                                    return true;
                                }
                            }
                            return false;
                        }
                    );
                }
                return _DropCommand;
            }
        }
        #endregion

        #region DelegateCommand DragEnterCommand
        private DelegateCommand _DragEnterCommand;
        /// <summary>Gets the drag enter command.</summary>
        public DelegateCommand DragEnterCommand
        {
            get
            {
                if (_DragEnterCommand == null)
                {
                    // Execute marks the person under the pointer as dragged over;
                    // `DragLeaveCommand` clears the mark.
                    _DragEnterCommand = new DelegateCommand(p =>
                    {
                        var dragDrop = p as DragDropParameter;
                        if (dragDrop != null && dragDrop.TargetItem is DNAPersonSearchModel)
                        {
                            ((DNAPersonSearchModel)dragDrop.TargetItem).IsDragOver = true;
                        }
                    },
                        p =>
                        {
                            // Uses the same rights tests as `DropCommand`, but records an
                            // "Insufficient permissions" text on the parameter when one fails. It
                            // does not test `UniqueKey`.
                            var dragDrop = p as DragDropParameter;
                            if (dragDrop != null)
                            {
                                ControlPermissions dropRight;
                                var cachedData = ServiceContainer.Resolve<CachedData>();

                                // Check if the item can be dropped.
                                if (dragDrop.DraggedItem is AccessLevelGroupMemberModel)
                                {
                                    AccessLevelGroupMemberModel item = (AccessLevelGroupMemberModel)dragDrop.DraggedItem;

                                    if (!(item.OperatorCanAssign))
                                    {
                                        dragDrop.DropActionText = "Insufficient permissions ";
                                        return false;
                                    }
                                }
                                else if (dragDrop.DraggedItem is DNAAccessLevel)
                                {
                                    var item = (DNAAccessLevel)dragDrop.DraggedItem;

                                    dropRight = UserRightsExtension.ToControlPermissions(UserRights.CREDENTIALS_EDIT
                                        | UserRights.CREDENTIALS_VIEW, item, cachedData.Profile.Rights);

                                    if (!dropRight.IsEnabled)
                                    {
                                        dragDrop.DropActionText = "Insufficient permissions ";
                                        return false;
                                    }
                                }
                                else if (dragDrop.DraggedItem is DoorViewModel)
                                {
                                    DoorViewModel item = (DoorViewModel)dragDrop.DraggedItem;
                                    dropRight = UserRightsExtension.ToControlPermissions(UserRights.DOORS_VIEW, item.Door, cachedData.Profile.Rights);
                                    if (!dropRight.IsEnabled)
                                    {
                                        dragDrop.DropActionText = "Insufficient permissions ";
                                        return false;
                                    }
                                }

                                // Check if the TargetItem is valid.
                                if (dragDrop.TargetItem is DNAPersonSearchModel)
                                {
                                    return true;
                                }
                            }
                            return false;
                        }
                    );
                }
                return _DragEnterCommand;
            }
        }
        #endregion

        #region DelegateCommand DragLeaveCommand
        private DelegateCommand _DragLeaveCommand;
        /// <summary>Gets the drag leave command.</summary>
        public DelegateCommand DragLeaveCommand
        {
            get
            {
                if (_DragLeaveCommand == null)
                {
                    _DragLeaveCommand = new DelegateCommand(p =>
                    {
                        var dragDrop = p as DragDropParameter;
                        if (dragDrop != null && dragDrop.TargetItem is DNAPersonSearchModel)
                        {
                            ((DNAPersonSearchModel)dragDrop.TargetItem).IsDragOver = false;
                        }
                    },
                        p =>
                        {
                            // Clears any rejection text left by drag-enter. This happens during
                            // the can-execute check itself, for any parameter that is a
                            // `DragDropParameter`.
                            var dragDrop = p as DragDropParameter;
                            if (dragDrop != null)
                            {
                                dragDrop.DropActionText = String.Empty;

                                // Check if the TargetItem is valid.
                                if (dragDrop.TargetItem is DNAPersonSearchModel)
                                {
                                    return true;
                                }
                            }
                            return false;
                        }
                    );
                }
                return _DragLeaveCommand;
            }
        }
        #endregion
    }
}
