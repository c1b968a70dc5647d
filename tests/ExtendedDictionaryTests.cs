/*
 * Pins GetOrAdd's contract: the value function runs only for a missing key, and a function that
 * throws leaves the key absent, so a later call can still add it.
 */
using System;
using JsonFx;
using Xunit;

namespace Tests
{
	public class ExtendedDictionaryTests
	{
		[Fact]
		public void GetOrAddRunsTheFunctionOnceAKey()
		{
			var dict = new ExtendedDictionary<string, int>();
			int runs = 0;

			Assert.Equal(1, dict.GetOrAdd("a", k => ++runs));
			Assert.Equal(1, dict.GetOrAdd("a", k => ++runs));
			Assert.Equal(1, runs);
		}

		[Fact]
		public void AThrowingFunctionStoresNothing()
		{
			var dict = new ExtendedDictionary<string, int>();

			Assert.Throws<InvalidOperationException>(() => dict.GetOrAdd("a", k => throw new InvalidOperationException()));
			Assert.False(dict.ContainsKey("a"));
			Assert.Equal(5, dict.GetOrAdd("a", k => 5));
		}
	}
}
