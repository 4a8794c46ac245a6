package com.solbetix.emoji.google;

import com.solbetix.emoji.emoji.Emoji;

public class GoogleEmoji extends Emoji {
  private final int x;
  private final int y;

  public GoogleEmoji(int codePoint, int x, int y, boolean isDuplicate) {
    this(new int[] {codePoint}, x, y, isDuplicate, new Emoji[0]);
  }

  public GoogleEmoji(int codePoint, int x, int y, boolean isDuplicate, Emoji... variants) {
    this(new int[] {codePoint}, x, y, isDuplicate, variants);
  }

  public GoogleEmoji(int[] codePoints, int x, int y, boolean isDuplicate) {
    this(codePoints, x, y, isDuplicate, new Emoji[0]);
  }

  public GoogleEmoji(int[] codePoints, int x, int y, boolean isDuplicate, Emoji... variants) {
    super(codePoints, isDuplicate, variants);
    this.x = x;
    this.y = y;
  }
}
