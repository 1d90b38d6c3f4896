/*
 * Mirrors a Java MQTT settings class in two ways. Fixed endpoints, identifiers and retry bounds
 * appear as C# constants, while timeouts, job settings, quality of service and the retain flag are
 * properties that read or write the Java static fields through JNI on every access. Because the
 * properties are live, a value set here changes what the Java side reads afterwards, process-wide,
 * whereas the constants are fixed at compile time. The instance constructors only create or wrap a
 * Java object, and none of these static members needs one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ME.Pushy.Sdk.Config {
	[global::Android.Runtime.Register ("me/pushy/sdk/config/PushyMQTT", DoNotGenerateAcw=true)]
	public class PushyMQTT : global::Java.Lang.Object {


		[Register ("DIRECT_ENDPOINT")]
		public const string DirectEndpoint = (string) "ssl://mqtt.pushy.io:443";
		/// <summary>
		/// The host holds a brace-delimited placeholder, unlike DirectEndpoint, so as written it is
		/// a template rather than a usable address.
		/// </summary>
		[Register ("ENDPOINT")]
		public const string Endpoint = (string) "ssl://mqtt-{ts}.pushy.io:443";
		[Register ("FOREGROUND_NOTIFICATION_ID")]
		public const int ForegroundNotificationId = (int) 100031;
		/// <summary>
		/// Both retry bounds are longs and should share one unit; the initial value of 500 is 120
		/// times smaller than the 60000 ceiling.
		/// </summary>
		[Register ("INITIAL_RETRY_INTERVAL")]
		public const long InitialRetryInterval = (long) 500;
		[Register ("MAXIMUM_RETRY_INTERVAL")]
		public const long MaximumRetryInterval = (long) 60000;
		[Register ("MQTT_ALARM_SERVICE_WAKE_LOCK_TAG")]
		public const string MqttAlarmServiceWakeLockTag = (string) "pushy:MqttConnectionWakeLock";
		[Register ("MQTT_ACK_TIMEOUT")]
		public static short MqttAckTimeout {
			get {
				try {
					short __ret = _members.StaticFields.GetInt16Value ("MQTT_ACK_TIMEOUT.S");
					return __ret;
				} finally {
				}
			}
			set {
				try {
					_members.StaticFields.SetValue ("MQTT_ACK_TIMEOUT.S", value);
				} finally {
				}
			}
		}

		[Register ("MQTT_CONNECT_TIMEOUT")]
		public static short MqttConnectTimeout {
			get {
				try {
					short __ret = _members.StaticFields.GetInt16Value ("MQTT_CONNECT_TIMEOUT.S");
					return __ret;
				} finally {
				}
			}
			set {
				try {
					_members.StaticFields.SetValue ("MQTT_CONNECT_TIMEOUT.S", value);
				} finally {
				}
			}
		}

		[Register ("MQTT_DEFAULT_JOB_SERVICE_INTERVAL")]
		public static int MqttDefaultJobServiceInterval {
			get {
				try {
					int __ret = _members.StaticFields.GetInt32Value ("MQTT_DEFAULT_JOB_SERVICE_INTERVAL.I");
					return __ret;
				} finally {
				}
			}
			set {
				try {
					_members.StaticFields.SetValue ("MQTT_DEFAULT_JOB_SERVICE_INTERVAL.I", value);
				} finally {
				}
			}
		}

		[Register ("MQTT_DEFAULT_KEEP_ALIVE")]
		public static short MqttDefaultKeepAlive {
			get {
				try {
					short __ret = _members.StaticFields.GetInt16Value ("MQTT_DEFAULT_KEEP_ALIVE.S");
					return __ret;
				} finally {
				}
			}
			set {
				try {
					_members.StaticFields.SetValue ("MQTT_DEFAULT_KEEP_ALIVE.S", value);
				} finally {
				}
			}
		}

		[Register ("MQTT_JOB_ID")]
		public static int MqttJobId {
			get {
				try {
					int __ret = _members.StaticFields.GetInt32Value ("MQTT_JOB_ID.I");
					return __ret;
				} finally {
				}
			}
			set {
				try {
					_members.StaticFields.SetValue ("MQTT_JOB_ID.I", value);
				} finally {
				}
			}
		}

		[Register ("MQTT_JOB_TASK_INTERVAL_PADDING")]
		public static int MqttJobTaskIntervalPadding {
			get {
				try {
					int __ret = _members.StaticFields.GetInt32Value ("MQTT_JOB_TASK_INTERVAL_PADDING.I");
					return __ret;
				} finally {
				}
			}
			set {
				try {
					_members.StaticFields.SetValue ("MQTT_JOB_TASK_INTERVAL_PADDING.I", value);
				} finally {
				}
			}
		}

		[Register ("MQTT_QUALITY_OF_SERVICE")]
		public static int MqttQualityOfService {
			get {
				try {
					int __ret = _members.StaticFields.GetInt32Value ("MQTT_QUALITY_OF_SERVICE.I");
					return __ret;
				} finally {
				}
			}
			set {
				try {
					_members.StaticFields.SetValue ("MQTT_QUALITY_OF_SERVICE.I", value);
				} finally {
				}
			}
		}

		/// <summary>
		/// The getter reads the Java static afresh on every get, so a change made by Java code is
		/// seen immediately and nothing is cached on the managed side.
		/// </summary>
		[Register ("MQTT_RETAINED_PUBLISH")]
		public static bool MqttRetainedPublish {
			get {
				try {
					bool __ret = _members.StaticFields.GetBooleanValue ("MQTT_RETAINED_PUBLISH.Z");
					return __ret;
				} finally {
				}
			}
			set {
				try {
					_members.StaticFields.SetValue ("MQTT_RETAINED_PUBLISH.Z", value);
				} finally {
				}
			}
		}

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

		protected PushyMQTT (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("me/pushy/sdk/config/PushyMQTT", typeof (PushyMQTT));

		/// <summary>
		/// Passing IntPtr.Zero to the base leaves the handle unset. If a handle is already bound,
		/// the method returns early; otherwise it creates the Java object for the runtime type and
		/// binds the handle before FinishCreateInstance runs.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe PushyMQTT () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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
