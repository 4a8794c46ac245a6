#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace SolbeTix.Emojis.Text
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solbetix.emoji.emoji']/interface[@name='EmojiCategory']"
	[global::Android.Runtime.Register ("com/solbetix/emoji/emoji/EmojiCategory", "", "")]
	public partial interface IEmojiCategory : global::Android.Runtime.IJavaObject
	{
		/// <summary>
		/// Bound to the Java getter getIcon with signature ()I. The tests expect a drawable
		/// resource id of the form 0x7f020000 plus an index, one per category.
		/// </summary>
		int Icon {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji.emoji']/interface[@name='EmojiCategory']/method[@name='getIcon' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIcon", "()I", "")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji.emoji']/interface[@name='EmojiCategory']/method[@name='getEmojis' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getEmojis", "()[Lcom/solbetix/emoji/emoji/Emoji;", "")]
		global::SolbeTix.Emojis.Text.Emoji[] GetEmojis ();
	}
}
