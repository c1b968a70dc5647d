/*
 * Checks that JsonIgnoreIEnumerableAttribute.IsSet holds for a marked class, a class derived from
 * one and an IJsonSerializableObject implementer, and is false for unrelated types and for null.
 */
using System.Collections.Generic;
using JsonFx.Json;
using Xunit;

namespace Tests
{
	public class JsonIgnoreIEnumerableAttributeTests
	{
		[JsonIgnoreIEnumerable]
		private class Marked
		{
		}

		private class Derived : Marked
		{
		}

		/// <summary>
		/// Carries no attribute, so it counts only through the interface it implements.
		/// </summary>
		private class Implementer : IJsonSerializableObject
		{
			public IDictionary<string, SerializableMember> GetMemberMap()
			{
				return null;
			}
		}

		[Fact]
		public void IsSetFollowsTheTypeItsBaseTypesAndInterfaces()
		{
			Assert.True(JsonIgnoreIEnumerableAttribute.IsSet(typeof(Marked)));
			Assert.True(JsonIgnoreIEnumerableAttribute.IsSet(typeof(Derived)));
			Assert.True(JsonIgnoreIEnumerableAttribute.IsSet(typeof(Implementer)));
			Assert.False(JsonIgnoreIEnumerableAttribute.IsSet(typeof(string)));
			Assert.False(JsonIgnoreIEnumerableAttribute.IsSet(null));
		}
	}
}
