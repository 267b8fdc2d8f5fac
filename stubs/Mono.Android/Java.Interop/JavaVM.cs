// Stand-in for the JVM: Java objects are handles in an in-process table; Java classes a job needs are written in C# here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Java.Interop {
	public static partial class JavaVM {
		/// <summary>One Java object: its class, its managed peer, the data it carries and its fields.</summary>
		public sealed class Entry {
			public string ClassName;
			public IJavaPeerable Peer;
			public object Value;
			public readonly Dictionary<string, object> Fields = new Dictionary<string, object> ();
		}

		/// <summary>A Java method written in C#: self is zero for a static method.</summary>
		public delegate object JavaMethod (IntPtr self, JniArgumentValue [] args);

		static readonly object sync = new object ();
		static readonly Dictionary<IntPtr, Entry> objects = new Dictionary<IntPtr, Entry> ();
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<string, JavaMethod> methods = new Dictionary<string, JavaMethod> ();
		static readonly Dictionary<(Type, string), MethodInfo> managedMethods = new Dictionary<(Type, string), MethodInfo> ();
		static readonly Dictionary<string, IntPtr> memberIds = new Dictionary<string, IntPtr> ();
		static readonly List<string> memberNames = new List<string> ();
		static Dictionary<string, List<Type>> typesByName;
		static int scannedAssemblies;
		static long last = 0x1000;

		public static IntPtr NewObject (string className, object value = null)
		{
			lock (sync) {
				var handle = new IntPtr (++last);
				objects [handle] = new Entry { ClassName = className, Value = value };
				return handle;
			}
		}

		public static Entry Get (IntPtr handle)
		{
			lock (sync)
				return objects.TryGetValue (handle, out var e) ? e : null;
		}

		public static IntPtr FindClass (string name)
		{
			lock (sync) {
				if (!classes.TryGetValue (name, out var h))
					classes [name] = h = NewObject ("java/lang/Class", name);
				return h;
			}
		}

		/// <summary>The JNI name of the class a class handle stands for.</summary>
		public static string ClassName (IntPtr classHandle) => Get (classHandle)?.Value as string;

		/// <summary>Makes peer the managed side of handle (the first peer stays).</summary>
		public static void Attach (IntPtr handle, IJavaPeerable peer)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (sync) {
				if (!objects.TryGetValue (handle, out var e))
					objects [handle] = e = new Entry { ClassName = JniNameOf (peer.GetType ()) };
				if (e.Peer == null)
					e.Peer = peer;
			}
		}

		public static void Detach (IntPtr handle, IJavaPeerable peer)
		{
			var e = Get (handle);
			if (e != null && e.Peer == peer)
				e.Peer = null;
		}

		/// <summary>The Java class name a managed type binds to: its own or its nearest bound base type's.</summary>
		public static string JniNameOf (Type type)
		{
			for (var t = type; t != null; t = t.BaseType) {
				var r = t.GetCustomAttribute<Android.Runtime.RegisterAttribute> (false);
				if (r != null)
					return r.Name;
			}
			return "java/lang/Object";
		}

		/// <summary>The managed peer of handle, or a new wrapper of target's type (or the bound type of its Java class).</summary>
		public static object GetObject (IntPtr handle, Type target)
		{
			if (handle == IntPtr.Zero)
				return null;
			var e = Get (handle);
			if (e?.Peer != null && target.IsInstanceOfType (e.Peer))
				return e.Peer;
			var type = (e == null ? null : TypesOf (e.ClassName).FirstOrDefault (t => target.IsAssignableFrom (t) && !t.IsAbstract && !t.IsInterface)) ?? target;
			if (type.IsInterface || type.IsAbstract)
				type = type.Assembly.GetType (type.FullName + "Invoker") ?? throw new InvalidCastException ($"No invoker for {type}");
			if (type.IsGenericTypeDefinition)
				type = type.MakeGenericType (typeof (object));
			return Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					new object [] { handle, Android.Runtime.JniHandleOwnership.DoNotTransfer }, null);
		}

		static List<Type> TypesOf (string jniName)
		{
			lock (sync) {
				var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
				if (typesByName == null || (scannedAssemblies != assemblies.Length && !typesByName.ContainsKey (jniName))) {
					typesByName = new Dictionary<string, List<Type>> ();
					foreach (var a in assemblies) {
						Type [] types;
						try { types = a.GetTypes (); } catch (ReflectionTypeLoadException ex) { types = ex.Types.Where (t => t != null).ToArray (); }
						foreach (var t in types) {
							var r = t.GetCustomAttribute<Android.Runtime.RegisterAttribute> (false);
							if (r == null || r.Name.Contains ('.'))
								continue;
							if (!typesByName.TryGetValue (r.Name, out var list))
								typesByName [r.Name] = list = new List<Type> ();
							list.Add (t);
						}
					}
					scannedAssemblies = assemblies.Length;
				}
				return typesByName.TryGetValue (jniName, out var l) ? l : new List<Type> ();
			}
		}

		public static void Register (string className, string encodedMember, JavaMethod method)
		{
			lock (sync)
				methods [className + " " + encodedMember] = method;
		}

		static JavaMethod Find (string className, string encodedMember)
		{
			lock (sync)
				return methods.TryGetValue (className + " " + encodedMember, out var m) ? m : null;
		}

		/// <summary>Runs a Java method: the C# one written for the object's class or the declaring class; else, for a
		/// call from the Java side (reachManaged), the C# peer's own code; else the plain answer (null).</summary>
		public static unsafe object Invoke (string className, string encodedMember, IntPtr self, JniArgumentValue* parameters, bool reachManaged = false)
		{
			var own = self == IntPtr.Zero ? null : Get (self)?.ClassName;
			var m = (own == null ? null : Find (own, encodedMember)) ?? Find (className, encodedMember);
			var args = new JniArgumentValue [parameters == null ? 0 : ParameterCount (encodedMember)];
			for (int i = 0; i < args.Length; i++)
				args [i] = parameters [i];
			if (m != null)
				return m (self, args);
			var peer = self == IntPtr.Zero || !reachManaged ? null : Get (self)?.Peer;
			return peer == null ? null : CallManaged (peer, encodedMember, args);
		}

		/// <summary>A Java call on an object made in C# reaches the C# code that overrides or implements the
		/// bound member (as a Java callable wrapper does); members only the bound Java class has give null.</summary>
		static object CallManaged (IJavaPeerable peer, string encodedMember, JniArgumentValue [] args)
		{
			var type = peer.GetType ();
			MethodInfo target;
			lock (sync)
				if (!managedMethods.TryGetValue ((type, encodedMember), out target))
					managedMethods [(type, encodedMember)] = target = FindManaged (type, encodedMember);
			if (target == null)
				return null;
			var ps = target.GetParameters ();
			var values = new object [ps.Length];
			for (int i = 0; i < ps.Length; i++)
				values [i] = FromArgument (args [i], ps [i].ParameterType);
			var result = target.Invoke (peer, values);
			return result is string s ? Android.Runtime.JNIEnv.NewString (s) : result is Enum e ? Convert.ToInt32 (e) : result;
		}

		static MethodInfo FindManaged (Type type, string encodedMember)
		{
			int dot = encodedMember.IndexOf ('.');
			string name = encodedMember.Substring (0, dot), signature = encodedMember.Substring (dot + 1);
			foreach (var declared in type.GetInterfaces ().Append (type).SelectMany (t => t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))) {
				var r = (Android.Runtime.RegisterAttribute) Attribute.GetCustomAttribute (declared, typeof (Android.Runtime.RegisterAttribute), true);
				if (r == null || r.Name != name || r.Signature != signature)
					continue;
				var target = declared.DeclaringType.IsInterface ? type.GetInterfaceMap (declared.DeclaringType).TargetMethods
						[Array.IndexOf (type.GetInterfaceMap (declared.DeclaringType).InterfaceMethods, declared)] : declared;
				return target.DeclaringType.GetCustomAttribute<Android.Runtime.RegisterAttribute> (false)?.DoNotGenerateAcw == true ? null : target;
			}
			return null;
		}

		static object FromArgument (JniArgumentValue a, Type type)
		{
			if (type == typeof (bool)) return a.Z;
			if (type == typeof (sbyte)) return a.B;
			if (type == typeof (char)) return a.C;
			if (type == typeof (short)) return a.S;
			if (type == typeof (int)) return a.I;
			if (type == typeof (long)) return a.J;
			if (type == typeof (float)) return a.F;
			if (type == typeof (double)) return a.D;
			if (type.IsEnum) return Enum.ToObject (type, a.I);
			if (type == typeof (string)) return Android.Runtime.JNIEnv.GetString (a.L, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return GetObject (a.L, type);
		}

		static int ParameterCount (string encodedMember)
		{
			int n = 0, i = encodedMember.IndexOf ('(') + 1;
			while (i > 0 && i < encodedMember.Length && encodedMember [i] != ')') {
				while (encodedMember [i] == '[')
					i++;
				if (encodedMember [i] == 'L')
					i = encodedMember.IndexOf (';', i);
				i++;
				n++;
			}
			return n;
		}

		/// <summary>A method id for JNIEnv.GetMethodID: the "name.signature" it stands for.</summary>
		public static IntPtr MemberId (string encodedMember)
		{
			lock (sync) {
				if (!memberIds.TryGetValue (encodedMember, out var id)) {
					memberNames.Add (encodedMember);
					memberIds [encodedMember] = id = new IntPtr (memberNames.Count);
				}
				return id;
			}
		}

		public static string MemberName (IntPtr id)
		{
			lock (sync)
				return memberNames [(int) id - 1];
		}

		/// <summary>A Java method's result as a handle: handles, peers and strings become handles.</summary>
		public static IntPtr ToHandle (object value)
		{
			switch (value) {
			case null: return IntPtr.Zero;
			case IntPtr h: return h;
			case JniObjectReference r: return r.Handle;
			case IJavaPeerable p: return p.PeerReference.Handle;
			case string s: return Android.Runtime.JNIEnv.NewString (s);
			default: throw new ArgumentException ($"Not a Java object: {value}");
			}
		}

		public static T ToValue<T> (object value) where T : struct => value == null ? default : (T) value;
	}
}
