/*
 * Declares C# interfaces that bind Java callback and JSON-adapter interfaces from the
 * com.ralvato.sdk.util package, so that Java and .NET code can call each other through them. Each
 * Register attribute ties a C# type or method to its Java name and JNI signature. It also names
 * the invoker type or handler that is used when a Java object is wrapped. Java generic parameters
 * are recorded with JavaTypeParameters but erased to Java.Lang.Object in the C# signatures, so
 * callers must cast results themselves.
 */
using Com.Ralvato.Sdk.Util;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Ralvato.Sdk.Util
{
    [Register("com/ralvato/sdk/util/BiConsumer", "", "Com.Ralvato.Sdk.Util.IBiConsumerInvoker")]
    [JavaTypeParameters(new[] { "T1", "T2"})]
    public interface IBiConsumer : IJavaObject, IJavaPeerable
    {

        // The JNI descriptor (Ljava/lang/Object;Ljava/lang/Object;)V means two Object arguments
        // and a void return; it must match the Java method exactly, or the method lookup through
        // JNI fails.
        [Register("accept", "(Ljava/lang/Object;Ljava/lang/Object;)V", "GetAccept_Ljava_lang_Object_Ljava_lang_Object_Handler:Com.Ralvato.Sdk.Util.IBiConsumerInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
        void Accept(Java.Lang.Object p0, Java.Lang.Object p1);

    }
}

namespace Com.Ralvato.Sdk.Util
{
    [Register("com/ralvato/sdk/util/Consumer", "", "Com.Ralvato.Sdk.Util.IConsumerInvoker")]
    [JavaTypeParameters(new[] {"T"})]
    public interface IConsumer : IJavaObject, IJavaPeerable
    {

        [Register("accept", "(Ljava/lang/Object;)V", "GetAccept_Ljava_lang_Object_Handler:Com.Ralvato.Sdk.Util.IConsumerInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
        void Accept(Java.Lang.Object p0);

    }
}

namespace Com.Ralvato.Sdk.Util
{
    /// <summary>
    /// Inside this namespace, the unqualified name IDisposable refers to this interface and not to
    /// System.IDisposable, even though a using System directive is in scope.
    /// </summary>
    [Register("com/ralvato/sdk/util/Disposable", "", "Com.Ralvato.Sdk.Util.IDisposableInvoker")]
    public interface IDisposable : IJavaObject, IJavaPeerable
    {

        [Register("dispose", "()V", "GetDisposeHandler:Com.Ralvato.Sdk.Util.IDisposableInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
        void Dispose();

    }
}

namespace Com.Ralvato.Sdk.Util
{
    [Register("com/ralvato/sdk/util/Function", "", "Com.Ralvato.Sdk.Util.IFunctionInvoker")]
    [JavaTypeParameters(new[] { "T", "R" })]
    public interface IFunction : IJavaObject, IJavaPeerable
    {

        [Register("apply", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetApply_Ljava_lang_Object_Handler:Com.Ralvato.Sdk.Util.IFunctionInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
        Java.Lang.Object Apply(Java.Lang.Object p0);

    }
}

namespace Com.Ralvato.Sdk.Util
{
    [Register("com/ralvato/sdk/util/JsonAdapter", "", "Com.Ralvato.Sdk.Util.IJsonAdapterInvoker")]
    [JavaTypeParameters(new[] { "T" })]
    public interface IJsonAdapter : IJavaObject, IJavaPeerable
    {

        [Register("fromJson", "(Landroid/util/JsonReader;)Ljava/lang/Object;", "GetFromJson_Landroid_util_JsonReader_Handler:Com.Ralvato.Sdk.Util.IJsonAdapterInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
        Java.Lang.Object FromJson(Android.Util.JsonReader p0);

        [Register("toJson", "(Landroid/util/JsonWriter;Ljava/lang/Object;)V", "GetToJson_Landroid_util_JsonWriter_Ljava_lang_Object_Handler:Com.Ralvato.Sdk.Util.IJsonAdapterInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
        void ToJson(Android.Util.JsonWriter p0, Java.Lang.Object p1);

    }
}


namespace Com.Ralvato.Sdk.Util
{
    [Register("com/ralvato/sdk/util/Predicate", "", "Com.Ralvato.Sdk.Util.IPredicateInvoker")]
    [JavaTypeParameters(new[] { "T" })]
    public interface IPredicate : IJavaObject, IJavaPeerable
    {

        // The trailing Z in the descriptor is the JNI code for boolean, which maps to the C# bool
        // return.
        [Register("test", "(Ljava/lang/Object;)Z", "GetTest_Ljava_lang_Object_Handler:Com.Ralvato.Sdk.Util.IPredicateInvoker, Galvono.Networks.Ralvato.Sdk.Base")]
        bool Test(Java.Lang.Object p0);

    }
}
