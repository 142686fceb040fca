/*
 * Binds a Java binder interface that provides a logger factory and a string naming its class, plus
 * an invoker that reads both from a wrapped Java object through JNI.
 */
namespace Org.Slf4j.Spi
{
	[global::Android.Runtime.Register("org/slf4j/spi/LoggerFactoryBinder", "", "Org.Slf4j.Spi.ILoggerFactoryBinderInvoker")]
	public partial interface ILoggerFactoryBinder : global::Android.Runtime.IJavaObject
	{

		global::Org.Slf4j.ILoggerFactory LoggerFactory {
			[global::Android.Runtime.Register("getLoggerFactory", "()Lorg/slf4j/ILoggerFactory;", "GetGetLoggerFactoryHandler:Org.Slf4j.Spi.ILoggerFactoryBinderInvoker, SLF4J.API")] get;
		}

		string? LoggerFactoryClassStr {
			[global::Android.Runtime.Register("getLoggerFactoryClassStr", "()Ljava/lang/String;", "GetGetLoggerFactoryClassStrHandler:Org.Slf4j.Spi.ILoggerFactoryBinderInvoker, SLF4J.API")] get;
		}
	}

	[global::Android.Runtime.Register("org/slf4j/spi/LoggerFactoryBinder", DoNotGenerateAcw = true)]
	internal partial class ILoggerFactoryBinderInvoker : global::Java.Lang.Object, ILoggerFactoryBinder
	{
		public ILoggerFactoryBinderInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
		IntPtr Id(string name, string signature) => JNIEnv.GetMethodID(JNIEnv.GetObjectClass(Handle), name, signature);
		/// <summary>
		/// The wrapper takes over the returned factory's local reference. The null-forgiving
		/// operator adds no runtime check, so a null from Java is not caught here.
		/// </summary>
		public ILoggerFactory LoggerFactory => GetObject<ILoggerFactory>(JNIEnv.CallObjectMethod(Handle, Id("getLoggerFactory", "()Lorg/slf4j/ILoggerFactory;")), JniHandleOwnership.TransferLocalRef)!;
		/// <summary>
		/// Uses the same Id lookup, then converts the result to a .NET string, which takes over and
		/// releases the local reference.
		/// </summary>
		public string? LoggerFactoryClassStr => JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, Id("getLoggerFactoryClassStr", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
	}
}
