/*
 * Binds the Java org.slf4j.Logger interface; the register attribute names ILoggerInvoker, the
 * class that wraps a JNI handle whenever an ILogger is requested.
 */
namespace Org.Slf4j
{
	[global::Android.Runtime.Register("org/slf4j/Logger", "", "Org.Slf4j.ILoggerInvoker")]
	public partial interface ILogger : global::Android.Runtime.IJavaObject
	{
	}

	[global::Android.Runtime.Register("org/slf4j/Logger", DoNotGenerateAcw = true)]
	internal partial class ILoggerInvoker : global::Java.Lang.Object, ILogger
	{
		public ILoggerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
	}
}
