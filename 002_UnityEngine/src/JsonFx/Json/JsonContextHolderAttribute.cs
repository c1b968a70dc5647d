using System;
namespace JsonFx.Json
{
	/// <summary>
	/// Spectficy the Class is ContextHolder!
	/// </summary>
	[AttributeUsage(AttributeTargets.Class,
		AllowMultiple = false)]
	public class JsonContextHolderAttribute : Attribute
	{
		/// <summary>
		/// Marker only, allowed once per class, read by reflection.
		/// </summary>
		public JsonContextHolderAttribute ()
		{ 
		}
	}
}
