/*
 * Exposes the constants of a Java enum to managed code. Each static property reads one Java static
 * field through JNI and wraps the returned reference as a TrackingEvent, and ValueOf and Values
 * call the enum's static methods. All JNI access goes through the shared _members binding, which
 * is tied to the Java class name. That binding resolves fields and methods from string keys made
 * of a member name, a dot and a JNI signature. The only constructor is internal and wraps an
 * existing handle, so callers get constants from the properties, ValueOf or Values rather than
 * creating them.
 */
using System;
using Android.Runtime;
using Android.Views;
using Com.Zenmedex.Iab.Utils;
using Com.Zenmedex.Iab.Vast.Tags;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Zenmedex.Iab.Vast
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='TrackingEvent']"
	[Register ("com/zenmedex/iab/vast/TrackingEvent", DoNotGenerateAcw=true)]
	public sealed class TrackingEvent : Java.Lang.Enum
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='TrackingEvent']/field[@name='acceptInvitation']"
		[Register ("acceptInvitation")]
		public static Com.Zenmedex.Iab.Vast.TrackingEvent AcceptInvitation {
			get {
				// The key joins the Java field name and its JNI type descriptor with a dot:
				// 'acceptInvitation' + '.' + 'L' + the slash-separated class path + ';'. A typo in
				// either part shows up only when the field is looked up at run time, not at
				// compile time.
				const string __id = "acceptInvitation.Lcom/zenmedex/iab/vast/TrackingEvent;";
			// Reads the Java static field on every call and returns a JNI local reference, which
			// the next line must take over.
			var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to GetObject. The wrapper it returns
				// owns the Java object, and the local reference is released, so repeated reads do
				// not pile up local references.
				return global::Java.Lang.Object.GetObject<Com.Zenmedex.Iab.Vast.TrackingEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='TrackingEvent']/field[@name='close']"
		[Register ("close")]
		public static Com.Zenmedex.Iab.Vast.TrackingEvent Close {
			get {
				const string __id = "close.Lcom/zenmedex/iab/vast/TrackingEvent;";
			var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Zenmedex.Iab.Vast.TrackingEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='TrackingEvent']/field[@name='collapse']"
		[Register ("collapse")]
		public static Com.Zenmedex.Iab.Vast.TrackingEvent Collapse {
			get {
				const string __id = "collapse.Lcom/zenmedex/iab/vast/TrackingEvent;";
			var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Zenmedex.Iab.Vast.TrackingEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='TrackingEvent']/field[@name='complete']"
		[Register ("complete")]
		public static Com.Zenmedex.Iab.Vast.TrackingEvent Complete {
			get {
				const string __id = "complete.Lcom/zenmedex/iab/vast/TrackingEvent;";
			var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Zenmedex.Iab.Vast.TrackingEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='TrackingEvent']/field[@name='creativeView']"
		[Register ("creativeView")]
		public static Com.Zenmedex.Iab.Vast.TrackingEvent CreativeView {
			get {
				const string __id = "creativeView.Lcom/zenmedex/iab/vast/TrackingEvent;";
			var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Zenmedex.Iab.Vast.TrackingEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='TrackingEvent']/field[@name='expand']"
		[Register ("expand")]
		public static Com.Zenmedex.Iab.Vast.TrackingEvent Expand {
			get {
				const string __id = "expand.Lcom/zenmedex/iab/vast/TrackingEvent;";
			var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Zenmedex.Iab.Vast.TrackingEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='TrackingEvent']/field[@name='firstQuartile']"
		[Register ("firstQuartile")]
		public static Com.Zenmedex.Iab.Vast.TrackingEvent FirstQuartile {
			get {
				const string __id = "firstQuartile.Lcom/zenmedex/iab/vast/TrackingEvent;";
			var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Zenmedex.Iab.Vast.TrackingEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='TrackingEvent']/field[@name='fullscreen']"
		[Register ("fullscreen")]
		public static Com.Zenmedex.Iab.Vast.TrackingEvent Fullscreen {
			get {
				const string __id = "fullscreen.Lcom/zenmedex/iab/vast/TrackingEvent;";
			var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Zenmedex.Iab.Vast.TrackingEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='TrackingEvent']/field[@name='midpoint']"
		[Register ("midpoint")]
		public static Com.Zenmedex.Iab.Vast.TrackingEvent Midpoint {
			get {
				// Like every other getter here, only the field name in the key changes. The
				// descriptor after the dot must stay this enum's own class.
				const string __id = "midpoint.Lcom/zenmedex/iab/vast/TrackingEvent;";
			var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Zenmedex.Iab.Vast.TrackingEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='TrackingEvent']/field[@name='mute']"
		[Register ("mute")]
		public static Com.Zenmedex.Iab.Vast.TrackingEvent Mute {
			get {
				const string __id = "mute.Lcom/zenmedex/iab/vast/TrackingEvent;";
			var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Zenmedex.Iab.Vast.TrackingEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='TrackingEvent']/field[@name='pause']"
		[Register ("pause")]
		public static Com.Zenmedex.Iab.Vast.TrackingEvent Pause {
			get {
				const string __id = "pause.Lcom/zenmedex/iab/vast/TrackingEvent;";
			var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Zenmedex.Iab.Vast.TrackingEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='TrackingEvent']/field[@name='resume']"
		[Register ("resume")]
		public static Com.Zenmedex.Iab.Vast.TrackingEvent Resume {
			get {
				const string __id = "resume.Lcom/zenmedex/iab/vast/TrackingEvent;";
			var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Zenmedex.Iab.Vast.TrackingEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='TrackingEvent']/field[@name='rewind']"
		[Register ("rewind")]
		public static Com.Zenmedex.Iab.Vast.TrackingEvent Rewind {
			get {
				const string __id = "rewind.Lcom/zenmedex/iab/vast/TrackingEvent;";
			var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Zenmedex.Iab.Vast.TrackingEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='TrackingEvent']/field[@name='skip']"
		[Register ("skip")]
		public static Com.Zenmedex.Iab.Vast.TrackingEvent Skip {
			get {
				const string __id = "skip.Lcom/zenmedex/iab/vast/TrackingEvent;";
			var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Zenmedex.Iab.Vast.TrackingEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='TrackingEvent']/field[@name='start']"
		[Register ("start")]
		public static Com.Zenmedex.Iab.Vast.TrackingEvent Start {
			get {
				const string __id = "start.Lcom/zenmedex/iab/vast/TrackingEvent;";
			var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Zenmedex.Iab.Vast.TrackingEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='TrackingEvent']/field[@name='thirdQuartile']"
		[Register ("thirdQuartile")]
		public static Com.Zenmedex.Iab.Vast.TrackingEvent ThirdQuartile {
			get {
				// No result is cached in a managed field, so each access to any of these
				// properties goes back through a JNI static-field read.
				const string __id = "thirdQuartile.Lcom/zenmedex/iab/vast/TrackingEvent;";
			var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Zenmedex.Iab.Vast.TrackingEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='TrackingEvent']/field[@name='unmute']"
		[Register ("unmute")]
		public static Com.Zenmedex.Iab.Vast.TrackingEvent Unmute {
			get {
				const string __id = "unmute.Lcom/zenmedex/iab/vast/TrackingEvent;";
			var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Zenmedex.Iab.Vast.TrackingEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A single per-class JNI binding, shared by every getter and method in this type. It is
		/// built from the slash-separated Java class name and the managed type, and it resolves the
		/// field and method IDs named by the string keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/TrackingEvent", typeof (TrackingEvent));

		/// <summary>
		/// Raw handle of the Java class. 'new' hides the inherited member of the same name, so code
		/// that uses this type gets this class rather than the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the Java.Lang.Object base which Java class
		/// and managed type this binding stands for. The base uses them to tell an instance of
		/// exactly this type from one of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when it wraps an existing Java reference, as GetObject does above;
		/// transfer says whether the new wrapper owns that reference. Being internal, it keeps code
		/// outside the assembly from making new constants.
		/// </summary>
		internal TrackingEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='TrackingEvent']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zenmedex/iab/vast/TrackingEvent;", "")]
		public static unsafe global::Com.Zenmedex.Iab.Vast.TrackingEvent ValueOf (string name)
		{
			// The managed name becomes a Java string local reference before the try, so the
			// finally can always release it.
			var native_name = JNIEnv.NewString (name);
			// The key is 'valueOf' + '.' + the parameter list '(Ljava/lang/String;)' + the return
			// descriptor for this enum class.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/zenmedex/iab/vast/TrackingEvent;";
			try {
				// A one-slot stack array holds the argument; its size and order must match the
				// parameters in the signature.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Calls the Java enum's static valueOf. Java matches the name exactly and
				// case-sensitively against constant names such as 'firstQuartile'. A name that
				// matches nothing makes the Java side throw instead of returning.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Zenmedex.Iab.Vast.TrackingEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string reference is deleted whether or not the call threw, because JNI local
				// references take up a limited per-frame table.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='TrackingEvent']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zenmedex/iab/vast/TrackingEvent;", "")]
		public static unsafe global::Com.Zenmedex.Iab.Vast.TrackingEvent[] Values ()
		{
			// '()' marks no parameters and '[' marks an array of this enum as the return type.
			const string __id = "values.()[Lcom/zenmedex/iab/vast/TrackingEvent;";
			try {
				// A null argument pointer is passed because values takes no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a new managed TrackingEvent[] and takes over
				// the local reference. Java's values returns the constants in declaration order,
				// so index positions follow the Java declaration.
				return (global::Com.Zenmedex.Iab.Vast.TrackingEvent[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zenmedex.Iab.Vast.TrackingEvent));
			} finally {
			}
		}

	}
}
