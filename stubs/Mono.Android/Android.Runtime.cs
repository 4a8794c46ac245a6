// Stand-in for Mono.Android's Android.Runtime (stubs/Mono.Android). JNIEnv starts the JDK's JVM in this
// process on first use, as the Android runtime does at start, and makes the JNI calls that the bindings
// ask for. Only the members that the bindings call.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Java.Interop;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		/// <summary>
		/// Mono.Android's enum also has TransferGlobalRef, which this stub lacks, so a global
		/// reference cannot be handed over with its ownership here.
		/// </summary>
		TransferLocalRef = 1,
	}

	/// <summary>
	/// In Mono.Android, IJavaObject also extends IDisposable, but this stub's interface has only
	/// Handle, so its peers are never disposed through it.
	/// </summary>
	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	public static unsafe class JNIEnv {
		struct JavaVMInitArgs {
			public int version, nOptions;
			public IntPtr* options;
			public byte ignoreUnrecognized;
		}

		static IntPtr vm;
		// A JNIEnv belongs to the thread that it was attached to.
		[ThreadStatic] static IntPtr env;
		static readonly JniType class_type = new JniType ("java/lang/Class");

		static IntPtr Env {
			get {
				if (env != IntPtr.Zero)
					return env;
				lock (class_type) {
					if (vm == IntPtr.Zero)
						Start ();
				}
				if (env == IntPtr.Zero) {
					IntPtr attached;
					// AttachCurrentThreadAsDaemon: the JVM does not wait for this thread when the process ends.
					((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) vm) [7]) (vm, &attached, IntPtr.Zero);
					env = attached;
				}
				return env;
			}
		}

		// Creates the JVM with the jars beside the app on its class path, then registers each assembly's packages.
		static void Start ()
		{
			string[] options = {
				"-Djava.class.path=" + string.Join (Path.PathSeparator, Directory.GetFiles (AppContext.BaseDirectory, "*.jar")),
				"-Xrs",
			};
			IntPtr* optionStrings = stackalloc IntPtr [options.Length * 2];
			for (int i = 0; i < options.Length; i++) {
				optionStrings [i * 2] = Marshal.StringToCoTaskMemUTF8 (options [i]);
				optionStrings [i * 2 + 1] = IntPtr.Zero;
			}
			var args = new JavaVMInitArgs { version = 0x00010008, nOptions = options.Length, options = optionStrings };
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (NativeLibrary.Load (FindLibJvm ()), "JNI_CreateJavaVM");
			IntPtr created, createdEnv;
			int result = create (&created, &createdEnv, &args);
			if (result != 0)
				throw new InvalidOperationException ($"JNI_CreateJavaVM failed with {result}.");
			env = createdEnv;
			vm = created;
			AppDomain.CurrentDomain.AssemblyLoad += (sender, e) => RegisterPackages (e.LoadedAssembly);
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
				RegisterPackages (assembly);
		}

		static void RegisterPackages (Assembly assembly)
		{
			assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages")?.Invoke (null, null);
		}

		// From JAVA_HOME, else from the JDK behind `java` on the PATH.
		static string FindLibJvm ()
		{
			string home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				string java = Environment.GetEnvironmentVariable ("PATH").Split (Path.PathSeparator)
					.Select (dir => Path.Combine (dir, "java")).First (File.Exists);
				java = File.ResolveLinkTarget (java, true)?.FullName ?? java;
				home = Path.GetDirectoryName (Path.GetDirectoryName (java));
			}
			return Path.Combine (home, "lib", "server", "libjvm.so");
		}

		static IntPtr Function (int index) => (*(IntPtr**) Env) [index];

		// A pending Java exception becomes a managed one carrying its text; the JVM stays usable.
		static void CheckException ()
		{
			IntPtr throwable = ((delegate* unmanaged<IntPtr, IntPtr>) Function (15)) (Env);
			if (throwable == IntPtr.Zero)
				return;
			((delegate* unmanaged<IntPtr, void>) Function (17)) (Env);
			// In this stub, a pending Java exception becomes a plain System.Exception that carries
			// only the throwable's text. Mono.Android instead raises a Java.Lang.Throwable peer
			// that callers can catch by its Java type.
			throw new Exception (new Java.Lang.Object (throwable, JniHandleOwnership.TransferLocalRef).ToString ());
		}

		static T Checked<T> (T result)
		{
			CheckException ();
			return result;
		}

		static byte[] ToNative (string value) => Encoding.UTF8.GetBytes (value + "\0");

		internal static IntPtr FindClass (string name)
		{
			fixed (byte* n = ToNative (name))
				return Checked (((delegate* unmanaged<IntPtr, byte*, IntPtr>) Function (6)) (Env, n));
		}

		internal static IntPtr GetMethodID (IntPtr type, string name, string signature)
		{
			fixed (byte* n = ToNative (name), s = ToNative (signature))
				return Checked (((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) Function (33)) (Env, type, n, s));
		}

		internal static IntPtr NewGlobalRef (IntPtr handle) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (21)) (Env, handle);

		public static void DeleteLocalRef (IntPtr handle) => ((delegate* unmanaged<IntPtr, IntPtr, void>) Function (23)) (Env, handle);

		internal static IntPtr NewObject (IntPtr type, IntPtr constructor, JniArgumentValue* args)
			=> Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Function (30)) (Env, type, constructor, args));

		internal static IntPtr CallObjectMethod (IntPtr self, IntPtr method, JniArgumentValue* args)
			=> Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Function (36)) (Env, self, method, args));

		internal static int CallIntMethod (IntPtr self, IntPtr method, JniArgumentValue* args)
			=> Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) Function (51)) (Env, self, method, args));

		// Reads the Java string as UTF-16 and deletes the local reference.
		internal static string GetString (IntPtr str)
		{
			// Mono.Android's GetString takes a JniHandleOwnership argument and deletes the
			// reference only when told to. This stub always deletes it, so callers must pass a
			// local reference they own.
			if (str == IntPtr.Zero)
				return null;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Function (164)) (Env, str);
			char* chars = ((delegate* unmanaged<IntPtr, IntPtr, byte*, char*>) Function (165)) (Env, str, null);
			string value = new string (chars, 0, length);
			((delegate* unmanaged<IntPtr, IntPtr, char*, void>) Function (166)) (Env, str, chars);
			DeleteLocalRef (str);
			return value;
		}

		public static IntPtr NewArray (int[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			IntPtr result = Checked (((delegate* unmanaged<IntPtr, int, IntPtr>) Function (179)) (Env, array.Length));
			fixed (int* values = array)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, int*, void>) Function (211)) (Env, result, 0, array.Length, values);
			return result;
		}

		// The element class is the Java type that T is registered for.
		public static IntPtr NewArray<T> (T[] array) where T : IJavaObject
		{
			if (array == null)
				return IntPtr.Zero;
			IntPtr type = FindClass (typeof (T).GetCustomAttribute<RegisterAttribute> ().Name);
			IntPtr result = Checked (((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) Function (172)) (Env, array.Length, type, IntPtr.Zero));
			DeleteLocalRef (type);
			for (int i = 0; i < array.Length; i++) {
				((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) Function (174)) (Env, result, i, array [i]?.Handle ?? IntPtr.Zero);
				CheckException ();
			}
			return result;
		}

		public static void CopyArray (IntPtr source, Array destination)
		{
			Array.Copy (GetArray (source, JniHandleOwnership.DoNotTransfer, destination.GetType ().GetElementType ()), destination, destination.Length);
		}

		// Each object element becomes an instance of the managed type that its Java class is mapped to.
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Function (171)) (Env, array_ptr);
			var result = Array.CreateInstance (element_type, length);
			// Only int arrays are read as primitives here. Mono.Android also reads the other
			// primitive element types, which this stub would treat as object arrays.
			if (result is int[] ints) {
				fixed (int* values = ints)
					((delegate* unmanaged<IntPtr, IntPtr, int, int, int*, void>) Function (203)) (Env, array_ptr, 0, length, values);
			} else {
				for (int i = 0; i < length; i++)
					result.SetValue (GetObject (Checked (((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Function (173)) (Env, array_ptr, i)), element_type), i);
			}
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (array_ptr);
			return result;
		}

		static object GetObject (IntPtr handle, Type fallback)
		{
			if (handle == IntPtr.Zero)
				return null;
			IntPtr type = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (31)) (Env, handle);
			IntPtr getName = GetMethodID (class_type.PeerReference.Handle, "getName", "()Ljava/lang/String;");
			string name = GetString (CallObjectMethod (type, getName, null)).Replace ('.', '/');
			DeleteLocalRef (type);
			var managed = TypeManager.GetJavaToManagedType (name) ?? fallback;
			return Activator.CreateInstance (managed, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
				new object[] { handle, JniHandleOwnership.TransferLocalRef }, null);
		}
	}
}
