// Stand-in for Mono.Android / the JVM: a bound class's instance fields, kept on the object in JavaVM's table.
using System;

namespace Java.Interop {
	public sealed partial class JniInstanceFields {
		readonly JniPeerMembers members;

		internal JniInstanceFields (JniPeerMembers members)
		{
			this.members = members;
		}

		static object Get (string encodedMember, IJavaPeerable self)
		{
			var e = JavaVM.Get (self.PeerReference.Handle);
			lock (e.Fields)
				return e.Fields.TryGetValue (encodedMember, out var v) ? v : null;
		}

		static void Set (string encodedMember, IJavaPeerable self, object value)
		{
			var e = JavaVM.Get (self.PeerReference.Handle);
			lock (e.Fields)
				e.Fields [encodedMember] = value;
		}

		public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => new JniObjectReference (JavaVM.ToHandle (Get (encodedMember, self)), JniObjectReferenceType.Local);
		public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => Set (encodedMember, self, value.Handle);
		public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => JavaVM.ToValue<bool> (Get (encodedMember, self));
		public void SetValue (string encodedMember, IJavaPeerable self, bool value) => Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, sbyte value) => Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, char value) => Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, short value) => Set (encodedMember, self, value);
		public int GetInt32Value (string encodedMember, IJavaPeerable self) => JavaVM.ToValue<int> (Get (encodedMember, self));
		public void SetValue (string encodedMember, IJavaPeerable self, int value) => Set (encodedMember, self, value);
		public long GetInt64Value (string encodedMember, IJavaPeerable self) => JavaVM.ToValue<long> (Get (encodedMember, self));
		public void SetValue (string encodedMember, IJavaPeerable self, long value) => Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, float value) => Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, double value) => Set (encodedMember, self, value);
	}
}
