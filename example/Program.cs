/*
 * Builds a push delivery request from a token and auth key given on the command line, sets the
 * MQTT keep-alive, and prints values read back from the bound Java classes.
 */
using System;
using ME.Pushy.Sdk.Config;
using ME.Pushy.Sdk.Model;
using ME.Pushy.Sdk.Model.Api;

namespace ME.Pushy.Sdk.Example {

	static class Program {

		// Usage: Example TOKEN AUTHKEY
		static void Main (string[] args)
		{
			// With fewer than two arguments, the indexing throws IndexOutOfRangeException.
			var request = new PushyPushDeliveryRequest (new PushyDeviceCredentials (args [0], args [1]));
			Console.WriteLine ("Delivery request token: " + request.Token + ", auth: " + request.Auth);

			PushyMQTT.MqttDefaultKeepAlive = 300;
			Console.WriteLine ("MQTT keep-alive: " + PushyMQTT.MqttDefaultKeepAlive + ", endpoint: " + PushyMQTT.Endpoint);

			Console.WriteLine ("Storage directory: " + PushyStorage.ExternalStorageDirectory + ", token file: " + PushyStorage.ExternalStorageTokenFile);

			new ElveRo ();
			Console.WriteLine ("Platform: " + ElveRo.PlatformCode + ", version code: " + ElveRo.VersionCode);
		}
	}
}
