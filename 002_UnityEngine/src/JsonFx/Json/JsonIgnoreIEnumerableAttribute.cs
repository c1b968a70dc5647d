using System;

namespace JsonFx.Json
{
	/// <summary>
	/// IEnumerable deserialization is a grey area, because IEnumerable is a standard 
	/// .NET class, but it can have crucial side effects in some game apps, like evaluation
	///
	/// This attribute states that IEnumerables *must* *not* be serialized or deserialized
	/// </summary>
	[AttributeUsage(AttributeTargets.Class|AttributeTargets.Interface, AllowMultiple = false, Inherited = true)]
	public class JsonIgnoreIEnumerableAttribute : Attribute
	{
		/// <summary>
		/// Also checks base types and interfaces, so marking an interface covers every implementing
		/// type. A null type gives false.
		/// </summary>
		public static bool IsSet(Type type)
		{
			return type != null && type.HasAttribute(typeof(JsonIgnoreIEnumerableAttribute));
		}
	}
}
