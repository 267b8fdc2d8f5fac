// Stand-in for Mono.Android / the JVM: a bound class's instance methods, served by JavaVM (the plain answer when no C# side is written).
using System;

namespace Java.Interop {
	public sealed partial class JniInstanceMethods {
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JavaVM.NewObject (JavaVM.JniNameOf (declaringType)), JniObjectReferenceType.Local);
		}

		public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
			JavaVM.Invoke (members.JniPeerTypeName, "<init>." + constructorSignature, self.PeerReference.Handle, parameters);
		}

		unsafe object Invoke (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			return JavaVM.Invoke (members.JniPeerTypeName, encodedMember, self.PeerReference.Handle, parameters);
		}

		public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters);
		public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference (JavaVM.ToHandle (Invoke (encodedMember, self, parameters)), JniObjectReferenceType.Local);
		public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaVM.ToValue<bool> (Invoke (encodedMember, self, parameters));
		public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaVM.ToValue<int> (Invoke (encodedMember, self, parameters));
		public unsafe long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaVM.ToValue<long> (Invoke (encodedMember, self, parameters));
		public unsafe float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaVM.ToValue<float> (Invoke (encodedMember, self, parameters));
		public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters);
		public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference (JavaVM.ToHandle (Invoke (encodedMember, self, parameters)), JniObjectReferenceType.Local);
		public unsafe bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaVM.ToValue<bool> (Invoke (encodedMember, self, parameters));
		public unsafe double InvokeNonvirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaVM.ToValue<double> (Invoke (encodedMember, self, parameters));
		public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters);
		public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference (JavaVM.ToHandle (Invoke (encodedMember, self, parameters)), JniObjectReferenceType.Local);
		public unsafe sbyte InvokeAbstractSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaVM.ToValue<sbyte> (Invoke (encodedMember, self, parameters));
		public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaVM.ToValue<int> (Invoke (encodedMember, self, parameters));
		public unsafe long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaVM.ToValue<long> (Invoke (encodedMember, self, parameters));
	}
}
