/*
 * Registers package type mappings with TypeManager; both arrays are empty, so none are added.
 */
using System;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[]{ }, new Converter <string, Type>[]{  });
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string type = TypeManager.LookupTypeMapping (mappings, javaType);
			// No mapping means null, and Type.GetType is skipped.
			if (type == null)
				return null;
			return Type.GetType (type);
		}
	}
}
