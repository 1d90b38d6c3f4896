/*
 * Checks three things through xUnit facts: MQTT settings written through the bound static fields
 * read back unchanged, the storage directory reflects the EXTERNAL_STORAGE environment variable,
 * and a delivery request built from credentials exposes their token and auth key and takes new
 * values, null included.
 */
using System;
using ME.Pushy.Sdk.Config;
using ME.Pushy.Sdk.Model;
using ME.Pushy.Sdk.Model.Api;
using Xunit;

namespace ME.Pushy.Sdk.Tests {

	public class BindingTests {

		[Fact]
		public void MqttSettingsReadBackWhatWasSet ()
		{
			// Each setting gets a distinct value, 11 to 17, so a read that lands on the wrong
			// field fails. The boolean is set to true, which differs from its unset default of
			// false.
			PushyMQTT.MqttAckTimeout = 11;
			PushyMQTT.MqttConnectTimeout = 12;
			PushyMQTT.MqttDefaultJobServiceInterval = 13;
			PushyMQTT.MqttDefaultKeepAlive = 14;
			PushyMQTT.MqttJobId = 15;
			PushyMQTT.MqttJobTaskIntervalPadding = 16;
			PushyMQTT.MqttQualityOfService = 17;
			PushyMQTT.MqttRetainedPublish = true;

			Assert.Equal (11, PushyMQTT.MqttAckTimeout);
			Assert.Equal (12, PushyMQTT.MqttConnectTimeout);
			Assert.Equal (13, PushyMQTT.MqttDefaultJobServiceInterval);
			Assert.Equal (14, PushyMQTT.MqttDefaultKeepAlive);
			Assert.Equal (15, PushyMQTT.MqttJobId);
			Assert.Equal (16, PushyMQTT.MqttJobTaskIntervalPadding);
			Assert.Equal (17, PushyMQTT.MqttQualityOfService);
			Assert.True (PushyMQTT.MqttRetainedPublish);
		}

		[Fact]
		public void StorageDirectoryIsTheDevicesExternalStorage ()
		{
			// The stub reads this variable once, when PushyStorage is first reached, so it must be
			// set before anything else touches that class.
			Environment.SetEnvironmentVariable ("EXTERNAL_STORAGE", "/storage/emulated/0");

			Assert.Equal ("/storage/emulated/0", PushyStorage.ExternalStorageDirectory);
		}

		[Fact]
		public void DeliveryRequestCarriesTheCredentials ()
		{
			var request = new PushyPushDeliveryRequest (new PushyDeviceCredentials ("device-token", "auth-key"));

			Assert.Equal ("device-token", request.Token);
			Assert.Equal ("auth-key", request.Auth);

			request.Token = "other-token";
			request.Auth = "other-key";
			Assert.Equal ("other-token", request.Token);
			Assert.Equal ("other-key", request.Auth);

			// Null travels as the zero handle: it is stored as null and read back as zero, which
			// gives null again.
			request.Token = null;
			request.Auth = null;
			Assert.Null (request.Token);
			Assert.Null (request.Auth);
		}
	}
}
