/*
 * Internal hook that refreshes a control's visual state, with or without transitions.
 */
namespace System.Windows.Controls
{
    internal interface IUpdateVisualState
    {
        void UpdateVisualState(bool useTransitions);
    }
}
