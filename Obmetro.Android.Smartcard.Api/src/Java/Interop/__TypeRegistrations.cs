/*
 * Registers Java package-to-managed-type mappings with the Android runtime's TypeManager; here
 * both the package list and the converter list are empty.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{
					},
					new Converter<string, Type> []{
					});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			// Null means no mapping was found; otherwise the mapped name is resolved with
			// Type.GetType.
			return type == null ? null : Type.GetType(type);
		}
	}
}
