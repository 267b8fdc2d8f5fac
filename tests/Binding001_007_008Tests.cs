using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Com.Facebook.Ads.Internal.Settings;
using Com.Ralvato.Sdk.Video.Vast.Build.Compare;
using Com.Solvevo.Mediation;
using Java.Interop;
using Xunit;

namespace Tests {
	/// <summary>Calls of parts 001, 007 and 008 through their bindings: each test writes the Java side it
	/// needs (JavaVM.Register) and checks what reached it and what came back.</summary>
	public class Binding001_007_008Tests {
		[Fact]
		public void SolveVoUtilsRetrieveZoneIdPassesBundleAndReturnsJavaString ()
		{
			JavaVM.Register ("com/solvevo/mediation/SolveVoUtils", "retrieveZoneId.(Landroid/os/Bundle;)Ljava/lang/String;",
				(self, args) => Java.Lang.Object.GetObject<Bundle> (args [0].L, JniHandleOwnership.DoNotTransfer).GetString ("zone_id"));
			var serverParameters = new Bundle ();
			serverParameters.PutString ("zone_id", "zone-42");

			Assert.Equal ("zone-42", SolveVoUtils.RetrieveZoneId (serverParameters));
		}

		[Fact]
		public void AdInternalSettingsTestDevicesGoToJavaAndComeBack ()
		{
			var devices = new List<string> ();
			const string cls = "com/facebook/ads/internal/settings/AdInternalSettings";
			JavaVM.Register (cls, "addTestDevices.(Ljava/util/Collection;)V", (self, args) => {
				devices.AddRange (JavaList<string>.FromJniHandle (args [0].L, JniHandleOwnership.DoNotTransfer));
				return null;
			});
			JavaVM.Register (cls, "getTestDevicesList.()Ljava/util/ArrayList;", (self, args) => JavaList<string>.ToLocalJniHandle (devices));

			AdInternalSettings.AddTestDevices (new [] { "hash-1", "hash-2" });

			Assert.Equal (new [] { "hash-1", "hash-2" }, devices);
			Assert.Equal (new [] { "hash-1", "hash-2" }, AdInternalSettings.TestDevicesList);
		}

		[Fact]
		public void BitrateComparatorCompareReachesJavaWithBothObjects ()
		{
			IntPtr first = IntPtr.Zero, second = IntPtr.Zero;
			JavaVM.Register ("com/ralvato/sdk/video/vast/build/compare/BitrateComparator",
				"compare.(Lcom/ralvato/sdk/video/vast/build/compare/BitrateComparator;Lcom/ralvato/sdk/video/vast/build/compare/BitrateComparator;)I",
				(self, args) => { first = args [0].L; second = args [1].L; return -1; });
			var a = new BitrateComparator ();
			var b = new BitrateComparator ();
			Java.Util.IComparator comparator = a;

			Assert.Equal (-1, comparator.Compare (a, b));
			Assert.Equal (a.Handle, first);
			Assert.Equal (b.Handle, second);
		}

		[Fact]
		public void MediaFileComparatorRejectsOtherObjects ()
		{
			Java.Util.IComparator comparator = new MediaFileComparator ();

			Assert.Throws<InvalidCastException> (() => comparator.Compare (new MediaFileComparator (), new Java.Lang.Object ()));
		}
	}
}
