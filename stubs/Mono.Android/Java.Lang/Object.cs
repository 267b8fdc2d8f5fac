// Stand-in for Mono.Android / the JVM: java.lang.Object, the managed peer of a Java object handle in Java.Interop.JavaVM.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		/// <summary>A managed subclass made in C# gets a new Java object of its bound class.</summary>
		public Object ()
		{
			if (Handle == IntPtr.Zero)
				SetHandle (JavaVM.NewObject (JavaVM.JniNameOf (GetType ())), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference => new JniObjectReference (Handle, JniObjectReferenceType.Global);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			JavaVM.Attach (value, this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			return (T) JavaVM.GetObject (handle, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			return GetObject<T> (handle, transfer);
		}

		public static Object GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<Object> (handle, transfer);
		}

		public T JavaCast<T> () where T : class => JavaObjectExtensions.JavaCast<T> (this);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			JavaVM.Detach (Handle, this);
			Handle = IntPtr.Zero;
		}

		/// <summary>Java's toString: a C# side written for the class answers, else class@handle.</summary>
		public override unsafe string ToString ()
		{
			var s = Handle == IntPtr.Zero ? null : JavaVM.Invoke (JavaVM.Get (Handle)?.ClassName, "toString.()Ljava/lang/String;", Handle, null);
			return s != null ? JNIEnv.GetString (JavaVM.ToHandle (s), JniHandleOwnership.DoNotTransfer) : (JavaVM.Get (Handle)?.ClassName ?? GetType ().FullName).Replace ('/', '.') + "@" + Handle.ToString ("x");
		}

		public static implicit operator Object (string value) => value == null ? null : new String (value);
		public static implicit operator Object (int value) => new Integer (value);
		public static implicit operator Object (long value) => new Long (value);
		public static implicit operator Object (float value) => new Float (value);
		public static implicit operator Object (double value) => new Double (value);
		public static implicit operator Object (bool value) => new Boolean (value);
	}
}
