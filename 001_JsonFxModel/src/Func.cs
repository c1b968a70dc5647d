#if !NET40
namespace JsonFx.Model
{
	/// <summary>
	/// Encapsulates a function of one argument and a result.
	/// </summary>
	/// <typeparam name="T">The type of the argument.</typeparam>
	/// <typeparam name="TResult">The type of the result.</typeparam>
	/// <param name="input">The argument.</param>
	/// <returns>The return value.</returns>
	public delegate TResult Func<T, TResult>(T input);
}
#endif
