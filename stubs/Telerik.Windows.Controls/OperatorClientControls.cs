// Stand-in for Telerik UI for Silverlight/WPF (plain stand-in for the UI suite): the controls, tree view,
// grid view, ribbon, transitions, theme palette and localization the operator client (007) names, as WPF
// controls with the members it calls. Partial classes, so other stand-in files can add members.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Media;
using Telerik.Windows.Controls.GridView;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.GridView")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.Docking")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.TreeView")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.Primitives")]

namespace Telerik.Windows
{
    public class RadRoutedEventArgs : RoutedEventArgs
    {
        public RadRoutedEventArgs()
        {
        }

        public RadRoutedEventArgs(RoutedEvent routedEvent, object source)
            : base(routedEvent, source)
        {
        }
    }
}

namespace Telerik.Windows.Controls
{
    /// <summary>The Silverlight suite's command source (Silverlight has none); the WPF one is reused.</summary>
    public interface ICommandSource : System.Windows.Input.ICommandSource
    {
    }

    public partial class RadMenuItem : MenuItem, ICommandSource
    {
        /// <summary>The menu this item belongs to.</summary>
        public ItemsControl Menu
        {
            get
            {
                DependencyObject parent = this;
                while ((parent = ItemsControl.ItemsControlFromItemContainer(parent)) != null)
                {
                    if (parent is RadContextMenu || parent is Menu)
                        return (ItemsControl)parent;
                }
                return null;
            }
        }
    }

    public partial class RadContextMenu : ContextMenu
    {
        /// <summary>The element of type T under the mouse when the menu was opened.</summary>
        public T GetClickedElement<T>() where T : DependencyObject
        {
            var target = PlacementTarget as DependencyObject;
            // The hit test uses the mouse position at the time of the call, not the one Telerik
            // records when the menu opens. With nothing of type T up the visual tree, it falls
            // back to the placement target.
            var hit = target is UIElement ? ((UIElement)target).InputHitTest(System.Windows.Input.Mouse.GetPosition((UIElement)target)) as DependencyObject : null;
            for (var element = hit; element != null; element = VisualTreeHelper.GetParent(element))
            {
                if (element is T)
                    return (T)element;
            }
            return target as T;
        }
    }

    public partial class RadComboBox : ComboBox
    {
    }

    public partial class RadListBox : ListBox
    {
    }

    public partial class RadTabItem : TabItem
    {
    }

    public partial class RadDatePicker : DatePicker
    {
    }

    public partial class RadNumericUpDown : RangeBase
    {
    }

    public partial class RadDateTimePicker : DatePicker
    {
        public DateTime? SelectableDateStart
        {
            get { return DisplayDateStart; }
            set { DisplayDateStart = value; }
        }

        public DateTime? SelectableDateEnd
        {
            get { return DisplayDateEnd; }
            set { DisplayDateEnd = value; }
        }

        public DateTime? SelectedValue
        {
            get { return SelectedDate; }
            set { SelectedDate = value; }
        }
    }

    public partial class RadBusyIndicator : ContentControl
    {
        /// <summary>
        /// IsBusy and BusyContent show nothing in this stub, which has no template. Telerik's
        /// indicator covers its content with a busy animation and the busy content.
        /// </summary>
        public static readonly DependencyProperty IsBusyProperty = DependencyProperty.Register("IsBusy", typeof(bool), typeof(RadBusyIndicator));
        public static readonly DependencyProperty BusyContentProperty = DependencyProperty.Register("BusyContent", typeof(object), typeof(RadBusyIndicator));

        public bool IsBusy
        {
            get { return (bool)GetValue(IsBusyProperty); }
            set { SetValue(IsBusyProperty, value); }
        }

        public object BusyContent
        {
            get { return GetValue(BusyContentProperty); }
            set { SetValue(BusyContentProperty, value); }
        }
    }

    public partial class RadTransitionControl : ContentControl
    {
        /// <summary>
        /// Content changes without any animation here, whatever Transition holds, while Telerik's
        /// control animates each change with it.
        /// </summary>
        public object Transition { get; set; }
    }

    public partial class RadTreeView : ItemsControl
    {
        /// <summary>
        /// Nothing fills SelectedItems when the user clicks in this stub, since the tree is a plain
        /// ItemsControl. Telerik's tree keeps it in step with the selection.
        /// </summary>
        private readonly System.Collections.ObjectModel.ObservableCollection<object> selectedItems = new System.Collections.ObjectModel.ObservableCollection<object>();

        public System.Collections.ObjectModel.ObservableCollection<object> SelectedItems
        {
            get { return selectedItems; }
        }

        public event EventHandler<RadRoutedEventArgs> LoadOnDemand;
        public event EventHandler<RadTreeViewItemPreparedEventArgs> ItemPrepared;

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadTreeViewItem { ParentTreeView = this };
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is RadTreeViewItem;
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            var handler = ItemPrepared;
            if (handler != null)
                handler(this, new RadTreeViewItemPreparedEventArgs((RadTreeViewItem)element));
        }

