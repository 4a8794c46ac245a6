/*
 * Wraps the Java class com/solbetix/emoji/google/GoogleEmoji as a managed subclass of Emoji that
 * is not sealed. The four public constructors take either a single code point or a code point
 * array, each with or without a variants array. Each one passes x, y and isDuplicate to the Java
 * constructor whose JNI signature matches. Managed arrays are turned into Java arrays before the
 * call, and in a finally block they are copied back and their local references released. The
 * static _members table supplies the class and constructor lookups.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath class reference: path="/api/package[@name='com.solbetix.emoji.google']/class[@name='GoogleEmoji']"
namespace SolbeTix.Emojis.Google
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solbetix.emoji.google']/class[@name='GoogleEmoji']"
	[global::Android.Runtime.Register ("com/solbetix/emoji/google/GoogleEmoji", DoNotGenerateAcw=true)]
	public class GoogleEmoji : global::SolbeTix.Emojis.Text.Emoji
	{
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so that subclasses can also wrap an existing Java reference. The transfer
		/// value decides who owns that reference afterwards.
		/// </summary>
		protected GoogleEmoji (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solbetix.emoji.google']/class[@name='GoogleEmoji']/constructor[@name='GoogleEmoji' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(IIIZ)V", "")]
		public unsafe GoogleEmoji (int codePoint, int x, int y, bool isDuplicate)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that already has a Java handle is not given a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(IIIZ)V";
			try {
				// Four argument slots are allocated on the stack, and they must follow the (IIIZ)V
				// order: codePoint, x and y as ints, then isDuplicate as a boolean. Reordering
				// them would pass values into the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (codePoint);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (isDuplicate);
				// The runtime type is passed so that construction matches the actual managed type,
				// which matters because this class can be subclassed. SetHandle binds the Java
				// object and takes over its local reference before FinishCreateInstance completes
				// construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solbetix.emoji.google']/class[@name='GoogleEmoji']/constructor[@name='GoogleEmoji' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='com.solbetix.emoji.emoji.Emoji...']]"
		[global::Android.Runtime.Register (".ctor", "(IIIZ[Lcom/solbetix/emoji/emoji/Emoji;)V", "")]
		public unsafe GoogleEmoji (int codePoint, int x, int y, bool isDuplicate, params global::SolbeTix.Emojis.Text.Emoji[] variants)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(IIIZ[Lcom/solbetix/emoji/emoji/Emoji;)V";
			// The Java array is created before the try block so that the finally block can release
			// it. Because variants is a params array, a call such as GoogleEmoji(c, x, y, false)
			// receives an empty managed array and produces a zero-length Java array.
			IntPtr native_variants = global::Android.Runtime.JNIEnv.NewArray (variants);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (codePoint);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (isDuplicate);
				__args [4] = new JniArgumentValue (native_variants);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// This block runs even if construction throws. When variants is not null,
				// CopyArray writes the Java array's elements back into the caller's managed array,
				// and DeleteLocalRef releases the local reference. A null variants skips both
				// steps.
				if (variants != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_variants, variants);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_variants);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solbetix.emoji.google']/class[@name='GoogleEmoji']/constructor[@name='GoogleEmoji' and count(parameter)=4 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "([IIIZ)V", "")]
		public unsafe GoogleEmoji (int[] codePoints, int x, int y, bool isDuplicate)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "([IIIZ)V";
			// Builds a Java int array from codePoints. For example, a two-element codePoints
			// becomes a Java int[2], which is passed in the first slot where the (IIIZ)V
			// constructor takes a single int.
			IntPtr native_codePoints = global::Android.Runtime.JNIEnv.NewArray (codePoints);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_codePoints);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (isDuplicate);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Copies the Java int array back into codePoints and then frees its local
				// reference. When codePoints is null, neither step runs.
				if (codePoints != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_codePoints, codePoints);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_codePoints);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solbetix.emoji.google']/class[@name='GoogleEmoji']/constructor[@name='GoogleEmoji' and count(parameter)=5 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='com.solbetix.emoji.emoji.Emoji...']]"
		[global::Android.Runtime.Register (".ctor", "([IIIZ[Lcom/solbetix/emoji/emoji/Emoji;)V", "")]
		public unsafe GoogleEmoji (int[] codePoints, int x, int y, bool isDuplicate, params global::SolbeTix.Emojis.Text.Emoji[] variants)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "([IIIZ[Lcom/solbetix/emoji/emoji/Emoji;)V";
			// Two Java arrays are built before the try block: codePoints for the first slot and
			// variants for the fifth slot of the ([IIIZ[...)V signature.
			IntPtr native_codePoints = global::Android.Runtime.JNIEnv.NewArray (codePoints);
			IntPtr native_variants = global::Android.Runtime.JNIEnv.NewArray (variants);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_codePoints);
				__args [1] = new JniArgumentValue (x);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (isDuplicate);
				__args [4] = new JniArgumentValue (native_variants);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Each array is copied back and released separately, guarded by its own null
				// check, so a null codePoints still lets a non-null variants be handled, and the
				// reverse.
				if (codePoints != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_codePoints, codePoints);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_codePoints);
				}
				if (variants != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_variants, variants);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_variants);
				}
			}
		}

		/// <summary>
		/// Keyed by the JNI class name, which must match the Register attribute for the constructor
		/// lookups to resolve.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/solbetix/emoji/google/GoogleEmoji", typeof (global::SolbeTix.Emojis.Google.GoogleEmoji));
	}
}
