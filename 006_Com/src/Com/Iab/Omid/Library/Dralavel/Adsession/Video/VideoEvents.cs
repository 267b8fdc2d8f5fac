/*
 * Forwards playback and interaction events from .NET to a Java event object bound to an AdSession.
 * CreateVideoEvents calls a Java static factory with the session and wraps the result, and every
 * other method is an instance call that passes its arguments and returns nothing. No-argument
 * events pass a null argument array. Events that take Java objects (InteractionType,
 * VastProperties, PlayerState) wrap the call in try/finally with GC.KeepAlive. Events with only
 * float arguments need no cleanup. The code keeps no state of its own: every call goes straight to
 * the same Java method on the wrapped object.
 */
using Android.Runtime;
using Com.Iab.Omid.Library.Dralavel.Adsession;
using Java.Interop;
using System;

namespace Com.Iab.Omid.Library.Dralavel.Adsession.Video
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='VideoEvents']"
    [global::Android.Runtime.Register("com/iab/omid/library/dralavel/adsession/video/VideoEvents", DoNotGenerateAcw=true)]
    public sealed class VideoEvents : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI class handle for the Java VideoEvents class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Member table resolving each event's "name.signature" id. A signature here that differs
        /// from the Java method makes the lookup fail when the method is first called.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/iab/omid/library/dralavel/adsession/video/VideoEvents", typeof (VideoEvents));
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal wrapper constructor, so instances come from CreateVideoEvents.
        /// </summary>
        internal VideoEvents (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='VideoEvents']/method[@name='adUserInteraction' and count(parameter)=1 and parameter[1][@type='com.iab.omid.library.dralavel.adsession.video.InteractionType']]"
        [Register ("adUserInteraction", "(Lcom/iab/omid/library/dralavel/adsession/video/InteractionType;)V", "")]
        public unsafe void AdUserInteraction (global::Com.Iab.Omid.Library.Dralavel.Adsession.Video.InteractionType p0)
        {
            // Takes one InteractionType, such as InteractionType.Click, and forwards it to Java.
            const string __id = "adUserInteraction.(Lcom/iab/omid/library/dralavel/adsession/video/InteractionType;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The enum wrapper is passed by its JNI handle. Only an object argument like this
                // one needs the KeepAlive below.
                __args [0] = new JniArgumentValue (p0);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the InteractionType wrapper reachable until the Java call completes.
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='VideoEvents']/method[@name='bufferFinish' and count(parameter)=0]"
        [Register ("bufferFinish", "()V", "")]
        public unsafe void BufferFinish ()
        {
            const string __id = "bufferFinish.()V";
            
            // Void nonvirtual call with no arguments, so null replaces the argument array. Any
            // Java exception thrown by the method surfaces to the caller.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='VideoEvents']/method[@name='bufferStart' and count(parameter)=0]"
        [Register ("bufferStart", "()V", "")]
        public unsafe void BufferStart ()
        {
            const string __id = "bufferStart.()V";
            
            // Forwards a buffer start event the same way as BufferFinish, with no arguments and no
            // result.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='VideoEvents']/method[@name='complete' and count(parameter)=0]"
        [Register ("complete", "()V", "")]
        public unsafe void Complete ()
        {
            const string __id = "complete.()V";
            
            // Forwards the Java complete event. The binding sends whatever sequence the caller
            // issues and makes no ordering check of its own.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='VideoEvents']/method[@name='createVideoEvents' and count(parameter)=1 and parameter[1][@type='com.iab.omid.library.dralavel.adsession.AdSession']]"
        [Register ("createVideoEvents", "(Lcom/iab/omid/library/dralavel/adsession/AdSession;)Lcom/iab/omid/library/dralavel/adsession/video/VideoEvents;", "")]
        public unsafe static Com.Iab.Omid.Library.Dralavel.Adsession.Video.VideoEvents CreateVideoEvents (Com.Iab.Omid.Library.Dralavel.Adsession.AdSession? p0)
        {
            // Static factory: the AdSession is passed as its JNI handle, and the Java result is
            // wrapped as a new VideoEvents.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null session is passed to Java as a null reference. Whatever Java does with it
                // shows up as the result or as an exception.
                __args [0] = new JniArgumentValue (p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("createVideoEvents.(Lcom/iab/omid/library/dralavel/adsession/AdSession;)Lcom/iab/omid/library/dralavel/adsession/video/VideoEvents;", __args);
                return global::Java.Lang.Object.GetObject<Com.Iab.Omid.Library.Dralavel.Adsession.Video.VideoEvents> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the AdSession wrapper alive until the Java factory returns.
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='VideoEvents']/method[@name='firstQuartile' and count(parameter)=0]"
        [Register ("firstQuartile", "()V", "")]
        public unsafe void FirstQuartile ()
        {
            const string __id = "firstQuartile.()V";
            
            // No-argument event forwarded directly to the Java firstQuartile method.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='VideoEvents']/method[@name='loaded' and count(parameter)=1 and parameter[1][@type='com.iab.omid.library.dralavel.adsession.video.VastProperties']]"
        [Register ("loaded", "(Lcom/iab/omid/library/dralavel/adsession/video/VastProperties;)V", "")]
        public unsafe void Loaded (global::Com.Iab.Omid.Library.Dralavel.Adsession.Video.VastProperties? p0)
        {
            const string __id = "loaded.(Lcom/iab/omid/library/dralavel/adsession/video/VastProperties;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The VastProperties built by its factories is handed over as its existing handle.
                __args [0] = new JniArgumentValue (p0);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the VastProperties wrapper alive for the length of the Java call.
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='VideoEvents']/method[@name='midpoint' and count(parameter)=0]"
        [Register ("midpoint", "()V", "")]
        public unsafe void Midpoint ()
        {
            const string __id = "midpoint.()V";
            
            // Forwards the midpoint event, with no arguments or cleanup.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='VideoEvents']/method[@name='pause' and count(parameter)=0]"
        [Register ("pause", "()V", "")]
        public unsafe void Pause ()
        {
            const string __id = "pause.()V";
            
            // Forwards pause to Java. Resume below is the matching call.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='VideoEvents']/method[@name='playerStateChange' and count(parameter)=1 and parameter[1][@type='com.iab.omid.library.dralavel.adsession.video.PlayerState']]"
        [Register ("playerStateChange", "(Lcom/iab/omid/library/dralavel/adsession/video/PlayerState;)V", "")]
        public unsafe void PlayerStateChange (global::Com.Iab.Omid.Library.Dralavel.Adsession.Video.PlayerState? p0)
        {
            const string __id = "playerStateChange.(Lcom/iab/omid/library/dralavel/adsession/video/PlayerState;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The PlayerState constant, for example PlayerState.Fullscreen, is passed by
                // handle.
                __args [0] = new JniArgumentValue (p0);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the PlayerState wrapper alive until Java has received it.
                GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='VideoEvents']/method[@name='resume' and count(parameter)=0]"
        [Register ("resume", "()V", "")]
        public unsafe void Resume ()
        {
            const string __id = "resume.()V";
            
            // Forwards resume, built the same way as Pause.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='VideoEvents']/method[@name='skipped' and count(parameter)=0]"
        [Register ("skipped", "()V", "")]
        public unsafe void Skipped ()
        {
            const string __id = "skipped.()V";
            
            // Forwards the skipped event with no arguments.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='VideoEvents']/method[@name='start' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
        [Register ("start", "(FF)V", "")]
        public unsafe void Start (float p0, float p1)
        {
            const string __id = "start.(FF)V";
            
            // Two float slots in signature order (FF). Primitives are copied by value, so this
            // method has no try/finally and no KeepAlive.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='VideoEvents']/method[@name='thirdQuartile' and count(parameter)=0]"
        [Register ("thirdQuartile", "()V", "")]
        public unsafe void ThirdQuartile ()
        {
            const string __id = "thirdQuartile.()V";
            
            // Forwards the third quartile event, built the same way as FirstQuartile.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.iab.omid.library.dralavel.adsession.video']/class[@name='VideoEvents']/method[@name='volumeChange' and count(parameter)=1 and parameter[1][@type='float']]"
        [Register ("volumeChange", "(F)V", "")]
        public unsafe void VolumeChange (float p0)
        {
            const string __id = "volumeChange.(F)V";
            
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The float volume is copied into the single argument slot. There is no object to keep
            // alive or reference to free.
            __args [0] = new JniArgumentValue (p0);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }

    }
}
