/*
 * Creates the slf4j-jdk14 binder through raw JNI, asks its factory for the logger named by the
 * first argument, and logs the second argument at info level.
 */
#:project ../src/SLF4J.API.csproj
using Android.Runtime;
using Org.Slf4j.Spi;

// As the host does, hand the binding slf4j-jdk14's binder.
var type = JNIEnv.FindClass("org/slf4j/impl/StaticLoggerBinder");
var binder = Java.Lang.Object.GetObject<ILoggerFactoryBinder>(JNIEnv.NewObject(type, JNIEnv.GetMethodID(type, "<init>", "()V")), JniHandleOwnership.TransferLocalRef)!;
var logger = binder.LoggerFactory.GetLogger(args[0]);
Java.Lang.Object.GetObject<ILocationAwareLogger>(logger.Handle, JniHandleOwnership.DoNotTransfer)!.Log(null, null, ILocationAwareLogger.InfoInt, args[1], null, null);
