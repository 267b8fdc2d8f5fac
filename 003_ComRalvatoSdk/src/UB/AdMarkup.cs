/*
 * Exposes a Java ad-markup type and its nested builder to managed code, in both directions.
 * Managed calls to the abstract getters and builder setters reach Java through the two invoker
 * classes, which look up each Java method by a name-plus-signature key and marshal strings, longs
 * and object references across JNI. Java calls into managed subclasses enter through the static n_
 * methods, whose delegates the connector methods named in each Register attribute build once and
 * cache in static fields. Each class keeps its own static peer-members table, which its
 * JniPeerMembers, class_ref and threshold overrides expose. A builder comes from InvokeBuilder or
 * the Builder constructor, is configured through chained setters, and is finished with Build.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralvato.Sdk.UB {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='AdMarkup']"
	[global::Android.Runtime.Register ("com/ralvato/sdk/ub/AdMarkup", DoNotGenerateAcw=true)]
	public abstract class AdMarkup : global::Java.Lang.Object {
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='AdMarkup']/method[@name='adFormat' and count(parameter)=0]"
		[Register ("adFormat", "()Ljava/lang/String;", "GetAdFormatHandler")]
		public abstract string AdFormat ();

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='AdMarkup']/method[@name='adSpaceId' and count(parameter)=0]"
		[Register ("adSpaceId", "()Ljava/lang/String;", "GetAdSpaceIdHandler")]
		public abstract string AdSpaceId ();

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='AdMarkup']/method[@name='expiresAt' and count(parameter)=0]"
		[Register ("expiresAt", "()J", "GetExpiresAtHandler")]
		public abstract long ExpiresAt ();

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='AdMarkup']/method[@name='markup' and count(parameter)=0]"
		[Register ("markup", "()Ljava/lang/String;", "GetMarkupHandler")]
		public abstract string Markup ();

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='AdMarkup']/method[@name='sessionId' and count(parameter)=0]"
		[Register ("sessionId", "()Ljava/lang/String;", "GetSessionIdHandler")]
		public abstract string SessionId ();

		/// <summary>
		/// Raw JNI class handle of the Java type, read from the peer-members table so every caller
		/// shares the one class reference that table holds.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// The base object compares these threshold values with the runtime type, and both come
		/// from the same table that registers this class.
		/// </summary>
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		/// <summary>
		/// Wraps an existing Java reference instead of creating one; transfer tells the base
		/// whether to take over, copy or leave the reference's ownership.
		/// </summary>
		protected AdMarkup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Cache for the callback delegate that lets Java call a managed override of AdFormat; it
		/// stays null until the connector below first runs.
		/// </summary>
		static Delegate cb_adFormat;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on AdFormat; it creates the JNI-callable
		/// delegate on first use and returns the same instance on each later call.
		/// </summary>
		static Delegate GetAdFormatHandler ()
		{
			if (cb_adFormat == null)
				cb_adFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AdFormat);
			return cb_adFormat;
		}

		/// <summary>
		/// Entry point for Java's adFormat() on a managed subclass: it finds the managed peer,
		/// calls the override and hands back a Java string.
		/// </summary>
		static IntPtr n_AdFormat (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the JNI caller; the managed
			// lookup must not release it.
			global::Com.Ralvato.Sdk.UB.AdMarkup __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.AdMarkup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a new Java string reference from the managed result, which is what
			// the "()Ljava/lang/String;" signature requires Java to receive.
			return JNIEnv.NewString (__this.AdFormat ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy delegate cache as cb_adFormat, for the adSpaceId callback.
		/// </summary>
		static Delegate cb_adSpaceId;
#pragma warning disable 0169
		static Delegate GetAdSpaceIdHandler ()
		{
			if (cb_adSpaceId == null)
				cb_adSpaceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AdSpaceId);
			return cb_adSpaceId;
		}

		/// <summary>
		/// Identical to n_AdFormat except that it calls AdSpaceId; the returned string is again
		/// converted into a fresh Java string.
		/// </summary>
		static IntPtr n_AdSpaceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ralvato.Sdk.UB.AdMarkup __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.AdMarkup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AdSpaceId ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='AdMarkup']/method[@name='builder' and count(parameter)=0]"
		[Register ("builder", "()Lcom/ralvato/sdk/ub/AdMarkup$Builder;", "")]
		public unsafe static global::Com.Ralvato.Sdk.UB.AdMarkup.Builder InvokeBuilder ()
		{
			// Key is the Java method name, a dot, then its JNI signature: no arguments, returning
			// an AdMarkup$Builder object.
			const string __id = "builder.()Lcom/ralvato/sdk/ub/AdMarkup$Builder;";
			try {
				// Static call, so no instance is passed; the null argument list matches the empty
				// parameter list in the signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef lets the returned wrapper take over the local reference Java
				// returned, so it is not leaked or released twice.
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.AdMarkup.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Lazy delegate cache for the expiresAt callback; its delegate type returns long rather
		/// than IntPtr because the Java method returns a primitive.
		/// </summary>
		static Delegate cb_expiresAt;
#pragma warning disable 0169
		static Delegate GetExpiresAtHandler ()
		{
			if (cb_expiresAt == null)
				cb_expiresAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_ExpiresAt);
			return cb_expiresAt;
		}

		/// <summary>
		/// Java-to-managed bridge for expiresAt(); the result is a primitive J, so it crosses JNI
		/// as is.
		/// </summary>
		static long n_ExpiresAt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ralvato.Sdk.UB.AdMarkup __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.AdMarkup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// No string or reference conversion is needed here, unlike the string getters, because
			// a long maps straight to a JNI jlong.
			return __this.ExpiresAt ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the markup callback.
		/// </summary>
		static Delegate cb_markup;
#pragma warning disable 0169
		static Delegate GetMarkupHandler ()
		{
			if (cb_markup == null)
				cb_markup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Markup);
			return cb_markup;
		}

		/// <summary>
		/// Same shape as n_AdFormat, calling Markup and returning a new Java string made from its
		/// result.
		/// </summary>
		static IntPtr n_Markup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ralvato.Sdk.UB.AdMarkup __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.AdMarkup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Markup ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy delegate cache for the sessionId callback.
		/// </summary>
		static Delegate cb_sessionId;
#pragma warning disable 0169
		static Delegate GetSessionIdHandler ()
		{
			if (cb_sessionId == null)
				cb_sessionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SessionId);
			return cb_sessionId;
		}

		/// <summary>
		/// Same shape as n_AdFormat, calling SessionId and returning a new Java string made from
		/// its result.
		/// </summary>
		static IntPtr n_SessionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Ralvato.Sdk.UB.AdMarkup __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.AdMarkup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SessionId ());
		}
#pragma warning restore 0169

		/// <summary>
		/// One table per class, bound to the JNI name "com/ralvato/sdk/ub/AdMarkup"; the invokers
		/// resolve method IDs through their own tables by the __id keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/ub/AdMarkup", typeof (AdMarkup));

		/// <summary>
		/// Returning this class's table makes base-class calls resolve members against the AdMarkup
		/// Java class, not a subclass's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='AdMarkup.Builder']"
		[global::Android.Runtime.Register ("com/ralvato/sdk/ub/AdMarkup$Builder", DoNotGenerateAcw=true)]
		public abstract class Builder : global::Java.Lang.Object {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='AdMarkup.Builder']/method[@name='Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a Java instance is already attached to this object, so
				// creating a second one is skipped.
				if (Handle != IntPtr.Zero)
					return;

				// "()V" is the JNI signature of the no-argument, void-returning Java constructor.
				const string __id = "()V";
				try {
					// Passing GetType() lets a managed subclass of Builder get an instance of its
					// own matching Java type instead of the base class.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
					// The handle is attached between start and finish, so this managed object is
					// already bound to the Java instance when FinishCreateInstance completes
					// creation.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					// Must run after SetHandle; reversing the two would complete creation on an
					// instance not yet tied to this peer.
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='AdMarkup.Builder']/method[@name='adFormat' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("adFormat", "(Ljava/lang/String;)Lcom/ralvato/sdk/ub/AdMarkup$Builder;", "GetAdFormat_Ljava_lang_String_Handler")]
			public abstract global::Com.Ralvato.Sdk.UB.AdMarkup.Builder AdFormat (string p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='AdMarkup.Builder']/method[@name='adSpaceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("adSpaceId", "(Ljava/lang/String;)Lcom/ralvato/sdk/ub/AdMarkup$Builder;", "GetAdSpaceId_Ljava_lang_String_Handler")]
			public abstract global::Com.Ralvato.Sdk.UB.AdMarkup.Builder AdSpaceId (string p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='AdMarkup.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/ralvato/sdk/ub/AdMarkup;", "GetBuildHandler")]
			public abstract global::Com.Ralvato.Sdk.UB.AdMarkup Build ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='AdMarkup.Builder']/method[@name='expiresAt' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("expiresAt", "(J)Lcom/ralvato/sdk/ub/AdMarkup$Builder;", "GetExpiresAt_JHandler")]
			public abstract global::Com.Ralvato.Sdk.UB.AdMarkup.Builder ExpiresAt (long p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='AdMarkup.Builder']/method[@name='markup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("markup", "(Ljava/lang/String;)Lcom/ralvato/sdk/ub/AdMarkup$Builder;", "GetMarkup_Ljava_lang_String_Handler")]
			public abstract global::Com.Ralvato.Sdk.UB.AdMarkup.Builder Markup (string p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='AdMarkup.Builder']/method[@name='sessionId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("sessionId", "(Ljava/lang/String;)Lcom/ralvato/sdk/ub/AdMarkup$Builder;", "GetSessionId_Ljava_lang_String_Handler")]
			public abstract global::Com.Ralvato.Sdk.UB.AdMarkup.Builder SessionId (string p0);

			/// <summary>
			/// JNI class handle of the nested Java builder type, from the Builder's own
			/// peer-members table rather than AdMarkup's.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
			protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
			/// <summary>
			/// Wraps an existing Java builder reference; BuilderInvoker uses it to attach to
			/// references returned by Java.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Lazy cache for the delegate Java uses when calling a managed override of
			/// adFormat(String).
			/// </summary>
			static Delegate cb_adFormat_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetAdFormat_Ljava_lang_String_Handler ()
			{
				if (cb_adFormat_Ljava_lang_String_ == null)
					cb_adFormat_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AdFormat_Ljava_lang_String_);
				return cb_adFormat_Ljava_lang_String_;
			}

			/// <summary>
			/// Bridge for a Java call to adFormat(String): it converts the argument, calls the
			/// managed override and returns the resulting builder as a JNI reference.
			/// </summary>
			static IntPtr n_AdFormat_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ralvato.Sdk.UB.AdMarkup.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.AdMarkup.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer because the argument reference belongs to the Java caller; only
				// its text is copied into a managed string.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle produces a local reference to the builder's Java object,
				// matching the "$Builder;" return type in the signature.
				return JNIEnv.ToLocalJniHandle (__this.AdFormat (p0));
			}
#pragma warning restore 0169

			static Delegate cb_adSpaceId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetAdSpaceId_Ljava_lang_String_Handler ()
			{
				if (cb_adSpaceId_Ljava_lang_String_ == null)
					cb_adSpaceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AdSpaceId_Ljava_lang_String_);
				return cb_adSpaceId_Ljava_lang_String_;
			}

			/// <summary>
			/// Same conversion steps as n_AdFormat_Ljava_lang_String_, forwarding to AdSpaceId.
			/// </summary>
			static IntPtr n_AdSpaceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ralvato.Sdk.UB.AdMarkup.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.AdMarkup.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AdSpaceId (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Lazy delegate cache for the build() callback.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Bridge for Java's build(): it calls the managed Build and returns the AdMarkup it
			/// produced as a JNI local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Ralvato.Sdk.UB.AdMarkup.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.AdMarkup.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The result is an AdMarkup, not a Builder, matching
				// "()Lcom/ralvato/sdk/ub/AdMarkup;".
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for expiresAt(long); the trailing J in the name is the JNI code for
			/// the long parameter.
			/// </summary>
			static Delegate cb_expiresAt_J;
#pragma warning disable 0169
			static Delegate GetExpiresAt_JHandler ()
			{
				if (cb_expiresAt_J == null)
					cb_expiresAt_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_ExpiresAt_J);
				return cb_expiresAt_J;
			}

			/// <summary>
			/// The long argument arrives as a primitive and is passed straight to the override;
			/// only the returned builder needs conversion.
			/// </summary>
			static IntPtr n_ExpiresAt_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Com.Ralvato.Sdk.UB.AdMarkup.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.AdMarkup.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ExpiresAt (p0));
			}
#pragma warning restore 0169

			static Delegate cb_markup_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetMarkup_Ljava_lang_String_Handler ()
			{
				if (cb_markup_Ljava_lang_String_ == null)
					cb_markup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Markup_Ljava_lang_String_);
				return cb_markup_Ljava_lang_String_;
			}

			/// <summary>
			/// Same conversion steps as the other string setters, forwarding to Markup.
			/// </summary>
			static IntPtr n_Markup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ralvato.Sdk.UB.AdMarkup.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.AdMarkup.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Markup (p0));
			}
#pragma warning restore 0169

			static Delegate cb_sessionId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSessionId_Ljava_lang_String_Handler ()
			{
				if (cb_sessionId_Ljava_lang_String_ == null)
					cb_sessionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SessionId_Ljava_lang_String_);
				return cb_sessionId_Ljava_lang_String_;
			}

			/// <summary>
			/// Same conversion steps as the other string setters, forwarding to SessionId.
			/// </summary>
			static IntPtr n_SessionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Ralvato.Sdk.UB.AdMarkup.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.AdMarkup.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SessionId (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Peer-members table keyed by the nested JNI name, where $ separates the outer class
			/// name from Builder.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/ub/AdMarkup$Builder", typeof (Builder));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
		}

		/// <summary>
		/// Registered under the same Java class as Builder, so a Java builder reference can be
		/// wrapped by this concrete type when the abstract Builder cannot be instantiated.
		/// </summary>
		[global::Android.Runtime.Register ("com/ralvato/sdk/ub/AdMarkup$Builder", DoNotGenerateAcw=true)]
		internal class BuilderInvoker : Builder {

			/// <summary>
			/// Only constructor, so instances exist only as wrappers around an existing Java
			/// builder reference.
			/// </summary>
			public BuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Own table so member lookups report BuilderInvoker as the managed peer type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/ub/AdMarkup$Builder", typeof (BuilderInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports BuilderInvoker as the threshold type, since that is the type actually
			/// wrapping the Java object.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='AdMarkup.Builder']/method[@name='adFormat' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("adFormat", "(Ljava/lang/String;)Lcom/ralvato/sdk/ub/AdMarkup$Builder;", "GetAdFormat_Ljava_lang_String_Handler")]
			public override unsafe global::Com.Ralvato.Sdk.UB.AdMarkup.Builder AdFormat (string p0)
			{
				const string __id = "adFormat.(Ljava/lang/String;)Lcom/ralvato/sdk/ub/AdMarkup$Builder;";
				// Creates a Java string local reference for the argument; the finally block
				// releases it after the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One slot because the signature takes a single String; stack allocation needs
					// no cleanup.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// InvokeAbstractObjectMethod calls the Java method through the wrapped
					// instance, so the Java class's own adFormat implementation runs.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Takes ownership of the returned local reference and wraps it as a Builder,
					// which is what makes the setters chainable.
					return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.AdMarkup.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even if the Java call throws, so the argument string's local reference
					// never leaks.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='AdMarkup.Builder']/method[@name='adSpaceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("adSpaceId", "(Ljava/lang/String;)Lcom/ralvato/sdk/ub/AdMarkup$Builder;", "GetAdSpaceId_Ljava_lang_String_Handler")]
			public override unsafe global::Com.Ralvato.Sdk.UB.AdMarkup.Builder AdSpaceId (string p0)
			{
				// Key for adSpaceId: one String in, the builder out; the steps below match
				// AdFormat.
				const string __id = "adSpaceId.(Ljava/lang/String;)Lcom/ralvato/sdk/ub/AdMarkup$Builder;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.AdMarkup.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='AdMarkup.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/ralvato/sdk/ub/AdMarkup;", "GetBuildHandler")]
			public override unsafe global::Com.Ralvato.Sdk.UB.AdMarkup Build ()
			{
				// Empty parentheses in the key: build() takes no arguments, so a null argument
				// pointer is passed.
				const string __id = "build.()Lcom/ralvato/sdk/ub/AdMarkup;";
				try {
					// Returns a Java AdMarkup reference, which GetObject wraps as the managed
					// AdMarkup type.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.AdMarkup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='AdMarkup.Builder']/method[@name='expiresAt' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("expiresAt", "(J)Lcom/ralvato/sdk/ub/AdMarkup$Builder;", "GetExpiresAt_JHandler")]
			public override unsafe global::Com.Ralvato.Sdk.UB.AdMarkup.Builder ExpiresAt (long p0)
			{
				// "(J)" marks a single long argument, so no Java object is created and there is
				// nothing to release in finally.
				const string __id = "expiresAt.(J)Lcom/ralvato/sdk/ub/AdMarkup$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A JniArgumentValue is built straight from the long; string arguments need a
					// JNI reference first.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.AdMarkup.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='AdMarkup.Builder']/method[@name='markup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("markup", "(Ljava/lang/String;)Lcom/ralvato/sdk/ub/AdMarkup$Builder;", "GetMarkup_Ljava_lang_String_Handler")]
			public override unsafe global::Com.Ralvato.Sdk.UB.AdMarkup.Builder Markup (string p0)
			{
				// Key for markup(String); the same create, call, release order as AdFormat
				// applies.
				const string __id = "markup.(Ljava/lang/String;)Lcom/ralvato/sdk/ub/AdMarkup$Builder;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.AdMarkup.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='AdMarkup.Builder']/method[@name='sessionId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("sessionId", "(Ljava/lang/String;)Lcom/ralvato/sdk/ub/AdMarkup$Builder;", "GetSessionId_Ljava_lang_String_Handler")]
			public override unsafe global::Com.Ralvato.Sdk.UB.AdMarkup.Builder SessionId (string p0)
			{
				// Key for sessionId(String); the same create, call, release order as AdFormat
				// applies.
				const string __id = "sessionId.(Ljava/lang/String;)Lcom/ralvato/sdk/ub/AdMarkup$Builder;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.UB.AdMarkup.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
	}

	/// <summary>
	/// Concrete wrapper registered under the AdMarkup Java class, used when Java hands back an
	/// AdMarkup that the abstract type cannot represent by itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/ralvato/sdk/ub/AdMarkup", DoNotGenerateAcw=true)]
	internal class AdMarkupInvoker : AdMarkup {

		/// <summary>
		/// Attaches to an existing Java AdMarkup reference with the given ownership rule.
		/// </summary>
		public AdMarkupInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Own table keyed by the same JNI name but recording AdMarkupInvoker as the managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/ralvato/sdk/ub/AdMarkup", typeof (AdMarkupInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='AdMarkup']/method[@name='adFormat' and count(parameter)=0]"
		[Register ("adFormat", "()Ljava/lang/String;", "GetAdFormatHandler")]
		public override unsafe string AdFormat ()
		{
			// Key: adFormat takes no arguments and returns a Java String.
			const string __id = "adFormat.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString copies the text and, through TransferLocalRef, releases the returned
				// local reference in the same step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='AdMarkup']/method[@name='adSpaceId' and count(parameter)=0]"
		[Register ("adSpaceId", "()Ljava/lang/String;", "GetAdSpaceIdHandler")]
		public override unsafe string AdSpaceId ()
		{
			const string __id = "adSpaceId.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='AdMarkup']/method[@name='expiresAt' and count(parameter)=0]"
		[Register ("expiresAt", "()J", "GetExpiresAtHandler")]
		public override unsafe long ExpiresAt ()
		{
			// "()J": no arguments, primitive long result, so no reference handling is needed.
			const string __id = "expiresAt.()J";
			try {
				// The Int64 variant returns the jlong directly instead of a reference that would
				// need wrapping.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='AdMarkup']/method[@name='markup' and count(parameter)=0]"
		[Register ("markup", "()Ljava/lang/String;", "GetMarkupHandler")]
		public override unsafe string Markup ()
		{
			// Same pattern as AdFormat: call by key, copy the string, release the reference.
			const string __id = "markup.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.ub']/class[@name='AdMarkup']/method[@name='sessionId' and count(parameter)=0]"
		[Register ("sessionId", "()Ljava/lang/String;", "GetSessionIdHandler")]
		public override unsafe string SessionId ()
		{
			// Same pattern as AdFormat, for the sessionId getter.
			const string __id = "sessionId.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}

}
