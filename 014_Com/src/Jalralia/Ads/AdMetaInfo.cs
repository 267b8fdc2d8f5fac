/*
 * Lets managed code create and read a Java ad meta-info object. The constructor allocates the Java
 * instance, attaches it to this peer and then runs the Java constructor with a string and a JSON
 * object. Each property calls the matching Java getter without virtual dispatch. A returned Java
 * string is converted to a .NET string, and a returned JSON object is wrapped, with ownership of
 * its local reference passing to the conversion.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Jalralia.Ads;
using Org.Json;


namespace Com.Jalralia.Ads {
	/// <summary>
	/// <para>Class that holds ad meta info.</para>
	/// </summary>
	/// <java-name>com/jalralia/ads/AdMetaInfo</java-name>
	[global::Android.Runtime.Register ("com/jalralia/ads/AdMetaInfo", DoNotGenerateAcw=true)]
	public sealed class AdMetaInfo : global::Java.Lang.Object {

		/// <summary>
		/// Peer-member table for the bound Java class. It caches method IDs keyed by the Java name
		/// plus its JNI signature, such as getBid.()D, so each getter resolves its method only on
		/// first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalralia/ads/AdMetaInfo", typeof (AdMetaInfo));

		internal static IntPtr class_ref {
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

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument decides whether the new
		/// peer takes over the given reference or leaves it with the caller.
		/// </summary>
		internal AdMetaInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lorg/json/JSONObject;)V", "")]
		public unsafe AdMetaInfo (string? p0, global::Org.Json.JSONObject? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached to this peer, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// The string becomes a JNI local reference, and the finally block deletes it whether
			// or not construction throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null JSONObject is passed as a zero handle, which JNI treats as a Java null.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lorg/json/JSONObject;)V", this.GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// the peer is already bound while that constructor executes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lorg/json/JSONObject;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p1's wrapper reachable until the JNI calls that use its handle have
				// returned.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads']/class[@name='AdMetaInfo']/method[@name='getBid' and count(parameter)=0]"
		public unsafe double Bid {
			[Register ("getBid", "()D", "")]
			get {
				// A double comes back by value, so there is no reference to release.
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("getBid.()D", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads']/class[@name='AdMetaInfo']/method[@name='getBidInfo' and count(parameter)=0]"
		public unsafe global::Org.Json.JSONObject? BidInfo {
			[Register ("getBidInfo", "()Lorg/json/JSONObject;", "")]
			get {
				// TransferLocalRef hands the returned local reference to the wrapper, and the
				// nullable type allows for a null from Java.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBidInfo.()Lorg/json/JSONObject;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads']/class[@name='AdMetaInfo']/method[@name='getBidKeyword' and count(parameter)=0]"
		public unsafe string? BidKeyword {
			[Register ("getBidKeyword", "()Ljava/lang/String;", "")]
			get {
				// The Java string is converted to a .NET string, and TransferLocalRef releases its
				// local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBidKeyword.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalralia.ads']/class[@name='AdMetaInfo']/method[@name='getCreativeID' and count(parameter)=0]"
		public unsafe string? CreativeID {
			[Register ("getCreativeID", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCreativeID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
