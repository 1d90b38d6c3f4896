/*
 * Exposes a Java storage-configuration class to managed code. Three string constants are compiled
 * in, while the directory name is read from the Java static field on every access. All JNI access
 * goes through one shared peer-members table keyed by the Java class name, which also supplies the
 * class handle and managed type to the runtime. The parameterless constructor creates the Java
 * object through JNI and binds its handle to this wrapper.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace ME.Pushy.Sdk.Config {
	// Metadata.xml XPath class reference: path="/api/package[@name='me.pushy.sdk.config']/class[@name='PushyStorage']"
	[global::Android.Runtime.Register ("me/pushy/sdk/config/PushyStorage", DoNotGenerateAcw=true)]
	public class PushyStorage : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='me.pushy.sdk.config']/class[@name='PushyStorage']/field[@name='EXTERNAL_STORAGE_AUTH_KEY_FILE']"
		[Register ("EXTERNAL_STORAGE_AUTH_KEY_FILE")]
		public const string ExternalStorageAuthKeyFile = (string) "registration.key";

		// Metadata.xml XPath field reference: path="/api/package[@name='me.pushy.sdk.config']/class[@name='PushyStorage']/field[@name='EXTERNAL_STORAGE_DIRECTORY']"
		[Register ("EXTERNAL_STORAGE_DIRECTORY")]
		public static string ExternalStorageDirectory {
			get {
				// Reads the static field by name and JNI signature, then converts the returned
				// local reference to a managed string, taking ownership so that reference is
				// released.
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("EXTERNAL_STORAGE_DIRECTORY.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='me.pushy.sdk.config']/class[@name='PushyStorage']/field[@name='EXTERNAL_STORAGE_FILE_ENTERPRISE_PREFIX']"
		[Register ("EXTERNAL_STORAGE_FILE_ENTERPRISE_PREFIX")]
		public const string ExternalStorageFileEnterprisePrefix = (string) "enterprise.";

		// Metadata.xml XPath field reference: path="/api/package[@name='me.pushy.sdk.config']/class[@name='PushyStorage']/field[@name='EXTERNAL_STORAGE_TOKEN_FILE']"
		[Register ("EXTERNAL_STORAGE_TOKEN_FILE")]
		public const string ExternalStorageTokenFile = (string) "registration.id";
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

		protected PushyStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("me/pushy/sdk/config/PushyStorage", typeof (PushyStorage));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='me.pushy.sdk.config']/class[@name='PushyStorage']/constructor[@name='PushyStorage' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PushyStorage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The handle is bound between starting and finishing creation, so the finish call runs
			// against the newly created Java object through this wrapper.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}

#pragma warning restore 1591
