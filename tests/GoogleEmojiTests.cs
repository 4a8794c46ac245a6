/*
 * Runs the Google emoji binding against a live JVM. The tests check the provider's category order,
 * the emojis and icon ids that categories give, four GoogleEmoji constructor forms, how Java
 * objects come back from a JNI array, and that a Java exception turns into a managed one.
 */
using System;
using System.Linq;
using Android.Runtime;
using SolbeTix.Emojis.Google;
using SolbeTix.Emojis.Google.Category;
using SolbeTix.Emojis.Text;
using Xunit;

public class GoogleEmojiTests
{
	[Fact]
	public void ProviderGivesTheEightCategoriesInOrder ()
	{
		var categories = new GoogleEmojiProvider ().GetCategories ();

		Assert.Equal (new[] {
			typeof (SmileysAndPeopleCategory), typeof (AnimalsAndNatureCategory), typeof (FoodAndDrinkCategory),
			typeof (TravelAndPlacesCategory), typeof (ActivitiesCategory), typeof (ObjectsCategory),
			typeof (SymbolsCategory), typeof (FlagsCategory),
		}, categories.Select (c => c.GetType ()));
	}

	[Fact]
	public void CategoryGivesItsEmojisAndItsDrawable ()
	{
		var categories = new GoogleEmojiProvider ().GetCategories ();

		Assert.Contains ("😀", new SmileysAndPeopleCategory ().GetEmojis ().Select (e => e.ToString ()));
		Assert.Contains ("🇩🇪", new FlagsCategory ().GetEmojis ().Select (e => e.ToString ()));
		// aapt numbers the drawables 0x7f02xxxx in the order of their names.
		Assert.Equal (new[] { 5, 1, 3, 7, 0, 4, 6, 2 }.Select (i => 0x7f020000 + i), categories.Select (c => c.Icon));
	}

	[Fact]
	public void EachConstructorMakesItsEmoji ()
	{
		var skinTone = new GoogleEmoji (new[] { 0x1F44D, 0x1F3FD }, 6, 0, false);

		Assert.Equal ("😀", new GoogleEmoji (0x1F600, 0, 0, false).ToString ());
		Assert.Equal ("👍", new GoogleEmoji (0x1F44D, 3, 0, false, skinTone).ToString ());
		Assert.Equal ("#️⃣", new GoogleEmoji (new[] { 0x23, 0xFE0F, 0x20E3 }, 2, 6, false).ToString ());
		Assert.Equal ("👍🏽", new GoogleEmoji (new[] { 0x1F44D, 0x1F3FD }, 6, 0, true, skinTone).ToString ());
	}

	[Fact]
	public void JavaObjectsArriveAsTheirRegisteredManagedTypes ()
	{
		var objects = new Java.Lang.Object[] { new GoogleEmoji (0x1F436, 0, 1, false), new FlagsCategory () };

		// NewArray builds a java/lang/Object array, and GetArray takes ownership of that local
		// reference. GetArray then maps each element through TypeManager by its Java class name,
		// so the Java.Lang.Object fallback applies only to classes that are not registered.
		var arrived = JNIEnv.GetArray (JNIEnv.NewArray (objects), JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Object));

		Assert.IsType<GoogleEmoji> (arrived.GetValue (0));
		Assert.IsType<FlagsCategory> (arrived.GetValue (1));
	}

	[Fact]
	public void NullVariantsThrowTheJavaExceptionAndTheJvmGoesOn ()
	{
		// The cast selects the overload that takes variants. Passing null there makes Java throw,
		// and CheckException clears that exception and rethrows it as a System.Exception carrying
		// the throwable's text.
		var error = Assert.Throws<Exception> (() => new GoogleEmoji (0x1F600, 0, 0, false, (Emoji[]) null));

		Assert.Contains ("java.lang.NullPointerException", error.Message);
		// This call succeeds only if the earlier pending exception was cleared, which shows the
		// JVM is still usable.
		Assert.Equal ("😂", new GoogleEmoji (0x1F602, 1, 0, false).ToString ());
	}
}
