#pragma warning disable 1591

namespace Com.MY.Target.Nativeads.Factories {
	using System;
	using Android.Runtime;
	using Java.Interop;

	// Metadata.xml XPath class reference: path="/api/package[@name='com.my.target.nativeads.factories']/class[@name='NativeViewsFactory']"
	[global::Android.Runtime.Register ("com/my/target/nativeads/factories/NativeViewsFactory", DoNotGenerateAcw=true)]
	public class NativeViewsFactory : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class object, read from the peer-member table. The new modifier hides
		/// the same-named inherited member, so binding code that asks this type for its class gets
		/// NativeViewsFactory and not the base Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Java class resolution happens through _members, which looks the class up once by
				// its JNI name and reuses the result.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the inherited Java.Lang.Object machinery this class's member table, so calls made
		/// through the base type resolve against NativeViewsFactory.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, names the Java class and managed type that this wrapper
		/// binds. The inherited code compares them with the instance's real type to tell a plain
		/// wrapper apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which here is typeof(NativeViewsFactory).
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer value says whether
		/// this wrapper takes over the given reference or leaves it to the caller.
		/// </summary>
		protected NativeViewsFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.my.target.nativeads.factories']/class[@name='NativeViewsFactory']/constructor[@name='NativeViewsFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeViewsFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is nonzero here only when a Java peer is
			// already attached to this instance. In that case a second Java object must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the no-argument constructor. Passing GetType() lets a
			// managed subclass be created as its own Java class rather than as plain
			// NativeViewsFactory.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Adopts the new local reference as this wrapper's handle before the Java constructor
			// runs. TransferLocalRef lets the wrapper take over the local reference and release
			// it.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java ()V constructor on the object just allocated. It must come after
			// SetHandle, or it would be invoked on a wrapper that has no handle yet.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.factories']/class[@name='NativeViewsFactory']/method[@name='getIconAdView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getIconAdView", "(Landroid/content/Context;)Lcom/my/target/nativeads/views/IconAdView;", "")]
		public static unsafe global::Com.MY.Target.Nativeads.Views.IconAdView GetIconAdView (global::Android.Content.Context? context)
		{
			// The try/finally keeps context reachable until both the JNI call and the wrapping of
			// its result are done, even if either one throws.
			try {
				// One stack slot, matching the single Context parameter in the JNI descriptor. It
				// lives only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context reaches Java as a null reference (IntPtr.Zero). Otherwise the
				// Java handle of the context's wrapper is passed.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The key joins the Java method name and its JNI descriptor with a dot. Both parts
				// must match the Java class exactly, or the method cannot be found when this line
				// runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getIconAdView.(Landroid/content/Context;)Lcom/my/target/nativeads/views/IconAdView;", __args);
				// Wraps the returned Java view in an IconAdView peer. TransferLocalRef hands the
				// JNI local reference to the wrapper, so it does not linger in the local-reference
				// table.
				return global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.IconAdView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without this call, the context wrapper could be collected, and its Java
				// reference released, while Java is still using the raw handle taken on the
				// argument line.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.factories']/class[@name='NativeViewsFactory']/method[@name='getMediaAdView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getMediaAdView", "(Landroid/content/Context;)Lcom/my/target/nativeads/views/MediaAdView;", "")]
		public static unsafe global::Com.MY.Target.Nativeads.Views.MediaAdView GetMediaAdView (global::Android.Content.Context? context)
		{
			// Same sequence as GetIconAdView: marshal the Context, call the static Java method,
			// wrap the result, then keep the argument alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as IntPtr.Zero, so the Java method decides what a missing
				// Context means.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Resolved through the static-method table, so building a MediaAdView needs no
				// NativeViewsFactory instance.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getMediaAdView.(Landroid/content/Context;)Lcom/my/target/nativeads/views/MediaAdView;", __args);
				// The type argument must agree with the return type in the descriptor
				// (MediaAdView), so the wrapper matches the Java object that comes back.
				return global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.MediaAdView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper alive until its handle is no longer in use.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.factories']/class[@name='NativeViewsFactory']/method[@name='getNativeAdCardView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getNativeAdCardView", "(Landroid/content/Context;)Lcom/my/target/nativeads/views/NativeAdCardView;", "")]
		public static unsafe global::Com.MY.Target.Nativeads.Views.NativeAdCardView GetNativeAdCardView (global::Android.Content.Context? context)
		{
			// Builds a NativeAdCardView through the Java static method, using the same marshal,
			// call, wrap and keep-alive steps.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The descriptor string is the only link to the Java method. Renaming the C#
				// method is harmless, but editing this string changes which Java method is called.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getNativeAdCardView.(Landroid/content/Context;)Lcom/my/target/nativeads/views/NativeAdCardView;", __args);
				// Takes ownership of the returned local reference while producing the
				// NativeAdCardView wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.NativeAdCardView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.factories']/class[@name='NativeViewsFactory']/method[@name='getNativeAdView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getNativeAdView", "(Landroid/content/Context;)Lcom/my/target/nativeads/views/NativeAdView;", "")]
		public static unsafe global::Com.MY.Target.Nativeads.Views.NativeAdView GetNativeAdView (global::Android.Content.Context? context)
		{
			// Builds the plain NativeAdView through getNativeAdView.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// This descriptor differs from the extended-cards variant only in the method name.
				// Both return NativeAdView.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getNativeAdView.(Landroid/content/Context;)Lcom/my/target/nativeads/views/NativeAdView;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.NativeAdView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.factories']/class[@name='NativeViewsFactory']/method[@name='getNativeAdViewWithExtendedCards' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getNativeAdViewWithExtendedCards", "(Landroid/content/Context;)Lcom/my/target/nativeads/views/NativeAdView;", "")]
		public static unsafe global::Com.MY.Target.Nativeads.Views.NativeAdView GetNativeAdViewWithExtendedCards (global::Android.Content.Context? context)
		{
			// Returns the same managed type as GetNativeAdView but binds a separate Java method,
			// getNativeAdViewWithExtendedCards. The two calls differ only in which Java method
			// builds the view.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Keep the method name in this key distinct from the plain getNativeAdView key, or
				// both C# methods would call the same Java method.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getNativeAdViewWithExtendedCards.(Landroid/content/Context;)Lcom/my/target/nativeads/views/NativeAdView;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.NativeAdView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.factories']/class[@name='NativeViewsFactory']/method[@name='getNativeBannerAdView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getNativeBannerAdView", "(Landroid/content/Context;)Lcom/my/target/nativeads/views/NativeBannerAdView;", "")]
		public static unsafe global::Com.MY.Target.Nativeads.Views.NativeBannerAdView GetNativeBannerAdView (global::Android.Content.Context? context)
		{
			// Builds a NativeBannerAdView. The argument and ownership handling are the same as in
			// the other factory methods.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getNativeBannerAdView.(Landroid/content/Context;)Lcom/my/target/nativeads/views/NativeBannerAdView;", __args);
				// The wrapper type and the descriptor's return type must stay in step if either
				// one changes.
				return global::Java.Lang.Object.GetObject<global::Com.MY.Target.Nativeads.Views.NativeBannerAdView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// One shared table for the class. It resolves the Java class by its slash-separated name
		/// and caches method lookups, and every member above goes through it. It is a static field,
		/// so it is initialised before any of those members runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/my/target/nativeads/factories/NativeViewsFactory", typeof (NativeViewsFactory));
	}

}

namespace Com.MY.Target.Nativeads.Banners {
	using System;
	using Android.Runtime;
	using Java.Interop;

	// Metadata.xml XPath class reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeAppwallBanner']"
	[global::Android.Runtime.Register ("com/my/target/nativeads/banners/NativeAppwallBanner", DoNotGenerateAcw=true)]
	public class NativeAppwallBanner : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle for NativeAppwallBanner. Like the factory's class_ref, it hides the
		/// inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the inherited machinery this class's member table, so virtual Java calls resolve
		/// against NativeAppwallBanner.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class bound by this wrapper, used together with ThresholdType to tell a plain
		/// wrapper from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded for this binding, typeof(NativeAppwallBanner).
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only constructor, and it wraps an existing Java banner. Managed code therefore gets
		/// banners from Java objects rather than creating them.
		/// </summary>
		protected NativeAppwallBanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-managed getBubbleId callback. It stays null until the
		/// handler is first requested, and the static field then keeps the delegate reachable while
		/// Java holds its entry point.
		/// </summary>
		static Delegate? cb_getBubbleId;
#pragma warning disable 0169
		/// <summary>
		/// Named in BubbleId's Register attribute. The runtime calls it when registering native
		/// methods for a Java type that overrides getBubbleId.
		/// </summary>
		static Delegate GetGetBubbleIdHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetBubbleId so that a managed exception is
			// handled at the JNI boundary instead of unwinding through Java frames.
			if (cb_getBubbleId == null)
				cb_getBubbleId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBubbleId);
			return cb_getBubbleId;
		}

		/// <summary>
		/// Entry point that Java calls for getBubbleId. It finds the managed peer for native__this
		/// and reads BubbleId, which dispatches to any managed override.
		/// </summary>
		static IntPtr n_GetBubbleId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the calling JNI frame. The
			// null-forgiving mark assumes a managed peer exists for that handle.
			var __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string local reference, built from the managed value, for Java to
			// consume.
			return JNIEnv.NewString (__this.BubbleId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads getBubbleId from the Java object on every access. Nothing is cached on the managed
		/// side, so each read reflects the Java object's current state.
		/// </summary>
		public virtual unsafe string? BubbleId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeAppwallBanner']/method[@name='getBubbleId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBubbleId", "()Ljava/lang/String;", "GetGetBubbleIdHandler")]
			get {
				// GetString turns the returned java.lang.String into a .NET string, and
				// TransferLocalRef frees the local reference afterwards.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBubbleId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getCoins, created on first request.
		/// </summary>
		static Delegate? cb_getCoins;
#pragma warning disable 0169
		static Delegate GetGetCoinsHandler ()
		{
			if (cb_getCoins == null)
				cb_getCoins = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCoins);
			return cb_getCoins;
		}

		/// <summary>
		/// Java int maps directly to C# int, so the value is returned without conversion.
		/// </summary>
		static int n_GetCoins (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Coins;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns Java getCoins.
		/// </summary>
		public virtual unsafe int Coins {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeAppwallBanner']/method[@name='getCoins' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCoins", "()I", "GetGetCoinsHandler")]
			get {
				// If a managed subclass overrides Coins and calls base.Coins, this call must reach
				// the Java implementation without dispatching back into n_GetCoins. The member
				// table manages that by comparing the instance's type with the type declared in
				// _members.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCoins.()I", this, null);
			}
		}

		/// <summary>
		/// Callback delegate for getCoinsIconBgColor, built lazily like the others.
		/// </summary>
		static Delegate? cb_getCoinsIconBgColor;
#pragma warning disable 0169
		static Delegate GetGetCoinsIconBgColorHandler ()
		{
			if (cb_getCoinsIconBgColor == null)
				cb_getCoinsIconBgColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCoinsIconBgColor);
			return cb_getCoinsIconBgColor;
		}

		/// <summary>
		/// Reads CoinsIconBgColor on the managed peer, so a managed override supplies the int that
		/// Java receives.
		/// </summary>
		static int n_GetCoinsIconBgColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CoinsIconBgColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the int from Java getCoinsIconBgColor unchanged.
		/// </summary>
		public virtual unsafe int CoinsIconBgColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeAppwallBanner']/method[@name='getCoinsIconBgColor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCoinsIconBgColor", "()I", "GetGetCoinsIconBgColorHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCoinsIconBgColor.()I", this, null);
			}
		}

		/// <summary>
		/// Lazily created callback delegate for getCoinsIconTextColor.
		/// </summary>
		static Delegate? cb_getCoinsIconTextColor;
#pragma warning disable 0169
		static Delegate GetGetCoinsIconTextColorHandler ()
		{
			if (cb_getCoinsIconTextColor == null)
				cb_getCoinsIconTextColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCoinsIconTextColor);
			return cb_getCoinsIconTextColor;
		}

		/// <summary>
		/// Java-side entry for getCoinsIconTextColor on a managed subclass.
		/// </summary>
		static int n_GetCoinsIconTextColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CoinsIconTextColor;
		}
#pragma warning restore 0169

		public virtual unsafe int CoinsIconTextColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeAppwallBanner']/method[@name='getCoinsIconTextColor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCoinsIconTextColor", "()I", "GetGetCoinsIconTextColorHandler")]
			get {
				// Returns the Java int unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCoinsIconTextColor.()I", this, null);
			}
		}

