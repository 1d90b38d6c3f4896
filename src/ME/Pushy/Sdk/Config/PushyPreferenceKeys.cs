/*
 * Collects the string keys of a Java class as C# constants, each tagged with the Java field name
 * it mirrors. Nothing here reads or writes any stored value. The strings are copied into calling
 * code at compile time, so editing one here takes effect only in code rebuilt against it and does
 * not change the Java class. The constructors only create or wrap a Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ME.Pushy.Sdk.Config {
	[global::Android.Runtime.Register ("me/pushy/sdk/config/PushyPreferenceKeys", DoNotGenerateAcw=true)]
	public class PushyPreferenceKeys : global::Java.Lang.Object {


		[Register ("ANDROID_ID_PERSISTED")]
		public const string AndroidIdPersisted = (string) "pushyAndroidIdPersisted";
		[Register ("APP_ID")]
		public const string AppId = (string) "pushyAppId";
		[Register ("DEVICE_AUTH_KEY")]
		public const string DeviceAuthKey = (string) "pushyAuthKey";
		[Register ("DEVICE_TOKEN")]
		public const string DeviceToken = (string) "pushyToken";
		[Register ("DIRECT_CONNECTIVITY")]
		public const string DirectConnectivity = (string) "pushyDirectConnectivity";
		[Register ("ENTERPRISE_API_ENDPOINT")]
		public const string EnterpriseApiEndpoint = (string) "pushyEnterpriseAPIEndpoint";
		[Register ("ENTERPRISE_CERTIFICATE")]
		public const string EnterpriseCertificate = (string) "pushyEnterpriseCertificate";
		/// <summary>
		/// Sixteen of the eighteen values begin with the same lowercase prefix; this one and
		/// PushIdReceivedPrefix do not, and this one is a single capitalized word.
		/// </summary>
		[Register ("ENTERPRISE_KEY_SUFFIX")]
		public const string EnterpriseKeySuffix = (string) "Enterprise";
		[Register ("ENTERPRISE_MQTT_ENDPOINT")]
		public const string EnterpriseMqttEndpoint = (string) "pushyEnterpriseMQTTEndpoint";
		[Register ("FCM_ENABLED")]
		public const string FcmEnabled = (string) "pushyFCMEnabled";
		[Register ("FCM_TOKEN")]
		public const string FcmToken = (string) "pushyFCMToken";
		[Register ("JOBSERVICE_INTERVAL")]
		public const string JobserviceInterval = (string) "pushyJobServiceInterval";
		[Register ("KEEPALIVE_INTERVAL")]
		public const string KeepaliveInterval = (string) "pushyKeepAliveInterval";
		[Register ("NOTIFICATIONS_ENABLED")]
		public const string NotificationsEnabled = (string) "pushyNotificationsEnabled";
		/// <summary>
		/// The stored string says Verification while the member and the Java field say Enforcement,
		/// so searching for the value will not find the member name.
		/// </summary>
		[Register ("PERMISSION_ENFORCEMENT")]
		public const string PermissionEnforcement = (string) "pushyPermissionVerification";
		[Register ("PROXY_ENDPOINT")]
		public const string ProxyEndpoint = (string) "pushyProxyEndpoint";
		/// <summary>
		/// The value starts with an underscore and ends with a hyphen, so text placed after it
		/// stays visibly separated from the key prefix.
		/// </summary>
		[Register ("PUSH_ID_RECEIVED_PREFIX")]
		public const string PushIdReceivedPrefix = (string) "_pushyIdReceived-";
		[Register ("WIFI_POLICY_COMPLIANCE")]
		public const string WifiPolicyCompliance = (string) "pushyWifiPolicyCompliance";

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

		protected PushyPreferenceKeys (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("me/pushy/sdk/config/PushyPreferenceKeys", typeof (PushyPreferenceKeys));

		/// <summary>
		/// Builds a new Java instance through its no-argument constructor signature ()V, unless a
		/// handle is already bound when the body starts.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe PushyPreferenceKeys () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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
