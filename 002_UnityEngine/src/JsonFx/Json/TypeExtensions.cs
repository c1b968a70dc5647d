/*
 * Answers whether a type, any of its base types or any interface it implements carries a given
 * attribute, by walking its whole inheritance graph.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace JsonFx.Json
{
	internal static class TypeExtensions
	{
		private static IEnumerable<Type> EnumerateInheritedTypes(Type type)
		{
			yield return type;
			
			var ancestors = type.GetInterfaces().Concat(new [] {type.BaseType}).Where(t => t != null);
			foreach (var ancestor in ancestors)
			{
				yield return ancestor;
				// The recursion yields the ancestor again first, and shared interfaces recur on
				// several paths; GetAllInheritedTypes removes these duplicates with Distinct.
				foreach (var inheritedType in EnumerateInheritedTypes(ancestor))
				{
					yield return inheritedType;
				}
			}
		}

		public static bool HasAttribute(this Type type, Type attributeType)
		{
			if (type != null)
			{
				return GetAllInheritedTypes(type).Any(t => t.IsDefined(attributeType, true));
			}
			return false;
		}

		public static IEnumerable<Type> GetAllInheritedTypes(this Type type)
		{
			return EnumerateInheritedTypes(type).Distinct();
		}
	}
}
