using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Iab.Omid.Library.Dralavel.Adsession {

	/// <java-name>com/iab/omid/library/dralavel/adsession/ImpressionType</java-name>
	[global::Android.Runtime.Register ("com/iab/omid/library/dralavel/adsession/ImpressionType", DoNotGenerateAcw=true)]
	public sealed class ImpressionType : global::Java.Lang.Enum {
		/// <summary>
		/// <para>An output event of all impression types indicates that the advertising source has determined that the creative is rendered audibly (i.e. can be heard) and, when using video media, continues to play in the background if the user switches applications or lays their phone screen down. </para>
		/// </summary>
		/// <java-name>AUDIBLE</java-name>
		[Register ("AUDIBLE")]
		public static global::Com.Iab.Omid.Library.Dralavel.Adsession.ImpressionType Audible {
			// Every getter repeats the static field read across JNI and hands the returned local
			// reference to the wrapper, which takes ownership.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.ImpressionType> (_members.StaticFields.GetObjectValue ("AUDIBLE.Lcom/iab/omid/library/dralavel/adsession/ImpressionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>An output event of every type of impression indicates that the advertising source requests that the accompanying JavaScript only triggers an impression event at the start of rendering. This is primarily for use by progressive—in-renderer creatives and in-app video. </para>
		/// </summary>
		/// <java-name>BEGIN_TO_RENDER</java-name>
		[Register ("BEGIN_TO_RENDER")]
		public static global::Com.Iab.Omid.Library.Dralavel.Adsession.ImpressionType BeginToRender {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.ImpressionType> (_members.StaticFields.GetObjectValue ("BEGIN_TO_RENDER.Lcom/iab/omid/library/dralavel/adsession/ImpressionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>An output event of every type of impression indicates that the impression type cannot be determined from JavaScript. </para>
		/// </summary>
		/// <java-name>DEFINED_BY_JAVASCRIPT</java-name>
		[Register ("DEFINED_BY_JAVASCRIPT")]
		public static global::Com.Iab.Omid.Library.Dralavel.Adsession.ImpressionType DefinedByJavascript {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.ImpressionType> (_members.StaticFields.GetObjectValue ("DEFINED_BY_JAVASCRIPT.Lcom/iab/omid/library/dralavel/adsession/ImpressionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>An output event of every type of impression indicates that the advertising source requests that the accompanying JavaScript only triggers the impression event as the creative has fully loaded. </para>
		/// </summary>
		/// <java-name>LOADED</java-name>
		[Register ("LOADED")]
		public static global::Com.Iab.Omid.Library.Dralavel.Adsession.ImpressionType Loaded {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.ImpressionType> (_members.StaticFields.GetObjectValue ("LOADED.Lcom/iab/omid/library/dralavel/adsession/ImpressionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>An output event of every type of impression indicates that the advertising source requests that the accompanying JavaScript triggers an impression event at the start of rendering, and is specifically for use with one-pixel HTML display ads. </para>
		/// </summary>
		/// <java-name>ONE_PIXEL</java-name>
		[Register ("ONE_PIXEL")]
		public static global::Com.Iab.Omid.Library.Dralavel.Adsession.ImpressionType OnePixel {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.ImpressionType> (_members.StaticFields.GetObjectValue ("ONE_PIXEL.Lcom/iab/omid/library/dralavel/adsession/ImpressionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>An output event of every type of impression indicates that something else has been signaled to the OMID JavaScript library which it has determined is a valid means of impression detection.</para>
		/// </summary>
		/// <java-name>OTHER</java-name>
		[Register ("OTHER")]
		public static global::Com.Iab.Omid.Library.Dralavel.Adsession.ImpressionType Other {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.ImpressionType> (_members.StaticFields.GetObjectValue ("OTHER.Lcom/iab/omid/library/dralavel/adsession/ImpressionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>An output event of every type of impression indicates that a fallback legacy VAST client has triggered an impression event. </para>
		/// </summary>
		/// <java-name>UNSPECIFIED</java-name>
		[Register ("UNSPECIFIED")]
		public static global::Com.Iab.Omid.Library.Dralavel.Adsession.ImpressionType Unspecified {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.ImpressionType> (_members.StaticFields.GetObjectValue ("UNSPECIFIED.Lcom/iab/omid/library/dralavel/adsession/ImpressionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>An output event of all impression types indicates that the advertising source has determined that 50 percent of the creative has been in view for two continuous seconds since the creative was set to visible by the publisher, which includes the intersection between the ad and the document, applications layered on top of the document, and the visibility property of the element. This is also known in MRC practice as &quot;continuous exposure&quot;. </para>
		/// </summary>
		/// <java-name>VIEWABLE</java-name>
		[Register ("VIEWABLE")]
		public static global::Com.Iab.Omid.Library.Dralavel.Adsession.ImpressionType Viewable {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.ImpressionType> (_members.StaticFields.GetObjectValue ("VIEWABLE.Lcom/iab/omid/library/dralavel/adsession/ImpressionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// All eight constants and the three static methods resolve through this table, keyed by
		/// the Java class name given here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/iab/omid/library/dralavel/adsession/ImpressionType", typeof (ImpressionType));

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
		/// The runtime calls this when it meets a Java ImpressionType that has no managed wrapper
		/// yet.
		/// </summary>
		internal ImpressionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("toString", "()Ljava/lang/String;", "")]
		public override unsafe string ToString ()
		{
			// Method name plus JNI signature, as the member table expects.
			const string __id = "toString.()Ljava/lang/String;";
			
			try {
				// Nonvirtual so that the Java enum's own toString is called and this managed
				// override is not re-entered.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/ImpressionType;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Dralavel.Adsession.ImpressionType ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/ImpressionType;";
			// Converts the name into a Java string that must be freed; the finally block deletes
			// it on both success and failure.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Parsing is done by the Java valueOf, so it is case sensitive and an unknown name
				// throws instead of returning null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned reference is taken over by the wrapper, so no extra release is
				// needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.ImpressionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/iab/omid/library/dralavel/adsession/ImpressionType;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Dralavel.Adsession.ImpressionType[] Values ()
		{
			const string __id = "values.()[Lcom/iab/omid/library/dralavel/adsession/ImpressionType;";
			try {
				// No arguments are passed, hence null for the argument pointer.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The Java array reference is released after its elements are copied into a
				// managed array of this type.
				return (global::Com.Iab.Omid.Library.Dralavel.Adsession.ImpressionType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Iab.Omid.Library.Dralavel.Adsession.ImpressionType));
			} finally {
			}
		}
	}
}
