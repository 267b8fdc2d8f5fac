using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Com.Belverix.Torranor.Sdk.External;
using Com.Belverix.Torranor.Sdk.Video;
using Com.MY.Target;
using Com.MY.Target.Nativeads.Banners;
using Com.MY.Target.Nativeads.Views;
using Com.Zenmedex.Consent;
using GoogleGson;
using IO.Gsonfire.Builders;
using Java.Interop;
using Xunit;

namespace Tests {
	/// <summary>Calls of parts 004, 011, 012, 013 and 015 through their bindings: each test writes the Java
	/// side it needs (JavaVM.Register) and checks what reached it and what came back. (010 holds only
	/// constants.)</summary>
	public class Binding004_010_015Tests {
		static T Wrap<T> (string jniClass) where T : class => Java.Lang.Object.GetObject<T> (JavaVM.NewObject (jniClass), JniHandleOwnership.TransferLocalRef);

		[Fact]
		public void ConsentFromJsonReachesJavaAndAnswersVendorConsent ()
		{
			const string cls = "com/zenmedex/consent/Consent";
			IntPtr gotJson = IntPtr.Zero;
			string gotVendor = null;
			JavaVM.Register (cls, "fromJson.(Lorg/json/JSONObject;)Lcom/zenmedex/consent/Consent;", (self, args) => { gotJson = args [0].L; return JavaVM.NewObject (cls); });
			JavaVM.Register (cls, "hasConsentForVendor.(Ljava/lang/String;)Lcom/zenmedex/consent/Consent$HasConsent;", (self, args) => {
				gotVendor = JNIEnv.GetString (args [0].L, JniHandleOwnership.DoNotTransfer);
				return Consent.HasConsent.True;
			});
			var json = Wrap<Org.Json.JSONObject> ("org/json/JSONObject");

			var consent = Consent.FromJson (json);
			var answer = consent.HasConsentForVendor ("vendor-7");

			Assert.Equal (json.Handle, gotJson);
			Assert.Equal ("vendor-7", gotVendor);
			Assert.Same (Consent.HasConsent.True, answer);
			Assert.Equal ("TRUE", answer.Name ());
		}

		[Fact]
		public void JsonArrayBuilderChainsAddsToJavaAndBuildsTheArray ()
		{
			const string cls = "io/gsonfire/builders/JsonArrayBuilder";
			var added = new List<string> ();
			var built = JavaVM.NewObject ("com/google/gson/JsonArray");
			JavaVM.Register (cls, "start.()Lio/gsonfire/builders/JsonArrayBuilder;", (self, args) => JavaVM.NewObject (cls));
			JavaVM.Register (cls, "add.(Ljava/lang/String;)Lio/gsonfire/builders/JsonArrayBuilder;", (self, args) => {
				added.Add (JNIEnv.GetString (args [0].L, JniHandleOwnership.DoNotTransfer));
				return self;
			});
			JavaVM.Register (cls, "build.()Lcom/google/gson/JsonArray;", (self, args) => built);

			var builder = JsonArrayBuilder.Start ();
			JsonArray array = builder.Add ("a").Add ("b").Build ();

			Assert.Equal (new [] { "a", "b" }, added);
			Assert.Equal (built, array.Handle);
			Assert.Same (array, ((IJsonElementBuilder) builder).Build ());
		}

		[Fact]
		public void TorranorUserConfigSettersReachJavaAndChain ()
		{
			const string cls = "com/belverix/torranor/sdk/external/TorranorUserConfig";
			JavaVM.Register (cls, "setAge.(I)Lcom/belverix/torranor/sdk/external/TorranorUserConfig;", (self, args) => { JavaVM.Get (self).Fields ["age"] = args [0].I; return self; });
			JavaVM.Register (cls, "getAge.()I", (self, args) => JavaVM.Get (self).Fields ["age"]);
			JavaVM.Register (cls, "setGender.(Lcom/belverix/torranor/sdk/external/TorranorUserConfig$Gender;)Lcom/belverix/torranor/sdk/external/TorranorUserConfig;", (self, args) => { JavaVM.Get (self).Fields ["gender"] = args [0].L; return self; });
			JavaVM.Register (cls, "getGender.()Lcom/belverix/torranor/sdk/external/TorranorUserConfig$Gender;", (self, args) => JavaVM.Get (self).Fields ["gender"]);
			var config = new TorranorUserConfig ();

			Assert.Same (config, config.SetAge (34).SetGender (TorranorUserConfig.Gender.Female));
			Assert.Equal (34, config.Age);
			Assert.Same (TorranorUserConfig.Gender.Female, config.GetGender ());
		}

		[Fact]
		public void VideoKitOnReceivePassesContextAndIntentToJava ()
		{
			IntPtr self = IntPtr.Zero, gotContext = IntPtr.Zero, gotIntent = IntPtr.Zero;
			JavaVM.Register ("com/belverix/torranor/sdk/video/IAVideoKit", "onReceive.(Landroid/content/Context;Landroid/content/Intent;)V",
				(s, args) => { self = s; gotContext = args [0].L; gotIntent = args [1].L; return null; });
			var kit = new IAVideoKit ();
			var context = new Android.App.Activity ();
			var intent = Wrap<Intent> ("android/content/Intent");

			kit.OnReceive (context, intent);

			Assert.Equal (kit.Handle, self);
			Assert.Equal (context.Handle, gotContext);
			Assert.Equal (intent.Handle, gotIntent);
		}

		[Fact]
		public void InstreamResearchIsMadeByJavaWithSlotAndDurationAndLoads ()
		{
			const string cls = "com/my/target/InstreamResearch";
			int slot = 0, duration = 0;
			IntPtr loaded = IntPtr.Zero;
			JavaVM.Register (cls, "newResearch.(IILandroid/content/Context;)Lcom/my/target/InstreamResearch;", (self, args) => { slot = args [0].I; duration = args [1].I; return JavaVM.NewObject (cls); });
			JavaVM.Register (cls, "load.()V", (self, args) => { loaded = self; return null; });

			var research = InstreamResearch.NewResearch (1234, 30, new Android.App.Activity ());
			research.Load ();

			Assert.Equal ((1234, 30), (slot, duration));
			Assert.Equal (research.Handle, loaded);
		}

		[Fact]
		public void AppwallBannerClickFromJavaRaisesEventUntilLastHandlerLeaves ()
		{
			var listeners = new List<IntPtr> ();
			JavaVM.Register ("com/my/target/nativeads/views/AppwallAdView", "setAppwallAdViewListener.(Lcom/my/target/nativeads/views/AppwallAdView$AppwallAdViewListener;)V",
				(self, args) => { listeners.Add (args [0].L); return null; });
			var view = new AppwallAdView (new Android.App.Activity ());
			var banner = Wrap<NativeAppwallBanner> ("com/my/target/nativeads/banners/NativeAppwallBanner");
			var clicked = new List<NativeAppwallBanner> ();
			EventHandler<AppwallAdView.BannerClickEventArgs> handler = (s, e) => clicked.Add (e.P0);

			view.BannerClick += handler;
			var listener = listeners [0];
			JNIEnv.CallVoidMethod (listener, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (listener), "onBannerClick", "(Lcom/my/target/nativeads/banners/NativeAppwallBanner;)V"), new JValue (banner));
			view.BannerClick -= handler;

			Assert.Equal (new [] { banner }, clicked);
			Assert.Equal (new [] { listener, IntPtr.Zero }, listeners);
		}
	}
}
