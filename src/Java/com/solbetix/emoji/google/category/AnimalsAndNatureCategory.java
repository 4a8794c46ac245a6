package com.solbetix.emoji.google.category;

import com.solbetix.emoji.emoji.EmojiCategory;
import com.solbetix.emoji.google.GoogleEmoji;
import com.solbetix.emoji.google.R;

public final class AnimalsAndNatureCategory implements EmojiCategory {
  private static final GoogleEmoji[] EMOJIS = {
      new GoogleEmoji(0x1F436, 0, 1, false),
      new GoogleEmoji(0x1F431, 1, 1, false),
      new GoogleEmoji(0x1F98A, 2, 1, false),
      new GoogleEmoji(0x1F335, 3, 1, false),
      new GoogleEmoji(0x1F338, 4, 1, false)
  };

  @Override
  public GoogleEmoji[] getEmojis() {
    return EMOJIS;
  }

  @Override
  public int getIcon() {
    return R.drawable.emoji_google_category_animalsandnature;
  }
}
