/*
 * Binds a Java logger factory interface whose one method returns a logger for a name, plus an
 * invoker that forwards that call to a wrapped Java object.
 */
namespace Org.Slf4j
{
	[global::Android.Runtime.Register("org/slf4j/ILoggerFactory", "", "Org.Slf4j.ILoggerFactoryInvoker")]
	public partial interface ILoggerFactory : global::Android.Runtime.IJavaObject
	{

		[global::Android.Runtime.Register("getLogger", "(Ljava/lang/String;)Lorg/slf4j/Logger;", "GetGetLogger_Ljava_lang_String_Handler:Org.Slf4j.ILoggerFactoryInvoker, SLF4J.API")]
		global::Org.Slf4j.ILogger GetLogger(string? p0);

	}

	[global::Android.Runtime.Register("org/slf4j/ILoggerFactory", DoNotGenerateAcw = true)]
	internal partial class ILoggerFactoryInvoker : global::Java.Lang.Object, ILoggerFactory
	{
		public ILoggerFactoryInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
		/// <summary>
		/// The name becomes a new Java string before the call, and the wrapper takes over the
		/// returned local reference; the result is assumed non-null.
		/// </summary>
		public ILogger GetLogger(string? p0) => GetObject<ILogger>(JNIEnv.CallObjectMethod(Handle, JNIEnv.GetMethodID(JNIEnv.GetObjectClass(Handle), "getLogger", "(Ljava/lang/String;)Lorg/slf4j/Logger;"), new JValue(JNIEnv.NewString(p0))), JniHandleOwnership.TransferLocalRef)!;
	}
}
