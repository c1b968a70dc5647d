using System;
namespace JsonFx.Json
{
	/// <summary>
	/// Specify the Field as Table Key
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field,
		AllowMultiple = false)]
	public class JsonArrayKeyFieldAttribute : Attribute
	{
		/// <summary>
		/// Marker only; it carries no data and is read by reflection.
		/// </summary>
		public JsonArrayKeyFieldAttribute ()
		{ 
		}
	}
}
