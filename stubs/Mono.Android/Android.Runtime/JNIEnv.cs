// Stand-in for Mono.Android / the JVM: the JNI functions the bindings call, served in-process by Java.Interop.JavaVM.
using System;
using Java.Interop;

namespace Android.Runtime {
	public static partial class JNIEnv {
		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : JavaVM.NewObject ("java/lang/String", text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer) => JavaVM.Get (value)?.Value as string;

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteLocalRef (IntPtr jobject) { }
		public static void DeleteGlobalRef (IntPtr jobject) { }

		public static IntPtr GetObjectClass (IntPtr jobject) => JavaVM.FindClass (JavaVM.Get (jobject)?.ClassName ?? "java/lang/Object");
		public static string GetClassNameFromInstance (IntPtr jobject) => (JavaVM.Get (jobject)?.ClassName ?? "java/lang/Object").Replace ('/', '.');
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => obj != IntPtr.Zero;

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => JavaVM.MemberId (name + "." + signature);

		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] constructorParameters) => JavaVM.NewObject (jniClassName.Replace ('.', '/'));
		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue [] constructorParameters) => Call (instance, JavaVM.MemberId ("<init>." + signature), constructorParameters);

		static unsafe object Call (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var cls = JavaVM.Get (jobject)?.ClassName ?? "java/lang/Object";
			return JavaVM.Invoke (cls, JavaVM.MemberName (jmethod), jobject, (JniArgumentValue*) parms, true);
		}

		static unsafe object Call (IntPtr jobject, IntPtr jmethod, JValue [] parms)
		{
			fixed (JValue* p = parms)
				return Call (jobject, jmethod, p);
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Call (jobject, jmethod, parms);
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaVM.ToHandle (Call (jobject, jmethod, parms));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => JavaVM.ToHandle (Call (jobject, jmethod, parms));
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaVM.ToValue<bool> (Call (jobject, jmethod, parms));
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => JavaVM.ToValue<bool> (Call (jobject, jmethod, parms));
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaVM.ToValue<int> (Call (jobject, jmethod, parms));
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => JavaVM.ToValue<int> (Call (jobject, jmethod, parms));
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaVM.ToValue<long> (Call (jobject, jmethod, parms));
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => JavaVM.ToValue<long> (Call (jobject, jmethod, parms));

		/// <summary>Java arrays keep a managed copy of their elements.</summary>
		public static IntPtr NewArray<T> (T [] array) => array == null ? IntPtr.Zero : JavaVM.NewObject ("[" + typeof (T).Name, array.Clone ());

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (!(JavaVM.Get (array_ptr)?.Value is Array items))
				return null;
			var result = Array.CreateInstance (element_type ?? items.GetType ().GetElementType (), items.Length);
			for (int i = 0; i < items.Length; i++)
				result.SetValue (ToElement (items.GetValue (i), result.GetType ().GetElementType ()), i);
			return result;
		}

		public static T [] GetArray<T> (IntPtr array_ptr) => (T []) GetArray (array_ptr, JniHandleOwnership.DoNotTransfer, typeof (T));

		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			var items = (Array) JavaVM.Get (src).Value;
			for (int i = 0; i < dest.Length && i < items.Length; i++)
				dest [i] = (T) ToElement (items.GetValue (i), typeof (T));
		}

		public static void CopyArray<T> (T [] src, IntPtr dest)
		{
			var items = (Array) JavaVM.Get (dest).Value;
			for (int i = 0; i < src.Length && i < items.Length; i++)
				items.SetValue (src [i], i);
		}

		static object ToElement (object item, Type type)
		{
			if (item == null || type.IsInstanceOfType (item))
				return item;
			if (item is IJavaObject o)
				return type == typeof (string) ? GetString (o.Handle, JniHandleOwnership.DoNotTransfer) : JavaVM.GetObject (o.Handle, type);
			if (item is string s && !type.IsValueType)
				return JavaVM.GetObject (NewString (s), type);
			return Convert.ChangeType (item, type);
		}
	}
}
