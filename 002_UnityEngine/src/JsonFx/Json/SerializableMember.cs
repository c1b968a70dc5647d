/*
 * Wraps one member of a fixed object instance as a typed getter and setter pair. The pair comes
 * either from delegates the caller supplies or from a property found by name through reflection.
 * The reflection path validates the property first and throws NotSupportedException for open
 * generic types, a missing property or non-public accessors. GetValue and SetValue always act on
 * the instance given at construction.
 */
using System;
using System.Linq;
using System.Reflection;

namespace JsonFx.Json
{
	public class SerializableMember
	{
		/// <summary>
		/// Instance that the getter and setter are applied to; it is fixed for the life of the
		/// member.
		/// </summary>
		private readonly object mParent;

		public Type MemberType { get; private set; }

		private Action<object, object> SetterFunc { get; set; }

		private Func<object, object> GetterFunc { get; set; }

		private PropertyInfo mPropertyInfo;
	
		public SerializableMember(object parent, Type type, Action<object, object> setterFunc, Func<object, object> getterFunc)
		{
			mParent = parent;
			MemberType = type;
			SetterFunc = setterFunc;
			GetterFunc = getterFunc;
		}

		public void SetValue(object value)
		{
			SetterFunc(mParent, value);
		}

		public object GetValue()
		{
			return GetterFunc(mParent);
		}

		public SerializableMember(object parent, string propertyName)
		{
			mParent = parent;
			Type parentType = mParent.GetType();
			if (parentType.ContainsGenericParameters)
			{
				throw new NotSupportedException(string.Format("Generic parameters on type {0}, member  {1}", parentType, propertyName));
			}
			// Looks up the property on the parent's runtime type, including non-public ones, so a
			// non-public match is reported by the accessor check below rather than as missing.
			PropertyInfo propertyInfo = parentType.GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy);
			if (propertyInfo == null)
			{
				throw new NotSupportedException(string.Format("No property named {0} found on type {1}", propertyName, parentType));
			}
			if (propertyInfo.PropertyType.ContainsGenericParameters)
			{
				throw new NotSupportedException(string.Format("Generic parameters on type {0}, member  {1}", parentType, propertyName));
			}
			// GetAccessors(true) also returns non-public accessors, so a property with, say, a
			// public getter but a private setter is rejected.
			bool nonPublicAccessorFound = propertyInfo.GetAccessors(true).Any(m => !m.IsPublic);
			if (nonPublicAccessorFound)
			{
				throw new NotSupportedException(string.Format("{0}.{1} accessors are not public (WebPlayer won't swallow it)!", parentType.Name, propertyName));
			}
			CreateFromPropertyInfo(propertyInfo);
		}
	
		private void CreateFromPropertyInfo(PropertyInfo propertyInfo)
		{
			mPropertyInfo = propertyInfo;
			MemberType = mPropertyInfo.PropertyType;
			// Each get or set call goes through reflection to the accessor; no delegate is cached.
			GetterFunc = o => mPropertyInfo.GetGetMethod().Invoke(o, new object[0]);
			SetterFunc = (o,v) => mPropertyInfo.GetSetMethod().Invoke(o, new[] { v });
		}
	}
}
