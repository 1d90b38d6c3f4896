// Stand-in for the Android.Runtime part of Mono.Android: the attribute, ownership flags, JNI string
// calls and peer members that the bindings use, run on the in-process Java heap of JavaVM.cs.
using System;
using Java.Interop;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Property)]
	public sealed class RegisterAttribute : Attribute {

		public RegisterAttribute (string name)
		{
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
		}

		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef,
	}

	public static class JNIEnv {

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = (string) JavaVM.Resolve (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			return s;
		}

		public static IntPtr NewString (string text)
		{
			return JavaVM.NewReference (text);
		}

		public static void DeleteLocalRef (IntPtr handle)
		{
			JavaVM.DeleteReference (handle);
		}
	}

	public class XAPeerMembers : JniPeerMembers {

		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}
}
