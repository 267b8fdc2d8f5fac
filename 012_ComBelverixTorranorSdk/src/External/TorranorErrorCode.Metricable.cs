/*
 * Exposes the Java nested enum TorranorErrorCode$Metricable to managed code as a sealed class
 * extending Java.Lang.Enum, declared inside the partial TorranorErrorCode. Its two constants are
 * read from Java static fields each time they are accessed, and Values and ValueOf call the Java
 * enum's static methods. All of these go through the single _members table, which keys each field
 * or method by its Java name and JNI signature. Instances are never built from managed code: the
 * internal constructor only wraps a Java reference the runtime already holds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belverix.Torranor.Sdk.External
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode']"
	public partial class TorranorErrorCode
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode.Metricable']"
		[Register ("com/belverix/torranor/sdk/external/TorranorErrorCode$Metricable", DoNotGenerateAcw=true)]
		public sealed class Metricable : global::Java.Lang.Enum {
	// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode.Metricable']/field[@name='EXCLUDED_IN_FAILED_METRICS']"
			[Register ("EXCLUDED_IN_FAILED_METRICS")]
			public static global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode.Metricable ExcludedInFailedMetrics {
				// Each read asks Java for the static field again, since nothing is cached here.
				// GetObject with TransferLocalRef takes over the local reference the lookup
				// returned, so no JNI local reference is left behind when the property returns.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode.Metricable> (_members.StaticFields.GetObjectValue ("EXCLUDED_IN_FAILED_METRICS.Lcom/belverix/torranor/sdk/external/TorranorErrorCode$Metricable;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode.Metricable']/field[@name='INCLUDED_IN_FAILED_METRICS']"
			[Register ("INCLUDED_IN_FAILED_METRICS")]
			public static global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode.Metricable IncludedInFailedMetrics {
				// Same lookup as ExcludedInFailedMetrics with a different key. The text before the
				// dot must equal the Java constant's name and the text after it its JNI type, or
				// the field lookup fails at run time.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode.Metricable> (_members.StaticFields.GetObjectValue ("INCLUDED_IN_FAILED_METRICS.Lcom/belverix/torranor/sdk/external/TorranorErrorCode$Metricable;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The Java class name contains $ because Metricable is nested. This name, together
			/// with the managed type passed with it, ties every field and method key below to that
			/// nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/belverix/torranor/sdk/external/TorranorErrorCode$Metricable", typeof (Metricable));

			/// <summary>
			/// Raw JNI handle of the Java class, resolved through _members and exposed to other
			/// code in this assembly.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Must name the nested Java class so that dispatch decisions compare against
			/// Metricable and not against TorranorErrorCode.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Called by the runtime when a Java Metricable reference has to be wrapped; transfer
			/// tells the wrapper whether it takes over that reference.
			/// </summary>
			internal Metricable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode.Metricable']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/belverix/torranor/sdk/external/TorranorErrorCode$Metricable;", "")]
			public static unsafe global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode.Metricable ValueOf (string p0)
			{
				// NewString creates a Java string local reference that this method owns. The
				// finally deletes it even when valueOf throws, as Java's Enum.valueOf does with
				// IllegalArgumentException for a name that matches no constant.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// A single argument slot on the stack, valid only for the duration of this
					// call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/belverix/torranor/sdk/external/TorranorErrorCode$Metricable;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode.Metricable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorErrorCode.Metricable']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/belverix/torranor/sdk/external/TorranorErrorCode$Metricable;", "")]
			public static unsafe global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode.Metricable[] Values ()
			{
				// values() returns a fresh Java array. GetArray copies it into a managed array of
				// Metricable wrappers and frees the array's local reference because of
				// TransferLocalRef.
				return (global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode.Metricable[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/belverix/torranor/sdk/external/TorranorErrorCode$Metricable;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Belverix.Torranor.Sdk.External.TorranorErrorCode.Metricable));
			}
		}
	}
}
