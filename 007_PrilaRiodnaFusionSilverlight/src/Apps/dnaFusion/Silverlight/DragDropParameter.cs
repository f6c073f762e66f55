namespace PrilaRio.dnaFusion.Silverlight
{
    using System.Collections;
    using System.Windows;
    using Telerik.Windows.Controls.TreeView;

    /// <summary>
    /// Wrapper for the information that needs to be passed to server to perform drag and drop operation.
    /// </summary>
    public class DragDropParameter
    {
        /// <summary>
        /// The currently dragged item.
        /// </summary>
        public object DraggedItem { get; set; }

        /// <summary>
        /// The collection of items in TargetTreeView.
        /// </summary>
        public IEnumerable ItemsSource { get; set; }

        /// <summary>
        /// The Visual associated with the drag operation.
        /// </summary>
        public object DragVisual { get; set; }

        /// <summary>
        /// The target of the drag operation.
        /// </summary>
        public object TargetItem { get; set; }
        
        /// <summary>
        /// Collection of resources from the RadTreeView that may be used to style the DragPopup
        /// (RadTreeView -> Behaviors -> DragDropBehavior) (RadTreeView -> Behaviors -> TreeViewReorderDragBehavior) (RadTreeView -> Resources)
        /// </summary>
        public ResourceDictionary Resources
        {
            get;
            set;
        }

        /// <summary>
        /// Get or set the position of the AssociatedObject relative to the OriginalSource at the point when the drag operation starts.
        /// </summary>
        public Point AssociatedObjectPosition { get; set; }

        /// <summary>
        /// Get or set the position of the OriginalSource
        /// </summary>
        public Point OriginalSourcePosition { get; set; }

        /// <summary>
        /// Gets or sets whether it is possible to drop the DraggedItem onto the current object. 
        /// Only TreeViewDragVisual has this property, else it returns true.
        /// </summary>
        public bool IsDropPossible
        {
            get
            {
                var visual = this.DragVisual as TreeViewDragVisual;

                // A drag visual that is null or not a TreeViewDragVisual counts as allowing a
                // drop.
                return (visual == null || visual.IsDropPossible);
            }
            set
            {
                var visual = this.DragVisual as TreeViewDragVisual;

                // With any other drag visual the value is discarded rather than stored, so reading
                // it back still returns true.
                if (visual != null)
                {
                    visual.IsDropPossible = value;   
                }
            }
        }

        /// <summary>
        /// Gets or sets the text that describes the action the drop operation will perform.
        /// Only TreeViewDragVisual has this property, else it returns text.Empty .
        /// </summary>
        public string DropActionText
        {
            get
            {
                var visual = this.DragVisual as TreeViewDragVisual;

                // Gives an empty string unless the drag visual is a TreeViewDragVisual.
                return (visual != null) ? visual.DropActionText : string.Empty;
            }
            set
            {
                var visual = this.DragVisual as TreeViewDragVisual;

                // Ignored for other drag visuals. Nothing is kept here, so a later read still
                // returns an empty string.
                if (visual != null)
                {
                    visual.DropActionText = value;
                }
            }
        }
    }
}
