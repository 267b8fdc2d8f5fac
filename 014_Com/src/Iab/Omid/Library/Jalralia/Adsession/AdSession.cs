/*
 * Exposes a Java ad-session class to .NET as an abstract peer. Managed subclasses implement the
 * session members, and Java reaches those implementations through static native callbacks. Each
 * abstract member's Register attribute names a handler getter. That getter lazily wraps an n_
 * method in a delegate and caches it in a static field. The n_ method turns raw JNI handles back
 * into managed objects and then calls the overridden member. The static CreateAdSession works in
 * the opposite direction: it sends managed handles to the Java factory and wraps the reference it
 * returns.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Iab.Omid.Library.Jalralia.Adsession
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession']/class[@name='AdSession']"
	[global::Android.Runtime.Register ("com/iab/omid/library/jalralia/adsession/AdSession", DoNotGenerateAcw=true)]
	public abstract class AdSession : global::Java.Lang.Object {
		/// <summary>
		/// Single lookup table for the Java class, keyed by its JNI name. The constructor, the
		/// static factory and every type-identity property below resolve their JNI IDs through it,
		/// so the name string has to match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/iab/omid/library/jalralia/adsession/AdSession", typeof (AdSession));

		/// <summary>
		/// Raw JNI class handle for this Java class, read from the shared member table and visible
		/// to other types in the assembly.
		/// </summary>
		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime this type's member table, so inherited calls resolve against this Java
		/// class rather than against java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the runtime tell an instance of exactly this type from
		/// one of a managed subclass. That distinction decides whether a call goes directly to the
		/// Java method or through virtual dispatch.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value says whether this wrapper takes
		/// over that reference or leaves its release to the caller.
		/// </summary>
		protected AdSession (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession']/class[@name='AdSession']/constructor[@name='AdSession' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AdSession () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor that takes no arguments and returns void.
			const string __id = "()V";

			// A non-zero handle means a Java object is already bound to this wrapper, for example
			// when the runtime builds the wrapper around an object Java created. In that case
			// creating a second Java object is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creation runs in three steps that must stay in this order. StartCreateInstance
			// allocates a Java object for the runtime type of this, which may be a managed
			// subclass. SetHandle binds that object to this wrapper and takes ownership of the
			// local reference. FinishCreateInstance then runs the constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession']/class[@name='AdSession']/method[@name='getAdSessionId' and count(parameter)=0]"
		public abstract string AdSessionId {
			// Java calls to getAdSessionId are routed to the managed override through the handler
			// getter named here.
			[Register ("getAdSessionId", "()Ljava/lang/String;", "GetGetAdSessionIdHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession']/class[@name='AdSession']/method[@name='getAdSessionStatePublisher' and count(parameter)=0]"
		public abstract global::Com.Iab.Omid.Library.Jalralia.Publisher.AdSessionStatePublisher AdSessionStatePublisher {
			// The publisher getter is bound the same way; its callback returns the publisher to
			// Java as a local reference.
			[Register ("getAdSessionStatePublisher", "()Lcom/iab/omid/library/jalralia/publisher/AdSessionStatePublisher;", "GetGetAdSessionStatePublisherHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession']/class[@name='AdSession']/method[@name='addFriendlyObstruction' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("addFriendlyObstruction", "(Landroid/view/View;)V", "GetAddFriendlyObstruction_Landroid_view_View_Handler")]
		public abstract void AddFriendlyObstruction (global::Android.Views.View? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession']/class[@name='AdSession']/method[@name='error' and count(parameter)=2 and parameter[1][@type='com.iab.omid.library.jalralia.adsession.ErrorType'] and parameter[2][@type='java.lang.String']]"
		[Register ("error", "(Lcom/iab/omid/library/jalralia/adsession/ErrorType;Ljava/lang/String;)V", "GetError_Lcom_iab_omid_library_jalralia_adsession_ErrorType_Ljava_lang_String_Handler")]
		public abstract void Error (global::Com.Iab.Omid.Library.Dralavel.Adsession.ErrorType? p0, string? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession']/class[@name='AdSession']/method[@name='finish' and count(parameter)=0]"
		[Register ("finish", "()V", "GetFinishHandler")]
		public abstract void Finish ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession']/class[@name='AdSession']/method[@name='registerAdView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("registerAdView", "(Landroid/view/View;)V", "GetRegisterAdView_Landroid_view_View_Handler")]
		public abstract void RegisterAdView (global::Android.Views.View? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession']/class[@name='AdSession']/method[@name='removeAllFriendlyObstructions' and count(parameter)=0]"
		[Register ("removeAllFriendlyObstructions", "()V", "GetRemoveAllFriendlyObstructionsHandler")]
		public abstract void RemoveAllFriendlyObstructions ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession']/class[@name='AdSession']/method[@name='removeFriendlyObstruction' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("removeFriendlyObstruction", "(Landroid/view/View;)V", "GetRemoveFriendlyObstruction_Landroid_view_View_Handler")]
		public abstract void RemoveFriendlyObstruction (global::Android.Views.View? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession']/class[@name='AdSession']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetStartHandler")]
		public abstract void Start ();


		/// <summary>
		/// Cached callback delegate; it stays null until the handler is first requested and is
		/// reused on every later request. Each other cb_ field below follows the same pattern.
		/// </summary>
		static Delegate? cb_getAdSessionId;
		static Delegate GetGetAdSessionIdHandler ()
		{
			if (cb_getAdSessionId == null)
				cb_getAdSessionId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdSessionId);
			return cb_getAdSessionId;
		}

		/// <summary>
		/// Called from Java. Looks up the managed wrapper for the Java this without taking
		/// ownership of the reference, reads AdSessionId, and returns the value to Java as a new
		/// Java string handle.
		/// </summary>
		static nint n_GetAdSessionId (nint jnienv, nint native__this)
		{
			global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSession __this = global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AdSessionId);
		}

		static Delegate? cb_getAdSessionStatePublisher;
		static Delegate GetGetAdSessionStatePublisherHandler ()
		{
			if (cb_getAdSessionStatePublisher == null)
				cb_getAdSessionStatePublisher = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdSessionStatePublisher);
			return cb_getAdSessionStatePublisher;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java its own local reference, so the managed publisher object
		/// keeps its own handle.
		/// </summary>
		static nint n_GetAdSessionStatePublisher (nint jnienv, nint native__this)
		{
			global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSession __this = global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AdSessionStatePublisher);
		}

		static Delegate? cb_addFriendlyObstruction_Landroid_view_View_;
		static Delegate GetAddFriendlyObstruction_Landroid_view_View_Handler ()
		{
			if (cb_addFriendlyObstruction_Landroid_view_View_ == null)
				cb_addFriendlyObstruction_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddFriendlyObstruction_Landroid_view_View_);
			return cb_addFriendlyObstruction_Landroid_view_View_;
		}

		/// <summary>
		/// Rebuilds both the session and the View argument from their JNI handles without taking
		/// ownership, because Java still holds those references. It then forwards the view to the
		/// managed override.
		/// </summary>
		static void n_AddFriendlyObstruction_Landroid_view_View_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSession __this = global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddFriendlyObstruction (p0);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.jalralia.adsession']/class[@name='AdSession']/method[@name='createAdSession' and count(parameter)=2 and parameter[1][@type='com.iab.omid.library.jalralia.adsession.AdSessionConfiguration'] and parameter[2][@type='com.iab.omid.library.jalralia.adsession.AdSessionContext']]"
		[Register ("createAdSession", "(Lcom/iab/omid/library/jalralia/adsession/AdSessionConfiguration;Lcom/iab/omid/library/jalralia/adsession/AdSessionContext;)Lcom/iab/omid/library/jalralia/adsession/AdSession;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSession? CreateAdSession (global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSessionConfiguration? p0, global::Com.Iab.Omid.Library.Dralavel.Adsession.AdSessionContext? p1)
		{
			// Calls the static Java factory. Both argument handles go into a two-slot stack
			// buffer, and a null parameter becomes a zero handle, which Java receives as null.
			// Ownership of the returned local reference is transferred to the wrapper.
			try {
				// stackalloc puts the argument array on the stack for this single call only, so
				// nothing needs to be freed afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createAdSession.(Lcom/iab/omid/library/jalralia/adsession/AdSessionConfiguration;Lcom/iab/omid/library/jalralia/adsession/AdSessionContext;)Lcom/iab/omid/library/jalralia/adsession/AdSession;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both arguments reachable until the Java call has returned, so their
				// handles cannot be released mid-call even though the managed objects are not used
				// again.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_error_Lcom_iab_omid_library_jalralia_adsession_ErrorType_Ljava_lang_String_;
		static Delegate GetError_Lcom_iab_omid_library_jalralia_adsession_ErrorType_Ljava_lang_String_Handler ()
		{
			if (cb_error_Lcom_iab_omid_library_jalralia_adsession_ErrorType_Ljava_lang_String_ == null)
				cb_error_Lcom_iab_omid_library_jalralia_adsession_ErrorType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Error_Lcom_iab_omid_library_jalralia_adsession_ErrorType_Ljava_lang_String_);
			return cb_error_Lcom_iab_omid_library_jalralia_adsession_ErrorType_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the error-type object and the message from JNI. The message becomes a managed
		/// string, so p1 no longer depends on the Java reference once this line has run.
		/// </summary>
		static void n_Error_Lcom_iab_omid_library_jalralia_adsession_ErrorType_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSession __this = global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Iab.Omid.Library.Dralavel.Adsession.ErrorType? p0 = global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.ErrorType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Error (p0, p1);
		}

		static Delegate? cb_finish;
		static Delegate GetFinishHandler ()
		{
			if (cb_finish == null)
				cb_finish = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Finish);
			return cb_finish;
		}

		/// <summary>
		/// Finish, Start and RemoveAllFriendlyObstructions take no arguments, so their callbacks
		/// only resolve the managed this before calling the override.
		/// </summary>
		static void n_Finish (nint jnienv, nint native__this)
		{
			global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSession __this = global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Finish ();
		}

		static Delegate? cb_registerAdView_Landroid_view_View_;
		static Delegate GetRegisterAdView_Landroid_view_View_Handler ()
		{
			if (cb_registerAdView_Landroid_view_View_ == null)
				cb_registerAdView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterAdView_Landroid_view_View_);
			return cb_registerAdView_Landroid_view_View_;
		}

		/// <summary>
		/// Same shape as the add-obstruction callback: the View is resolved without ownership and
		/// passed to the RegisterAdView override.
		/// </summary>
		static void n_RegisterAdView_Landroid_view_View_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSession __this = global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RegisterAdView (p0);
		}

		static Delegate? cb_removeAllFriendlyObstructions;
		static Delegate GetRemoveAllFriendlyObstructionsHandler ()
		{
			if (cb_removeAllFriendlyObstructions == null)
				cb_removeAllFriendlyObstructions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAllFriendlyObstructions);
			return cb_removeAllFriendlyObstructions;
		}

		static void n_RemoveAllFriendlyObstructions (nint jnienv, nint native__this)
		{
			global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSession __this = global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAllFriendlyObstructions ();
		}

		static Delegate? cb_removeFriendlyObstruction_Landroid_view_View_;
		static Delegate GetRemoveFriendlyObstruction_Landroid_view_View_Handler ()
		{
			if (cb_removeFriendlyObstruction_Landroid_view_View_ == null)
				cb_removeFriendlyObstruction_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveFriendlyObstruction_Landroid_view_View_);
			return cb_removeFriendlyObstruction_Landroid_view_View_;
		}

		/// <summary>
		/// Same shape as the add callback, forwarding the resolved View to the
		/// RemoveFriendlyObstruction override.
		/// </summary>
		static void n_RemoveFriendlyObstruction_Landroid_view_View_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSession __this = global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveFriendlyObstruction (p0);
		}

		static Delegate? cb_start;
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Start);
			return cb_start;
		}

		static void n_Start (nint jnienv, nint native__this)
		{
			global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSession __this = global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Jalralia.Adsession.AdSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Start ();
		}

	}
}
