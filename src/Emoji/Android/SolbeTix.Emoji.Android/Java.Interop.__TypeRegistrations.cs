/*
 * Registers two Java package prefixes with the Java interop type manager, each paired with a
 * lookup delegate that maps a Java class name in that package to a managed Type. Each delegate
 * builds its table of "javaName:ManagedName" entries on its first call and passes it to Lookup,
 * which turns the managed name into a Type through Type.GetType.
 */
using System;

namespace Java.Interop {

	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			// The two arrays are parallel: the package at index i is served by the delegate at
			// index i, so a new package needs an entry at the same position in both.
			global::Java.Interop.TypeManager.RegisterPackages (
					new string[]{
 "com/solbetix/emoji/google",
 "com/solbetix/emoji/google/category",
					},
					new Converter<string, global::System.Type> [] {
 lookup_com_solbetix_emoji_google_package,
 lookup_com_solbetix_emoji_google_category_package,
					}
				);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string type = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			// A class with no mapping returns null instead of throwing.
			return type == null ? null : global::System.Type.GetType (type);
		}
		static string[] package_com_solbetix_emoji_google_mappings;
		static Type lookup_com_solbetix_emoji_google_package (string klass)
		{
			// The table is built only on the first lookup and reused after that.
			if (package_com_solbetix_emoji_google_mappings == null) {
				package_com_solbetix_emoji_google_mappings = new string[]{
					"com/solbetix/emoji/google/GoogleEmoji:SolbeTix.Emojis.Google.GoogleEmoji",
					"com/solbetix/emoji/google/GoogleEmojiProvider:SolbeTix.Emojis.Google.GoogleEmojiProvider",
				};
			}
			// A klass that is not listed in the table yields null.
			return Lookup (package_com_solbetix_emoji_google_mappings, klass);
		}
		static string[] package_com_solbetix_emoji_google_category_mappings;
		static Type lookup_com_solbetix_emoji_google_category_package (string klass)
		{
			if (package_com_solbetix_emoji_google_category_mappings == null) {
				package_com_solbetix_emoji_google_category_mappings = new string[]{
					"com/solbetix/emoji/google/category/ActivitiesCategory:SolbeTix.Emojis.Google.Category.ActivitiesCategory",
					"com/solbetix/emoji/google/category/AnimalsAndNatureCategory:SolbeTix.Emojis.Google.Category.AnimalsAndNatureCategory",
					"com/solbetix/emoji/google/category/FlagsCategory:SolbeTix.Emojis.Google.Category.FlagsCategory",
					"com/solbetix/emoji/google/category/FoodAndDrinkCategory:SolbeTix.Emojis.Google.Category.FoodAndDrinkCategory",
					"com/solbetix/emoji/google/category/ObjectsCategory:SolbeTix.Emojis.Google.Category.ObjectsCategory",
					"com/solbetix/emoji/google/category/SmileysAndPeopleCategory:SolbeTix.Emojis.Google.Category.SmileysAndPeopleCategory",
					"com/solbetix/emoji/google/category/SymbolsCategory:SolbeTix.Emojis.Google.Category.SymbolsCategory",
					"com/solbetix/emoji/google/category/TravelAndPlacesCategory:SolbeTix.Emojis.Google.Category.TravelAndPlacesCategory",
				};
			}
			// Works like the other lookup, using the eight category classes.
			return Lookup (package_com_solbetix_emoji_google_category_mappings, klass);
		}
	}
}
