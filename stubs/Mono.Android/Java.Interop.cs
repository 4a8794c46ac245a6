// Stand-in for Java.Interop (stubs/Mono.Android): peer members, JNI arguments and the Java-to-managed
// type map, carried out on the JVM that JNIEnv hosts. Only the members that the bindings call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {

	// JNI's jvalue.
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] internal byte z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal IntPtr l;

		/// <summary>
		/// Only boolean, int and reference values can be built here, while Java.Interop's
		/// JniArgumentValue also takes the other primitive types.
		/// </summary>
		public JniArgumentValue (bool value) : this () { z = (byte) (value ? 1 : 0); }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
	}

	public struct JniObjectReference {
		internal JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	public sealed class JniType {
		readonly string name;
		IntPtr class_ref;

		internal JniType (string name) { this.name = name; }

		// A global reference to the class, found on first use.
		public JniObjectReference PeerReference {
			get {
				if (class_ref == IntPtr.Zero) {
					IntPtr local = JNIEnv.FindClass (name);
					class_ref = JNIEnv.NewGlobalRef (local);
					JNIEnv.DeleteLocalRef (local);
				}
				return new JniObjectReference (class_ref);
			}
		}
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
	}

	public sealed unsafe class JniInstanceMethods {
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			IntPtr type = members.JniPeerType.PeerReference.Handle;
			return new JniObjectReference (JNIEnv.NewObject (type, JNIEnv.GetMethodID (type, "<init>", constructorSignature), parameters));
		}

		// The Java constructor has already run in StartCreateInstance: nothing is left to do.
		public void FinishCreateInstance (string constructorSignature, IJavaObject self, JniArgumentValue* parameters)
		{
		}

		public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
		{
			// This stub looks the method ID up again on every call, whereas Java.Interop caches it
			// per encoded member.
			return new JniObjectReference (JNIEnv.CallObjectMethod (self.Handle, GetMethodID (encodedMember), parameters));
		}

		public int InvokeAbstractInt32Method (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
		{
			return JNIEnv.CallIntMethod (self.Handle, GetMethodID (encodedMember), parameters);
		}

		// encodedMember is "name.signature".
		IntPtr GetMethodID (string encodedMember)
		{
			int dot = encodedMember.IndexOf ('.');
			return JNIEnv.GetMethodID (members.JniPeerType.PeerReference.Handle, encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1));
		}
	}

	public static class TypeManager {
		static readonly Dictionary<string, Converter<string, Type>> lookups = new Dictionary<string, Converter<string, Type>> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (TypeManager.lookups)
				for (int i = 0; i < packages.Length; i++)
					TypeManager.lookups [packages [i]] = lookups [i];
		}

		// mappings hold "java/Name:Managed.Name" entries.
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			string prefix = javaType + ":";
			return mappings.FirstOrDefault (m => m.StartsWith (prefix, StringComparison.Ordinal))?.Substring (prefix.Length);
		}

		internal static Type GetJavaToManagedType (string javaType)
		{
			Converter<string, Type> lookup;
			lock (lookups)
				lookups.TryGetValue (javaType.Substring (0, Math.Max (0, javaType.LastIndexOf ('/'))), out lookup);
			return lookup?.Invoke (javaType);
		}
	}
}
