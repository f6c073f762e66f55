/*
 * Notifies listeners when an input changes, passing the input and whether it rose, fell or pulsed.
 */
namespace Ocularis
{
    public enum INPUT_TRANSITION
    {
        LOW_TO_HIGH,
        HIGH_TO_LOW,
        PULSE
    }

	public delegate void InputChanged(IInput input, INPUT_TRANSITION transition);
	
    public interface IInput: IDevice, IBrowseable
    {
		event InputChanged OnInputChanged;
    }
}