		/// <summary>
		/// Callback delegate for getDescription, cached after the first request.
		/// </summary>
		static Delegate? cb_getDescription;
#pragma warning disable 0169
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}

		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is copied into a new Java string for the caller.
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		/// <summary>
		/// Description text read from Java each time it is accessed.
		/// </summary>
		public virtual unsafe string? Description {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeAppwallBanner']/method[@name='getDescription' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				// The object call returns a JNI reference. GetString converts it to a .NET string
				// and releases the reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback for the getter half of HasNotification. The setter has its own delegate below.
		/// </summary>
		static Delegate? cb_isHasNotification;
#pragma warning disable 0169
		static Delegate GetIsHasNotificationHandler ()
		{
			if (cb_isHasNotification == null)
				cb_isHasNotification = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHasNotification);
			// The same delegate instance is returned on every request after the first.
			return cb_isHasNotification;
		}

		/// <summary>
		/// Java boolean maps to C# bool. The Java getter is named isHasNotification, but it
		/// surfaces here as the HasNotification property.
		/// </summary>
		static bool n_IsHasNotification (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasNotification;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback for setHasNotification. The _Z suffix mirrors the single boolean parameter in
		/// the (Z)V descriptor.
		/// </summary>
		static Delegate? cb_setHasNotification_Z;
#pragma warning disable 0169
		static Delegate GetSetHasNotification_ZHandler ()
		{
			// Action rather than Func, because the Java setter returns void.
			if (cb_setHasNotification_Z == null)
				cb_setHasNotification_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHasNotification_Z);
			return cb_setHasNotification_Z;
		}

		/// <summary>
		/// Java passes the new value as the third argument. It is assigned through the managed
		/// property, so a managed override of the setter receives it.
		/// </summary>
		static void n_SetHasNotification_Z (IntPtr jnienv, IntPtr native__this, bool hasNotification)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HasNotification = hasNotification;
		}
