/*
 * Binds a Java logger extension with one Log call that takes the level as an int, plus int
 * constants for five levels. An invoker forwards Log to a wrapped Java logger.
 */
namespace Org.Slf4j.Spi
{
	[global::Android.Runtime.Register("org/slf4j/spi/LocationAwareLogger", "", "Org.Slf4j.Spi.ILocationAwareLoggerInvoker")]
	public partial interface ILocationAwareLogger : global::Org.Slf4j.ILogger
	{

		/// <summary>
		/// Level values rise in steps of ten: TraceInt 0, DebugInt 10, InfoInt 20, WarnInt 30,
		/// ErrorInt 40. The int parameter p2 of Log carries a level.
		/// </summary>
		[global::Android.Runtime.Register("DEBUG_INT")]
		public const int DebugInt = 10;


		[global::Android.Runtime.Register("ERROR_INT")]
		public const int ErrorInt = 40;


		[global::Android.Runtime.Register("INFO_INT")]
		public const int InfoInt = 20;


		[global::Android.Runtime.Register("TRACE_INT")]
		public const int TraceInt = 0;


		[global::Android.Runtime.Register("WARN_INT")]
		public const int WarnInt = 30;

		[global::Android.Runtime.Register("log", "(Lorg/slf4j/Marker;Ljava/lang/String;ILjava/lang/String;[Ljava/lang/Object;Ljava/lang/Throwable;)V", "GetLog_Lorg_slf4j_Marker_Ljava_lang_String_ILjava_lang_String_arrayLjava_lang_Object_Ljava_lang_Throwable_Handler:Org.Slf4j.Spi.ILocationAwareLoggerInvoker, SLF4J.API")]
		void Log(global::Org.Slf4j.IMarker? p0, string? p1, int p2, string? p3, global::Java.Lang.Object?[]? p4, global::Java.Lang.Throwable? p5);

	}

	[global::Android.Runtime.Register("org/slf4j/spi/LocationAwareLogger", DoNotGenerateAcw = true)]
	internal partial class ILocationAwareLoggerInvoker : global::Java.Lang.Object, ILocationAwareLogger
	{
		public ILocationAwareLoggerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
		/// <summary>
		/// The strings p1 and p3 become new Java strings and the argument array p4 becomes a new
		/// Java array before the call, while p2 is passed as a plain int.
		/// </summary>
		public void Log(IMarker? p0, string? p1, int p2, string? p3, global::Java.Lang.Object?[]? p4, global::Java.Lang.Throwable? p5) => JNIEnv.CallVoidMethod(Handle, JNIEnv.GetMethodID(JNIEnv.GetObjectClass(Handle), "log", "(Lorg/slf4j/Marker;Ljava/lang/String;ILjava/lang/String;[Ljava/lang/Object;Ljava/lang/Throwable;)V"), new JValue(p0), new JValue(JNIEnv.NewString(p1)), new JValue(p2), new JValue(JNIEnv.NewString(p3)), new JValue(JNIEnv.NewArray(p4)), new JValue(p5));
	}
}
