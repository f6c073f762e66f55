namespace System
{
	/// <summary>
	/// This is a really bad idea in general, if you need to clone/serialize an object to move between threads of execution then choose another solution.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[AttributeUsageAttribute(AttributeTargets.Class |AttributeTargets.Struct |AttributeTargets.Enum |AttributeTargets.Delegate , Inherited=false)]
	public sealed class SerializableAttribute : Attribute
	{
		/// <summary>
		/// isn't actually used.
		/// </summary>
		public SerializableAttribute() { } 
	}
}
