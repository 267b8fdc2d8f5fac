/*
 * Binds the abstract Java class VastMediaPicker, which is Serializable and declares a type
 * parameter T bounded by MediaFileTag that the managed class does not carry. No Java methods are
 * bound here: the class lets managed code create or receive a picker and pass it to VastProcessor.
 * VastMediaPickerInvoker is the concrete type the runtime can use to wrap a Java picker, since the
 * abstract class cannot be instantiated.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenmedex.Iab.Vast.Processor
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenmedex.iab.vast.processor']/class[@name='VastMediaPicker']"
	[Register ("com/zenmedex/iab/vast/processor/VastMediaPicker", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.zenmedex.iab.vast.tags.MediaFileTag"})]
	public abstract class VastMediaPicker : global::Java.Lang.Object, global::Java.IO.ISerializable {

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

		protected VastMediaPicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenmedex.iab.vast.processor']/class[@name='VastMediaPicker']/constructor[@name='VastMediaPicker' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VastMediaPicker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java peer already exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The constructor takes no arguments. GetType() lets a managed subclass get a Java
			// object of its own class.
			JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/processor/VastMediaPicker", typeof (VastMediaPicker));
	}

	[global::Android.Runtime.Register ("com/zenmedex/iab/vast/processor/VastMediaPicker", DoNotGenerateAcw=true)]
	internal class VastMediaPickerInvoker : VastMediaPicker {

		/// <summary>
		/// Called with an existing Java reference, and never creates a Java object.
		/// </summary>
		public VastMediaPickerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Uses the same Java class name as VastMediaPicker but its own managed type, so
		/// ThresholdType reports the invoker.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenmedex/iab/vast/processor/VastMediaPicker", typeof (VastMediaPickerInvoker));
	}
}
