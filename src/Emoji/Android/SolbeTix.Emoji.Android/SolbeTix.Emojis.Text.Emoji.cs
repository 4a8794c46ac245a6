/*
 * Gives the Java Emoji class a managed peer type that only wraps Java objects that already exist.
 * Its class handle, threshold class and threshold type all come from the one static _members
 * table, and that table looks up the Java class reference on first read.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath class reference: path="/api/package[@name='com.solbetix.emoji.emoji']/class[@name='Emoji']"
namespace SolbeTix.Emojis.Text
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solbetix.emoji.emoji']/class[@name='Emoji']"
	[global::Android.Runtime.Register ("com/solbetix/emoji/emoji/Emoji", DoNotGenerateAcw=true)]
	public class Emoji : global::Java.Lang.Object
	{
		internal static nint class_ref {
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
		/// JNIEnv.GetArray calls this constructor by reflection when an element's Java class maps
		/// to no registered managed subclass.
		/// </summary>
		protected Emoji (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solbetix/emoji/emoji/Emoji", typeof (global::SolbeTix.Emojis.Text.Emoji));
	}
}
