// Stand-in for the Java.Interop types that the bindings use: peer members that read and write Java
// fields and create Java objects, references, arguments and the type manager, run on the in-process
// Java heap of JavaVM.cs.
using System;
using System.Collections.Generic;

namespace Java.Interop {

	public struct JniObjectReference {

		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	// Every argument that the bindings pass is a reference.
	public struct JniArgumentValue {

		internal readonly IntPtr Reference;

		public JniArgumentValue (IntPtr reference)
		{
			Reference = reference;
		}
	}

	public sealed class JniType {

		internal readonly JavaClass Class;

		internal JniType (string name)
		{
			Class = JavaVM.FindClass (name);
			PeerReference = new JniObjectReference (JavaVM.NewReference (Class));
		}

		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			StaticFields = new JniStaticFields (JniPeerType.Class);
			InstanceMethods = new JniInstanceMethods (JniPeerType.Class);
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniStaticFields StaticFields { get; }
		public JniInstanceFields InstanceFields { get; } = new JniInstanceFields ();
		public JniInstanceMethods InstanceMethods { get; }

		// A field never set reads as Java's default: 0, false or null.
		static T Get<T> (Dictionary<string, object> fields, string encodedMember)
		{
			lock (fields)
				return fields.TryGetValue (encodedMember, out var value) ? (T) value : default;
		}

		static void Set (Dictionary<string, object> fields, string encodedMember, object value)
		{
			lock (fields)
				fields [encodedMember] = value;
		}

		static Dictionary<string, object> FieldsOf (global::Java.Lang.Object self)
		{
			return ((JavaObject) JavaVM.Resolve (self.Handle)).Fields;
		}

		public sealed class JniStaticFields {

			readonly Dictionary<string, object> fields;

			internal JniStaticFields (JavaClass type)
			{
				fields = type.StaticFields;
			}

			/// <summary>
			/// This stub accepts any encoded name and gives the default for one that is not
			/// declared, unlike Java.Interop, which fails to find the field and throws.
			/// </summary>
			public bool GetBooleanValue (string encodedMember) => Get<bool> (fields, encodedMember);
			public short GetInt16Value (string encodedMember) => Get<short> (fields, encodedMember);
			public int GetInt32Value (string encodedMember) => Get<int> (fields, encodedMember);

			public JniObjectReference GetObjectValue (string encodedMember)
			{
				return new JniObjectReference (JavaVM.NewReference (Get<object> (fields, encodedMember)));
			}

			public void SetValue (string encodedMember, bool value) => Set (fields, encodedMember, value);
			public void SetValue (string encodedMember, short value) => Set (fields, encodedMember, value);
			public void SetValue (string encodedMember, int value) => Set (fields, encodedMember, value);
		}

		public sealed class JniInstanceFields {

			public JniObjectReference GetObjectValue (string encodedMember, global::Java.Lang.Object self)
			{
				return new JniObjectReference (JavaVM.NewReference (Get<object> (FieldsOf (self), encodedMember)));
			}

			public void SetValue (string encodedMember, global::Java.Lang.Object self, JniObjectReference value)
			{
				Set (FieldsOf (self), encodedMember, JavaVM.Resolve (value.Handle));
			}
		}

		public sealed class JniInstanceMethods {

			readonly JavaClass type;

			internal JniInstanceMethods (JavaClass type)
			{
				this.type = type;
			}

			// Allocates the Java object; its constructor runs in FinishCreateInstance.
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				// This stub ignores both the constructor signature and declaringType and allocates
				// a bare object, unlike Java.Interop, which uses them to choose the constructor.
				return new JniObjectReference (JavaVM.NewReference (new JavaObject ()));
			}

			public unsafe void FinishCreateInstance (string constructorSignature, global::Java.Lang.Object self, JniArgumentValue* parameters)
			{
				if (!type.Constructors.TryGetValue (constructorSignature, out var constructor))
					throw new MissingMethodException (type.Name, "<init>" + constructorSignature);
				constructor ((JavaObject) JavaVM.Resolve (self.Handle), parameters);
			}
		}
	}

	public static class TypeManager {

		static readonly Dictionary<string, Converter<string, Type>> packageLookups = new Dictionary<string, Converter<string, Type>> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (packageLookups)
				for (int i = 0; i < packages.Length; i++)
					packageLookups [packages [i]] = lookups [i];
		}

		// mappings holds pairs: a Java type name, then the managed type name that it maps to.
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			for (int i = 0; i + 1 < mappings.Length; i += 2)
				if (mappings [i] == javaType)
					return mappings [i + 1];
			return null;
		}
	}
}
