/*
 * Callback for an input's transition, passing the input and its new transition value.
 */
namespace Ocularis
{
    public delegate void InputChanged(IInput input, INPUT_TRANSITION newvalue);
}
