/*
 * Declares managed wrappers for the Java class and for its nested Builder class. Each wrapper
 * holds its own static member table keyed by its Java class name, and its overridden peer
 * properties all read from that table. As a result, calls made through either wrapper resolve
 * methods against the correct Java class. The Builder's constructor and methods are added in its
 * other partial declaration.
 */
using System;
using Android.Runtime;
using Com.Solvevo.Mediation;

namespace Com.Solvevo.Mediation {
	[Register ("com/solvevo/mediation/SolveVoExtras", DoNotGenerateAcw=true)]
	public partial class SolveVoExtras : global::Java.Lang.Object {
		internal static IntPtr class_ref {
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
		/// The runtime uses this constructor to wrap an existing Java object; transfer sets who
		/// owns the reference.
		/// </summary>
		protected SolveVoExtras (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe SolveVoExtras () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Construction is skipped when a Java peer is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass be created as its own Java
			// counterpart rather than as the base class.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Construction is completed only after the handle has been set on this object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Shared by every instance, and keyed by the Java class name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solvevo/mediation/SolveVoExtras", typeof (SolveVoExtras));

		[global::Android.Runtime.Register ("com/solvevo/mediation/SolveVoExtras$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Hides the outer class_ref so nested-type calls resolve against the Builder class,
			/// not SolveVoExtras.
			/// </summary>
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

			protected Builder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The key uses the $ form, which is how JNI names a nested Java class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solvevo/mediation/SolveVoExtras$Builder", typeof (Builder));
		}
	}
}
