// Stand-in for Mono.Android / the JVM: a bound class's static fields, kept on the class object in JavaVM's table.
using System;

namespace Java.Interop {
	public sealed partial class JniStaticFields {
		readonly JniPeerMembers members;

		internal JniStaticFields (JniPeerMembers members)
		{
			this.members = members;
		}

		object Get (string encodedMember)
		{
			var e = JavaVM.Get (members.JniPeerType.PeerReference.Handle);
			lock (e.Fields) {
				if (e.Fields.TryGetValue (encodedMember, out var v))
					return v;
				// A Java enum's constants are objects of its own class, each made once and named by its field.
				int dot = encodedMember.IndexOf ('.');
				if (typeof (Java.Lang.Enum).IsAssignableFrom (members.ManagedPeerType) && encodedMember.Substring (dot + 1) == "L" + members.JniPeerTypeName + ";")
					return e.Fields [encodedMember] = JavaVM.NewObject (members.JniPeerTypeName, encodedMember.Substring (0, dot));
				return null;
			}
		}

		void Set (string encodedMember, object value)
		{
			var e = JavaVM.Get (members.JniPeerType.PeerReference.Handle);
			lock (e.Fields)
				e.Fields [encodedMember] = value;
		}

		public JniObjectReference GetObjectValue (string encodedMember) => new JniObjectReference (JavaVM.ToHandle (Get (encodedMember)), JniObjectReferenceType.Local);
		public void SetValue (string encodedMember, JniObjectReference value) => Set (encodedMember, value.Handle);
		public bool GetBooleanValue (string encodedMember) => JavaVM.ToValue<bool> (Get (encodedMember));
		public void SetValue (string encodedMember, bool value) => Set (encodedMember, value);
		public void SetValue (string encodedMember, sbyte value) => Set (encodedMember, value);
		public void SetValue (string encodedMember, char value) => Set (encodedMember, value);
		public void SetValue (string encodedMember, short value) => Set (encodedMember, value);
		public int GetInt32Value (string encodedMember) => JavaVM.ToValue<int> (Get (encodedMember));
		public void SetValue (string encodedMember, int value) => Set (encodedMember, value);
		public long GetInt64Value (string encodedMember) => JavaVM.ToValue<long> (Get (encodedMember));
		public void SetValue (string encodedMember, long value) => Set (encodedMember, value);
		public void SetValue (string encodedMember, float value) => Set (encodedMember, value);
		public void SetValue (string encodedMember, double value) => Set (encodedMember, value);
	}
}
