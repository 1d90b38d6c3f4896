/*
 * Wraps a Java object that has two string fields, auth and token, and reads and writes them from
 * managed code through JNI. Each getter fetches the field's reference and converts it to a managed
 * string. Each setter builds a Java string, stores it and releases its local reference. One static
 * member table, shared by all instances, resolves the field and constructor identifiers against
 * the registered Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;
using ME.Pushy.Sdk.Model;

namespace ME.Pushy.Sdk.Model.Api {

	[global::Android.Runtime.RegisterAttribute ("me/pushy/sdk/model/api/PushyPushDeliveryRequest", DoNotGenerateAcw=true)]
	public class PushyPushDeliveryRequest : global::Java.Lang.Object {
		[Android.Runtime.RegisterAttribute ("auth")]
		public unsafe string Auth {
			get {
				const string __id = "auth.Ljava/lang/String;";
			
				// GetObjectValue hands back a local reference; TransferLocalRef lets GetString
				// release it once the string is copied.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "auth.Ljava/lang/String;";
			
				// The field keeps its own reference after SetValue, so the local one is deleted in
				// finally, even if SetValue throws.
				var __dest = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		[Android.Runtime.RegisterAttribute ("token")]
		public unsafe string Token {
			get {
				const string __id = "token.Ljava/lang/String;";
			
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "token.Ljava/lang/String;";
			
				var __dest = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("me/pushy/sdk/model/api/PushyPushDeliveryRequest", typeof (PushyPushDeliveryRequest));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this peer takes ownership of it.
		/// </summary>
		protected PushyPushDeliveryRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Android.Runtime.RegisterAttribute (".ctor", "(Lme/pushy/sdk/model/PushyDeviceCredentials;)V", "")]
		public unsafe PushyPushDeliveryRequest (PushyDeviceCredentials credentials) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lme/pushy/sdk/model/PushyDeviceCredentials;)V";

			// A nonzero handle means a Java object is already bound, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null credentials is passed to the Java constructor as a null reference.
			__args [0] = new JniArgumentValue ((credentials == null) ? IntPtr.Zero : credentials.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The handle is bound before FinishCreateInstance, so this peer already refers to the
			// new Java object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps credentials reachable so its handle stays valid until the Java constructor has
			// returned.
			GC.KeepAlive (credentials);
		}
	}

}
