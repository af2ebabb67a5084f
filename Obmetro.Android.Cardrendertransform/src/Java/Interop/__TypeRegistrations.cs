/*
 * Registers an empty list of Java package mappings with TypeManager and provides a helper that
 * turns a Java type name into a managed Type.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
					new string[] {
					},
					new Converter <string, Type> [] {
					});
		}

		static Type? Lookup (string[] mappings, string javaType)
		{
			string? t = TypeManager.LookupTypeMapping (mappings, javaType);
			// When no mapping is found, the result is null.
			if (t == null)
				return null;
			return Type.GetType (t);
		}
	}
}
