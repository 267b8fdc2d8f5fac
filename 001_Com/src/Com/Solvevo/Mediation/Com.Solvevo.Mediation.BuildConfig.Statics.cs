/*
 * Supplies the parameterless constructor for the BuildConfig wrapper: it creates a matching Java
 * object through JNI and binds that object's handle to this managed instance.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Solvevo.Mediation;

namespace Com.Solvevo.Mediation {
	public sealed partial class BuildConfig {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solvevo.mediation']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already bound, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef hands the new local reference over to this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
