package com.solbetix.emoji.google;

import com.solbetix.emoji.EmojiProvider;
import com.solbetix.emoji.emoji.EmojiCategory;
import com.solbetix.emoji.google.category.ActivitiesCategory;
import com.solbetix.emoji.google.category.AnimalsAndNatureCategory;
import com.solbetix.emoji.google.category.FlagsCategory;
import com.solbetix.emoji.google.category.FoodAndDrinkCategory;
import com.solbetix.emoji.google.category.ObjectsCategory;
import com.solbetix.emoji.google.category.SmileysAndPeopleCategory;
import com.solbetix.emoji.google.category.SymbolsCategory;
import com.solbetix.emoji.google.category.TravelAndPlacesCategory;

public final class GoogleEmojiProvider implements EmojiProvider {
  @Override
  public EmojiCategory[] getCategories() {
    return new EmojiCategory[] {
      new SmileysAndPeopleCategory(),
      new AnimalsAndNatureCategory(),
      new FoodAndDrinkCategory(),
      new TravelAndPlacesCategory(),
      new ActivitiesCategory(),
      new ObjectsCategory(),
      new SymbolsCategory(),
      new FlagsCategory()
    };
  }
}
