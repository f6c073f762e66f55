using System;
using Telerik.Windows.Controls;

namespace PrilaRio.dnaFusion.Flex.V1
{
    /// <summary>
    /// A simple way to tell FlexUIKit controls how to navigate and intellegently populate their data with a contract that must be fulfilled.
    /// </summary>
    public interface IPopulation
    {
        /// <summary>
        /// Check to see if population is needed.
        /// [Last-Use-Now]
        /// True = Populate, False = DoNot
        /// </summary>
        Boolean NeedsToByPopulated (); 
     
        /// <summary>
        /// Are you in the state to be populated? 
        /// [Last-Use_Now]
        /// Set To True if we are allowed to populate if N2P comes out false. False otherwise.
        /// </summary>
        Boolean CanPopulate { get; set; }
        
        /// <summary>
        /// Populate has been requested by the FlexUIKit control or control causing the function pointer to be called.
        /// </summary>
        Action<Telerik.Windows.Controls.RadTreeViewItem> Populate { get; set; }
    }
}
