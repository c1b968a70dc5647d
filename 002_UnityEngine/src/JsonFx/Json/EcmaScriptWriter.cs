using System;
namespace JsonFx.Json
{
	/// <summary>
	/// Created by its type binding; it has no members of its own yet.
	/// </summary>
	public class EcmaScriptWriter
	{
		/// <summary>
		/// Engine-side constructor used by the binding; it sets nothing.
		/// </summary>
		public EcmaScriptWriter(UIntPtr nativePointer)
		{
		}
	}
}
