namespace JsonFx.Json
{
	/// <summary>
	/// Bound by its type binding for lookup only; it declares no members yet.
	/// </summary>
	public interface IDataWriterProvider
	{
	}
}
