/*
 * Exposes a Java logging event to .NET as a read-only interface, and wraps any Java instance of it
 * in an invoker. Each interface member carries a Register attribute that ties it to a Java method
 * name and JNI descriptor. The invoker calls that same method on the wrapped handle through
 * JNIEnv, looking the method up on the object's runtime class at every call. Object results come
 * back as local references, which the wrapper or the string conversion takes over.
 */
namespace Org.Slf4j.Event
{
	[global::Android.Runtime.Register("org/slf4j/event/LoggingEvent", "", "Org.Slf4j.Event.ILoggingEventInvoker")]
	public partial interface ILoggingEvent : global::Android.Runtime.IJavaObject
	{

		global::Org.Slf4j.Event.Level Level {
			[global::Android.Runtime.Register("getLevel", "()Lorg/slf4j/event/Level;", "GetGetLevelHandler:Org.Slf4j.Event.ILoggingEventInvoker, SLF4J.API")] get;
		}

		string? LoggerName {
			[global::Android.Runtime.Register("getLoggerName", "()Ljava/lang/String;", "GetGetLoggerNameHandler:Org.Slf4j.Event.ILoggingEventInvoker, SLF4J.API")] get;
		}

		global::Org.Slf4j.IMarker? Marker {
			[global::Android.Runtime.Register("getMarker", "()Lorg/slf4j/Marker;", "GetGetMarkerHandler:Org.Slf4j.Event.ILoggingEventInvoker, SLF4J.API")] get;
		}

		string? Message {
			[global::Android.Runtime.Register("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler:Org.Slf4j.Event.ILoggingEventInvoker, SLF4J.API")] get;
		}

		string? ThreadName {
			[global::Android.Runtime.Register("getThreadName", "()Ljava/lang/String;", "GetGetThreadNameHandler:Org.Slf4j.Event.ILoggingEventInvoker, SLF4J.API")] get;
		}

		global::Java.Lang.Throwable? Throwable {
			[global::Android.Runtime.Register("getThrowable", "()Ljava/lang/Throwable;", "GetGetThrowableHandler:Org.Slf4j.Event.ILoggingEventInvoker, SLF4J.API")] get;
		}

		long TimeStamp {
			[global::Android.Runtime.Register("getTimeStamp", "()J", "GetGetTimeStampHandler:Org.Slf4j.Event.ILoggingEventInvoker, SLF4J.API")] get;
		}

		[global::Android.Runtime.Register("getArgumentArray", "()[Ljava/lang/Object;", "GetGetArgumentArrayHandler:Org.Slf4j.Event.ILoggingEventInvoker, SLF4J.API")]
		global::Java.Lang.Object?[]? GetArgumentArray();

	}

	[global::Android.Runtime.Register("org/slf4j/event/LoggingEvent", DoNotGenerateAcw = true)]
	internal partial class ILoggingEventInvoker : global::Java.Lang.Object, ILoggingEvent
	{
		public ILoggingEventInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
		/// <summary>
		/// Works only for methods that take no parameters and return an object, because the
		/// descriptor is built as "()" plus the return type: Get("getLevel",
		/// "Lorg/slf4j/event/Level;") looks up getLevel with "()Lorg/slf4j/event/Level;".
		/// </summary>
		IntPtr Get(string name, string type) => JNIEnv.CallObjectMethod(Handle, JNIEnv.GetMethodID(JNIEnv.GetObjectClass(Handle), name, "()" + type));
		/// <summary>
		/// The null-forgiving operator only silences the nullable warning, so a null result from
		/// Java is not checked here.
		/// </summary>
		public Level Level => GetObject<Level>(Get("getLevel", "Lorg/slf4j/event/Level;"), JniHandleOwnership.TransferLocalRef)!;
		public string? LoggerName => JNIEnv.GetString(Get("getLoggerName", "Ljava/lang/String;"), JniHandleOwnership.TransferLocalRef);
		public IMarker? Marker => GetObject<IMarker>(Get("getMarker", "Lorg/slf4j/Marker;"), JniHandleOwnership.TransferLocalRef);
		public string? Message => JNIEnv.GetString(Get("getMessage", "Ljava/lang/String;"), JniHandleOwnership.TransferLocalRef);
		public string? ThreadName => JNIEnv.GetString(Get("getThreadName", "Ljava/lang/String;"), JniHandleOwnership.TransferLocalRef);
		public global::Java.Lang.Throwable? Throwable => GetObject<global::Java.Lang.Throwable>(Get("getThrowable", "Ljava/lang/Throwable;"), JniHandleOwnership.TransferLocalRef);
		/// <summary>
		/// Calls JNI directly instead of going through Get, because Get uses CallObjectMethod and a
		/// "J" (long) result needs CallLongMethod.
		/// </summary>
		public long TimeStamp => JNIEnv.CallLongMethod(Handle, JNIEnv.GetMethodID(JNIEnv.GetObjectClass(Handle), "getTimeStamp", "()J"));
		public global::Java.Lang.Object?[]? GetArgumentArray() => JNIEnv.GetArray<global::Java.Lang.Object>(Get("getArgumentArray", "[Ljava/lang/Object;"));
	}
}
