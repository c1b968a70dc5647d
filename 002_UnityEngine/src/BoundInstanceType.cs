/// <summary>
/// The type bound by GlobalTypeBinding, in the global namespace.
/// </summary>
public class BoundInstanceType
{
	/// <summary>
	/// Engine-side constructor used by the binding; it sets nothing.
	/// </summary>
	public BoundInstanceType(uint value)
	{
	}
}
