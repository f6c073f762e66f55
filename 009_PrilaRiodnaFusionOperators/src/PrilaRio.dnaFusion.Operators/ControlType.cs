namespace PrilaRio.dnaFusion.Operators
{
	/// <summary>
	/// Kind of control the user right is applied on.
	/// </summary>
	public enum ControlType
	{
		/// <summary>
		/// CheckBox is the value 0, so an unset ControlType reads as CheckBox.
		/// </summary>
		CheckBox,
		ComboBox
	}
}
