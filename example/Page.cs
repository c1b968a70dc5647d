using JsonFx.Json;

namespace Example
{
	/// <summary>
	/// A page whose text is kept in a file of its own, named after its id.
	/// </summary>
	public class Page
	{
		public int id;

		[JsonFileLink("page_$id$.json")]
		public string text;
	}
}
