/*
 * Lets an object hand over its own name-keyed map of serializable members.
 */
using System.Collections.Generic;

namespace JsonFx.Json
{
	[JsonIgnoreIEnumerable]
	public interface IJsonSerializableObject
	{
		IDictionary<string, SerializableMember> GetMemberMap();
	}
}
