/*
 * Declares the managed binding of a Java interface that supplies display settings for a VAST ad:
 * colors, positions for close, CTA and mute, a companion close time, a companion tag, CTA text and
 * several show or clickable flags. Each read-only property is tied by its Register attribute to a
 * Java getter name and JNI signature. The third attribute argument names a handler on
 * IVastExtensionInvoker, which wraps Java objects implementing the interface and connects Java
 * calls to managed implementations. No member takes arguments, so callers only read values.
 */
using System;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Com.Zenmedex.Iab.Vast.Tags;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Com.Zenmedex.Iab.Vast
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.zenmedex.iab.vast']/interface[@name='VastExtension']"
    [Register ("com/zenmedex/iab/vast/VastExtension", "", "Com.Zenmedex.Iab.Vast.IVastExtensionInvoker")]
    public partial interface IVastExtension : global::Android.Runtime.IJavaObject {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast']/interface[@name='VastExtension']/method[@name='getAssetsBackgroundColor' and count(parameter)=0]"
        int AssetsBackgroundColor {
            [Register ("getAssetsBackgroundColor", "()I", "GetGetAssetsBackgroundColorHandler:Com.Zenmedex.Iab.Vast.IVastExtensionInvoker, Zenmedex.Iab")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast']/interface[@name='VastExtension']/method[@name='getAssetsColor' and count(parameter)=0]"
        int AssetsColor {
            // The handler name is built as Get plus the capitalized Java method name plus Handler,
            // so renaming the Java getter means changing both strings together.
            [Register ("getAssetsColor", "()I", "GetGetAssetsColorHandler:Com.Zenmedex.Iab.Vast.IVastExtensionInvoker, Zenmedex.Iab")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast']/interface[@name='VastExtension']/method[@name='getClosePosition' and count(parameter)=0]"
        Pair ClosePosition {
            // This returns a non-generic android.util.Pair, so the binding does not fix the
            // position's element types. Readers must cast Pair.First and Pair.Second themselves.
            [Register ("getClosePosition", "()Landroid/util/Pair;", "GetGetClosePositionHandler:Com.Zenmedex.Iab.Vast.IVastExtensionInvoker, Zenmedex.Iab")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast']/interface[@name='VastExtension']/method[@name='getCompanionCloseTime' and count(parameter)=0]"
        int CompanionCloseTime {
            // This is a plain int, and the binding states no unit for it. Interpret the value only
            // as the Java implementation defines it.
            [Register ("getCompanionCloseTime", "()I", "GetGetCompanionCloseTimeHandler:Com.Zenmedex.Iab.Vast.IVastExtensionInvoker, Zenmedex.Iab")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast']/interface[@name='VastExtension']/method[@name='getCompanionTag' and count(parameter)=0]"
        CompanionTag CompanionTag {
            // The L...; return descriptor must name the Java class bound to CompanionTag, or the
            // returned object will not match the property type.
            [Register ("getCompanionTag", "()Lcom/zenmedex/iab/vast/tags/CompanionTag;", "GetGetCompanionTagHandler:Com.Zenmedex.Iab.Vast.IVastExtensionInvoker, Zenmedex.Iab")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast']/interface[@name='VastExtension']/method[@name='getCtaPosition' and count(parameter)=0]"
        Pair CtaPosition {
            // This has the same Pair shape and casting needs as ClosePosition.
            [Register ("getCtaPosition", "()Landroid/util/Pair;", "GetGetCtaPositionHandler:Com.Zenmedex.Iab.Vast.IVastExtensionInvoker, Zenmedex.Iab")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast']/interface[@name='VastExtension']/method[@name='getCtaText' and count(parameter)=0]"
        string CtaText {
            // The Java String result is marshaled to a C# string, and a Java null arrives as null.
            [Register ("getCtaText", "()Ljava/lang/String;", "GetGetCtaTextHandler:Com.Zenmedex.Iab.Vast.IVastExtensionInvoker, Zenmedex.Iab")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast']/interface[@name='VastExtension']/method[@name='getMutePosition' and count(parameter)=0]"
        Pair MutePosition {
            [Register ("getMutePosition", "()Landroid/util/Pair;", "GetGetMutePositionHandler:Com.Zenmedex.Iab.Vast.IVastExtensionInvoker, Zenmedex.Iab")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast']/interface[@name='VastExtension']/method[@name='isShowCta' and count(parameter)=0]"
        bool IsShowCta {
            // Z is the JNI code for a boolean result. The is-prefixed Java name keeps its prefix
            // in both the C# property and the handler name.
            [Register ("isShowCta", "()Z", "GetIsShowCtaHandler:Com.Zenmedex.Iab.Vast.IVastExtensionInvoker, Zenmedex.Iab")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast']/interface[@name='VastExtension']/method[@name='isShowMute' and count(parameter)=0]"
        bool IsShowMute {
            [Register ("isShowMute", "()Z", "GetIsShowMuteHandler:Com.Zenmedex.Iab.Vast.IVastExtensionInvoker, Zenmedex.Iab")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast']/interface[@name='VastExtension']/method[@name='isShowProgress' and count(parameter)=0]"
        bool IsShowProgress {
            [Register ("isShowProgress", "()Z", "GetIsShowProgressHandler:Com.Zenmedex.Iab.Vast.IVastExtensionInvoker, Zenmedex.Iab")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenmedex.iab.vast']/interface[@name='VastExtension']/method[@name='isVideoClickable' and count(parameter)=0]"
        bool IsVideoClickable {
            // This follows the same ()Z pattern as the other flag getters, so adding a flag means
            // repeating the name, descriptor and handler together.
            [Register ("isVideoClickable", "()Z", "GetIsVideoClickableHandler:Com.Zenmedex.Iab.Vast.IVastExtensionInvoker, Zenmedex.Iab")]
            get;
        }
    }
}
