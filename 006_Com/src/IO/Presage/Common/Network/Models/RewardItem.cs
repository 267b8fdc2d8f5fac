using System;
using Android.Runtime;

namespace IO.Presage.Common.Network.Models {

	[global::Android.Runtime.Register ("io/presage/common/network/models/RewardItem", DoNotGenerateAcw=true)]
	public class RewardItem : global::Java.Lang.Object {

		protected RewardItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
