// Stand-in for the Java VM behind JNI: a plain in-process heap. A handle names a Java object, string
// or class; each object keeps its instance fields and each class its static fields, under the
// encoded member name ("name.signature"). The classes are those of BoundJavaLibrary.cs.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace Java.Interop {

	internal unsafe delegate void JavaConstructor (JavaObject self, JniArgumentValue* parameters);

	internal sealed class JavaClass {

		internal readonly string Name;
		internal readonly Dictionary<string, object> StaticFields = new Dictionary<string, object> ();
		internal readonly Dictionary<string, JavaConstructor> Constructors = new Dictionary<string, JavaConstructor> ();

		internal JavaClass (string name)
		{
			Name = name;
		}
	}

	internal sealed class JavaObject {

		internal readonly Dictionary<string, object> Fields = new Dictionary<string, object> ();
	}

	internal static class JavaVM {

		static readonly ConcurrentDictionary<IntPtr, object> references = new ConcurrentDictionary<IntPtr, object> ();
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static long lastHandle;

		// null has no handle: it is the zero handle.
		internal static IntPtr NewReference (object target)
		{
			if (target == null)
				return IntPtr.Zero;
			var handle = (IntPtr) Interlocked.Increment (ref lastHandle);
			references [handle] = target;
			return handle;
		}

		internal static object Resolve (IntPtr handle)
		{
			return handle == IntPtr.Zero ? null : references [handle];
		}

		internal static void DeleteReference (IntPtr handle)
		{
			references.TryRemove (handle, out _);
		}

		// A class is defined, and its static fields set, when it is first reached.
		internal static JavaClass FindClass (string name)
		{
			lock (classes) {
				if (!classes.TryGetValue (name, out var type)) {
					type = new JavaClass (name);
					BoundJavaLibrary.Define (type);
					classes [name] = type;
				}
				return type;
			}
		}
	}
}
