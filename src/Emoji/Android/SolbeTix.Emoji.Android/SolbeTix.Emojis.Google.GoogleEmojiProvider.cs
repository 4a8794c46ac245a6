/*
 * Wraps the Java class com/solbetix/emoji/google/GoogleEmojiProvider as a managed IEmojiProvider
 * peer. The constructor creates the Java object through JNI and binds its handle to this instance.
 * GetCategories asks that object for its categories and returns them as managed IEmojiCategory
 * wrappers. The static _members table holds the lookups.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace SolbeTix.Emojis.Google
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solbetix.emoji.google']/class[@name='GoogleEmojiProvider']"
	[global::Android.Runtime.Register ("com/solbetix/emoji/google/GoogleEmojiProvider", DoNotGenerateAcw=true)]
	public sealed class GoogleEmojiProvider : global::Java.Lang.Object, IEmojiProvider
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

		internal GoogleEmojiProvider (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solbetix.emoji.google']/class[@name='GoogleEmojiProvider']/constructor[@name='GoogleEmojiProvider' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GoogleEmojiProvider ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java handle is already bound, the constructor returns without creating another
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// SetHandle binds the new Java object and takes over its local reference before
				// FinishCreateInstance completes construction against this peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji.google']/class[@name='GoogleEmojiProvider']/method[@name='getCategories' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCategories", "()[Lcom/solbetix/emoji/emoji/EmojiCategory;", "")]
		public unsafe global::SolbeTix.Emojis.Text.IEmojiCategory[] GetCategories ()
		{
			const string __id = "getCategories.()[Lcom/solbetix/emoji/emoji/EmojiCategory;";
			try {
				// Invokes getCategories virtually. GetArray wraps each element of the returned
				// Java array as an IEmojiCategory and releases the local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return (global::SolbeTix.Emojis.Text.IEmojiCategory[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SolbeTix.Emojis.Text.IEmojiCategory));
			} finally {
			}
		}

		/// <summary>
		/// Created once from the JNI class name, which must match the Register attribute.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/solbetix/emoji/google/GoogleEmojiProvider", typeof (global::SolbeTix.Emojis.Google.GoogleEmojiProvider));
	}
}
