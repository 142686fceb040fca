/*
 * Wraps Java's org.slf4j.event.Level; instances come only from existing JNI handles through the
 * internal constructor.
 */
namespace Org.Slf4j.Event
{
	[global::Android.Runtime.Register("org/slf4j/event/Level", DoNotGenerateAcw = true)]
	public sealed partial class Level : global::Java.Lang.Object
	{
		internal Level(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
	}
}
