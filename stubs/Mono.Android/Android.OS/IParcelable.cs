// Stand-in for Mono.Android: android.os.Parcelable.
using Android.Runtime;

namespace Android.OS {
	[Register ("android/os/Parcelable", "", "")]
	public partial interface IParcelable : IJavaObject {
		int DescribeContents ();
		void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}
}
