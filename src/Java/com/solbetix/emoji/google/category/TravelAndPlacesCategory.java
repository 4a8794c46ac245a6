package com.solbetix.emoji.google.category;

import com.solbetix.emoji.emoji.EmojiCategory;
import com.solbetix.emoji.google.GoogleEmoji;
import com.solbetix.emoji.google.R;

public final class TravelAndPlacesCategory implements EmojiCategory {
  private static final GoogleEmoji[] EMOJIS = {
      new GoogleEmoji(0x1F697, 0, 3, false),
      new GoogleEmoji(new int[] {0x2708, 0xFE0F}, 1, 3, false),
      new GoogleEmoji(0x1F3E0, 2, 3, false),
      new GoogleEmoji(0x1F5FC, 3, 3, false),
      new GoogleEmoji(0x1F30B, 4, 3, false)
  };

  @Override
  public GoogleEmoji[] getEmojis() {
    return EMOJIS;
  }

  @Override
  public int getIcon() {
    return R.drawable.emoji_google_category_travelandplaces;
  }
}
