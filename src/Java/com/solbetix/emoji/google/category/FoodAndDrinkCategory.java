package com.solbetix.emoji.google.category;

import com.solbetix.emoji.emoji.EmojiCategory;
import com.solbetix.emoji.google.GoogleEmoji;
import com.solbetix.emoji.google.R;

public final class FoodAndDrinkCategory implements EmojiCategory {
  private static final GoogleEmoji[] EMOJIS = {
      new GoogleEmoji(0x1F34E, 0, 2, false),
      new GoogleEmoji(0x1F355, 1, 2, false),
      new GoogleEmoji(0x1F363, 2, 2, false),
      new GoogleEmoji(0x2615, 3, 2, false),
      new GoogleEmoji(0x1F37A, 4, 2, false)
  };

  @Override
  public GoogleEmoji[] getEmojis() {
    return EMOJIS;
  }

  @Override
  public int getIcon() {
    return R.drawable.emoji_google_category_foodanddrink;
  }
}
