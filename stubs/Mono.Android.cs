// Stand-in for the host Mono.Android, with only the members called here: a desktop Java VM, called through JNI.
using System.Reflection;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Android.Runtime
{
	public sealed class RegisterAttribute : Attribute
	{
		/// <summary>
		/// The name is discarded in this stub, whereas the Mono.Android attribute keeps it in its
		/// Name property.
		/// </summary>
		public RegisterAttribute(string name) { }
		public RegisterAttribute(string name, string signature, string connector) => Connector = connector;
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public interface IJavaObject
	{
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership { DoNotTransfer, TransferLocalRef }

	public struct JValue
	{
		readonly long value;
		public JValue(int value) => this.value = value;
		public JValue(IntPtr value) => this.value = value;
		public JValue(IJavaObject? value) => this.value = value?.Handle ?? 0;
	}

	public static unsafe class JNIEnv
	{
		static readonly IntPtr vm = Start();

		static IntPtr Start()
		{
			var home = Environment.GetEnvironmentVariable("JAVA_HOME") ?? Path.GetFullPath("../..", new FileInfo("/usr/bin/java").ResolveLinkTarget(true)!.FullName);
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, long*, int>)NativeLibrary.GetExport(NativeLibrary.Load(home + "/lib/server/libjvm.so"), "JNI_CreateJavaVM");
			var option = stackalloc IntPtr[] { Utf8("-Djava.class.path=/usr/share/java/slf4j-api.jar:/usr/share/java/slf4j-jdk14.jar"), 0 };
			// JavaVMInitArgs: JNI 1.8 and one option, the options, ignoreUnrecognized false
			var args = stackalloc long[] { 0x1_0001_0008, (long)option, 0 };
			IntPtr jvm, env;
			create(&jvm, &env, args);
			return jvm;
		}

		static IntPtr Call(int index, IntPtr a = 0, IntPtr b = 0, IntPtr c = 0, IntPtr d = 0)
		{
			IntPtr env;
			((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>)(*(IntPtr**)vm)[4])(vm, &env, 0);
			var result = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)(*(IntPtr**)env)[index])(env, a, b, c, d);
			var thrown = index is 15 or 17 ? 0 : Call(15);
			if (thrown != 0)
			{
				Call(17);
				throw new Java.Lang.Throwable(thrown, JniHandleOwnership.TransferLocalRef);
			}
			return result;
		}

		static IntPtr CallA(int index, IntPtr target, IntPtr method, JValue[] parms)
		{
			fixed (JValue* p = parms)
				return Call(index, target, method, (IntPtr)p);
		}

		static IntPtr Utf8(string text) => Marshal.StringToCoTaskMemUTF8(text);

		internal static IntPtr NewGlobalRef(IntPtr jobject) => Call(21, jobject);

		public static IntPtr FindClass(string classname) => Call(6, Utf8(classname));

		public static IntPtr GetObjectClass(IntPtr jobject) => Call(31, jobject);

		public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => Call(33, kls, Utf8(name), Utf8(signature));

		public static IntPtr NewObject(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => CallA(30, jclass, jmethod, parms);

		public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => CallA(36, jobject, jmethod, parms);

		public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (byte)CallA(39, jobject, jmethod, parms) != 0;

		public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (int)CallA(51, jobject, jmethod, parms);

		public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => CallA(54, jobject, jmethod, parms);

		public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => CallA(63, jobject, jmethod, parms);

		public static IntPtr NewString(string? text) => text == null ? 0 : Call(167, Utf8(text));

		public static IntPtr NewArray<T>(T[]? array)
		{
			if (array == null)
				return 0;
			var result = Call(172, array.Length, FindClass("java/lang/Object"));
			for (var i = 0; i < array.Length; i++)
				Call(174, result, i, (array[i] as IJavaObject)?.Handle ?? 0);
			return result;
		}

		public static T[]? GetArray<T>(IntPtr array_ptr) => array_ptr == 0 ? null : Enumerable.Range(0, (int)Call(171, array_ptr)).Select(i => (T)(object)Java.Lang.Object.GetObject<Java.Lang.Object>(Call(173, array_ptr, i), JniHandleOwnership.TransferLocalRef)!).ToArray();

		/// <summary>
		/// The transfer argument is ignored here, so the local reference is never deleted;
		/// Mono.Android deletes it for TransferLocalRef.
		/// </summary>
		public static string? GetString(IntPtr value, JniHandleOwnership transfer)
		{
			if (value == 0)
				return null;
			var chars = Call(169, value);
			var text = Marshal.PtrToStringUTF8(chars);
			Call(170, value, chars);
			return text;
		}

		internal static string? CallString(IntPtr jobject, string name) => GetString(CallObjectMethod(jobject, GetMethodID(GetObjectClass(jobject), name, "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
	}
}

namespace Java.IO
{
	public interface ISerializable : IJavaObject
	{
	}
}

namespace Java.Lang
{
	public class Object : IJavaObject
	{
		/// <summary>
		/// Every handle gets a new global reference and the transfer argument is ignored, unlike
		/// Mono.Android, which deletes a transferred local reference.
		/// </summary>
		public Object(IntPtr handle, JniHandleOwnership transfer) => Handle = JNIEnv.NewGlobalRef(handle);

		public IntPtr Handle { get; }

		public static T? GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == 0)
				return null;
			// This stub always builds a fresh wrapper of T or its connector type, while
			// Mono.Android first returns any live managed peer already registered for the handle.
			var type = typeof(T).IsInterface ? typeof(T).Assembly.GetType(typeof(T).GetCustomAttribute<RegisterAttribute>()!.Connector!)! : typeof(T);
			return (T)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, [handle, transfer], null)!;
		}

		public override string? ToString() => JNIEnv.CallString(Handle, "toString");
	}

	public class Throwable : Exception, IJavaObject
	{
		public Throwable(IntPtr handle, JniHandleOwnership transfer) : base(JNIEnv.CallString(handle, "getMessage")) => Handle = JNIEnv.NewGlobalRef(handle);

		public IntPtr Handle { get; }
	}
}

namespace Java.Util
{
	[Register("java/util/Iterator", "", "Java.Util.IIteratorInvoker")]
	public interface IIterator : IJavaObject
	{
		bool HasNext();
		Java.Lang.Object? Next();
	}

	[Register("java/util/Iterator", DoNotGenerateAcw = true)]
	internal class IIteratorInvoker : Java.Lang.Object, IIterator
	{
		public IIteratorInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
		public bool HasNext() => JNIEnv.CallBooleanMethod(Handle, JNIEnv.GetMethodID(JNIEnv.GetObjectClass(Handle), "hasNext", "()Z"));
		public Java.Lang.Object? Next() => GetObject<Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, JNIEnv.GetMethodID(JNIEnv.GetObjectClass(Handle), "next", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
	}
}
