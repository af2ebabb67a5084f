/*
 * Registers package-to-type lookups with TypeManager; both arrays passed here are empty, so no
 * package mapping is added.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string [] {
					},
					new global::System.Converter<string, global::System.Type> [] {
					});
		}

		/// <summary>
		/// Resolves a Java type name through the mapping table to a managed Type, or returns null
		/// when there is no mapping.
		/// </summary>
		static Type? Lookup (string[] mappings, string javaType)
		{
			string? t = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null) return null; else return Type.GetType (t);
		}
	}
}
