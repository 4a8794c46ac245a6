#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace SolbeTix.Emojis
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solbetix.emoji']/interface[@name='EmojiProvider']"
	[global::Android.Runtime.Register ("com/solbetix/emoji/EmojiProvider", "", "")]
	public partial interface IEmojiProvider : global::Android.Runtime.IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji']/interface[@name='EmojiProvider']/method[@name='getCategories' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCategories", "()[Lcom/solbetix/emoji/emoji/EmojiCategory;", "")]
		global::SolbeTix.Emojis.Text.IEmojiCategory[] GetCategories ();
	}
}
