// Stand-in for the bound Java library, the me/pushy/sdk classes, which can't be had here: only the
// constructors and fields that the bindings reach, defined on the heap of JavaVM.cs.
using System;
using System.Collections.Generic;

namespace Java.Interop {

	internal static unsafe class BoundJavaLibrary {

		const string Token = "token.Ljava/lang/String;";
		const string AuthKey = "authKey.Ljava/lang/String;";
		const string Auth = "auth.Ljava/lang/String;";

		static readonly JavaConstructor NoArguments = (self, parameters) => { };

		internal static void Define (JavaClass type)
		{
			switch (type.Name) {
			case "me/pushy/sdk/config/ElveRo":
			case "me/pushy/sdk/config/PushyMQTT":
			case "me/pushy/sdk/config/PushyPreferenceKeys":
				type.Constructors ["()V"] = NoArguments;
				break;
			case "me/pushy/sdk/config/PushyStorage":
				// The device's external storage directory, as Android sets it.
				type.StaticFields ["EXTERNAL_STORAGE_DIRECTORY.Ljava/lang/String;"] = Environment.GetEnvironmentVariable ("EXTERNAL_STORAGE");
				type.Constructors ["()V"] = NoArguments;
				break;
			case "me/pushy/sdk/model/PushyDeviceCredentials":
				type.Constructors ["(Ljava/lang/String;Ljava/lang/String;)V"] = (self, parameters) => {
					self.Fields [Token] = JavaVM.Resolve (parameters [0].Reference);
					self.Fields [AuthKey] = JavaVM.Resolve (parameters [1].Reference);
				};
				break;
			case "me/pushy/sdk/model/api/PushyPushDeliveryRequest":
				type.Constructors ["(Lme/pushy/sdk/model/PushyDeviceCredentials;)V"] = (self, parameters) => {
					var credentials = (JavaObject) JavaVM.Resolve (parameters [0].Reference);
					self.Fields [Token] = credentials.Fields.GetValueOrDefault (Token);
					self.Fields [Auth] = credentials.Fields.GetValueOrDefault (AuthKey);
				};
				break;
			}
		}
	}
}
