/*
 * Lets managed code use a Java thumbnail-ad class. Each member forwards to the Java constructor,
 * method or field named in its Register attribute, through one JniPeerMembers table keyed by JNI
 * name and signature. Managed objects are passed as their JNI handles, primitives are passed as
 * is, and arrays are copied into Java arrays for the call. The public constructor creates the Java
 * peer, and every instance call uses the handle it sets. A nested class wraps a second Java type
 * built from a single byte, and a static property reads a field of that type.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Fenratia.ED {



	[global::Android.Runtime.Register ("com/fenratia/ed/FenratiaThumbnailAd", DoNotGenerateAcw=true)]
	public sealed class FenratiaThumbnailAd : global::Java.Lang.Object {



		/// <summary>
		/// One table for every instance. It resolves the Java class and caches member IDs by their
		/// id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenratia/ed/FenratiaThumbnailAd", typeof (FenratiaThumbnailAd));

		/// <summary>
		/// Raw handle of the Java class, for use by other wrappers inside the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java reference that already exists; transfer says whether this
		/// wrapper takes over that reference.
		/// </summary>
		internal FenratiaThumbnailAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lio/presage/common/AdConfig;)V", "")]
		public unsafe FenratiaThumbnailAd (global::Android.Content.Context context, global::IO.Presage.Common.AdConfig adConfig) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context or config is sent as a null reference rather than throwing here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((adConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adConfig).Handle);
				// StartCreateInstance yields the new Java reference. SetHandle then binds it to
				// this wrapper and owns the local reference. FinishCreateInstance completes
				// construction with the same signature and arguments, so these three calls must
				// stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lio/presage/common/AdConfig;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lio/presage/common/AdConfig;)V", this, __args);
			} finally {
				// Keeps both arguments reachable until the JNI calls that use their handles have
				// returned.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (adConfig);
			}
		}


		[global::Android.Runtime.Register ("a")]
		public static unsafe global::Com.Fenratia.ED.FenratiaThumbnailAd.CamembertauCalvados A {
			get {
				// Field ids are "name.typeDescriptor"; this reads static field a, whose type is
				// the nested class.
				const string __id = "a.Lcom/fenratia/ed/FenratiaThumbnailAd$CamembertauCalvados;";
				// The wrapper takes ownership of the local reference that the field read returns.
				return global::Java.Lang.Object.GetObject<global::Com.Fenratia.ED.FenratiaThumbnailAd.CamembertauCalvados>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool IsLoaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenratia.ed']/class[@name='FenratiaThumbnailAd']/method[@name='isLoaded' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isLoaded", "()Z", "")]
			get {
				const string __id = "isLoaded.()Z";
				
				try {
					// Calls isLoaded on this exact Java class, not through virtual dispatch, and
					// returns the Java boolean.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenratia.ed']/class[@name='FenratiaThumbnailAd']/method[@name='load' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("load", "(II)V", "")]
		public unsafe void Load (int maxWidth, int maxHeight)
		{
			const string __id = "load.(II)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Width and height go through as Java ints unchanged; no range check is made on
				// the managed side.
				__args [0] = new JniArgumentValue (maxWidth);
				__args [1] = new JniArgumentValue (maxHeight);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenratia.ed']/class[@name='FenratiaThumbnailAd']/method[@name='setBlackListActivities' and count(parameter)=1 and parameter[1][@type='java.lang.Class[]']]"
		[global::Android.Runtime.Register ("setBlackListActivities", "([Ljava/lang/Class;)V", "")]
		public unsafe void SetBlackListActivities (params global::Java.Lang.Class[] activities)
		{
			const string __id = "setBlackListActivities.([Ljava/lang/Class;)V";
			// Copies the managed Class array into a new Java array for the duration of the call.
			IntPtr native_activities = JNIEnv.NewArray (activities);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_activities);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				if (activities != null) {
					// Copies the Java array back into the caller's array, so any element changes
					// made on the Java side become visible. Then the temporary local reference is
					// freed.
					JNIEnv.CopyArray (native_activities, activities);
					JNIEnv.DeleteLocalRef (native_activities);
				}
				// Keeps the managed array and its elements reachable until the native call and
				// copy-back finish.
				global::System.GC.KeepAlive (activities);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenratia.ed']/class[@name='FenratiaThumbnailAd']/method[@name='setBlackListFragments' and count(parameter)=1 and parameter[1][@type='java.lang.Class[]']]"
		[global::Android.Runtime.Register ("setBlackListFragments", "([Ljava/lang/Class;)V", "")]
		public unsafe void SetBlackListFragments (params global::Java.Lang.Class[] fragments)
		{
			const string __id = "setBlackListFragments.([Ljava/lang/Class;)V";
			// Same array marshalling as SetBlackListActivities, applied to the fragment class
			// list.
			IntPtr native_fragments = JNIEnv.NewArray (fragments);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fragments);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				if (fragments != null) {
					JNIEnv.CopyArray (native_fragments, fragments);
					JNIEnv.DeleteLocalRef (native_fragments);
				}
				global::System.GC.KeepAlive (fragments);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenratia.ed']/class[@name='FenratiaThumbnailAd']/method[@name='setCallback' and count(parameter)=1 and parameter[1][@type='com.fenratia.ed.FenratiaThumbnailAdCallback']]"
		[global::Android.Runtime.Register ("setCallback", "(Lcom/fenratia/ed/FenratiaThumbnailAdCallback;)V", "")]
		public unsafe void SetCallback (global::Com.Fenratia.ED.IFenratiaThumbnailAdCallback callback)
		{
			const string __id = "setCallback.(Lcom/fenratia/ed/FenratiaThumbnailAdCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null callback is sent as a null reference. Otherwise the callback's Java
				// handle is passed.
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback wrapper reachable until the JNI call returns.
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenratia.ed']/class[@name='FenratiaThumbnailAd']/method[@name='setWhiteListFragmentPackages' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("setWhiteListFragmentPackages", "([Ljava/lang/String;)V", "")]
		public unsafe void SetWhiteListFragmentPackages (params string[] packages)
		{
			const string __id = "setWhiteListFragmentPackages.([Ljava/lang/String;)V";
			// Managed strings are copied into a new Java String array. They are copied back and
			// the local reference is freed after the call.
			IntPtr native_packages = JNIEnv.NewArray (packages);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packages);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				if (packages != null) {
					JNIEnv.CopyArray (native_packages, packages);
					JNIEnv.DeleteLocalRef (native_packages);
				}
				global::System.GC.KeepAlive (packages);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenratia.ed']/class[@name='FenratiaThumbnailAd']/method[@name='setWhiteListPackages' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("setWhiteListPackages", "([Ljava/lang/String;)V", "")]
		public unsafe void SetWhiteListPackages (params string[] packages)
		{
			const string __id = "setWhiteListPackages.([Ljava/lang/String;)V";
			// Same string-array marshalling as SetWhiteListFragmentPackages, for the package list.
			IntPtr native_packages = JNIEnv.NewArray (packages);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packages);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				if (packages != null) {
					JNIEnv.CopyArray (native_packages, packages);
					JNIEnv.DeleteLocalRef (native_packages);
				}
				global::System.GC.KeepAlive (packages);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenratia.ed']/class[@name='FenratiaThumbnailAd']/method[@name='show' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("show", "(Landroid/app/Activity;II)V", "")]
		public unsafe void Show (global::Android.App.Activity activity, int leftMargin, int topMargin)
		{
			// The descriptor lists an Activity followed by two ints, matching the three argument
			// slots filled below.
			const string __id = "show.(Landroid/app/Activity;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null activity is sent as a null reference. The two margins go through as Java
				// ints unchanged.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (leftMargin);
				__args [2] = new JniArgumentValue (topMargin);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the activity reachable until the native show call returns.
				global::System.GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// The '$' in the registered name refers to a Java nested class inside the outer ad class.
		/// </summary>
		[global::Android.Runtime.Register ("com/fenratia/ed/FenratiaThumbnailAd$CamembertauCalvados", DoNotGenerateAcw=true)]
		public sealed class CamembertauCalvados : global::Java.Lang.Object {
			/// <summary>
			/// Separate peer table, so member IDs for this nested Java class are looked up and
			/// cached apart from the outer class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenratia/ed/FenratiaThumbnailAd$CamembertauCalvados", typeof (FenratiaThumbnailAd.CamembertauCalvados));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// Used when wrapping an existing Java reference, for example the object returned by
			/// the outer static property.
			/// </summary>
			internal CamembertauCalvados (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


			[global::Android.Runtime.Register (".ctor", "(B)V", "")]
			public unsafe CamembertauCalvados (sbyte p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same check as the outer constructor: skip creation when a Java peer is already
				// attached.
				if (Handle != IntPtr.Zero)
					return;

				// Constructor ids are only the JNI descriptor, with no name prefix. Here that is
				// one byte argument and a void return.
				const string __id = "(B)V";
				
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The sbyte maps directly to a signed Java byte, so values from -128 to 127
					// pass through unchanged.
					__args [0] = new JniArgumentValue (p0);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Binds the new Java reference before FinishCreateInstance runs, in the same
					// order the outer constructor uses.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
				}
			}

		}
	}
}