#pragma warning restore 0169

		/// <summary>
		/// The only settable property in this class. Reads and writes both go straight to the Java
		/// object.
		/// </summary>
		public virtual unsafe bool HasNotification {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeAppwallBanner']/method[@name='isHasNotification' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isHasNotification", "()Z", "GetIsHasNotificationHandler")]
			get {
				// Virtual boolean call matching the ()Z descriptor.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isHasNotification.()Z", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeAppwallBanner']/method[@name='setHasNotification' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setHasNotification", "(Z)V", "GetSetHasNotification_ZHandler")]
			set {
				// One argument slot for the boolean parameter, on the stack and alive only for
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// JniArgumentValue carries the bool as a JNI boolean for the (Z)V signature.
				__args [0] = new JniArgumentValue (value);
				// Void call. The Java object holds the new value, and later reads of
				// HasNotification fetch it back from Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setHasNotification.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Callback delegate for getId.
		/// </summary>
		static Delegate? cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed Id to a new Java string for the calling frame.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		/// <summary>
		/// Identifier string from Java getId, fetched on every read.
		/// </summary>
		public virtual unsafe string? Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeAppwallBanner']/method[@name='getId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for isAppInstalled.
		/// </summary>
		static Delegate? cb_isAppInstalled;
#pragma warning disable 0169
		static Delegate GetIsAppInstalledHandler ()
		{
			if (cb_isAppInstalled == null)
				cb_isAppInstalled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAppInstalled);
			return cb_isAppInstalled;
		}

		static bool n_IsAppInstalled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAppInstalled;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter is read-only, because only isAppInstalled is bound and no setter is
		/// registered.
		/// </summary>
		public virtual unsafe bool IsAppInstalled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeAppwallBanner']/method[@name='isAppInstalled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isAppInstalled", "()Z", "GetIsAppInstalledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAppInstalled.()Z", this, null);
			}
		}

		/// <summary>
		/// Callback delegate for isBanner.
		/// </summary>
		static Delegate? cb_isBanner;
