/*
 * Lets managed code call a Java object that implements com.galvono.ads.LocationData, and lets Java
 * call a managed implementation back. The constructor checks the handle's class and keeps a global
 * reference to the object's runtime class. Each getter uses that class to look up its Java method
 * ID once, caches the ID in an instance field, and wraps the returned local reference as a managed
 * peer. The static n_ methods take calls coming from Java: each finds the managed object for the
 * handle and hands its result back as a local JNI handle. Each n_ delegate is built lazily by its
 * Get...Handler method, and Dispose releases the class reference.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

	namespace Com.Galvono.Ads {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvono.ads']/interface[@name='LocationData']"
		[global::Android.Runtime.Register ("com/galvono/ads/LocationData", DoNotGenerateAcw=true)]
		internal class ILocationDataInvoker : global::Java.Lang.Object, global::Com.Galvono.Ads.ILocationData {

			/// <summary>
			/// Binds the Java type name to this class; java_class_ref is read from it and is used
			/// only by Validate for the instance check.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvono/ads/LocationData", typeof (ILocationDataInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the object's own runtime class held in class_ref, not the interface type
			/// from _members.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference set in the constructor and released in Dispose. It must be global
			/// because a local reference would not stay valid after the constructing JNI frame
			/// ends.
			/// </summary>
			IntPtr class_ref;

			public static new ILocationData? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.ILocationData> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Throws InvalidCastException with the actual Java class name when the object does
				// not implement the interface; otherwise it returns the handle unchanged.
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.galvono.ads.LocationData"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Resetting to zero after the delete means a second Dispose skips DeleteGlobalRef
				// instead of freeing the reference twice.
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs before the base constructor, so a handle whose object is not a
			/// com.galvono.ads.LocationData throws InvalidCastException before any wrapper state
			/// is set up.
			/// </summary>
			public ILocationDataInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is promoted to a global one and
				// then freed right away, so no local reference is held.
				IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached so that every registration of the Java callback reuses one delegate.
			/// </summary>
			static Delegate? cb_getDeviceLocation;
#pragma warning disable 0169
			static Delegate GetGetDeviceLocationHandler ()
			{
				if (cb_getDeviceLocation is null)
					cb_getDeviceLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceLocation);
				return cb_getDeviceLocation;
			}

			static IntPtr n_GetDeviceLocation (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because the handle belongs to the Java caller. The
				// null-forgiving operator assumes a managed peer exists for it.
				global::Com.Galvono.Ads.ILocationData? __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.ILocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Reads the managed property and converts the Location into a local reference that
				// Java owns once the call returns.
				return JNIEnv.ToLocalJniHandle (__this.DeviceLocation);
			}
#pragma warning restore 0169

			IntPtr id_getDeviceLocation;
			public global::Android.Locations.Location? DeviceLocation {
				get {
					// A zero ID means not yet looked up. The lookup runs against class_ref, so it
					// resolves on the object's concrete class.
					if (id_getDeviceLocation == IntPtr.Zero)
						id_getDeviceLocation = JNIEnv.GetMethodID (class_ref, "getDeviceLocation", "()Landroid/location/Location;");
					// TransferLocalRef gives the local reference from CallObjectMethod to the new
					// wrapper, so it is not left behind in the JNI frame.
					return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallObjectMethod (Handle, id_getDeviceLocation), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate? cb_getDeviceLocationType;
#pragma warning disable 0169
			static Delegate GetGetDeviceLocationTypeHandler ()
			{
				if (cb_getDeviceLocationType is null)
					cb_getDeviceLocationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceLocationType);
				return cb_getDeviceLocationType;
			}

			static IntPtr n_GetDeviceLocationType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Galvono.Ads.ILocationData? __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.ILocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the boxed Integer as a handle, so a Java caller can receive a null here
				// rather than a number.
				return JNIEnv.ToLocalJniHandle (__this.DeviceLocationType);
			}
#pragma warning restore 0169

			IntPtr id_getDeviceLocationType;
			/// <summary>
			/// Boxed java.lang.Integer, matching the ()Ljava/lang/Integer; signature, so the result
			/// is nullable rather than an int.
			/// </summary>
			public global::Java.Lang.Integer? DeviceLocationType {
				get {
					if (id_getDeviceLocationType == IntPtr.Zero)
						id_getDeviceLocationType = JNIEnv.GetMethodID (class_ref, "getDeviceLocationType", "()Ljava/lang/Integer;");
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getDeviceLocationType), JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate? cb_obtainLatitude;
#pragma warning disable 0169
			static Delegate GetObtainLatitudeHandler ()
			{
				if (cb_obtainLatitude is null)
					cb_obtainLatitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ObtainLatitude);
				return cb_obtainLatitude;
			}

			static IntPtr n_ObtainLatitude (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Galvono.Ads.ILocationData? __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.ILocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.ObtainLatitude ());
			}
#pragma warning restore 0169

			IntPtr id_obtainLatitude;
			/// <summary>
			/// Returns a boxed java.lang.Float as declared by ()Ljava/lang/Float;, which callers
			/// must unwrap and may find null.
			/// </summary>
			public global::Java.Lang.Float? ObtainLatitude ()
			{
				if (id_obtainLatitude == IntPtr.Zero)
					id_obtainLatitude = JNIEnv.GetMethodID (class_ref, "obtainLatitude", "()Ljava/lang/Float;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallObjectMethod (Handle, id_obtainLatitude), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate? cb_obtainLocation;
#pragma warning disable 0169
			static Delegate GetObtainLocationHandler ()
			{
				if (cb_obtainLocation is null)
					cb_obtainLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ObtainLocation);
				return cb_obtainLocation;
			}

			static IntPtr n_ObtainLocation (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Galvono.Ads.ILocationData? __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.ILocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.ObtainLocation ());
			}
#pragma warning restore 0169

			IntPtr id_obtainLocation;
			/// <summary>
			/// Same caching and call pattern as DeviceLocation, but it calls obtainLocation instead
			/// of getDeviceLocation.
			/// </summary>
			public global::Android.Locations.Location? ObtainLocation ()
			{
				if (id_obtainLocation == IntPtr.Zero)
					id_obtainLocation = JNIEnv.GetMethodID (class_ref, "obtainLocation", "()Landroid/location/Location;");
				return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallObjectMethod (Handle, id_obtainLocation), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate? cb_obtainLongitude;
#pragma warning disable 0169
			static Delegate GetObtainLongitudeHandler ()
			{
				if (cb_obtainLongitude is null)
					cb_obtainLongitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ObtainLongitude);
				return cb_obtainLongitude;
			}

			static IntPtr n_ObtainLongitude (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Galvono.Ads.ILocationData? __this = global::Java.Lang.Object.GetObject<global::Com.Galvono.Ads.ILocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the managed ObtainLongitude result for Java the same way as the other
				// callbacks.
				return JNIEnv.ToLocalJniHandle (__this.ObtainLongitude ());
			}
#pragma warning restore 0169

			IntPtr id_obtainLongitude;
			/// <summary>
			/// Pairs with ObtainLatitude; both come back as separate boxed Floats rather than as
			/// one Location.
			/// </summary>
			public global::Java.Lang.Float? ObtainLongitude ()
			{
				if (id_obtainLongitude == IntPtr.Zero)
					id_obtainLongitude = JNIEnv.GetMethodID (class_ref, "obtainLongitude", "()Ljava/lang/Float;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallObjectMethod (Handle, id_obtainLongitude), JniHandleOwnership.TransferLocalRef);
			}

		}
	}
