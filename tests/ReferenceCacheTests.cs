/*
 * Pins ReferenceCache's contract: AddObject numbers objects per context by identity, not by
 * equality, starting at "1", and adding or resolving under one context never affects another.
 */
using JsonFx;
using Xunit;

namespace Tests
{
	public class ReferenceCacheTests
	{
		[Fact]
		public void AddObjectNumbersObjectsByIdentityAndResolveFindsThem()
		{
			var cache = new ReferenceCache();
			object context = new object();
			// new string builds two distinct instances with equal text, so identity can be told
			// apart from equality.
			string first = new string('a', 2);
			string equalButDistinct = new string('a', 2);

			Assert.Equal("1", cache.AddObject(context, first));
			Assert.Equal("2", cache.AddObject(context, equalButDistinct));
			Assert.Equal("1", cache.AddObject(context, first));

			string reference;
			Assert.True(cache.IsCached(context, equalButDistinct, out reference));
			Assert.Equal("2", reference);
			Assert.False(cache.IsCached(context, new object(), out reference));
			Assert.Null(reference);
			Assert.True(cache.ContainsReference(context, "2"));
			Assert.False(cache.ContainsReference(context, "3"));
			Assert.Same(equalButDistinct, cache.Resolve(context, "2"));
			// An unknown reference resolves to null instead of throwing.
			Assert.Null(cache.Resolve(context, "3"));
		}

		[Fact]
		public void ReferencesAreScopedByContextAndAddReferenceKeepsTheFirstTarget()
		{
			var cache = new ReferenceCache();
			object context = new object();
			object other = new object();
			object target = new object();

			cache.AddReference(context, "r", target);
			// A second target under an existing reference is ignored rather than replacing the
			// first.
			cache.AddReference(context, "r", new object());
			Assert.Same(target, cache.Resolve(context, "r"));
			Assert.False(cache.ContainsReference(other, "r"));
			Assert.Null(cache.Resolve(other, "r"));
		}
	}
}
