// Stand-in for Mono.Android / the JVM: a bound class's static methods, served by JavaVM (the plain answer when no C# side is written).
using System;

namespace Java.Interop {
	public sealed partial class JniStaticMethods {
		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		unsafe object Invoke (string encodedMember, JniArgumentValue* parameters)
		{
			return JavaVM.Invoke (members.JniPeerTypeName, encodedMember, IntPtr.Zero, parameters);
		}

		public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Invoke (encodedMember, parameters);
		public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => new JniObjectReference (JavaVM.ToHandle (Invoke (encodedMember, parameters)), JniObjectReferenceType.Local);
		public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => JavaVM.ToValue<bool> (Invoke (encodedMember, parameters));
		public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => JavaVM.ToValue<int> (Invoke (encodedMember, parameters));
	}
}