#pragma warning disable 0169
		static Delegate GetIsBannerHandler ()
		{
			if (cb_isBanner == null)
				cb_isBanner = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBanner);
			return cb_isBanner;
		}

		static bool n_IsBanner (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsBanner;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean taken from Java isBanner.
		/// </summary>
		public virtual unsafe bool IsBanner {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeAppwallBanner']/method[@name='isBanner' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isBanner", "()Z", "GetIsBannerHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isBanner.()Z", this, null);
			}
		}

		/// <summary>
		/// Callback delegate for isItemHighlight.
		/// </summary>
		static Delegate? cb_isItemHighlight;
#pragma warning disable 0169
		static Delegate GetIsItemHighlightHandler ()
		{
			if (cb_isItemHighlight == null)
				cb_isItemHighlight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsItemHighlight);
			return cb_isItemHighlight;
		}

		static bool n_IsItemHighlight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsItemHighlight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean taken from Java isItemHighlight.
		/// </summary>
		public virtual unsafe bool IsItemHighlight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeAppwallBanner']/method[@name='isItemHighlight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isItemHighlight", "()Z", "GetIsItemHighlightHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isItemHighlight.()Z", this, null);
			}
		}

		/// <summary>
		/// Callback delegate for isMain.
		/// </summary>
		static Delegate? cb_isMain;
