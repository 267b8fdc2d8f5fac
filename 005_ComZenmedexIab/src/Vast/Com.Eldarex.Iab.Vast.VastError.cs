/*
 * Wraps a Java class that carries integer error codes and has a public no-argument constructor.
 * The codes are C# const fields, so their values are copied into calling code at compile time and
 * using them never reads the Java fields through JNI. Because of that, a changed value on the Java
 * side is not seen until these constants are edited to match. ErrorCodeNone is 0, and every other
 * code is non-zero.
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
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastError']"
	[Register ("com/zenmedex/iab/vast/VastError", DoNotGenerateAcw=true)]
	public class VastError : Java.Lang.Object
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastError']/field[@name='ERROR_CODE_BAD_FILE']"
		[Register ("ERROR_CODE_BAD_FILE")]
		public const int ErrorCodeBadFile = (int) 403;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastError']/field[@name='ERROR_CODE_BAD_URI']"
		[Register ("ERROR_CODE_BAD_URI")]
		public const int ErrorCodeBadUri = (int) 301;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastError']/field[@name='ERROR_CODE_DURATION']"
		[Register ("ERROR_CODE_DURATION")]
		public const int ErrorCodeDuration = (int) 202;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastError']/field[@name='ERROR_CODE_ERROR_SHOWING']"
		[Register ("ERROR_CODE_ERROR_SHOWING")]
		public const int ErrorCodeErrorShowing = (int) 405;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastError']/field[@name='ERROR_CODE_EXCEEDED_WRAPPER_LIMIT']"
		[Register ("ERROR_CODE_EXCEEDED_WRAPPER_LIMIT")]
		public const int ErrorCodeExceededWrapperLimit = (int) 302;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastError']/field[@name='ERROR_CODE_GENERAL_COMPANION']"
		[Register ("ERROR_CODE_GENERAL_COMPANION")]
		public const int ErrorCodeGeneralCompanion = (int) 600;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastError']/field[@name='ERROR_CODE_GENERAL_WRAPPER']"
		[Register ("ERROR_CODE_GENERAL_WRAPPER")]
		public const int ErrorCodeGeneralWrapper = (int) 300;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastError']/field[@name='ERROR_CODE_NONE']"
		[Register ("ERROR_CODE_NONE")]
		public const int ErrorCodeNone = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastError']/field[@name='ERROR_CODE_NO_FILE']"
		[Register ("ERROR_CODE_NO_FILE")]
		public const int ErrorCodeNoFile = (int) 401;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastError']/field[@name='ERROR_CODE_NO_NETWORK']"
		[Register ("ERROR_CODE_NO_NETWORK")]
		public const int ErrorCodeNoNetwork = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastError']/field[@name='ERROR_CODE_UNKNOWN']"
		[Register ("ERROR_CODE_UNKNOWN")]
		public const int ErrorCodeUnknown = (int) 900;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastError']/field[@name='ERROR_CODE_WRAPPER_RESPONSE_NO_AD']"
		[Register ("ERROR_CODE_WRAPPER_RESPONSE_NO_AD")]
		public const int ErrorCodeWrapperResponseNoAd = (int) 303;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastError']/field[@name='ERROR_CODE_XML_PARSING']"
		[Register ("ERROR_CODE_XML_PARSING")]
		public const int ErrorCodeXmlParsing = (int) 100;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastError']/field[@name='ERROR_CODE_XML_VALIDATE']"
		[Register ("ERROR_CODE_XML_VALIDATE")]
		public const int ErrorCodeXmlValidate = (int) 101;

		/// <summary>
		/// JNI binding for the class, shared by the constructor and the overrides below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/VastError", typeof (VastError));

		internal static new IntPtr class_ref {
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
		/// Wrapping constructor for a Java reference that already exists. It is protected so that
		/// managed subclasses can chain to it.
		/// </summary>
		protected VastError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenmedex.iab.vast']/class[@name='VastError']/constructor[@name='VastError' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VastError () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime is activating this wrapper for a Java
			// object that exists. Returning here keeps one Java object per wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type lets a managed subclass be created as its own Java
			// counterpart class rather than the base Java class. The '()V' key selects the
			// no-argument constructor.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is set before the Java constructor runs, so any callback into managed
			// code during construction finds this wrapper already registered. TransferLocalRef
			// makes the wrapper own the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated by
			// StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
