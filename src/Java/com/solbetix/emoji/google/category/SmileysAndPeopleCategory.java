package com.solbetix.emoji.google.category;

import com.solbetix.emoji.emoji.EmojiCategory;
import com.solbetix.emoji.google.GoogleEmoji;
import com.solbetix.emoji.google.R;

public final class SmileysAndPeopleCategory implements EmojiCategory {
  private static final GoogleEmoji[] EMOJIS = {
      new GoogleEmoji(0x1F600, 0, 0, false),
      new GoogleEmoji(0x1F602, 1, 0, false),
      new GoogleEmoji(new int[] {0x263A, 0xFE0F}, 2, 0, false),
      new GoogleEmoji(0x263A, 2, 0, true),
      new GoogleEmoji(0x1F44D, 3, 0, false,
        new GoogleEmoji(new int[] {0x1F44D, 0x1F3FB}, 4, 0, false),
        new GoogleEmoji(new int[] {0x1F44D, 0x1F3FC}, 5, 0, false),
        new GoogleEmoji(new int[] {0x1F44D, 0x1F3FD}, 6, 0, false),
        new GoogleEmoji(new int[] {0x1F44D, 0x1F3FE}, 7, 0, false),
        new GoogleEmoji(new int[] {0x1F44D, 0x1F3FF}, 8, 0, false))
  };

  @Override
  public GoogleEmoji[] getEmojis() {
    return EMOJIS;
  }

  @Override
  public int getIcon() {
    return R.drawable.emoji_google_category_smileysandpeople;
  }
}
