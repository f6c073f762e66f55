/*
 * Defines a templated control whose look comes wholly from the default style keyed to its own
 * type.
 */
using System.Windows;
using System.Windows.Controls;
using PrilaRio.dnaFusion.DTO;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class PersonnelEventTooltip : Control
    {
        public PersonnelEventTooltip()
        {
            DefaultStyleKey = typeof(PersonnelEventTooltip);
        }
    }
}
