/*
 * Registers no Java packages or converters with the type manager, and Lookup maps a Java type name
 * to a managed Type through a mapping table.
 */
using System;
using Java.Interop;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (new string[]{
			}, new Converter <string, global::System.Type> [] {
			});
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			string type = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			// A missing mapping yields null instead of calling Type.GetType.
			return type == null ? null : global::System.Type.GetType (type);
		}
	}
}
