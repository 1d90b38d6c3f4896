/*
 * Exposes a Java configuration class to C# as two compile-time constants plus the standard peer
 * plumbing. The static _members table resolves the Java class by its JNI name, and the constructor
 * and overridden properties route through it. The public constructor makes a fresh Java instance,
 * while the protected one wraps an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ME.Pushy.Sdk.Config {
	[global::Android.Runtime.Register ("me/pushy/sdk/config/ElveRo", DoNotGenerateAcw=true)]
	public class ElveRo : global::Java.Lang.Object {


		/// <summary>
		/// As a C# const, this value is copied into calling assemblies when they compile, so those
		/// callers never see a different value on the Java side.
		/// </summary>
		[Register ("PLATFORM_CODE")]
		public const string PlatformCode = (string) "android";
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) 1080;

		internal static new IntPtr class_ref {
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

		protected ElveRo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("me/pushy/sdk/config/ElveRo", typeof (ElveRo));

		[Register (".ctor", "()V", "")]
		public unsafe ElveRo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
