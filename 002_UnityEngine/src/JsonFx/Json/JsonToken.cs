namespace JsonFx.Json
{
	/// <summary>
	/// Bound by its type binding for lookup only; it has no values yet.
	/// </summary>
	public enum JsonToken
	{
	}
}
