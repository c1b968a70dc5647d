using System;
namespace JsonFx.Json
{
	/// <summary>
	/// Specify the Json name of a type or member
	/// </summary>
	[AttributeUsage(AttributeTargets.All,
		AllowMultiple = false)]
	public class JsonNameAttribute : Attribute
	{
		/// <summary>
		/// Marker only; it carries no data.
		/// </summary>
		public JsonNameAttribute ()
		{
		}
	}
}
