/*
 * Exposes a Java enum with two constants to managed code. Each constant property, ValueOf and
 * Values reaches the Java class through the shared _members table and wraps the returned
 * references as managed peers. Nothing is cached, so every access crosses JNI again. The
 * handle-based constructor is the route GetObject uses to build those peers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Gsonfire.Annotations {

	[global::Android.Runtime.Register ("io/gsonfire/annotations/ExposeMethodResult$ConflictResolutionStrategy", DoNotGenerateAcw=true)]
	public sealed partial class ExposeMethodResultConflictResolutionStrategy : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("OVERWRITE")]
		public static global::IO.Gsonfire.Annotations.ExposeMethodResultConflictResolutionStrategy Overwrite {
			get {
				const string __id = "OVERWRITE.Lio/gsonfire/annotations/ExposeMethodResult$ConflictResolutionStrategy;";
				// Reads the Java static field on every get. The descriptor after the dot must
				// match the field's type exactly, or the lookup fails.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to the wrapper, so no separate
				// DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.Annotations.ExposeMethodResultConflictResolutionStrategy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SKIP")]
		public static global::IO.Gsonfire.Annotations.ExposeMethodResultConflictResolutionStrategy Skip {
			get {
				const string __id = "SKIP.Lio/gsonfire/annotations/ExposeMethodResult$ConflictResolutionStrategy;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.Annotations.ExposeMethodResultConflictResolutionStrategy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Handle of the Java class that _members looked up; ThresholdClass returns the same
		/// handle.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the peer takes over ownership of
		/// that reference.
		/// </summary>
		internal ExposeMethodResultConflictResolutionStrategy (nint javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared member table keyed by the Java class name. Every property and method in this type
		/// resolves its fields and methods through it, so the name must stay in step with the
		/// Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/gsonfire/annotations/ExposeMethodResult$ConflictResolutionStrategy", typeof (ExposeMethodResultConflictResolutionStrategy));

		// Metadata.xml XPath method reference: path="/api/package[@name='io.gsonfire.annotations']/class[@name='ExposeMethodResult.ConflictResolutionStrategy']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lio/gsonfire/annotations/ExposeMethodResult$ConflictResolutionStrategy;", "")]
		public static unsafe global::IO.Gsonfire.Annotations.ExposeMethodResultConflictResolutionStrategy ValueOf (string name)
		{
			// The Java string is a local reference owned by this method. The finally block deletes
			// it whether the call returns or throws, for example on a name that matches no
			// constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lio/gsonfire/annotations/ExposeMethodResult$ConflictResolutionStrategy;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Gsonfire.Annotations.ExposeMethodResultConflictResolutionStrategy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.gsonfire.annotations']/class[@name='ExposeMethodResult.ConflictResolutionStrategy']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lio/gsonfire/annotations/ExposeMethodResult$ConflictResolutionStrategy;", "")]
		public static unsafe global::IO.Gsonfire.Annotations.ExposeMethodResultConflictResolutionStrategy[] Values ()
		{
			const string __id = "values.()[Lio/gsonfire/annotations/ExposeMethodResult$ConflictResolutionStrategy;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray turns the returned Java array into a managed array of enum wrappers and
			// takes ownership of the local array reference.
			return (global::IO.Gsonfire.Annotations.ExposeMethodResultConflictResolutionStrategy[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Gsonfire.Annotations.ExposeMethodResultConflictResolutionStrategy));
		}
	}
}
