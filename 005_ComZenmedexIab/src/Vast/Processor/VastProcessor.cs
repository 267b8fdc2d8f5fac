/*
 * Binds the Java VastProcessor, which is built from a VastRequest and a VastMediaPicker and turns
 * a VAST XML string into a VastProcessorResult. The constructor creates the Java object with both
 * references, and Process sends the XML to the Java process method and wraps what comes back.
 * n_Process lets Java reach a managed override of Process. GetProcess_Ljava_lang_String_Handler
 * creates that delegate once and caches it in cb_process_Ljava_lang_String_.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenmedex.Iab.Vast.Processor
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenmedex.iab.vast.processor']/class[@name='VastProcessor']"
	[global::Android.Runtime.Register ("com/zenmedex/iab/vast/processor/VastProcessor", DoNotGenerateAcw=true)]
	public class VastProcessor : global::Java.Lang.Object {

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		protected VastProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenmedex.iab.vast.processor']/class[@name='VastProcessor']/constructor[@name='VastProcessor' and count(parameter)=2 and parameter[1][@type='com.zenmedex.iab.vast.VastRequest'] and parameter[2][@type='com.zenmedex.iab.vast.processor.VastMediaPicker']]"
		[Register (".ctor", "(Lcom/zenmedex/iab/vast/VastRequest;Lcom/zenmedex/iab/vast/processor/VastMediaPicker;)V", "")]
		public unsafe VastProcessor (global::Com.Zenmedex.Iab.Vast.VastRequest? vastRequest, global::Com.Zenmedex.Iab.Vast.Processor.VastMediaPicker? mediaPicker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java peer already exists. Returning here avoids creating
			// a second Java VastProcessor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Either argument may be null and is then sent as a zero handle. The Java
				// constructor decides what a null request or picker means.
				__args [0] = new JniArgumentValue ((vastRequest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vastRequest).Handle);
				__args [1] = new JniArgumentValue ((mediaPicker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mediaPicker).Handle);
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Lcom/zenmedex/iab/vast/VastRequest;Lcom/zenmedex/iab/vast/processor/VastMediaPicker;)V", GetType (), __args);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zenmedex/iab/vast/VastRequest;Lcom/zenmedex/iab/vast/processor/VastMediaPicker;)V", this, __args);
			} finally {
				// Both wrappers stay reachable until the Java constructor has returned, since only
				// their raw handles were passed.
				GC.KeepAlive (vastRequest);
				GC.KeepAlive (mediaPicker);
			}
		}

		static Delegate cb_process_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetProcess_Ljava_lang_String_Handler ()
		{
			if (cb_process_Ljava_lang_String_ == null)
				cb_process_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Process_Ljava_lang_String_);
			return cb_process_Ljava_lang_String_;
		}

		static IntPtr n_Process_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xmlData)
		{
			global::Com.Zenmedex.Iab.Vast.Processor.VastProcessor __this = global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Processor.VastProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string reference belongs to the Java caller, so DoNotTransfer converts it
			// without deleting it.
			string? xmlData = JNIEnv.GetString (native_xmlData, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Process, which may be a managed override, and returns the result
			// to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Process (xmlData));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast.processor']/class[@name='VastProcessor']/method[@name='process' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("process", "(Ljava/lang/String;)Lcom/zenmedex/iab/vast/processor/VastProcessorResult;", "GetProcess_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Zenmedex.Iab.Vast.Processor.VastProcessorResult? Process (string? xmlData)
		{
			const string __id = "process.(Ljava/lang/String;)Lcom/zenmedex/iab/vast/processor/VastProcessorResult;";
			// Creates a Java string local reference that this method owns. Nothing else releases
			// it, unlike results wrapped with TransferLocalRef.
			IntPtr native_xmlData = JNIEnv.NewString (xmlData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_xmlData);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned reference to the VastProcessorResult
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Zenmedex.Iab.Vast.Processor.VastProcessorResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so each call's string reference is freed
				// and the thread's local reference table does not grow.
				JNIEnv.DeleteLocalRef (native_xmlData);
			}
		}

		/// <summary>
		/// Member table shared by all VastProcessor instances. It is keyed to the Java class name
		/// and is created once, when the type is first initialized.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/processor/VastProcessor", typeof (VastProcessor));
	}
}
