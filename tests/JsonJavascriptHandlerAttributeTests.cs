/*
 * Covers JsonJavascriptHandlerAttribute.IsJSHandler over the arguments it accepts. Types, methods,
 * parameters and enum values are checked for the attribute, null gives false, and any other object
 * throws.
 */
using System;
using JsonFx;
using Xunit;

namespace Tests
{
	public class JsonJavascriptHandlerAttributeTests
	{
		[JsonJavascriptHandler]
		private class Marked
		{
			[JsonJavascriptHandler]
			public void Handle([JsonJavascriptHandler] int value)
			{
			}

			public void Other()
			{
			}
		}

		private enum Kind
		{
			Plain,
			[JsonJavascriptHandler]
			Handler
		}

		[Fact]
		public void MarkedMembersAreHandlers()
		{
			Assert.True(JsonJavascriptHandlerAttribute.IsJSHandler(typeof(Marked)));
			Assert.True(JsonJavascriptHandlerAttribute.IsJSHandler(typeof(Marked).GetMethod("Handle")));
			Assert.False(JsonJavascriptHandlerAttribute.IsJSHandler(typeof(Marked).GetMethod("Other")));
			// The attribute on one enum value does not mark the enum type itself.
			Assert.False(JsonJavascriptHandlerAttribute.IsJSHandler(typeof(Kind)));
		}

		[Fact]
		public void EnumValuesAndOtherProvidersAreCheckedByTheirAttribute()
		{
			Assert.True(JsonJavascriptHandlerAttribute.IsJSHandler(Kind.Handler));
			Assert.False(JsonJavascriptHandlerAttribute.IsJSHandler(Kind.Plain));
			// Plain is 0 and Handler is 1, so Handler | 2 is 3. That value matches no declared
			// member, so no attribute is found.
			Assert.False(JsonJavascriptHandlerAttribute.IsJSHandler(Kind.Handler | (Kind)2));
			Assert.True(JsonJavascriptHandlerAttribute.IsJSHandler(typeof(Marked).GetMethod("Handle").GetParameters()[0]));
		}

		[Fact]
		public void NullIsNoHandlerAndOtherValuesThrow()
		{
			Assert.False(JsonJavascriptHandlerAttribute.IsJSHandler(null));
			Assert.Throws<ArgumentException>(() => JsonJavascriptHandlerAttribute.IsJSHandler(42));
		}
	}
}
