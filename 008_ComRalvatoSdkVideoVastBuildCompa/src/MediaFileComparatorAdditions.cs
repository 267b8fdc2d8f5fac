/*
 * Adds an Object-based Compare that forwards to the typed overload, plus a public parameterless
 * constructor.
 */
using System;

namespace Com.Ralvato.Sdk.Video.Vast.Build.Compare {
    public partial class MediaFileComparator : Java.Lang.Object {
        public int Compare (Java.Lang.Object o1, Java.Lang.Object o2)
        {
            // A non-null argument of another type throws InvalidCastException here.
            return this.Compare ((MediaFileComparator) o1, (MediaFileComparator) o2);
        }

        public MediaFileComparator ()
        {
        }
    }
}
