package com.solbetix.emoji.google.category;

import com.solbetix.emoji.emoji.EmojiCategory;
import com.solbetix.emoji.google.GoogleEmoji;
import com.solbetix.emoji.google.R;

public final class ObjectsCategory implements EmojiCategory {
  private static final GoogleEmoji[] EMOJIS = {
      new GoogleEmoji(0x231A, 0, 5, false),
      new GoogleEmoji(0x1F4F1, 1, 5, false),
      new GoogleEmoji(0x1F4A1, 2, 5, false),
      new GoogleEmoji(0x1F4DA, 3, 5, false),
      new GoogleEmoji(0x1F511, 4, 5, false)
  };

  @Override
  public GoogleEmoji[] getEmojis() {
    return EMOJIS;
  }

  @Override
  public int getIcon() {
    return R.drawable.emoji_google_category_objects;
  }
}
