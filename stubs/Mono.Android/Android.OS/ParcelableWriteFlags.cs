// Stand-in for Mono.Android: the flags of android.os.Parcelable.writeToParcel.
using System;

namespace Android.OS {
	[Flags]
	public enum ParcelableWriteFlags {
		None = 0,
		ReturnValue = 1,
	}
}
