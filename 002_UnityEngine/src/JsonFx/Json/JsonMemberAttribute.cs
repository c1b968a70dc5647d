using System;
namespace JsonFx.Json
{
	/// <summary>
	/// Specify the Field/Property as a member
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field,
		AllowMultiple = false)]
	public class JsonMemberAttribute : Attribute
	{
		/// <summary>
		/// Marker only; it carries no data.
		/// </summary>
		public JsonMemberAttribute ()
		{
		}
	}
}
