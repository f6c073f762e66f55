// Stand-in for Telerik UI for Silverlight/WPF Docking (plain stand-in for the UI suite): RadDocking, its panes,
// pane groups and split containers, with the members the operator client (007) calls. Panes are hosted as
// plain WPF items; floating, layout files and pane closing are kept as state and events, not drawn.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using Telerik.Windows.Controls.Docking;

namespace Telerik.Windows.Controls
{
    public partial class RadDocking : ItemsControl
    {
        public static readonly DependencyProperty ExcludedFromLayoutSaveProperty =
            DependencyProperty.RegisterAttached("ExcludedFromLayoutSave", typeof(bool), typeof(RadDocking), new PropertyMetadata(false));
        public static readonly DependencyProperty FloatingLocationProperty =
            DependencyProperty.RegisterAttached("FloatingLocation", typeof(Point), typeof(RadDocking), new PropertyMetadata(new Point()));
        public static readonly DependencyProperty FloatingSizeProperty =
            DependencyProperty.RegisterAttached("FloatingSize", typeof(Size), typeof(RadDocking), new PropertyMetadata(Size.Empty));
        public static readonly DependencyProperty SerializationTagProperty =
            DependencyProperty.RegisterAttached("SerializationTag", typeof(string), typeof(RadDocking), new PropertyMetadata(null));

        private RadPane _activePane;

        public event EventHandler<StateChangeEventArgs> PreviewClose;
        public event EventHandler<StateChangeEventArgs> Close;
        public event EventHandler<LayoutSerializationLoadingEventArgs> ElementLoading;
        public event EventHandler<ActivePangeChangedEventArgs> ActivePaneChanged;

        public object DocumentHost { get; set; }

        /// <summary>Every pane of the docking: in its items and in its document host.</summary>
        public IEnumerable<RadPane> Panes
        {
            get { return Descendants(Items.Cast<object>().Concat(new[] { DocumentHost })).OfType<RadPane>(); }
        }

        public RadPane ActivePane
        {
            get { return _activePane; }
            set
            {
                if (_activePane == value)
                    return;
                var old = _activePane;
                _activePane = value;
                var handler = ActivePaneChanged;
                if (handler != null)
                    handler(this, new ActivePangeChangedEventArgs(old, value));
            }
        }

        public static bool GetExcludedFromLayoutSave(DependencyObject element) { return (bool)element.GetValue(ExcludedFromLayoutSaveProperty); }
        public static void SetExcludedFromLayoutSave(DependencyObject element, bool value) { element.SetValue(ExcludedFromLayoutSaveProperty, value); }
        public static Point GetFloatingLocation(DependencyObject element) { return (Point)element.GetValue(FloatingLocationProperty); }
        public static void SetFloatingLocation(DependencyObject element, Point value) { element.SetValue(FloatingLocationProperty, value); }
        public static Size GetFloatingSize(DependencyObject element) { return (Size)element.GetValue(FloatingSizeProperty); }
        public static void SetFloatingSize(DependencyObject element, Size value) { element.SetValue(FloatingSizeProperty, value); }
        public static string GetSerializationTag(DependencyObject element) { return (string)element.GetValue(SerializationTagProperty); }
        public static void SetSerializationTag(DependencyObject element, string value) { element.SetValue(SerializationTagProperty, value); }

        /// <summary>Closes the panes: PreviewClose may cancel (Handled), then they are hidden and Close is raised.</summary>
        public void ClosePanes(IEnumerable<RadPane> panes)
        {
            var list = panes.ToList();
            var preview = new StateChangeEventArgs(list);
            var previewHandler = PreviewClose;
            if (previewHandler != null)
                previewHandler(this, preview);
            if (preview.Handled)
                return;
            foreach (var pane in list)
                pane.IsHidden = true;
            var handler = Close;
            if (handler != null)
                handler(this, new StateChangeEventArgs(list));
        }

        /// <summary>Writes each pane's serialization tag and hidden state (panes excluded from the layout save are left out).</summary>
        public void SaveLayout(Stream destination)
        {
            var layout = new XElement("RadDocking", Panes.Where(p => !GetExcludedFromLayoutSave(p) && GetSerializationTag(p) != null)
                .Select(p => new XElement("RadPane", new XAttribute("SerializationTag", GetSerializationTag(p)), new XAttribute("IsHidden", p.IsHidden))));
            layout.Save(destination);
        }

