/*
 * Reads the file name given on a field or property through this attribute and resolves it for one
 * object. If the name holds a $field$ token, the token is replaced with the value of the object's
 * public field of that name.
 */
using System;
using System.Text.RegularExpressions;
using System.Reflection;
namespace JsonFx.Json
{
	/// <summary>
	/// Specify Json FIleName link to this Field/Property
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field,
		AllowMultiple = false)]
	public class JsonFileLinkAttribute : Attribute
	{
		private string fileName;
		public JsonFileLinkAttribute (string _fileName)
		{
			fileName = _fileName;
		}

		public string FileLink {
			get {
				return fileName;
			}
		}

		public static string GetJsonLinkName(MemberInfo memberInfo, object value)
		{
			if (value == null || memberInfo == null)
				return null;

			if (!Attribute.IsDefined(memberInfo,typeof(JsonFileLinkAttribute)))
			{
				return null;
			}
			JsonFileLinkAttribute jsonFileLinkAttribute =
				(JsonFileLinkAttribute)Attribute.GetCustomAttribute(memberInfo, typeof(JsonFileLinkAttribute));
			string fileName = jsonFileLinkAttribute.FileLink;
			// For example, "item_$id$.json" on an object whose id field holds 7 captures "id" and
			// turns into "item_7.json". A name with no token is returned unchanged.
			Match match = Regex.Match (fileName, @"\$(.*)\$");
			if (match.Success)
			{
				string fieldName = match.Groups[1].Value;
				Type valueType = value.GetType();
				FieldInfo fieldInfo = valueType.GetField(fieldName);
				if (fieldInfo == null){
					// Raised when the runtime type of value has no public field with the captured
					// name.
					throw new ArgumentException();
				}
				object valueInfo = fieldInfo.GetValue(value);
				fileName = fileName.Replace ("$"+fieldName+"$" , valueInfo.ToString ());
			}

			return fileName;
		}
	}
}