#pragma warning disable 0169
		static Delegate GetIsMainHandler ()
		{
			if (cb_isMain == null)
				cb_isMain = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMain);
			return cb_isMain;
		}

		static bool n_IsMain (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsMain;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean taken from Java isMain.
		/// </summary>
		public virtual unsafe bool IsMain {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeAppwallBanner']/method[@name='isMain' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isMain", "()Z", "GetIsMainHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isMain.()Z", this, null);
			}
		}

		/// <summary>
		/// Callback delegate for isRequireCategoryHighlight.
		/// </summary>
		static Delegate? cb_isRequireCategoryHighlight;
#pragma warning disable 0169
		static Delegate GetIsRequireCategoryHighlightHandler ()
		{
			if (cb_isRequireCategoryHighlight == null)
				cb_isRequireCategoryHighlight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRequireCategoryHighlight);
			return cb_isRequireCategoryHighlight;
		}

		static bool n_IsRequireCategoryHighlight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsRequireCategoryHighlight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean taken from Java isRequireCategoryHighlight.
		/// </summary>
		public virtual unsafe bool IsRequireCategoryHighlight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeAppwallBanner']/method[@name='isRequireCategoryHighlight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isRequireCategoryHighlight", "()Z", "GetIsRequireCategoryHighlightHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isRequireCategoryHighlight.()Z", this, null);
			}
		}

		/// <summary>
		/// Callback delegate for isRequireWifi.
		/// </summary>
		static Delegate? cb_isRequireWifi;
#pragma warning disable 0169
		static Delegate GetIsRequireWifiHandler ()
		{
			if (cb_isRequireWifi == null)
				cb_isRequireWifi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRequireWifi);
			return cb_isRequireWifi;
		}

		static bool n_IsRequireWifi (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsRequireWifi;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean taken from Java isRequireWifi.
		/// </summary>
		public virtual unsafe bool IsRequireWifi {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeAppwallBanner']/method[@name='isRequireWifi' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isRequireWifi", "()Z", "GetIsRequireWifiHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isRequireWifi.()Z", this, null);
			}
		}

		/// <summary>
		/// Callback delegate for isSubItem.
		/// </summary>
		static Delegate? cb_isSubItem;
#pragma warning disable 0169
		static Delegate GetIsSubItemHandler ()
		{
			if (cb_isSubItem == null)
				cb_isSubItem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSubItem);
			return cb_isSubItem;
		}

		static bool n_IsSubItem (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSubItem;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean taken from Java isSubItem.
		/// </summary>
		public virtual unsafe bool IsSubItem {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeAppwallBanner']/method[@name='isSubItem' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isSubItem", "()Z", "GetIsSubItemHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isSubItem.()Z", this, null);
			}
		}

		/// <summary>
		/// Callback delegate for getLabelType.
		/// </summary>
		static Delegate? cb_getLabelType;
