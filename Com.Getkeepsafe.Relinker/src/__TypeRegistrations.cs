/*
 * Registers one Java package with TypeManager, paired with a converter that maps Java class names
 * in that package to managed types. The converter builds its table of "javaName:ManagedName"
 * strings on first use, looks the name up with TypeManager.LookupTypeMapping, and loads the result
 * with Type.GetType.
 */
using System;
using Java.Interop;

namespace Java.Interop {

	partial class __TypeRegistrations {

		/// <summary>
		/// Stays null until the first lookup fills it.
		/// </summary>
		static string[] package_com_getkeepsafe_relinker_elf_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{
						"com/getkeepsafe/relinker/elf",
					},
					new Converter<string, Type>[]{
						lookup_com_getkeepsafe_relinker_elf_package,
					});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			// Java names with no mapping return null instead of reaching Type.GetType.
			if (managedType == null)
				return null;
			return Type.GetType (managedType);
		}

		static Type lookup_com_getkeepsafe_relinker_elf_package (string klass)
		{
			// The table is built on the first call and reused afterwards.
			if (package_com_getkeepsafe_relinker_elf_mappings == null) {
				package_com_getkeepsafe_relinker_elf_mappings = new string[]{
					"com/getkeepsafe/relinker/elf/Elf$DynamicStructure:Com.Getkeepsafe.Relinker.Elf.ElfDynamicStructure",
					"com/getkeepsafe/relinker/elf/Elf$Header:Com.Getkeepsafe.Relinker.Elf.ElfHeader",
					"com/getkeepsafe/relinker/elf/Elf$ProgramHeader:Com.Getkeepsafe.Relinker.Elf.ElfProgramHeader",
					"com/getkeepsafe/relinker/elf/Elf$SectionHeader:Com.Getkeepsafe.Relinker.Elf.ElfSectionHeader",
				};
			}

			return Lookup (package_com_getkeepsafe_relinker_elf_mappings, klass);
		}
	}
}
