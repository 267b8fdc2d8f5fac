/*
 * Exposes the Java class AppwallAdView.AppwallAdapter, an ArrayAdapter subclass, to .NET. It adds
 * nothing beyond the JNI plumbing. No public constructor is declared, so instances only come from
 * wrapping an existing Java object through the handle constructor.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.MY.Target.Nativeads.Views
{
	public partial class AppwallAdView {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.my.target.nativeads.views']/class[@name='AppwallAdView.AppwallAdapter']"
		[global::Android.Runtime.Register ("com/my/target/nativeads/views/AppwallAdView$AppwallAdapter", DoNotGenerateAcw=true)]
		public partial class AppwallAdapter : global::Android.Widget.ArrayAdapter {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/my/target/nativeads/views/AppwallAdView$AppwallAdapter", typeof (AppwallAdapter));

			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AppwallAdapter); }
			}

			/// <summary>
			/// Used by the runtime to wrap a Java adapter handle. transfer sets who owns the
			/// reference.
			/// </summary>
			protected AppwallAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
