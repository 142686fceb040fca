/*
 * Binds a Java marker factory that works with markers by name, plus an invoker that forwards each
 * of its four calls to a wrapped Java object. Every method converts the name to a new Java string
 * and resolves the Java method by name and descriptor on the object's class.
 */
namespace Org.Slf4j
{
	[global::Android.Runtime.Register("org/slf4j/IMarkerFactory", "", "Org.Slf4j.IMarkerFactoryInvoker")]
	public partial interface IMarkerFactory : global::Android.Runtime.IJavaObject
	{

		[global::Android.Runtime.Register("detachMarker", "(Ljava/lang/String;)Z", "GetDetachMarker_Ljava_lang_String_Handler:Org.Slf4j.IMarkerFactoryInvoker, SLF4J.API")]
		bool DetachMarker(string? p0);

		[global::Android.Runtime.Register("exists", "(Ljava/lang/String;)Z", "GetExists_Ljava_lang_String_Handler:Org.Slf4j.IMarkerFactoryInvoker, SLF4J.API")]
		bool Exists(string? p0);

		[global::Android.Runtime.Register("getDetachedMarker", "(Ljava/lang/String;)Lorg/slf4j/Marker;", "GetGetDetachedMarker_Ljava_lang_String_Handler:Org.Slf4j.IMarkerFactoryInvoker, SLF4J.API")]
		global::Org.Slf4j.IMarker? GetDetachedMarker(string? p0);

		[global::Android.Runtime.Register("getMarker", "(Ljava/lang/String;)Lorg/slf4j/Marker;", "GetGetMarker_Ljava_lang_String_Handler:Org.Slf4j.IMarkerFactoryInvoker, SLF4J.API")]
		global::Org.Slf4j.IMarker? GetMarker(string? p0);

	}

	[global::Android.Runtime.Register("org/slf4j/IMarkerFactory", DoNotGenerateAcw = true)]
	internal partial class IMarkerFactoryInvoker : global::Java.Lang.Object, IMarkerFactory
	{
		public IMarkerFactoryInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
		IntPtr Id(string name, string signature) => JNIEnv.GetMethodID(JNIEnv.GetObjectClass(Handle), name, signature);
		/// <summary>
		/// Boolean results come straight from CallBooleanMethod, so what true means is decided by
		/// the Java implementation.
		/// </summary>
		public bool DetachMarker(string? p0) => JNIEnv.CallBooleanMethod(Handle, Id("detachMarker", "(Ljava/lang/String;)Z"), new JValue(JNIEnv.NewString(p0)));
		public bool Exists(string? p0) => JNIEnv.CallBooleanMethod(Handle, Id("exists", "(Ljava/lang/String;)Z"), new JValue(JNIEnv.NewString(p0)));
		/// <summary>
		/// Both marker lookups have the same shape: call with the name, then wrap the returned
		/// local reference. The result may be null.
		/// </summary>
		public IMarker? GetDetachedMarker(string? p0) => GetObject<IMarker>(JNIEnv.CallObjectMethod(Handle, Id("getDetachedMarker", "(Ljava/lang/String;)Lorg/slf4j/Marker;"), new JValue(JNIEnv.NewString(p0))), JniHandleOwnership.TransferLocalRef);
		public IMarker? GetMarker(string? p0) => GetObject<IMarker>(JNIEnv.CallObjectMethod(Handle, Id("getMarker", "(Ljava/lang/String;)Lorg/slf4j/Marker;"), new JValue(JNIEnv.NewString(p0))), JniHandleOwnership.TransferLocalRef);
	}
}
