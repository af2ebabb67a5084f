/*
 * Registers an empty set of Java package mappings; Lookup maps a Java type name to a managed type,
 * or returns null when unmapped.
 */
using System;
using Android.Runtime;

namespace Java.Interop {

	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string [0], new Converter<string, Type> [0]);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string typeName = TypeManager.LookupTypeMapping (mappings, javaType);
			if (typeName == null)
				return null;
			return Type.GetType (typeName);
		}
	}
}
