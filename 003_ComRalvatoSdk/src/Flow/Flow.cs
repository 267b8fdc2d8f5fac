/*
 * Exposes the Java class com.ralvato.sdk.flow.Flow to C# through JNI, so managed code can build,
 * chain and subscribe to Flow objects that live in the Java runtime. Every call follows one path:
 * turn managed arguments into JNI handles, look up the Java method in the shared _members table by
 * its "name.signature" key, invoke it, then wrap the returned local reference with GetObject.
 * Static factories go through _members.StaticMethods with no receiver, and instance operators go
 * through _members.InstanceMethods with this as the receiver. Java type parameters such as T, K
 * and U do not reach C#, so values and results appear as Java.Lang.Object or the raw Flow type,
 * and callers convert them. StartWith is the only member that Java can call back into a managed
 * override, through a lazily cached native delegate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Ralvato.Sdk.Flow
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']"
	[global::Android.Runtime.Register ("com/ralvato/sdk/flow/Flow", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract class Flow : global::Java.Lang.Object, global::Com.Ralvato.Sdk.Flow.IPublisher
	{
		// Returns the JNI class handle that _members resolved for the Java class; hiding the base
		// member with new makes code in this class refer to Flow's Java class.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Reports the managed type tied to _members to the Java.Lang.Object base class, paired
		// with ThresholdClass below, which gives the matching Java class handle.
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// One table shared by every call in this class, keyed by the JNI class name and this
		// managed type. It maps each "name.signature" id string to a Java method and caches the
		// lookup. The class name must match the Register attribute on the class, or every lookup
		// fails.
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/ralvato/sdk/flow/Flow", typeof (Flow));

		// Hands _members to the base class so inherited Java.Lang.Object members resolve against
		// this Java class rather than java.lang.Object.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Wraps a Java object that already exists. transfer decides whether the wrapper takes over
		// the given reference or leaves it with the caller, and the base constructor applies that
		// choice.
		protected Flow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/constructor[@name='Flow' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Flow () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when the Java side created the object first and is now
			// attaching this managed peer; returning here avoids building a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for GetType() rather than for Flow, so a managed subclass
			// is created with its own Java class; the "()V" signature selects the no-argument Java
			// constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this wrapper own the local reference from the allocation. It
			// has to be stored before FinishCreateInstance, which runs the Java constructor
			// against this handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='blockingGet' and count(parameter)=0]"
		[Register ("blockingGet", "()Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object BlockingGet ()
		{
			// The call is nonvirtual, so Flow's own Java blockingGet runs even if the Java object
			// is a subclass that overrides it. The JNI call is synchronous, so the current thread
			// waits until Java returns. The value arrives untyped and must be converted to the
			// element type.
			const string __id = "blockingGet.()Ljava/lang/Object;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// TransferLocalRef lets the wrapper take over and release the local reference Java
			// returned, so repeated calls do not build up local references. A zero handle gives
			// null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='concatArray' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.flow.Publisher...']]"
		[Register ("concatArray", "([Lcom/ralvato/sdk/flow/Publisher;)Lcom/ralvato/sdk/flow/Flow;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe static global::Com.Ralvato.Sdk.Flow.Flow ConcatArray (params global::Com.Ralvato.Sdk.Flow.IPublisher[] sources)
		{
			// Java sees a single Publisher[] argument. For example, ConcatArray(a, b) becomes a
			// two-element Java array, ConcatArray() becomes an empty one, and ConcatArray(null)
			// passes the null array itself, because C# binds a lone null to the params parameter
			// directly.
			const string __id = "concatArray.([Lcom/ralvato/sdk/flow/Publisher;)Lcom/ralvato/sdk/flow/Flow;";
			// Makes a new Java array local reference holding the elements' handles. The finally
			// block both copies it back and releases it.
			IntPtr native_sources = JNIEnv.NewArray (sources);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_sources);
				// Static call with no receiver. Flow's class handle from _members picks the
				// method, and __args supplies the array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and release run only for a non-null array. CopyArray writes the Java
				// array's elements back into sources, so any slot the Java side replaced shows up
				// in the caller's array after the call.
				if (sources != null) {
					JNIEnv.CopyArray (native_sources, sources);
					JNIEnv.DeleteLocalRef (native_sources);
				}
				// Keeps the managed array, and through it each element wrapper, reachable until
				// the call and the copy-back end, so no element handle is released mid-call.
				GC.KeepAlive (sources);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='concatWith' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.flow.Publisher']]"
		[Register ("concatWith", "(Lcom/ralvato/sdk/flow/Publisher;)Lcom/ralvato/sdk/flow/Flow;", "")]
		public unsafe global::Com.Ralvato.Sdk.Flow.Flow ConcatWith (global::Com.Ralvato.Sdk.Flow.IPublisher other)
		{
			// Nonvirtual instance call that appends other after this Flow on the Java side. A null
			// other reaches Java as a Java null, and the wrapper does not reject it.
			const string __id = "concatWith.(Lcom/ralvato/sdk/flow/Publisher;)Lcom/ralvato/sdk/flow/Flow;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast needs other to be a Java.Lang.Object subclass. Any other implementation
				// of IPublisher throws InvalidCastException before Java is reached.
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The handle was read as a raw pointer above, so this keeps other from being
				// finalized and its handle released while Java still uses it.
				GC.KeepAlive (other);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.flow.Action1']]"
		[Register ("create", "(Lcom/ralvato/sdk/flow/Action1;)Lcom/ralvato/sdk/flow/Flow;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe static global::Com.Ralvato.Sdk.Flow.Flow Create (global::Com.Ralvato.Sdk.Flow.IAction1 source)
		{
			// Static factory. The IAction1 callback is passed by its JNI handle, and Java decides
			// when to invoke it. KeepAlive below covers only this call, not later invocations.
			const string __id = "create.(Lcom/ralvato/sdk/flow/Action1;)Lcom/ralvato/sdk/flow/Flow;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a Java null. A non-null source must derive from Java.Lang.Object,
				// or the cast throws.
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='distinct' and count(parameter)=0]"
		[Register ("distinct", "()Lcom/ralvato/sdk/flow/Flow;", "")]
		public unsafe global::Com.Ralvato.Sdk.Flow.Flow Distinct ()
		{
			// This overload takes no arguments, so a null argument pointer is passed and no
			// try/finally is needed, because no managed object has to be kept alive.
			const string __id = "distinct.()Lcom/ralvato/sdk/flow/Flow;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='distinct' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.flow.Function1']]"
		[Register ("distinct", "(Lcom/ralvato/sdk/flow/Function1;)Lcom/ralvato/sdk/flow/Flow;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"K"})]
		public unsafe global::Com.Ralvato.Sdk.Flow.Flow Distinct (global::Com.Ralvato.Sdk.Flow.IFunction1 keySelector)
		{
			// K exists only on the Java side. keySelector reaches Java as an untyped Function1
			// handle, and the keys it returns are never seen by managed code here.
			const string __id = "distinct.(Lcom/ralvato/sdk/flow/Function1;)Lcom/ralvato/sdk/flow/Flow;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast on this line throws InvalidCastException for any IFunction1
				// implementation that is not a Java.Lang.Object.
				__args [0] = new JniArgumentValue ((keySelector == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keySelector).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (keySelector);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='distinctUntilChanged' and count(parameter)=0]"
		[Register ("distinctUntilChanged", "()Lcom/ralvato/sdk/flow/Flow;", "")]
		public unsafe global::Com.Ralvato.Sdk.Flow.Flow DistinctUntilChanged ()
		{
			// Same no-argument pattern as Distinct(): nonvirtual call, null argument pointer,
			// result wrapped with TransferLocalRef.
			const string __id = "distinctUntilChanged.()Lcom/ralvato/sdk/flow/Flow;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='distinctUntilChanged' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.flow.Function1']]"
		[Register ("distinctUntilChanged", "(Lcom/ralvato/sdk/flow/Function1;)Lcom/ralvato/sdk/flow/Flow;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"K"})]
		public unsafe global::Com.Ralvato.Sdk.Flow.Flow DistinctUntilChanged (global::Com.Ralvato.Sdk.Flow.IFunction1 keySelector)
		{
			// Same shape as Distinct(keySelector), but it calls the Java method
			// distinctUntilChanged. Its id string differs only in the method name, so a typo here
			// would fail at lookup time, not at compile time.
			const string __id = "distinctUntilChanged.(Lcom/ralvato/sdk/flow/Function1;)Lcom/ralvato/sdk/flow/Flow;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((keySelector == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keySelector).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (keySelector);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='doOnComplete' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.flow.Action0']]"
		[Register ("doOnComplete", "(Lcom/ralvato/sdk/flow/Action0;)Lcom/ralvato/sdk/flow/Flow;", "")]
		public unsafe global::Com.Ralvato.Sdk.Flow.Flow DoOnComplete (global::Com.Ralvato.Sdk.Flow.IAction0 onComplete)
		{
			// The IAction0 callback goes to Java by handle. Once the call returns, its lifetime
			// depends on Java still referencing it, not on this method.
			const string __id = "doOnComplete.(Lcom/ralvato/sdk/flow/Action0;)Lcom/ralvato/sdk/flow/Flow;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((onComplete == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onComplete).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (onComplete);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='doOnError' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.flow.Action1']]"
		[Register ("doOnError", "(Lcom/ralvato/sdk/flow/Action1;)Lcom/ralvato/sdk/flow/Flow;", "")]
		public unsafe global::Com.Ralvato.Sdk.Flow.Flow DoOnError (global::Com.Ralvato.Sdk.Flow.IAction1 onError)
		{
			// onError uses IAction1, the same interface as doOnNext. Only the id string decides
			// which Java method receives the callback.
			const string __id = "doOnError.(Lcom/ralvato/sdk/flow/Action1;)Lcom/ralvato/sdk/flow/Flow;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((onError == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onError).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (onError);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='doOnNext' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.flow.Action1']]"
		[Register ("doOnNext", "(Lcom/ralvato/sdk/flow/Action1;)Lcom/ralvato/sdk/flow/Flow;", "")]
		public unsafe global::Com.Ralvato.Sdk.Flow.Flow DoOnNext (global::Com.Ralvato.Sdk.Flow.IAction1 onNext)
		{
			// Passes onNext by handle to the Java doOnNext and wraps the Flow it returns.
			const string __id = "doOnNext.(Lcom/ralvato/sdk/flow/Action1;)Lcom/ralvato/sdk/flow/Flow;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((onNext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onNext).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (onNext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='doOnSubscribe' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.flow.Action1']]"
		[Register ("doOnSubscribe", "(Lcom/ralvato/sdk/flow/Action1;)Lcom/ralvato/sdk/flow/Flow;", "")]
		public unsafe global::Com.Ralvato.Sdk.Flow.Flow DoOnSubscribe (global::Com.Ralvato.Sdk.Flow.IAction1 onSubscribe)
		{
			// Passes onSubscribe by handle to the Java doOnSubscribe. The Java side decides what
			// object the callback receives.
			const string __id = "doOnSubscribe.(Lcom/ralvato/sdk/flow/Action1;)Lcom/ralvato/sdk/flow/Flow;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((onSubscribe == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onSubscribe).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (onSubscribe);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='doOnTerminate' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.flow.Action0']]"
		[Register ("doOnTerminate", "(Lcom/ralvato/sdk/flow/Action0;)Lcom/ralvato/sdk/flow/Flow;", "")]
		public unsafe global::Com.Ralvato.Sdk.Flow.Flow DoOnTerminate (global::Com.Ralvato.Sdk.Flow.IAction0 onTerminate)
		{
			// Passes an IAction0 to the Java doOnTerminate. A null onTerminate is sent as Java
			// null without any check here.
			const string __id = "doOnTerminate.(Lcom/ralvato/sdk/flow/Action0;)Lcom/ralvato/sdk/flow/Flow;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((onTerminate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onTerminate).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (onTerminate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='empty' and count(parameter)=0]"
		[Register ("empty", "()Lcom/ralvato/sdk/flow/Flow;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe static global::Com.Ralvato.Sdk.Flow.Flow Empty ()
		{
			// Static call with a null argument pointer, matching the empty parameter list in the
			// "()" signature.
			const string __id = "empty.()Lcom/ralvato/sdk/flow/Flow;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='error' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("error", "(Ljava/lang/Throwable;)Lcom/ralvato/sdk/flow/Flow;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe static global::Com.Ralvato.Sdk.Flow.Flow Error (global::Java.Lang.Throwable error)
		{
			// Throwable already derives from Java.Lang.Object, so its Handle is read directly with
			// no cast.
			const string __id = "error.(Ljava/lang/Throwable;)Lcom/ralvato/sdk/flow/Flow;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null error reaches Java as a null Throwable. Rejecting it, if at all, happens
				// on the Java side.
				__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : error.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (error);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='error' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.Callable']]"
		[Register ("error", "(Ljava/util/concurrent/Callable;)Lcom/ralvato/sdk/flow/Flow;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe static global::Com.Ralvato.Sdk.Flow.Flow Error (global::Java.Util.Concurrent.ICallable producer)
		{
			// Overloads Error(Throwable). A bare null literal is ambiguous between the two in C#,
			// since neither parameter type converts to the other, so callers must cast null to
			// pick one.
			const string __id = "error.(Ljava/util/concurrent/Callable;)Lcom/ralvato/sdk/flow/Flow;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((producer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) producer).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (producer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='filter' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.flow.Predicate1']]"
		[Register ("filter", "(Lcom/ralvato/sdk/flow/Predicate1;)Lcom/ralvato/sdk/flow/Flow;", "")]
		public unsafe global::Com.Ralvato.Sdk.Flow.Flow Filter (global::Com.Ralvato.Sdk.Flow.IPredicate1 predicate)
		{
			// Passes the predicate by handle to the Java filter. Every test of an element runs in
			// Java through that handle.
			const string __id = "filter.(Lcom/ralvato/sdk/flow/Predicate1;)Lcom/ralvato/sdk/flow/Flow;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((predicate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) predicate).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (predicate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='flatMap' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.flow.Function1']]"
		[Register ("flatMap", "(Lcom/ralvato/sdk/flow/Function1;)Lcom/ralvato/sdk/flow/Flow;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"U"})]
		public unsafe global::Com.Ralvato.Sdk.Flow.Flow FlatMap (global::Com.Ralvato.Sdk.Flow.IFunction1 mapper)
		{
			// U is the Java result type of mapper. Managed code sees the returned Flow untyped
			// either way.
			const string __id = "flatMap.(Lcom/ralvato/sdk/flow/Function1;)Lcom/ralvato/sdk/flow/Flow;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((mapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mapper).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (mapper);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='fromAction' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.flow.Action0']]"
		[Register ("fromAction", "(Lcom/ralvato/sdk/flow/Action0;)Lcom/ralvato/sdk/flow/Flow;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe static global::Com.Ralvato.Sdk.Flow.Flow FromAction (global::Com.Ralvato.Sdk.Flow.IAction0 action)
		{
			// Static factory taking an IAction0 by handle. The action's lifetime after this call
			// rests on Java's reference to it.
			const string __id = "fromAction.(Lcom/ralvato/sdk/flow/Action0;)Lcom/ralvato/sdk/flow/Flow;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((action == null) ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (action);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='fromArray' and count(parameter)=1 and parameter[1][@type='java.lang.Object[]']]"
		[Register ("fromArray", "([Ljava/lang/Object;)Lcom/ralvato/sdk/flow/Flow;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe static global::Com.Ralvato.Sdk.Flow.Flow FromArray (global::Java.Lang.Object[] array)
		{
			// Unlike Just, this parameter is not params, so callers must build the array
			// themselves. The copy-in, copy-back and release steps are the same as in ConcatArray.
			const string __id = "fromArray.([Ljava/lang/Object;)Lcom/ralvato/sdk/flow/Flow;";
			IntPtr native_array = JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_array);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Skipped for a null array, so only a created Java array is copied back into array
				// and then deleted.
				if (array != null) {
					JNIEnv.CopyArray (native_array, array);
					JNIEnv.DeleteLocalRef (native_array);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='fromCallable' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.Callable']]"
		[Register ("fromCallable", "(Ljava/util/concurrent/Callable;)Lcom/ralvato/sdk/flow/Flow;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe static global::Com.Ralvato.Sdk.Flow.Flow FromCallable (global::Java.Util.Concurrent.ICallable producer)
		{
			// Static factory. The ICallable must be a Java.Lang.Object subclass for the cast to
			// succeed.
			const string __id = "fromCallable.(Ljava/util/concurrent/Callable;)Lcom/ralvato/sdk/flow/Flow;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((producer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) producer).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (producer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='fromIterable' and count(parameter)=1 and parameter[1][@type='java.lang.Iterable']]"
		[Register ("fromIterable", "(Ljava/lang/Iterable;)Lcom/ralvato/sdk/flow/Flow;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe static global::Com.Ralvato.Sdk.Flow.Flow FromIterable (global::Java.Lang.IIterable iterable)
		{
			// Only the IIterable's handle is passed, so Java walks its own view of the collection
			// and no managed copy is made here.
			const string __id = "fromIterable.(Ljava/lang/Iterable;)Lcom/ralvato/sdk/flow/Flow;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((iterable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iterable).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (iterable);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='fromRunnable' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("fromRunnable", "(Ljava/lang/Runnable;)Lcom/ralvato/sdk/flow/Flow;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe static global::Com.Ralvato.Sdk.Flow.Flow FromRunnable (global::Java.Lang.IRunnable action)
		{
			// Takes java.lang.Runnable instead of Action0. The signature string must name that
			// type for the lookup to find the matching overload.
			const string __id = "fromRunnable.(Ljava/lang/Runnable;)Lcom/ralvato/sdk/flow/Flow;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((action == null) ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (action);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='just' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
		[Register ("just", "([Ljava/lang/Object;)Lcom/ralvato/sdk/flow/Flow;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe static global::Com.Ralvato.Sdk.Flow.Flow Just (params global::Java.Lang.Object[] values)
		{
			// Worked cases: Just(x) sends a one-element Java array, Just() sends a zero-length
			// one, and Just(null) passes a null array rather than an array holding one null
			// element.
			const string __id = "just.([Ljava/lang/Object;)Lcom/ralvato/sdk/flow/Flow;";
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_values);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The release and copy-back only run for a non-null values, since no Java array
				// was made from a null one.
				if (values != null) {
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				GC.KeepAlive (values);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='map' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.flow.Function1']]"
		[Register ("map", "(Lcom/ralvato/sdk/flow/Function1;)Lcom/ralvato/sdk/flow/Flow;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"U"})]
		public unsafe global::Com.Ralvato.Sdk.Flow.Flow Map (global::Com.Ralvato.Sdk.Flow.IFunction1 mapper)
		{
			// Same call shape as FlatMap, but it targets the Java map method. The two differ only
			// in the id string.
			const string __id = "map.(Lcom/ralvato/sdk/flow/Function1;)Lcom/ralvato/sdk/flow/Flow;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((mapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mapper).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (mapper);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='maybe' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.Callable']]"
		[Register ("maybe", "(Ljava/util/concurrent/Callable;)Lcom/ralvato/sdk/flow/Flow;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe static global::Com.Ralvato.Sdk.Flow.Flow Maybe (global::Java.Util.Concurrent.ICallable producer)
		{
			// Static factory. producer is passed by handle and is kept alive only for the length
			// of this call.
			const string __id = "maybe.(Ljava/util/concurrent/Callable;)Lcom/ralvato/sdk/flow/Flow;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((producer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) producer).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (producer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='observeOn' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.Executor']]"
		[Register ("observeOn", "(Ljava/util/concurrent/Executor;)Lcom/ralvato/sdk/flow/Flow;", "")]
		public unsafe global::Com.Ralvato.Sdk.Flow.Flow ObserveOn (global::Java.Util.Concurrent.IExecutor executor)
		{
			// The executor must be a Java-backed IExecutor; a plain managed implementation fails
			// the cast.
			const string __id = "observeOn.(Ljava/util/concurrent/Executor;)Lcom/ralvato/sdk/flow/Flow;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (executor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='replay' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("replay", "(J)Lcom/ralvato/sdk/flow/Flow;", "")]
		public unsafe global::Com.Ralvato.Sdk.Flow.Flow Replay (long capacity)
		{
			// capacity is passed as a JNI long with no range check here; for example, 0 or -1
			// reaches Java unchanged. No try/finally is needed, because no managed object must be
			// kept alive.
			const string __id = "replay.(J)Lcom/ralvato/sdk/flow/Flow;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (capacity);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='singleOrEmpty' and count(parameter)=0]"
		[Register ("singleOrEmpty", "()Lcom/ralvato/sdk/flow/Flow;", "")]
		public unsafe global::Com.Ralvato.Sdk.Flow.Flow SingleOrEmpty ()
		{
			// No-argument nonvirtual call. The Flow it returns is a new wrapper lookup on the Java
			// result, and this object is not changed on the managed side.
			const string __id = "singleOrEmpty.()Lcom/ralvato/sdk/flow/Flow;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		// Cached native callback for StartWith. It stays null until
		// GetStartWith_Ljava_lang_Object_Handler first runs.
		static Delegate cb_startWith_Ljava_lang_Object_;
#pragma warning restore 0169

		// Named in StartWith's Register attribute. It is requested when Java natives are bound for
		// a managed type that overrides StartWith, and it returns the same delegate on later
		// calls.
		static Delegate GetStartWith_Ljava_lang_Object_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static method so a managed exception
			// thrown inside it is handled at the JNI boundary rather than unwinding through Java
			// frames.
			if (cb_startWith_Ljava_lang_Object_ == null)
				cb_startWith_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_StartWith_Ljava_lang_Object_);
			return cb_startWith_Ljava_lang_Object_;
		}

		// Entry point Java calls for startWith. It turns the raw handles into managed objects,
		// dispatches to the virtual StartWith, and hands the result back as a JNI handle.
		static IntPtr n_StartWith_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_initialValue)
		{
			// DoNotTransfer, because the references passed into a native method stay owned by the
			// JNI frame and must not be released by the wrappers.
			global::Com.Ralvato.Sdk.Flow.Flow __this = global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object initialValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_initialValue, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual StartWith lets a managed override run. ToLocalJniHandle gives
			// Java a new local reference for the returned Flow.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.StartWith (initialValue));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='startWith' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("startWith", "(Ljava/lang/Object;)Lcom/ralvato/sdk/flow/Flow;", "GetStartWith_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Ralvato.Sdk.Flow.Flow StartWith (global::Java.Lang.Object initialValue)
		{
			// The only instance method here that uses virtual dispatch, so a Java or managed
			// override of startWith is honoured.
			const string __id = "startWith.(Ljava/lang/Object;)Lcom/ralvato/sdk/flow/Flow;";
			// Makes a new local reference for initialValue instead of reading Handle, so this
			// method owns that reference and must delete it in finally.
			IntPtr native_initialValue = JNIEnv.ToLocalJniHandle (initialValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_initialValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the local reference created above, whether the call succeeded or threw.
				JNIEnv.DeleteLocalRef (native_initialValue);
				GC.KeepAlive (initialValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='subscribe' and count(parameter)=0]"
		[Register ("subscribe", "()Lcom/ralvato/sdk/util/Disposable;", "")]
		public unsafe global::Com.Ralvato.Sdk.Util.IDisposable Subscribe ()
		{
			// The return type is Com.Ralvato.Sdk.Util.IDisposable, which wraps the Java Disposable
			// and is a different type from System.IDisposable.
			const string __id = "subscribe.()Lcom/ralvato/sdk/util/Disposable;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Util.IDisposable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='subscribe' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.flow.Action1']]"
		[Register ("subscribe", "(Lcom/ralvato/sdk/flow/Action1;)Lcom/ralvato/sdk/util/Disposable;", "")]
		public unsafe global::Com.Ralvato.Sdk.Util.IDisposable Subscribe (global::Com.Ralvato.Sdk.Flow.IAction1 onNext)
		{
			// Subscribes with only an onNext callback and returns the Java Disposable, wrapped
			// with TransferLocalRef.
			const string __id = "subscribe.(Lcom/ralvato/sdk/flow/Action1;)Lcom/ralvato/sdk/util/Disposable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((onNext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onNext).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Util.IDisposable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (onNext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='subscribe' and count(parameter)=2 and parameter[1][@type='com.ralvato.sdk.flow.Action1'] and parameter[2][@type='com.ralvato.sdk.flow.Action0']]"
		[Register ("subscribe", "(Lcom/ralvato/sdk/flow/Action1;Lcom/ralvato/sdk/flow/Action0;)Lcom/ralvato/sdk/util/Disposable;", "")]
		public unsafe global::Com.Ralvato.Sdk.Util.IDisposable Subscribe (global::Com.Ralvato.Sdk.Flow.IAction1 onNext, global::Com.Ralvato.Sdk.Flow.IAction0 onComplete)
		{
			// Overloads Subscribe(onNext, onError), which also takes two arguments. Passing a bare
			// null as the second argument is ambiguous between IAction0 and IAction1, so it must
			// be cast.
			const string __id = "subscribe.(Lcom/ralvato/sdk/flow/Action1;Lcom/ralvato/sdk/flow/Action0;)Lcom/ralvato/sdk/util/Disposable;";
			try {
				// Two argument slots, in the order of the JNI signature: onNext first, then
				// onComplete.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((onNext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onNext).Handle);
				__args [1] = new JniArgumentValue ((onComplete == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onComplete).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Util.IDisposable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (onNext);
				GC.KeepAlive (onComplete);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='subscribe' and count(parameter)=2 and parameter[1][@type='com.ralvato.sdk.flow.Action1'] and parameter[2][@type='com.ralvato.sdk.flow.Action1']]"
		[Register ("subscribe", "(Lcom/ralvato/sdk/flow/Action1;Lcom/ralvato/sdk/flow/Action1;)Lcom/ralvato/sdk/util/Disposable;", "")]
		public unsafe global::Com.Ralvato.Sdk.Util.IDisposable Subscribe (global::Com.Ralvato.Sdk.Flow.IAction1 onNext, global::Com.Ralvato.Sdk.Flow.IAction1 onError)
		{
			// Here the second callback is an IAction1 mapped to onError. Only the static type of
			// the second argument selects this overload over the onComplete one.
			const string __id = "subscribe.(Lcom/ralvato/sdk/flow/Action1;Lcom/ralvato/sdk/flow/Action1;)Lcom/ralvato/sdk/util/Disposable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((onNext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onNext).Handle);
				__args [1] = new JniArgumentValue ((onError == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onError).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Util.IDisposable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (onNext);
				GC.KeepAlive (onError);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='subscribe' and count(parameter)=3 and parameter[1][@type='com.ralvato.sdk.flow.Action1'] and parameter[2][@type='com.ralvato.sdk.flow.Action1'] and parameter[3][@type='com.ralvato.sdk.flow.Action0']]"
		[Register ("subscribe", "(Lcom/ralvato/sdk/flow/Action1;Lcom/ralvato/sdk/flow/Action1;Lcom/ralvato/sdk/flow/Action0;)Lcom/ralvato/sdk/util/Disposable;", "")]
		public unsafe global::Com.Ralvato.Sdk.Util.IDisposable Subscribe (global::Com.Ralvato.Sdk.Flow.IAction1 onNext, global::Com.Ralvato.Sdk.Flow.IAction1 onError, global::Com.Ralvato.Sdk.Flow.IAction0 onComplete)
		{
			// Three slots, filled in the signature's order: onNext, onError, onComplete. Swapping
			// these lines would hand Java the wrong callback in each position.
			const string __id = "subscribe.(Lcom/ralvato/sdk/flow/Action1;Lcom/ralvato/sdk/flow/Action1;Lcom/ralvato/sdk/flow/Action0;)Lcom/ralvato/sdk/util/Disposable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((onNext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onNext).Handle);
				__args [1] = new JniArgumentValue ((onError == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onError).Handle);
				__args [2] = new JniArgumentValue ((onComplete == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onComplete).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Util.IDisposable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (onNext);
				GC.KeepAlive (onError);
				GC.KeepAlive (onComplete);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='subscribe' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.flow.Subscriber']]"
		[Register ("subscribe", "(Lcom/ralvato/sdk/flow/Subscriber;)V", "")]
		public unsafe void Subscribe (global::Com.Ralvato.Sdk.Flow.ISubscriber s)
		{
			// Unlike the other Subscribe overloads, this one maps to a Java method returning void,
			// so nothing is handed back to cancel with. SubscribeWith is the variant that returns
			// a Disposable.
			const string __id = "subscribe.(Lcom/ralvato/sdk/flow/Subscriber;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((s == null) ? IntPtr.Zero : ((global::Java.Lang.Object) s).Handle);
				// A void call, so there is no result reference to wrap or release.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (s);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='subscribeOn' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.Executor']]"
		[Register ("subscribeOn", "(Ljava/util/concurrent/Executor;)Lcom/ralvato/sdk/flow/Flow;", "")]
		public unsafe global::Com.Ralvato.Sdk.Flow.Flow SubscribeOn (global::Java.Util.Concurrent.IExecutor executor)
		{
			// Same shape as ObserveOn but calls the Java subscribeOn. The executor is passed by
			// handle and must derive from Java.Lang.Object.
			const string __id = "subscribeOn.(Ljava/util/concurrent/Executor;)Lcom/ralvato/sdk/flow/Flow;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (executor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='subscribeWith' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.flow.Subscriber']]"
		[Register ("subscribeWith", "(Lcom/ralvato/sdk/flow/Subscriber;)Lcom/ralvato/sdk/util/Disposable;", "")]
		public unsafe global::Com.Ralvato.Sdk.Util.IDisposable SubscribeWith (global::Com.Ralvato.Sdk.Flow.ISubscriber s)
		{
			// Passes the same ISubscriber handle as Subscribe(ISubscriber) does, but the Java
			// subscribeWith returns a Disposable, which is wrapped here.
			const string __id = "subscribeWith.(Lcom/ralvato/sdk/flow/Subscriber;)Lcom/ralvato/sdk/util/Disposable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((s == null) ? IntPtr.Zero : ((global::Java.Lang.Object) s).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Util.IDisposable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (s);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='switchIfEmpty' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.Callable']]"
		[Register ("switchIfEmpty", "(Ljava/util/concurrent/Callable;)Lcom/ralvato/sdk/flow/Flow;", "")]
		public unsafe global::Com.Ralvato.Sdk.Flow.Flow SwitchIfEmpty (global::Java.Util.Concurrent.ICallable producer)
		{
			// producer is a Callable passed by handle. The wrapper does not call it; any call to
			// it happens in Java.
			const string __id = "switchIfEmpty.(Ljava/util/concurrent/Callable;)Lcom/ralvato/sdk/flow/Flow;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((producer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) producer).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (producer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='switchIfError' and count(parameter)=1 and parameter[1][@type='com.ralvato.sdk.flow.Function1']]"
		[Register ("switchIfError", "(Lcom/ralvato/sdk/flow/Function1;)Lcom/ralvato/sdk/flow/Flow;", "")]
		public unsafe global::Com.Ralvato.Sdk.Flow.Flow SwitchIfError (global::Com.Ralvato.Sdk.Flow.IFunction1 mapper)
		{
			// mapper is an IFunction1 passed by handle to the Java switchIfError, and the Flow it
			// returns is wrapped.
			const string __id = "switchIfError.(Lcom/ralvato/sdk/flow/Function1;)Lcom/ralvato/sdk/flow/Flow;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((mapper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mapper).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.Flow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (mapper);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralvato.sdk.flow']/class[@name='Flow']/method[@name='test' and count(parameter)=0]"
		[Register ("test", "()Lcom/ralvato/sdk/flow/FlowTest;", "")]
		public unsafe global::Com.Ralvato.Sdk.Flow.FlowTest Test ()
		{
			// Returns the Java FlowTest object as a FlowTest wrapper. TransferLocalRef releases
			// the local reference once the wrapper holds it.
			const string __id = "test.()Lcom/ralvato/sdk/flow/FlowTest;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Ralvato.Sdk.Flow.FlowTest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
