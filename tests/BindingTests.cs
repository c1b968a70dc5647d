/*
 * Checks each of the 24 bindings in GlobalTypeBinding's namespace. Its bound type's name must be
 * the binding's name without the Binding suffix, except GlobalTypeBinding, which binds
 * BoundInstanceType. The 13 bindings that override CreateInstance must return a distinct new
 * instance on each call.
 */
using System;
using System.Linq;
using UnityEngine.Internal;
using UnityEngine.Internal.Types;
using Xunit;

namespace Tests
{
	public class BindingTests
	{
		[Fact]
		public void EveryBindingGivesItsTypeAndTheOverridingOnesCreateNewInstances()
		{
			var bindingTypes = typeof(GlobalTypeBinding).Assembly.GetTypes()
				.Where(t => t.Namespace == typeof(GlobalTypeBinding).Namespace).ToList();
			Assert.Equal(24, bindingTypes.Count);
			int creating = 0;
			foreach (Type bindingType in bindingTypes)
			{
				var binding = (__n0b3ddcca6940037450863792)Activator.CreateInstance(bindingType);
				Type bound = binding.GetSystemType();
				string expectedName = bindingType == typeof(GlobalTypeBinding)
					? "BoundInstanceType" : bindingType.Name.Substring(0, bindingType.Name.Length - "Binding".Length);
				Assert.Equal(expectedName, bound.Name);
				// A binding that inherits CreateInstance from the base returns null, so only the
				// overriding ones are checked for instances.
				if (bindingType.GetMethod("CreateInstance").DeclaringType != bindingType)
				{
					continue;
				}
				creating++;
				object first = binding.CreateInstance();
				object second = binding.CreateInstance();
				Assert.Equal(bound, first.GetType());
				Assert.Equal(bound, second.GetType());
				Assert.NotSame(first, second);
			}
			Assert.Equal(13, creating);
		}
	}
}
