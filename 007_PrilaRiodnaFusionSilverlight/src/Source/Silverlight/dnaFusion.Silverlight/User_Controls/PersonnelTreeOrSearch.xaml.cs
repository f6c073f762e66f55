/*
 * Switches its content between a personnel tree and a search result list. On load it creates a
 * `PersonnelTreeModel`, shares it with a new `PersonnelTree` and shows that tree. The first search
 * swaps in a `PersonnelSearchResult`, and later searches reuse it through `ManualSearch`. A reset
 * cancels the search and brings back the kept tree. On unload the model is disposed and both
 * content references are cleared.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Docking;

namespace PrilaRio.dnaFusion.Silverlight
{
	public partial class PersonnelTreeOrSearch
	{
		public static readonly DependencyProperty CurrentContentProperty =
			DependencyProperty.Register("CurrentContent", typeof(Object), typeof(PersonnelTreeOrSearch), new PropertyMetadata(null));
		public Object CurrentContent
		{
			get { return GetValue(CurrentContentProperty); }
			set { SetValue(CurrentContentProperty, value); }
		}

		public PersonnelTree PersonnelTree { get; private set; }

		public PersonnelTreeOrSearch()
		{
			InitializeComponent();
			if (!DesignerProperties.IsInDesignTool)
			{
				Loaded += (s, e) =>
				{
					DataContext = new PersonnelTreeModel();

					#region AddE4
					PersonnelTree personnelTree = new PersonnelTree();
					((Control)personnelTree).DataContext = DataContext;
					CurrentContent = PersonnelTree = personnelTree;
					#endregion
				};
				Unloaded += (s, e) =>
				{
					var dispose = DataContext as IDisposable;
					if (dispose != null)
					{
						dispose.Dispose();
					}
					DataContext = null;

					#region AddE3
					CurrentContent = null;
					PersonnelTree = null;
					#endregion
				};
			}
		}

		void SearchBox_OnSearch(object sender, SearchBoxEventArgs e)
		{
			PersonnelSearchResult result = CurrentContent as PersonnelSearchResult;
			if (result == null)
			{
				CurrentContent = new PersonnelSearchResult(e.Text);
			}
			else
			{
				result.ManualSearch(e.Text);
			}
		}

		void SearchBox_OnReset(object sender, EventArgs e)
		{
			PersonnelSearchResult result = CurrentContent as PersonnelSearchResult;
			if (result != null)
			{
				result.Cancel();
				// The same tree instance is restored, so its state survives the search; if the
				// tree is already showing, a reset does nothing.
				CurrentContent = PersonnelTree;
			}
		}

	}
}
