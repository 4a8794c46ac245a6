package com.solbetix.emoji.google.category;

import com.solbetix.emoji.emoji.EmojiCategory;
import com.solbetix.emoji.google.GoogleEmoji;
import com.solbetix.emoji.google.R;

public final class SymbolsCategory implements EmojiCategory {
  private static final GoogleEmoji[] EMOJIS = {
      new GoogleEmoji(new int[] {0x2764, 0xFE0F}, 0, 6, false),
      new GoogleEmoji(0x2705, 1, 6, false),
      new GoogleEmoji(new int[] {0x23, 0xFE0F, 0x20E3}, 2, 6, false),
      new GoogleEmoji(new int[] {0x31, 0xFE0F, 0x20E3}, 3, 6, false),
      new GoogleEmoji(new int[] {0x267B, 0xFE0F}, 4, 6, false)
  };

  @Override
  public GoogleEmoji[] getEmojis() {
    return EMOJIS;
  }

  @Override
  public int getIcon() {
    return R.drawable.emoji_google_category_symbols;
  }
}
