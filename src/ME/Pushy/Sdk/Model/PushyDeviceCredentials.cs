/*
 * Binds a Java credentials class to a managed peer. Every instance shares one set of peer members,
 * which gives the Java class handle and constructor access. The public constructor turns both
 * strings into Java references, allocates the Java object, adopts its handle and then runs the
 * Java constructor. It frees the string references afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ME.Pushy.Sdk.Model {

	[global::Android.Runtime.Register ("me/pushy/sdk/model/PushyDeviceCredentials", DoNotGenerateAcw=true)]
	public class PushyDeviceCredentials : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("me/pushy/sdk/model/PushyDeviceCredentials", typeof (PushyDeviceCredentials));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one.
		/// </summary>
		protected PushyDeviceCredentials (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe PushyDeviceCredentials (string token, string authKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";

			// If the base constructor already left a handle, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_token = JNIEnv.NewString (token);
			IntPtr native_authKey = JNIEnv.NewString (authKey);
			try {
				// The argument slots follow the signature's order: token first, then authKey.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_token);
				__args [1] = new JniArgumentValue (native_authKey);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// FinishCreateInstance works on this peer's handle, so SetHandle has to come
				// between the start and finish calls.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// This runs even when creation throws, so the string references are never leaked.
				// The object's own handle is kept.
				JNIEnv.DeleteLocalRef (native_token);
				JNIEnv.DeleteLocalRef (native_authKey);
			}
		}
	}
}
