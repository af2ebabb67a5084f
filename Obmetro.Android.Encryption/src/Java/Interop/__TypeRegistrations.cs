/*
 * Registers no Java package prefixes with the type manager, since both arrays are empty, and
 * resolves a Java type name through a string mapping table to a loaded .NET Type, or to null when
 * no mapping exists.
 */
using System;
using System.Linq;
using Java.Interop;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
					new string[] {
					},
					new global::System.Converter<string, global::System.Type>[] {
					});
		}

		static global::System.Type Lookup (global::System.String[] mappings, global::System.String javaType)
		{
			var type  = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			return type == null ? null : global::System.Type.GetType (type);
		}
	}
}
