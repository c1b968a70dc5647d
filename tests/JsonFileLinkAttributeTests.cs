/*
 * Checks how JsonFileLinkAttribute.GetJsonLinkName turns a member's pattern into a file name,
 * filling the placeholder from the named field of the given value.
 */
using System;
using System.Reflection;
using JsonFx.Json;
using Xunit;

namespace Tests
{
	public class JsonFileLinkAttributeTests
	{
		public class Item
		{
			public int id = 3;

			[JsonFileLink("item_$id$.json")]
			public string linked;

			[JsonFileLink("plain.json")]
			public string plain;

			[JsonFileLink("item_$missing$.json")]
			public string broken;

			public string unlinked;
		}

		private static MemberInfo Member(string name)
		{
			return typeof(Item).GetField(name);
		}

		[Fact]
		public void ThePlaceholderIsReplacedByTheValuesField()
		{
			// Item.id is 3, so item_$id$.json becomes item_3.json.
			Assert.Equal("item_3.json", JsonFileLinkAttribute.GetJsonLinkName(Member("linked"), new Item()));
		}

		[Fact]
		public void NamesWithoutPlaceholderOrWithoutLinkAreKeptOrNull()
		{
			var item = new Item();
			Assert.Equal("plain.json", JsonFileLinkAttribute.GetJsonLinkName(Member("plain"), item));
			// A null value, a null member or a member without the attribute each yield null rather
			// than throwing.
			Assert.Null(JsonFileLinkAttribute.GetJsonLinkName(Member("linked"), null));
			Assert.Null(JsonFileLinkAttribute.GetJsonLinkName(null, item));
			Assert.Null(JsonFileLinkAttribute.GetJsonLinkName(Member("unlinked"), item));
		}

		[Fact]
		public void AMissingFieldThrows()
		{
			// The placeholder names a field that Item lacks, which is expected to throw
			// ArgumentException.
			Assert.Throws<ArgumentException>(() => JsonFileLinkAttribute.GetJsonLinkName(Member("broken"), new Item()));
		}
	}
}
