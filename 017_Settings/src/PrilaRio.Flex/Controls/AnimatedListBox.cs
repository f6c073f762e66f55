/*
 * A ListBox whose item containers fade in one after another when items first appear, and which
 * stops animating once the content scrolls away from the top or the control is resized after its
 * first layout. Each container made by GetContainerForItemOverride keeps a reference to the list.
 * When it loads, it reads the shared _disableAnimation flag and asks GetDelay for its start time.
 * Loading, a new ItemsSource or ReactiveAnimation turn the animation back on.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace PrilaRio.dnaFusion.Flex.Controls {
    public class AnimatedListBox : ListBox {
        /// <summary>
        /// Base delay in milliseconds before the first item's storyboard starts; GetDelay adds the
        /// per-index step to it.
        /// </summary>
        private const int FirstItemAnimationDelay = 30;
        /// <summary>
        /// Step in milliseconds between successive items, so the item at index 2 starts at 2*50+30
        /// = 130 ms.
        /// </summary>
        private const int ItemsAnimationDelay = 50;
        /// <summary>
        /// Read by every AnimatedItemsListBoxItem: when true, new containers start fully opaque and
        /// skip their storyboard.
        /// </summary>
        private bool _disableAnimation;
        /// <summary>
        /// Lets the first SizeChanged after loading, the initial layout, pass without turning the
        /// animation off.
        /// </summary>
        private bool _isFirstResize;
        private bool _isLoaded;
        private ScrollViewer _scrollViewer;

        /// <summary>
        /// Points the default style at a style keyed by this type, and hooks ItemsSource changes so
        /// each new source turns the animation back on.
        /// </summary>
        static AnimatedListBox() {
            DefaultStyleKeyProperty.OverrideMetadata(typeof (AnimatedListBox),
                                                     new FrameworkPropertyMetadata(typeof (AnimatedListBox)));
            ItemsSourceProperty.OverrideMetadata(typeof (AnimatedListBox),
                                                 new FrameworkPropertyMetadata(OnItemsSourcePropertyChanged));
        }

        public AnimatedListBox() {
            ReactiveAnimation();
            Loaded += FeedItemsListBox_Loaded;
            Unloaded += FeedItemsListBox_Unloaded;
            SizeChanged += FeedItemsListBox_SizeChanged;
        }

        public override void OnApplyTemplate() {
            // Unhooks the previous template's ScrollViewer so a template applied again does not
            // leave a stale handler.
            if (_scrollViewer != null) {
                _scrollViewer.ScrollChanged -= _scrollViewer_ScrollChanged;
            }

            // The template must supply a ScrollViewer named PART_ScrollViewer; if it is missing
            // the next line throws, and if it is another type the cast throws.
            _scrollViewer = (ScrollViewer) GetTemplateChild("PART_ScrollViewer");
            _scrollViewer.ScrollChanged += _scrollViewer_ScrollChanged;

            base.OnApplyTemplate();
        }

        /// <summary>
        /// Returns to the starting state: animation on, and the next SizeChanged treated as the
        /// first layout rather than a resize.
        /// </summary>
        public void ReactiveAnimation() {
            _isFirstResize = true;
            _disableAnimation = false;
        }

        protected override DependencyObject GetContainerForItemOverride() {
            return new AnimatedItemsListBoxItem(this);
        }

        protected override bool IsItemItsOwnContainerOverride(object item) {
            return item is AnimatedItemsListBoxItem;
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item) {
            var gameTileListBoxItem = (AnimatedItemsListBoxItem) element;
            // While animation is on, containers start invisible so they do not flash before their
            // storyboard runs; once it is off they are shown at full opacity at once.
            gameTileListBoxItem.SetValue(OpacityProperty, _disableAnimation ? 1d : 0d);

            base.PrepareContainerForItemOverride(element, item);
        }

        /// <summary>
        /// Staggers items by their generator index: index 0 gives 30 ms and index 3 gives 180 ms.
        /// </summary>
        internal double GetDelay(AnimatedItemsListBoxItem feedItemsListBoxItem) {
            var i = ItemContainerGenerator.IndexFromContainer(feedItemsListBoxItem);
            return i*ItemsAnimationDelay + FirstItemAnimationDelay;
        }

        private void ItemsSourceChanged() {
            ReactiveAnimation();

            // A new source scrolls back to the top so the first items are the ones that animate;
            // this is skipped before the template is applied.
            if (_scrollViewer != null && !_disableAnimation) {
                _scrollViewer.ScrollToHome();
            }
        }

        private void FeedItemsListBox_Loaded(object sender, RoutedEventArgs e) {
            _isFirstResize = true;
            _isLoaded = true;
            ReactiveAnimation();
        }

        private void FeedItemsListBox_SizeChanged(object sender, SizeChangedEventArgs e) {
            if (_isLoaded) {
                if (!_isFirstResize) {
                    _disableAnimation = true;
                }
                _isFirstResize = false;
            }
        }

        private void FeedItemsListBox_Unloaded(object sender, RoutedEventArgs e) {
            _isLoaded = false;
        }

        private void _scrollViewer_ScrollChanged(object sender, ScrollChangedEventArgs e) {
            if (!_isLoaded) {
                return;
            }

            // Scroll events that leave the content at the top, as during the first layout, keep
            // animation on; any other event while loaded turns it off.
            if (!_disableAnimation && _scrollViewer.ContentVerticalOffset == 0) {
                return;
            }

            if (!_disableAnimation) {
                _disableAnimation = true;
            }
        }

        private static void OnItemsSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var feedItemsListBox = (AnimatedListBox) d;
            feedItemsListBox.ItemsSourceChanged();
        }

        #region Nested type: AnimatedItemsListBoxItem

        public class AnimatedItemsListBoxItem : ListBoxItem {
            private readonly AnimatedListBox _parent;

            public AnimatedItemsListBoxItem(AnimatedListBox parent) {
                _parent = parent;

                // FindResource throws if no resource named MetroFromBottomFadeSlideFast is
                // reachable. The clone gives each item its own BeginTime.
                var storyboard = (Storyboard) FindResource("MetroFromBottomFadeSlideFast");
                Storyboard = storyboard.Clone();

                // Installs a TransformGroup holding one TranslateTransform as the item's
                // RenderTransform before any storyboard runs.
                var transformGroup = new TransformGroup();
                transformGroup.Children.Add(new TranslateTransform());
                RenderTransform = transformGroup;

                Loaded += OnLoaded;
            }

            public Storyboard Storyboard { get; set; }

            private void OnLoaded(object sender, RoutedEventArgs e) {
                // The flag is read at load time, so items realized after a scroll or a resize
                // appear at once.
                if (_parent._disableAnimation) {
                    Storyboard.Stop();
                    SetValue(OpacityProperty, 1d);
                    return;
                }

                // SetCurrentValue sets opacity to 0 without changing the property's value source,
                // then the clone starts after GetDelay milliseconds.
                SetCurrentValue(OpacityProperty, 0d);
                Storyboard.BeginTime = TimeSpan.FromMilliseconds(_parent.GetDelay(this));
                BeginStoryboard(Storyboard);
            }
        }

        #endregion
    }
}
