/*
 * Runs the SLF4J bindings against a live Java VM, creating Java objects through their no-argument
 * constructors and wrapping the handles as binding interfaces. Tuple assertions evaluate their
 * elements left to right, so order matters where a call changes state.
 */
using Android.Runtime;
using Org.Slf4j;
using Org.Slf4j.Event;
using Org.Slf4j.Spi;
using Xunit;

public class BindingTests
{
	/// <summary>
	/// Creates the named Java class through its "()V" constructor and wraps the new object's handle
	/// as T.
	/// </summary>
	static T New<T>(string name) where T : class, IJavaObject => Java.Lang.Object.GetObject<T>(JNIEnv.NewObject(JNIEnv.FindClass(name), JNIEnv.GetMethodID(JNIEnv.FindClass(name), "<init>", "()V")), JniHandleOwnership.TransferLocalRef)!;

	[Fact]
	public void MarkerFactoryHoldsNamedMarkers()
	{
		var factory = New<IMarkerFactory>("org/slf4j/helpers/BasicMarkerFactory");
		Assert.True(factory.GetMarker("a")!.Equals((Java.Lang.Object)factory.GetMarker("a")!));
		// The marker exists, detaching it returns true, and after that it no longer exists.
		Assert.Equal((true, true, false), (factory.Exists("a"), factory.DetachMarker("a"), factory.Exists("a")));
		Assert.Equal(("d", false), (factory.GetDetachedMarker("d")!.Name, factory.Exists("d")));
		Assert.Equal("Marker name cannot be null", Assert.Throws<Java.Lang.Throwable>(() => factory.GetMarker(null)).Message);
	}

	[Fact]
	public void MarkerReferences()
	{
		var factory = New<IMarkerFactory>("org/slf4j/helpers/BasicMarkerFactory");
		var a = factory.GetMarker("a")!;
		var b = factory.GetMarker("b")!;
		a.Add(b);
		Assert.True(a.HasReferences && a.HasChildren && a.Contains(b) && a.Contains("b"));
		var iterator = a.Iterator()!;
		// The iterator yields the single child b and then reports no more.
		Assert.Equal(("b", false, 98), (iterator.Next()!.ToString(), iterator.HasNext(), b.GetHashCode()));
		Assert.True(a.Remove(b) && !a.HasReferences);
	}

	[Fact]
	public void BinderGivesLocationAwareLoggers()
	{
		var binder = New<ILoggerFactoryBinder>("org/slf4j/impl/StaticLoggerBinder");
		Assert.Equal("org.slf4j.impl.JDK14LoggerFactory", binder.LoggerFactoryClassStr);
		// GetLogger gives a plain ILogger wrapper, so its handle is rewrapped as
		// ILocationAwareLogger; DoNotTransfer means the new wrapper does not take over the
		// reference.
		var logger = Java.Lang.Object.GetObject<ILocationAwareLogger>(binder.LoggerFactory.GetLogger("tests").Handle, JniHandleOwnership.DoNotTransfer)!;
		logger.Log(null, null, ILocationAwareLogger.InfoInt, "logged", null, null);
		Assert.Equal("Level number 99 is not recognized.", Assert.Throws<Java.Lang.Throwable>(() => logger.Log(null, null, 99, "m", null, null)).Message);
	}

	[Fact]
	public void LoggingEventReadsBack()
	{
		var factory = New<ILoggerFactory>("org/slf4j/helpers/SubstituteLoggerFactory");
		var logger = factory.GetLogger("events").Handle;
		// No binding member reaches info(String, Object), so it is called through raw JNI; the
		// factory's event queue then holds the recorded event, which is polled and checked below.
		JNIEnv.CallVoidMethod(logger, JNIEnv.GetMethodID(JNIEnv.GetObjectClass(logger), "info", "(Ljava/lang/String;Ljava/lang/Object;)V"), new(JNIEnv.NewString("sent {}")), new(JNIEnv.NewString("x")));
		var queue = JNIEnv.CallObjectMethod(factory.Handle, JNIEnv.GetMethodID(JNIEnv.GetObjectClass(factory.Handle), "getEventQueue", "()Ljava/util/concurrent/LinkedBlockingQueue;"));
		var e = Java.Lang.Object.GetObject<ILoggingEvent>(JNIEnv.CallObjectMethod(queue, JNIEnv.GetMethodID(JNIEnv.GetObjectClass(queue), "poll", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef)!;
		Assert.Equal(("INFO", "events", "sent {}", "x", null, true), (e.Level.ToString(), e.LoggerName, e.Message, e.GetArgumentArray()![0].ToString(), e.Throwable, e.TimeStamp > 0));
	}
}