        internal void OnLoadOnDemand(RadTreeViewItem item)
        {
            var handler = LoadOnDemand;
            if (handler != null)
                handler(this, new RadRoutedEventArgs(null, item));
        }
    }

    public class RadTreeViewItemPreparedEventArgs : RadRoutedEventArgs
    {
        public RadTreeViewItemPreparedEventArgs(RadTreeViewItem preparedItem)
        {
            PreparedItem = preparedItem;
        }

        public RadTreeViewItem PreparedItem { get; private set; }
    }

    public partial class RadTreeViewItem
    {
        private bool _isExpanded;

        internal RadTreeView ParentTreeView { get; set; }

        /// <summary>The data item this container shows.</summary>
        public object Item
        {
            get { return DataContext; }
        }

        public bool IsLoadOnDemandEnabled { get; set; }

        public bool IsLoadingOnDemand { get; set; }

        /// <summary>Expanding an item whose load on demand is enabled asks its tree to load its children.</summary>
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                _isExpanded = value;
                if (value && IsLoadOnDemandEnabled && ParentTreeView != null)
                {
                    IsLoadingOnDemand = true;
                    ParentTreeView.OnLoadOnDemand(this);
                }
            }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadTreeViewItem { ParentTreeView = ParentTreeView };
        }
    }

    public partial class RadGridView : ListBox
    {
        public event EventHandler<RowLoadedEventArgs> RowLoaded;

        public bool IsReadOnly { get; set; }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new GridViewRow();
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            // RowLoaded fires only for data rows here. Telerik's grid also raises it for header,
            // new-item and footer rows, which this stub never creates.
            var handler = RowLoaded;
            if (handler != null)
                handler(this, new RowLoadedEventArgs((GridViewRowItem)element, item));
        }
    }

    public static partial class Office2013Palette
    {
        public enum ColorVariation
        {
            White,
            LightGray,
            DarkGray
        }

        public class PaletteColors
        {
            public Color AccentColor { get; set; }
        }

        private static readonly PaletteColors palette = new PaletteColors { AccentColor = Color.FromRgb(0x00, 0x72, 0xC6) };

        public static PaletteColors Palette
        {
            get { return palette; }
        }

        public static ColorVariation CurrentVariation { get; private set; }

        public static void LoadPreset(ColorVariation variation)
        {
            // LoadPreset only records the variation here, while Telerik's swaps the palette's
            // colours, and so the theme, to those of the preset.
            CurrentVariation = variation;
        }
    }

    public static partial class LocalizationManager
    {
        /// <summary>
        /// Only three keys have text here, and any other key comes back as itself. Telerik's
        /// manager holds the suite's full set of strings.
        /// </summary>
        private static readonly Dictionary<string, string> strings = new Dictionary<string, string>
        {
            { "ImageEditor_UnsupportedFileFormat", "The file format is not supported." },
            { "ImageEditor_TheFileIsLocked", "The file is locked by another application." },
            { "ImageEditor_TheFileCannotBeOpened", "The file cannot be opened." },
        };

        public static string GetString(string key)
        {
            string value;
            return strings.TryGetValue(key, out value) ? value : key;
        }
    }

    // Ribbon (named in XAML only)
    public partial class RadRibbonView : ItemsControl
    {
        public QuickAccessToolBar QuickAccessToolBar { get; set; }
        public ApplicationMenu ApplicationMenu { get; set; }
        private readonly List<RadRibbonContextualGroup> contextualGroups = new List<RadRibbonContextualGroup>();

        public List<RadRibbonContextualGroup> ContextualGroups
        {
            get { return contextualGroups; }
        }
    }

    public partial class QuickAccessToolBar : ItemsControl
    {
    }

    public partial class ApplicationMenu : ItemsControl
    {
    }

    public partial class RadRibbonTab : HeaderedItemsControl
    {
        public string ContextualGroupName { get; set; }
    }

    public partial class RadRibbonGroup : HeaderedItemsControl
    {
    }

    public partial class RadRibbonContextualGroup : HeaderedContentControl
    {
        public bool IsActive { get; set; }
    }

    public partial class RadRibbonButton : Button
    {
        public string Text { get; set; }
    }

    public partial class RadRibbonToggleButton : ToggleButton
    {
        public string Text { get; set; }
    }

    public partial class RadRibbonDropDownButton : Button
    {
        public string Text { get; set; }
        public object DropDownContent { get; set; }
    }

    public partial class RadRibbonComboBox : ComboBox
    {
    }
}

namespace Telerik.Windows.Controls.Primitives
{
    public partial class RadUniformGrid : UniformGrid
    {
    }
}

namespace Telerik.Windows.Controls.GridView
{
    public partial class GridViewRowItem : ListBoxItem
    {
    }

    public partial class GridViewRow : GridViewRowItem
    {
    }

    public partial class GridViewHeaderRow : GridViewRowItem
    {
    }

    public partial class GridViewNewRow : GridViewRowItem
    {
    }

    public class RowLoadedEventArgs : EventArgs
    {
        public RowLoadedEventArgs(GridViewRowItem row, object dataElement)
        {
            Row = row;
            DataElement = dataElement;
        }

        public GridViewRowItem Row { get; private set; }
        public object DataElement { get; private set; }
    }
}

namespace Telerik.Windows.Controls.TreeView
{
    /// <summary>The visual shown under the mouse while a tree item is dragged.</summary>
    public partial class TreeViewDragVisual : ContentControl
    {
        public DataTemplate DropTargetTemplate { get; set; }
        public object DropTarget { get; set; }
        public bool IsDropPossible { get; set; }
        public string DropActionText { get; set; }
    }
}

namespace Telerik.Windows.Controls.Transitions
{
    public partial class SlideAndZoomTransition
    {
        public FlowDirection SlideDirection { get; set; }
    }
}

namespace Telerik.Windows.Controls.TransitionEffects
{
    public partial class FadeTransitionEffect
    {
    }
}

namespace Telerik.Windows.Controls.Input
{
    public partial class RadMaskedTextInput : TextBox
    {
    }
}
