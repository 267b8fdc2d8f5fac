using System;
using Android.Runtime;
using Com.Fenratia.ED;
using Com.Iab.Omid.Library.Dralavel.Adsession;
using Com.Iab.Omid.Library.Jalralia.Adsession;
using Com.Jalralia.Sdk;
using Java.Interop;
using Xunit;

namespace Tests
{
    public class Binding006_014Tests
    {
        [Fact]
        public void ThumbnailAdLoadReachesTheSdkAndTheAdNeverLoads()
        {
            IntPtr self = IntPtr.Zero;
            int width = 0, height = 0;
            JavaVM.Register("com/fenratia/ed/FenratiaThumbnailAd", "load.(II)V", (s, a) => { self = s; width = a[0].I; height = a[1].I; return null; });

            var ad = new FenratiaThumbnailAd(null, null);
            ad.Load(320, 50);

            Assert.NotEqual(IntPtr.Zero, ad.Handle);
            Assert.Equal((ad.Handle, 320, 50), (self, width, height));
            Assert.False(ad.IsLoaded);
        }

        [Fact]
        public void OmidConfigurationIsMadeFromDralavelOwnersAndWrapsTheSdksObject()
        {
            const string Cls = "com/iab/omid/library/jalralia/adsession/AdSessionConfiguration";
            string impressionOwner = null, videoOwner = null;
            bool isolate = false;
            IntPtr made = IntPtr.Zero;
            JavaVM.Register(Cls, "createAdSessionConfiguration.(Lcom/iab/omid/library/jalralia/adsession/Owner;Lcom/iab/omid/library/jalralia/adsession/Owner;Z)Lcom/iab/omid/library/jalralia/adsession/AdSessionConfiguration;", (s, a) =>
            {
                impressionOwner = (string)JavaVM.Get(a[0].L).Value;
                videoOwner = (string)JavaVM.Get(a[1].L).Value;
                isolate = a[2].Z;
                return made = JavaVM.NewObject(Cls);
            });

            AdSessionConfiguration config = AdSessionConfiguration.CreateAdSessionConfiguration(Owner.Native, Owner.None, true);

            Assert.Equal(("NATIVE", "NONE", true), (impressionOwner, videoOwner, isolate));
            Assert.Equal(made, config.Handle);
        }

        [Fact]
        public void SdkInitializationListenerHandsTheErrorOrNullToJava()
        {
            const string Cls = "com/jalralia/sdk/SdkInitializationListener";
            IntPtr got = new IntPtr(-1);
            JavaVM.Register(Cls, "onInitializationComplete.(Ljava/lang/Error;)V", (s, a) => { got = a[0].L; return null; });
            var listener = Java.Lang.Object.GetObject<ISdkInitializationListener>(JavaVM.NewObject(Cls), JniHandleOwnership.DoNotTransfer);

            listener.OnInitializationComplete(null);
            Assert.Equal(IntPtr.Zero, got);

            var error = new Java.Lang.Error(SdkInitializationListener.UnknownError);
            listener.OnInitializationComplete(error);
            Assert.Equal(error.Handle, got);
        }
    }
}
