/*
 * Binds the Java class com/solbetix/emoji/google/category/SymbolsCategory to a managed
 * IEmojiCategory peer. Creating an instance makes a Java object through JNI and binds it to this
 * wrapper. GetEmojis returns that object's emoji array as GoogleEmoji peers, and Icon returns the
 * int from its getIcon method. JNI lookups are cached in the static _members table.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath class reference: path="/api/package[@name='com.solbetix.emoji.google.category']/class[@name='SymbolsCategory']"
namespace SolbeTix.Emojis.Google.Category
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solbetix.emoji.google.category']/class[@name='SymbolsCategory']"
	[global::Android.Runtime.Register ("com/solbetix/emoji/google/category/SymbolsCategory", DoNotGenerateAcw=true)]
	public sealed class SymbolsCategory : global::Java.Lang.Object, global::SolbeTix.Emojis.Text.IEmojiCategory
	{
		/// <summary>
		/// Returns the JNI class reference held by _members, so no separate class lookup is done.
		/// </summary>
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

		internal SymbolsCategory (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solbetix.emoji.google.category']/class[@name='SymbolsCategory']/constructor[@name='SymbolsCategory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SymbolsCategory ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java handle is already set, the constructor returns without making a second
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// The Java object is obtained, then bound to this peer together with ownership of
				// its local reference, and construction is finished last against that bound peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji.google.category']/class[@name='SymbolsCategory']/method[@name='getEmojis' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getEmojis", "()[Lcom/solbetix/emoji/google/GoogleEmoji;", "")]
		public unsafe global::SolbeTix.Emojis.Text.Emoji[] GetEmojis ()
		{
			const string __id = "getEmojis.()[Lcom/solbetix/emoji/google/GoogleEmoji;";
			try {
				// Calls getEmojis on the Java object with virtual dispatch. The resulting array
				// reference is converted into GoogleEmoji peers and released, and the array is
				// returned through the Emoji[] type.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return (global::SolbeTix.Emojis.Google.GoogleEmoji[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SolbeTix.Emojis.Google.GoogleEmoji));
			} finally {
			}
		}

		public unsafe int Icon {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji.google.category']/class[@name='SymbolsCategory']/method[@name='getIcon' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIcon", "()I", "GetGetIconHandler")]
			get {
				const string __id = "getIcon.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Created once for the type from the JNI class name, which must match the Register
		/// attribute so the lookups succeed.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/solbetix/emoji/google/category/SymbolsCategory", typeof (global::SolbeTix.Emojis.Google.Category.SymbolsCategory));
	}
}
