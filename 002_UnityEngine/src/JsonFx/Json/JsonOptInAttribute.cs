using System;
namespace JsonFx.Json
{
	/// <summary>
	/// Specify the Class as opt-in for serialization
	/// </summary>
	[AttributeUsage(AttributeTargets.Class,
		AllowMultiple = false)]
	public class JsonOptInAttribute : Attribute
	{
		/// <summary>
		/// Marker only; it carries no data.
		/// </summary>
		public JsonOptInAttribute ()
		{
		}
	}
}