#pragma warning disable 0169
		static Delegate GetGetLabelTypeHandler ()
		{
			if (cb_getLabelType == null)
				cb_getLabelType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLabelType);
			return cb_getLabelType;
		}

		static IntPtr n_GetLabelType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.LabelType);
		}
#pragma warning restore 0169

		/// <summary>
		/// String taken from Java getLabelType.
		/// </summary>
		public virtual unsafe string? LabelType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeAppwallBanner']/method[@name='getLabelType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLabelType", "()Ljava/lang/String;", "GetGetLabelTypeHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLabelType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getMrgsId.
		/// </summary>
		static Delegate? cb_getMrgsId;
#pragma warning disable 0169
		static Delegate GetGetMrgsIdHandler ()
		{
			if (cb_getMrgsId == null)
				cb_getMrgsId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMrgsId);
			return cb_getMrgsId;
		}

		static int n_GetMrgsId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MrgsId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int taken from Java getMrgsId.
		/// </summary>
		public virtual unsafe int MrgsId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeAppwallBanner']/method[@name='getMrgsId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMrgsId", "()I", "GetGetMrgsIdHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getMrgsId.()I", this, null);
			}
		}

		/// <summary>
		/// Callback delegate for getPaidType.
		/// </summary>
		static Delegate? cb_getPaidType;
#pragma warning disable 0169
		static Delegate GetGetPaidTypeHandler ()
		{
			if (cb_getPaidType == null)
				cb_getPaidType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaidType);
			return cb_getPaidType;
		}

		static IntPtr n_GetPaidType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PaidType);
		}
#pragma warning restore 0169

		/// <summary>
		/// String taken from Java getPaidType.
		/// </summary>
		public virtual unsafe string? PaidType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeAppwallBanner']/method[@name='getPaidType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPaidType", "()Ljava/lang/String;", "GetGetPaidTypeHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPaidType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getRating. Its Func returns float to match the ()F descriptor.
		/// </summary>
		static Delegate? cb_getRating;
#pragma warning disable 0169
		static Delegate GetGetRatingHandler ()
		{
			if (cb_getRating == null)
				cb_getRating = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetRating);
			return cb_getRating;
		}

		/// <summary>
		/// Java float and C# float are both 32-bit, so the value passes through unchanged.
		/// </summary>
		static float n_GetRating (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Rating;
		}
#pragma warning restore 0169

		public virtual unsafe float Rating {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeAppwallBanner']/method[@name='getRating' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRating", "()F", "GetGetRatingHandler")]
			get {
				// The ()F descriptor selects InvokeVirtualSingleMethod, because Single is the .NET
				// name for a 32-bit float.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getRating.()F", this, null);
			}
		}

		/// <summary>
		/// Callback delegate for getStatus.
		/// </summary>
		static Delegate? cb_getStatus;
#pragma warning disable 0169
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatus);
			return cb_getStatus;
		}

		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Status);
		}
#pragma warning restore 0169

		public virtual unsafe string? Status {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeAppwallBanner']/method[@name='getStatus' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStatus", "()Ljava/lang/String;", "GetGetStatusHandler")]
			get {
				// String taken from Java getStatus.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStatus.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getTitle.
		/// </summary>
		static Delegate? cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		public virtual unsafe string? Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeAppwallBanner']/method[@name='getTitle' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				// Title string taken from Java getTitle.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTitle.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getVotes.
		/// </summary>
		static Delegate? cb_getVotes;
#pragma warning disable 0169
		static Delegate GetGetVotesHandler ()
		{
			if (cb_getVotes == null)
				cb_getVotes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVotes);
			return cb_getVotes;
		}

		static int n_GetVotes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.MY.Target.Nativeads.Banners.NativeAppwallBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Votes;
		}
#pragma warning restore 0169

		public virtual unsafe int Votes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.my.target.nativeads.banners']/class[@name='NativeAppwallBanner']/method[@name='getVotes' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVotes", "()I", "GetGetVotesHandler")]
			get {
				// Int taken from Java getVotes.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getVotes.()I", this, null);
			}
		}

		/// <summary>
		/// Member table for NativeAppwallBanner, used by every property above. The class name must
		/// match the Java class, or no lookup in this class can succeed.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/my/target/nativeads/banners/NativeAppwallBanner", typeof (NativeAppwallBanner));
	}
}

#pragma warning restore 1591
