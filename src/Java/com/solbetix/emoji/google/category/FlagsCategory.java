package com.solbetix.emoji.google.category;

import com.solbetix.emoji.emoji.EmojiCategory;
import com.solbetix.emoji.google.GoogleEmoji;
import com.solbetix.emoji.google.R;

public final class FlagsCategory implements EmojiCategory {
  private static final GoogleEmoji[] EMOJIS = {
      new GoogleEmoji(0x1F3C1, 0, 7, false),
      new GoogleEmoji(new int[] {0x1F1E9, 0x1F1EA}, 1, 7, false),
      new GoogleEmoji(new int[] {0x1F1EF, 0x1F1F5}, 2, 7, false),
      new GoogleEmoji(new int[] {0x1F1E7, 0x1F1F7}, 3, 7, false),
      new GoogleEmoji(new int[] {0x1F1FA, 0x1F1F8}, 4, 7, false)
  };

  @Override
  public GoogleEmoji[] getEmojis() {
    return EMOJIS;
  }

  @Override
  public int getIcon() {
    return R.drawable.emoji_google_category_flags;
  }
}
