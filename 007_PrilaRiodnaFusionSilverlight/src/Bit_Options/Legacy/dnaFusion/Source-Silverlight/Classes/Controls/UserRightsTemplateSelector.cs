/*
 * Chooses which data template a user-rights tree shows for each item, by testing the item's
 * runtime type in a fixed order. The four templates are settable properties. Anything that matches
 * none of the tested types gets no template.
 */
using System.Windows;
using Telerik.Windows.Controls;

namespace PrilaRio.dnaFusion.Silverlight
{
   public class UserRightsTemplateSelector : DataTemplateSelector
   {
      #region Properties
      public HierarchicalDataTemplate TreeDataTemplate { get; set; }
      public DataTemplate UserRightTemplate { get; set; }
      public DataTemplate UserRightEditCheckBoxTemplate { get; set; }
      public DataTemplate UserRightEditComboBoxTemplate { get; set; }
      #endregion Properties

      #region Functions
      public override DataTemplate SelectTemplate(object item, DependencyObject container)
      {
         base.SelectTemplate(item, container);

         if (item is UserRightsTreeData)
         {
            return TreeDataTemplate;
         }

         // The check box and combo box models are tested before UserRightModel. If either one
         // derives from it, it gets its edit template rather than the plain one.
         if (item is UserRightCheckBoxModel)
         {
            return UserRightEditCheckBoxTemplate;
         }

         if (item is UserRightComboBoxModel)
         {
            return UserRightEditComboBoxTemplate;
         }

         if (item is UserRightModel)
         {
            return UserRightTemplate;
         }

         return null;
      }
      #endregion Functions
   }
}
