using System;
namespace JsonFx.Json
{
	/// <summary>
	/// Specify the Field/Property as a specified flag
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field,
		AllowMultiple = false)]
	public class JsonSpecifiedPropertyAttribute : Attribute
	{
		/// <summary>
		/// Marker only; it carries no data.
		/// </summary>
		public JsonSpecifiedPropertyAttribute ()
		{
		}
	}
}
