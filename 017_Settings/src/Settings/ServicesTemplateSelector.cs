#region Using

using System.Windows;
using System.Windows.Controls;

#endregion // Using

namespace PrilaRio.dnaFusion.Flex.Settings 
{
    /// <summary>
    /// Template selector that can select a different template for services and the collection of services.
    /// </summary>
    public class ServicesTemplateSelector : DataTemplateSelector 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the HierarchicalDataTemplate used for the services collection.
        /// </summary>
        /// <value>A HierarchicalDataTemplate</value>
        public HierarchicalDataTemplate ServiceLibraryTemplate { get; set; }

        /// <summary>
        /// Gets or sets the HierarchicalDataTemplate used for the services.
        /// </summary>
        /// <value>A HierarchicalDataTemplate</value>
        public HierarchicalDataTemplate ServiceTemplate { get; set; }

        /// <summary>
        /// When overridden in a derived class, returns a 
        /// System.Windows.DataTemplate based on custom logic.
        /// </summary>
        /// <param name="item">The data object for which to select the template.</param>
        /// <param name="container">The data-bound object.</param>
        /// <returns>Returns a System.Windows.DataTemplate or null. The default value is null.</returns>
        public override DataTemplate SelectTemplate(object item, DependencyObject container) 
        {
            // The base result is discarded; only the type checks below decide the template.
            base.SelectTemplate(item, container);

            // A service library item gets the library template, whose children are shown through
            // the hierarchical template.
            if (item is PrilaRio.dnaFusion.Flex.Common.AService) 
            {
                return this.ServiceLibraryTemplate;
            }
            
            // A single service entity from the RODL definition gets the service template.
            if (item is RemObjects.SDK.Rodl.RodlServiceEntity) 
            {
                return this.ServiceTemplate;
            }

            // Any other item yields null, leaving WPF to fall back to its default presentation.
            return null;
        }

        #endregion // Properties
    }
}
