/*
 * Binds a Java marker interface, a serializable named object that other markers can be added to
 * and removed from, plus an invoker that forwards each member to a wrapped Java instance. The Id
 * helper resolves each method on the handle's runtime class using an explicit JNI descriptor.
 * Overloads such as the two Contains methods are told apart only by those descriptors.
 */
namespace Org.Slf4j
{
	[global::Android.Runtime.Register("org/slf4j/Marker", "", "Org.Slf4j.IMarkerInvoker")]
	public partial interface IMarker : global::Java.IO.ISerializable
	{

		/// <summary>
		/// These are compile-time string constants mirrored from the Java fields named in Register,
		/// so their values are copied into calling code at build time.
		/// </summary>
		[global::Android.Runtime.Register("ANY_MARKER")]
		public const string? AnyMarker = "*";


		[global::Android.Runtime.Register("ANY_NON_NULL_MARKER")]
		public const string? AnyNonNullMarker = "+";


		bool HasChildren {
			[global::Android.Runtime.Register("hasChildren", "()Z", "GetHasChildrenHandler:Org.Slf4j.IMarkerInvoker, SLF4J.API")] get;
		}

		bool HasReferences {
			[global::Android.Runtime.Register("hasReferences", "()Z", "GetHasReferencesHandler:Org.Slf4j.IMarkerInvoker, SLF4J.API")] get;
		}

		string? Name {
			[global::Android.Runtime.Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:Org.Slf4j.IMarkerInvoker, SLF4J.API")] get;
		}

		[global::Android.Runtime.Register("add", "(Lorg/slf4j/Marker;)V", "GetAdd_Lorg_slf4j_Marker_Handler:Org.Slf4j.IMarkerInvoker, SLF4J.API")]
		void Add(global::Org.Slf4j.IMarker? p0);

		[global::Android.Runtime.Register("contains", "(Ljava/lang/String;)Z", "GetContains_Ljava_lang_String_Handler:Org.Slf4j.IMarkerInvoker, SLF4J.API")]
		bool Contains(string? p0);

		/// <summary>
		/// Shares the name contains with the string overload; the descriptor
		/// "(Lorg/slf4j/Marker;)Z" selects this one on the Java side.
		/// </summary>
		[global::Android.Runtime.Register("contains", "(Lorg/slf4j/Marker;)Z", "GetContains_Lorg_slf4j_Marker_Handler:Org.Slf4j.IMarkerInvoker, SLF4J.API")]
		bool Contains(global::Org.Slf4j.IMarker? p0);

		[global::Android.Runtime.Register("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler:Org.Slf4j.IMarkerInvoker, SLF4J.API")]
		bool Equals(global::Java.Lang.Object? p0);

		[global::Android.Runtime.Register("hashCode", "()I", "GetGetHashCodeHandler:Org.Slf4j.IMarkerInvoker, SLF4J.API")]
		int GetHashCode();

		[global::Android.Runtime.Register("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler:Org.Slf4j.IMarkerInvoker, SLF4J.API")]
		global::Java.Util.IIterator? Iterator();

		[global::Android.Runtime.Register("remove", "(Lorg/slf4j/Marker;)Z", "GetRemove_Lorg_slf4j_Marker_Handler:Org.Slf4j.IMarkerInvoker, SLF4J.API")]
		bool Remove(global::Org.Slf4j.IMarker? p0);

	}

	[global::Android.Runtime.Register("org/slf4j/Marker", DoNotGenerateAcw = true)]
	internal partial class IMarkerInvoker : global::Java.Lang.Object, IMarker
	{
		public IMarkerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
		IntPtr Id(string name, string signature) => JNIEnv.GetMethodID(JNIEnv.GetObjectClass(Handle), name, signature);
		public bool HasChildren => JNIEnv.CallBooleanMethod(Handle, Id("hasChildren", "()Z"));
		public bool HasReferences => JNIEnv.CallBooleanMethod(Handle, Id("hasReferences", "()Z"));
		public string? Name => JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, Id("getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		/// <summary>
		/// A marker argument is passed by wrapping the .NET object in a JValue, which carries its
		/// Java handle; string arguments go through NewString instead.
		/// </summary>
		public void Add(IMarker? p0) => JNIEnv.CallVoidMethod(Handle, Id("add", "(Lorg/slf4j/Marker;)V"), new JValue(p0));
		public bool Contains(string? p0) => JNIEnv.CallBooleanMethod(Handle, Id("contains", "(Ljava/lang/String;)Z"), new JValue(JNIEnv.NewString(p0)));
		public bool Contains(IMarker? p0) => JNIEnv.CallBooleanMethod(Handle, Id("contains", "(Lorg/slf4j/Marker;)Z"), new JValue(p0));
		public bool Equals(global::Java.Lang.Object? p0) => JNIEnv.CallBooleanMethod(Handle, Id("equals", "(Ljava/lang/Object;)Z"), new JValue(p0));
		/// <summary>
		/// Overrides .NET GetHashCode to return the Java hashCode result, so hashing on the .NET
		/// side follows the Java object.
		/// </summary>
		public override int GetHashCode() => JNIEnv.CallIntMethod(Handle, Id("hashCode", "()I"));
		/// <summary>
		/// Returns a wrapper over the Java iterator, and that wrapper takes over the iterator's
		/// local reference.
		/// </summary>
		public global::Java.Util.IIterator? Iterator() => GetObject<global::Java.Util.IIterator>(JNIEnv.CallObjectMethod(Handle, Id("iterator", "()Ljava/util/Iterator;")), JniHandleOwnership.TransferLocalRef);
		public bool Remove(IMarker? p0) => JNIEnv.CallBooleanMethod(Handle, Id("remove", "(Lorg/slf4j/Marker;)Z"), new JValue(p0));
	}
}
