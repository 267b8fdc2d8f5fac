/*
 * Exposes the Java enum Lifecycle$Event and the Java interface Lifecycle$Observer to managed code
 * over JNI. Each LifecycleEvent constant getter reads the matching Java static field through the
 * shared _members table and wraps the result as a managed peer, so the values themselves live on
 * the Java side. ValueOf and Values call the Java static methods of those names.
 * ILifecycleObserverInvoker wraps a Java object that implements the observer interface: it checks
 * that object's class before construction and holds a global reference to the class until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralvato.Sdk.Sys {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ralvato.sdk.sys']/class[@name='Lifecycle.Event']"
	[Register ("com/ralvato/sdk/sys/Lifecycle$Event", DoNotGenerateAcw=true)]
	public sealed class LifecycleEvent : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.ralvato.sdk.sys']/class[@name='Lifecycle.Event']/field[@name='ON_CREATE']"
		[Register ("ON_CREATE")]
		public static global::Com.Ralvato.Sdk.Sys.LifecycleEvent OnCreate {
			get {
				// The field is looked up by name plus its JNI type descriptor, which must match
				// the Java declaration exactly or the lookup fails at run time. The returned local
				// reference goes to GetObject with TransferLocalRef, so the wrapper takes it over
				// and nothing here deletes it. The other constant getters follow the same pattern.
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Sys.LifecycleEvent> (_members.StaticFields.GetObjectValue ("ON_CREATE.Lcom/ralvato/sdk/sys/Lifecycle$Event;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ralvato.sdk.sys']/class[@name='Lifecycle.Event']/field[@name='ON_DESTROY']"
		[Register ("ON_DESTROY")]
		public static global::Com.Ralvato.Sdk.Sys.LifecycleEvent OnDestroy {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Sys.LifecycleEvent> (_members.StaticFields.GetObjectValue ("ON_DESTROY.Lcom/ralvato/sdk/sys/Lifecycle$Event;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ralvato.sdk.sys']/class[@name='Lifecycle.Event']/field[@name='ON_PAUSE']"
		[Register ("ON_PAUSE")]
		public static global::Com.Ralvato.Sdk.Sys.LifecycleEvent OnPause {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Sys.LifecycleEvent> (_members.StaticFields.GetObjectValue ("ON_PAUSE.Lcom/ralvato/sdk/sys/Lifecycle$Event;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ralvato.sdk.sys']/class[@name='Lifecycle.Event']/field[@name='ON_RESUME']"
		[Register ("ON_RESUME")]
		public static global::Com.Ralvato.Sdk.Sys.LifecycleEvent OnResume {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Sys.LifecycleEvent> (_members.StaticFields.GetObjectValue ("ON_RESUME.Lcom/ralvato/sdk/sys/Lifecycle$Event;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ralvato.sdk.sys']/class[@name='Lifecycle.Event']/field[@name='ON_START']"
		[Register ("ON_START")]
		public static global::Com.Ralvato.Sdk.Sys.LifecycleEvent OnStart {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Sys.LifecycleEvent> (_members.StaticFields.GetObjectValue ("ON_START.Lcom/ralvato/sdk/sys/Lifecycle$Event;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ralvato.sdk.sys']/class[@name='Lifecycle.Event']/field[@name='ON_STOP']"
		[Register ("ON_STOP")]
		public static global::Com.Ralvato.Sdk.Sys.LifecycleEvent OnStop {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Sys.LifecycleEvent> (_members.StaticFields.GetObjectValue ("ON_STOP.Lcom/ralvato/sdk/sys/Lifecycle$Event;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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
		/// Binds this type to its Java class; every static field and method call in LifecycleEvent,
		/// as well as class_ref, ThresholdClass and ThresholdType, resolves through this one table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/sys/Lifecycle$Event", typeof (LifecycleEvent));

		internal LifecycleEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.sys']/class[@name='Lifecycle.Event']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/ralvato/sdk/sys/Lifecycle$Event;", "")]
		public static unsafe global::Com.Ralvato.Sdk.Sys.LifecycleEvent ValueOf (string name)
		{
			// The managed string becomes a new Java string local reference, which the finally
			// block deletes whether or not the call throws. A name that matches no constant, such
			// as "ON_FOO", makes Java's enum valueOf throw IllegalArgumentException, which
			// surfaces as a managed exception.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/ralvato/sdk/sys/Lifecycle$Event;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Sys.LifecycleEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.sys']/class[@name='Lifecycle.Event']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/ralvato/sdk/sys/Lifecycle$Event;", "")]
		public static unsafe global::Com.Ralvato.Sdk.Sys.LifecycleEvent[] Values ()
		{
			// Java's values() returns a fresh array; GetArray copies its elements into a managed
			// LifecycleEvent[] and, because of TransferLocalRef, releases the Java array reference
			// afterwards.
			return (global::Com.Ralvato.Sdk.Sys.LifecycleEvent[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/ralvato/sdk/sys/Lifecycle$Event;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Ralvato.Sdk.Sys.LifecycleEvent));
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ralvato.sdk.sys']/interface[@name='Lifecycle.Observer']"
	[Register ("com/ralvato/sdk/sys/Lifecycle$Observer", DoNotGenerateAcw=true)]
	internal class ILifecycleObserverInvoker : global::Java.Lang.Object, ILifecycleObserver {

		/// <summary>
		/// Class of the Lifecycle$Observer interface itself, used only by Validate; not the same as
		/// the per-instance class_ref field.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's own runtime class, held in class_ref, rather than the
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/sys/Lifecycle$Observer", typeof (ILifecycleObserverInvoker));

		public static ILifecycleObserver GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Sys.ILifecycleObserver> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose Java object does not implement
		/// Lifecycle$Observer is rejected before any wrapper state exists. For a java.lang.String
		/// handle, the message names java.lang.String as the source type.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ralvato.sdk.sys.Lifecycle.Observer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after the deletion makes a repeated Dispose skip DeleteGlobalRef,
			// so the global reference is deleted at most once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILifecycleObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only within the current JNI
			// frame. It is therefore promoted to a global reference that lives as long as the
			// wrapper, and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