        /// <summary>Reads a layout written by SaveLayout: ElementLoading lets the owner give each pane its content.</summary>
        public void LoadLayout(Stream source)
        {
            var layout = XElement.Load(source);
            foreach (var element in layout.Elements("RadPane"))
            {
                var tag = (string)element.Attribute("SerializationTag");
                var pane = Panes.FirstOrDefault(p => GetSerializationTag(p) == tag);
                if (pane == null)
                    continue;
                pane.IsHidden = (bool)element.Attribute("IsHidden");
                var handler = ElementLoading;
                if (handler != null)
                    handler(this, new LayoutSerializationLoadingEventArgs(pane, tag));
            }
        }

        private static IEnumerable<object> Descendants(IEnumerable<object> items)
        {
            foreach (var item in items)
            {
                if (item == null)
                    continue;
                yield return item;
                var itemsControl = item as ItemsControl;
                if (itemsControl != null)
                    foreach (var child in Descendants(itemsControl.Items.Cast<object>()))
                        yield return child;
            }
        }
    }

    public partial class RadPane : HeaderedContentControl
    {
        public static readonly DependencyProperty IsHiddenProperty =
            DependencyProperty.Register("IsHidden", typeof(bool), typeof(RadPane), new PropertyMetadata(false, (d, e) => ((RadPane)d).Visibility = (bool)e.NewValue ? Visibility.Collapsed : Visibility.Visible));

        public bool IsHidden
        {
            get { return (bool)GetValue(IsHiddenProperty); }
            set { SetValue(IsHiddenProperty, value); }
        }

        public bool CanFloat { get; set; }

        public bool IsFloating { get; private set; }

        /// <summary>The pane group that holds this pane.</summary>
        public RadPaneGroup PaneGroup
        {
            get { return ItemsControl.ItemsControlFromItemContainer(this) as RadPaneGroup ?? Parent as RadPaneGroup; }
        }

        public RadDocking Docking
        {
            get
            {
                DependencyObject element = this;
                while (element != null && !(element is RadDocking))
                    element = LogicalTreeHelperParent(element);
                return (RadDocking)element;
            }
        }

        public void Activate()
        {
            IsHidden = false;
            var group = PaneGroup;
            if (group != null)
                group.SelectedItem = this;
            var docking = Docking;
            if (docking != null)
                docking.ActivePane = this;
        }

        public void RemoveFromParent()
        {
            var group = PaneGroup;
            if (group != null)
                group.Items.Remove(this);
        }

        public void MakeFloatingDockable()
        {
            // Only the flag changes and nothing moves on screen; in Telerik's RadPane this call
            // puts the pane into a floating window that can be docked again.
            IsFloating = true;
        }

        private static DependencyObject LogicalTreeHelperParent(DependencyObject element)
        {
            var frameworkElement = element as FrameworkElement;
            return frameworkElement == null ? null : frameworkElement.Parent ?? System.Windows.Media.VisualTreeHelper.GetParent(element);
        }
    }

    public partial class RadDocumentPane : RadPane
    {
    }

    public partial class RadPaneGroup : TabControl
    {
        public bool IsContentPreserved { get; set; }

        public void RemovePane(RadPane pane)
        {
            Items.Remove(pane);
        }
    }

    public partial class RadSplitContainer : ItemsControl
    {
        public DockState InitialPosition { get; set; }
        public Orientation Orientation { get; set; }
    }
}

namespace Telerik.Windows.Controls.Docking
{
    public enum DockState
    {
        DockedLeft,
        DockedBottom,
        DockedRight,
        DockedTop,
        FloatingDockable,
        FloatingOnly,
        FloatingDocked
    }

    public class StateChangeEventArgs : RadRoutedEventArgs
    {
        public StateChangeEventArgs(IEnumerable<RadPane> panes)
        {
            Panes = panes;
        }

        public IEnumerable<RadPane> Panes { get; private set; }
    }

    public class LayoutSerializationLoadingEventArgs : EventArgs
    {
        public LayoutSerializationLoadingEventArgs(DependencyObject affectedElement, string affectedElementSerializationTag)
        {
            AffectedElement = affectedElement;
            AffectedElementSerializationTag = affectedElementSerializationTag;
        }

        public DependencyObject AffectedElement { get; private set; }
        public string AffectedElementSerializationTag { get; private set; }
    }

    public class ActivePangeChangedEventArgs : EventArgs
    {
        public ActivePangeChangedEventArgs(RadPane oldPane, RadPane newPane)
        {
            OldPane = oldPane;
            NewPane = newPane;
        }

        public RadPane OldPane { get; private set; }
        public RadPane NewPane { get; private set; }
    }
}
