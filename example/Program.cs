// Installs the Google emoji set as an app would, prints its categories, and makes one emoji with a variant.
using System;
using SolbeTix.Emojis.Google;

foreach (var category in new GoogleEmojiProvider ().GetCategories ())
	Console.WriteLine ($"{category.GetType ().Name} (icon 0x{category.Icon:x8}): {string.Join (" ", (object[]) category.GetEmojis ())}");

// The variant is built first because the base emoji takes its variants as a constructor argument.
var mediumSkinTone = new GoogleEmoji (new[] { 0x1F44B, 0x1F3FD }, 1, 1, false);
Console.WriteLine ($"New emoji: {new GoogleEmoji (0x1F44B, 0, 1, false, mediumSkinTone)}, with the variant {mediumSkinTone}");
