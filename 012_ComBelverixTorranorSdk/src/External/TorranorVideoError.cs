/*
 * Binds the Java TorranorVideoError class, a TorranorError subtype built from a player error code
 * and an optional Throwable cause, together with its nested Error enum. The constructors create
 * the Java object with those arguments and bind it to this managed peer. Cause, PlayerError and
 * Description call the Java getters virtually. Each getter also has a static n_ callback, so Java
 * can reach an override in a managed subclass. The nested Error enum exposes its constants, a text
 * string and a fatal flag for each code, and valueOf and values lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belverix.Torranor.Sdk.External {
	/// <summary>
	/// Managed peer for the Java class TorranorVideoError; DoNotGenerateAcw means no Java wrapper
	/// is generated, so the Java class must already exist in the bound library.
	/// </summary>
	[global::Android.Runtime.Register ("com/belverix/torranor/sdk/external/TorranorVideoError", DoNotGenerateAcw=true)]
	public class TorranorVideoError : global::Com.Belverix.Torranor.Sdk.External.TorranorError {
		new internal static IntPtr class_ref {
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
		/// Wraps an existing Java object when the runtime hands an instance of this Java class, or
		/// of a Java subclass, to managed code.
		/// </summary>
		protected TorranorVideoError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/belverix/torranor/sdk/external/TorranorVideoError$Error;)V", "")]
		public unsafe TorranorVideoError (global::Com.Belverix.Torranor.Sdk.External.TorranorVideoError.Error p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be bound when the Java side created the object first and is
			// running this managed constructor for it. Running the Java constructor again would
			// create a second, unrelated Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed to Java as a null reference rather than being rejected here;
				// whether that is accepted depends on the Java constructor.
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance chooses the Java class from the runtime type of this, so a
				// managed subclass gets its own Java class. SetHandle takes ownership of the
				// returned local reference, and FinishCreateInstance completes Java construction
				// with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/belverix/torranor/sdk/external/TorranorVideoError$Error;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/belverix/torranor/sdk/external/TorranorVideoError$Error;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the JNI calls finish. Only its raw handle was copied
				// into __args, so otherwise the collector could finalize the wrapper partway
				// through the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/belverix/torranor/sdk/external/TorranorVideoError$Error;Ljava/lang/Throwable;)V", "")]
		public unsafe TorranorVideoError (global::Com.Belverix.Torranor.Sdk.External.TorranorVideoError.Error p0, global::Java.Lang.Throwable p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// p1 may be null, in which case Java receives no cause.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/belverix/torranor/sdk/external/TorranorVideoError$Error;Ljava/lang/Throwable;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/belverix/torranor/sdk/external/TorranorVideoError$Error;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate cb_getCause;
#pragma warning disable 0169
		static Delegate GetGetCauseHandler ()
		{
			// Created once on first request. This getter's name appears in the Register attribute
			// on Cause, which is how the runtime finds the handler when a managed subclass
			// overrides the property.
			if (cb_getCause == null)
				cb_getCause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCause);
			return cb_getCause;
		}

		static IntPtr n_GetCause (IntPtr jnienv, IntPtr native__this)
		{
			// Runs when Java calls getCause on an object backed by a managed instance. It finds
			// that instance, reads Cause (possibly an override) and returns a new local reference
			// for Java to own.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.External.TorranorVideoError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Cause);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Throwable Cause {
			[global::Android.Runtime.Register ("getCause", "()Ljava/lang/Throwable;", "GetGetCauseHandler")]
			get {
				const string __id = "getCause.()Ljava/lang/Throwable;";
				// Virtual invocation, so if the object's Java class overrides getCause, that
				// override answers. The returned wrapper owns the result's local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPlayerError;
#pragma warning disable 0169
		static Delegate GetGetPlayerErrorHandler ()
		{
			if (cb_getPlayerError == null)
				cb_getPlayerError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlayerError);
			return cb_getPlayerError;
		}

		static IntPtr n_GetPlayerError (IntPtr jnienv, IntPtr native__this)
		{
			// Follows the same path as n_GetCause, for getPlayerError.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.External.TorranorVideoError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlayerError);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Belverix.Torranor.Sdk.External.TorranorVideoError.Error PlayerError {
			[global::Android.Runtime.Register ("getPlayerError", "()Lcom/belverix/torranor/sdk/external/TorranorVideoError$Error;", "GetGetPlayerErrorHandler")]
			get {
				const string __id = "getPlayerError.()Lcom/belverix/torranor/sdk/external/TorranorVideoError$Error;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A null Java result yields a null wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorVideoError.Error> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_description;
#pragma warning disable 0169
		static Delegate GetDescriptionHandler ()
		{
			if (cb_description == null)
				cb_description = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Description);
			return cb_description;
		}

		static IntPtr n_Description (IntPtr jnienv, IntPtr native__this)
		{
			// The managed string result is copied into a new Java string, and Java receives its
			// local reference.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Belverix.Torranor.Sdk.External.TorranorVideoError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Description ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("description", "()Ljava/lang/String;", "GetDescriptionHandler")]
		public override unsafe string Description ()
		{
			const string __id = "description.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Shared JNI lookup table for TorranorVideoError; the nested Error enum keeps its own
		/// separate table under the same name, _members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belverix/torranor/sdk/external/TorranorVideoError", typeof (TorranorVideoError));
		/// <summary>
		/// Nested Java enum of player error codes. Each constant property below reads the matching
		/// Java static field again on every access instead of caching it.
		/// </summary>
		[global::Android.Runtime.Register ("com/belverix/torranor/sdk/external/TorranorVideoError$Error", DoNotGenerateAcw=true)]
		public sealed class Error : global::Java.Lang.Enum {

			[global::Android.Runtime.Register ("ERROR_BUFFER_TIMEOUT")]
			public static global::Com.Belverix.Torranor.Sdk.External.TorranorVideoError.Error ErrorBufferTimeout {
				get {
					// The key is the constant's name, a dot and its type signature;
					// TransferLocalRef hands the fetched reference to the returned wrapper.
					var __rm = _members.StaticFields.GetObjectValue ("ERROR_BUFFER_TIMEOUT.Lcom/belverix/torranor/sdk/external/TorranorVideoError$Error;");
					return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorVideoError.Error> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ERROR_FAILED_PLAYING_ALL_MEDIA_FILES")]
			public static global::Com.Belverix.Torranor.Sdk.External.TorranorVideoError.Error ErrorFailedPlayingAllMediaFiles {
				get {
					var __rm = _members.StaticFields.GetObjectValue ("ERROR_FAILED_PLAYING_ALL_MEDIA_FILES.Lcom/belverix/torranor/sdk/external/TorranorVideoError$Error;");
					return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorVideoError.Error> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ERROR_FAILED_PLAYING_MEDIA_FILE")]
			public static global::Com.Belverix.Torranor.Sdk.External.TorranorVideoError.Error ErrorFailedPlayingMediaFile {
				get {
					var __rm = _members.StaticFields.GetObjectValue ("ERROR_FAILED_PLAYING_MEDIA_FILE.Lcom/belverix/torranor/sdk/external/TorranorVideoError$Error;");
					return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorVideoError.Error> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ERROR_NO_MEDIA_FILES")]
			public static global::Com.Belverix.Torranor.Sdk.External.TorranorVideoError.Error ErrorNoMediaFiles {
				get {
					var __rm = _members.StaticFields.GetObjectValue ("ERROR_NO_MEDIA_FILES.Lcom/belverix/torranor/sdk/external/TorranorVideoError$Error;");
					return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorVideoError.Error> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ERROR_PRE_BUFFER_TIMEOUT")]
			public static global::Com.Belverix.Torranor.Sdk.External.TorranorVideoError.Error ErrorPreBufferTimeout {
				get {
					var __rm = _members.StaticFields.GetObjectValue ("ERROR_PRE_BUFFER_TIMEOUT.Lcom/belverix/torranor/sdk/external/TorranorVideoError$Error;");
					return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorVideoError.Error> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Resolves to the Java class of the nested enum, not the outer class, because it reads
			/// Error's own _members.
			/// </summary>
			internal new static IntPtr class_ref {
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
			/// Instances come only from wrapping Java constants returned by the properties and
			/// lookups in this type.
			/// </summary>
			internal Error (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			public unsafe string ErrorString {
				[global::Android.Runtime.Register ("getErrorString", "()Ljava/lang/String;", "")] get {
					const string __id = "getErrorString.()Ljava/lang/String;";
					// Nonvirtual call with an empty handler connector in its Register attribute,
					// so managed code cannot override it. The Java string is copied to .NET and
					// its local reference freed.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public unsafe bool IsFatal {
				[global::Android.Runtime.Register ("isFatal", "()Z", "")] get {
					const string __id = "isFatal.()Z";
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				}
			}

			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/belverix/torranor/sdk/external/TorranorVideoError$Error;", "")]
			public static unsafe global::Com.Belverix.Torranor.Sdk.External.TorranorVideoError.Error ValueOf (string p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/belverix/torranor/sdk/external/TorranorVideoError$Error;";
				// The local Java string made from p0 is deleted in finally, even when valueOf
				// throws for a name with no matching constant.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Belverix.Torranor.Sdk.External.TorranorVideoError.Error> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lcom/belverix/torranor/sdk/external/TorranorVideoError$Error;", "")]
			public static unsafe global::Com.Belverix.Torranor.Sdk.External.TorranorVideoError.Error[] Values ()
			{
				const string __id = "values.()[Lcom/belverix/torranor/sdk/external/TorranorVideoError$Error;";
				// Converts the Java array from values() into a managed array of Error wrappers;
				// TransferLocalRef lets GetArray free the array reference.
				return (Com.Belverix.Torranor.Sdk.External.TorranorVideoError.Error[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Belverix.Torranor.Sdk.External.TorranorVideoError.Error));
			}

			/// <summary>
			/// Keyed by the $-joined JNI name of the nested Java class; every constant and method
			/// of Error resolves through this table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/belverix/torranor/sdk/external/TorranorVideoError$Error", typeof (TorranorVideoError.Error));
		}
	}
}
