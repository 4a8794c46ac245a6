package com.solbetix.emoji.google.category;

import com.solbetix.emoji.emoji.EmojiCategory;
import com.solbetix.emoji.google.GoogleEmoji;
import com.solbetix.emoji.google.R;

public final class ActivitiesCategory implements EmojiCategory {
  private static final GoogleEmoji[] EMOJIS = {
      new GoogleEmoji(0x26BD, 0, 4, false),
      new GoogleEmoji(0x1F3C0, 1, 4, false),
      new GoogleEmoji(0x1F3BE, 2, 4, false),
      new GoogleEmoji(0x1F3AE, 3, 4, false),
      new GoogleEmoji(0x1F3A8, 4, 4, false)
  };

  @Override
  public GoogleEmoji[] getEmojis() {
    return EMOJIS;
  }

  @Override
  public int getIcon() {
    return R.drawable.emoji_google_category_activities;
  }
}
