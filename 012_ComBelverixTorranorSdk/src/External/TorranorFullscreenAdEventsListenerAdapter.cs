/*
 * Binds the abstract Java class TorranorFullscreenAdEventsListenerAdapter so managed code can
 * subclass it and pass instances to Java. Constructing a managed subclass creates the matching
 * Java object through the parameterless Java constructor.
 * TorranorFullscreenAdEventsListenerAdapterInvoker gives the runtime a concrete type for wrapping
 * Java instances when only the abstract type is known.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belverix.Torranor.Sdk.External
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorFullscreenAdEventsListenerAdapter']"
	[global::Android.Runtime.Register ("com/belverix/torranor/sdk/external/TorranorFullscreenAdEventsListenerAdapter", DoNotGenerateAcw=true)]
	public abstract class TorranorFullscreenAdEventsListenerAdapter : global::Java.Lang.Object {

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/belverix/torranor/sdk/external/TorranorFullscreenAdEventsListenerAdapter", typeof (TorranorFullscreenAdEventsListenerAdapter));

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

		protected TorranorFullscreenAdEventsListenerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belverix.torranor.sdk.external']/class[@name='TorranorFullscreenAdEventsListenerAdapter']/constructor[@name='TorranorFullscreenAdEventsListenerAdapter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TorranorFullscreenAdEventsListenerAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the runtime is attaching this managed object to a
			// Java instance that already exists. Continuing would create a second Java object for
			// one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference o;
			// Passing GetType() instead of the adapter type lets a managed subclass be created as
			// its own Java class. SetHandle registers the peer before FinishCreateInstance runs
			// the Java constructor, so calls Java makes into the object during construction can
			// find it.
			o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	[global::Android.Runtime.Register ("com/belverix/torranor/sdk/external/TorranorFullscreenAdEventsListenerAdapter", DoNotGenerateAcw=true)]
	internal class TorranorFullscreenAdEventsListenerAdapterInvoker : TorranorFullscreenAdEventsListenerAdapter {
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The Invoker keeps its own members table keyed to its own type, so ThresholdType reports
		/// the Invoker while calls still resolve against the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belverix/torranor/sdk/external/TorranorFullscreenAdEventsListenerAdapter", typeof(TorranorFullscreenAdEventsListenerAdapterInvoker));
		public TorranorFullscreenAdEventsListenerAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

}
