using System;
namespace JsonFx.Json
{
	/// <summary>
	/// Specify the Field/Property as ignored
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field,
		AllowMultiple = false)]
	public class JsonIgnoreAttribute : Attribute
	{
		/// <summary>
		/// Marker only; it carries no data.
		/// </summary>
		public JsonIgnoreAttribute ()
		{
		}
	}
}
