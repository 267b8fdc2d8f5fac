/*
 * Exposes a Java enum with three constants to .NET. Each constant property reads the matching Java
 * static field on every access and maps it to its managed peer through GetObject. ToString,
 * ValueOf and Values forward to the Java methods of the same names, resolved through the shared
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Iab.Omid.Library.Dralavel.Adsession
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='AdSessionContextType']"
	[global::Android.Runtime.Register ("com/iab/omid/library/dralavel/adsession/AdSessionContextType", DoNotGenerateAcw=true)]
	public sealed partial class AdSessionContextType : global::Java.Lang.Enum
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='AdSessionContextType']/field[@name='HTML']"
		[Register ("HTML")]
		public static global::Com.Iab.Omid.Library.Dralavel.Adsession.AdSessionContextType Html {
			// Nothing is cached here: each get reads the static field through JNI again. GetObject
			// returns the peer registered for that Java object, so repeated reads of one constant
			// usually yield the same managed instance.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.AdSessionContextType> (_members.StaticFields.GetObjectValue ("HTML.Lcom/iab/omid/library/dralavel/adsession/AdSessionContextType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='AdSessionContextType']/field[@name='JAVASCRIPT']"
		[Register ("JAVASCRIPT")]
		public static global::Com.Iab.Omid.Library.Dralavel.Adsession.AdSessionContextType Javascript {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.AdSessionContextType> (_members.StaticFields.GetObjectValue ("JAVASCRIPT.Lcom/iab/omid/library/dralavel/adsession/AdSessionContextType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='AdSessionContextType']/field[@name='NATIVE']"
		[Register ("NATIVE")]
		public static global::Com.Iab.Omid.Library.Dralavel.Adsession.AdSessionContextType Native {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.AdSessionContextType> (_members.StaticFields.GetObjectValue ("NATIVE.Lcom/iab/omid/library/dralavel/adsession/AdSessionContextType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared JNI lookup table for the enum class, used by every member of this type. As a
		/// static field, it is set up before any static property above can be read.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/iab/omid/library/dralavel/adsession/AdSessionContextType", typeof (AdSessionContextType));

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this enum's JNI class and managed type to the base peer machinery, in the same
		/// way as the context class.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal AdSessionContextType (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='AdSessionContextType']/method[@name='toString' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string? ToString ()
		{
			// Calls Java's toString on this instance without virtual dispatch. The returned string
			// is copied into managed memory and its local reference is released.
			const string __id = "toString.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='AdSessionContextType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/AdSessionContextType;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Dralavel.Adsession.AdSessionContextType? ValueOf (string? p0)
		{
			// A null p0 is passed as Java null. Java's enum valueOf throws for a null or unknown
			// name, and that exception reaches the caller as a managed exception after the finally
			// deletes the string.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/iab/omid/library/dralavel/adsession/AdSessionContextType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Iab.Omid.Library.Dralavel.Adsession.AdSessionContextType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession']/class[@name='AdSessionContextType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/iab/omid/library/dralavel/adsession/AdSessionContextType;", "")]
		public static unsafe global::Com.Iab.Omid.Library.Dralavel.Adsession.AdSessionContextType? []? Values ()
		{
			// Java's values() returns a new array. GetArray copies it into a managed array of
			// peers and releases the array's local reference.
			return (global::Com.Iab.Omid.Library.Dralavel.Adsession.AdSessionContextType? []?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/iab/omid/library/dralavel/adsession/AdSessionContextType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Iab.Omid.Library.Dralavel.Adsession.AdSessionContextType));
		}

	}
}
