using Org.Slf4j;
using Org.Slf4j.Spi;

public class BindingTests
{
	static T New<T>(string name) where T : class, IJavaObject
	{
		var type = JNIEnv.FindClass(name);
		return Java.Lang.Object.GetObject<T>(JNIEnv.NewObject(type, JNIEnv.GetMethodID(type, "<init>", "()V")), JniHandleOwnership.TransferLocalRef)!;
	}

	[Fact]
	public void MarkerFactoryHoldsNamedMarkers()
	{
		var factory = New<IMarkerFactory>("org/slf4j/helpers/BasicMarkerFactory");
		var marker = factory.GetMarker("a")!;
		Assert.True(factory.Exists("a"));
		Assert.True(marker.Equals((Java.Lang.Object)factory.GetMarker("a")!));
		Assert.Equal("d", factory.GetDetachedMarker("d")!.Name);
		Assert.False(factory.Exists("d"));
		Assert.True(factory.DetachMarker("a"));
		Assert.False(factory.Exists("a"));
		Assert.Equal("Marker name cannot be null", Assert.Throws<Java.Lang.Throwable>(() => factory.GetMarker(null)).Message);
	}

	[Fact]
	public void MarkerReferences()
	{
		var factory = New<IMarkerFactory>("org/slf4j/helpers/BasicMarkerFactory");
		var a = factory.GetMarker("a")!;
		var b = factory.GetMarker("b")!;
		Assert.False(a.HasReferences);
		a.Add(b);
		Assert.True(a.HasReferences && a.HasChildren && a.Contains(b) && a.Contains("b"));
		var iterator = a.Iterator()!;
		Assert.Equal("b", iterator.Next()!.ToString());
		Assert.False(iterator.HasNext());
		Assert.False(a.Equals((Java.Lang.Object)b));
		Assert.Equal(98, b.GetHashCode());
		Assert.True(a.Remove(b));
		Assert.False(a.Contains("b"));
		Assert.Equal("A null value cannot be added to a Marker as reference.", Assert.Throws<Java.Lang.Throwable>(() => a.Add(null)).Message);
	}

	[Fact]
	public void BinderGivesLocationAwareLoggers()
	{
		var binder = New<ILoggerFactoryBinder>("org/slf4j/impl/StaticLoggerBinder");
		Assert.Equal("org.slf4j.impl.JDK14LoggerFactory", binder.LoggerFactoryClassStr);
		var logger = Java.Lang.Object.GetObject<ILocationAwareLogger>(binder.LoggerFactory.GetLogger("tests").Handle, JniHandleOwnership.DoNotTransfer)!;
		logger.Log(null, null, ILocationAwareLogger.InfoInt, "logged", null, null);
		Assert.Equal("Level number 99 is not recognized.", Assert.Throws<Java.Lang.Throwable>(() => logger.Log(null, null, 99, "m", null, null)).Message);
	}
}
