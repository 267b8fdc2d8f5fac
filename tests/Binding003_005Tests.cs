using System;
using Android.Runtime;
using Com.Ralvato.Sdk.UB;
using Com.Zenmedex.Iab.Vast.Tags;
using Java.Interop;
using Xunit;

namespace Tests {
	/// <summary>Calls of parts 003 and 005 through their bindings: each test writes the Java side it
	/// needs (JavaVM.Register) and checks what reached it and what came back.</summary>
	public class Binding003_005Tests {
		[Fact]
		public void UbIdCreateReachesJavaAndAbstractIdAnswersThroughItsInvoker ()
		{
			const string cls = "com/ralvato/sdk/ub/UbId";
			string space = null, id = null;
			JavaVM.Register (cls, "create.(Ljava/lang/String;Ljava/lang/String;)Lcom/ralvato/sdk/ub/UbId;", (self, args) => {
				space = JNIEnv.GetString (args [0].L, JniHandleOwnership.DoNotTransfer);
				id = JNIEnv.GetString (args [1].L, JniHandleOwnership.DoNotTransfer);
				var h = JavaVM.NewObject (cls);
				JavaVM.Get (h).Fields ["adSpaceId"] = space;
				return h;
			});
			JavaVM.Register (cls, "adSpaceId.()Ljava/lang/String;", (self, args) => JavaVM.Get (self).Fields ["adSpaceId"]);

			UbId ubId = UbId.Create ("space-7", "id-1");

			Assert.Equal (("space-7", "id-1"), (space, id));
			Assert.Equal ("space-7", ubId.AdSpaceId ());
		}

		[Fact]
		public void VastParserParseVastPassesXmlAndWrapsTheReturnedTag ()
		{
			string xml = null;
			IntPtr tag = IntPtr.Zero;
			JavaVM.Register ("com/zenmedex/iab/vast/tags/VastParser", "parseVast.(Ljava/lang/String;)Lcom/zenmedex/iab/vast/tags/VastTag;", (self, args) => {
				xml = JNIEnv.GetString (args [0].L, JniHandleOwnership.DoNotTransfer);
				return tag = JavaVM.NewObject ("com/zenmedex/iab/vast/tags/VastTag");
			});
			JavaVM.Register ("com/zenmedex/iab/vast/tags/VastTag", "hasAd.()Z", (self, args) => self == tag);

			VastTag result = VastParser.ParseVast ("<VAST version=\"2.0\"/>");

			Assert.Equal ("<VAST version=\"2.0\"/>", xml);
			Assert.Equal (tag, result.Handle);
			Assert.True (result.HasAd);
		}
	}
}
