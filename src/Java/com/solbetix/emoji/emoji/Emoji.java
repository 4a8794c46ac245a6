package com.solbetix.emoji.emoji;

import java.util.Arrays;
import java.util.List;

public class Emoji {
  private final String unicode;
  private final boolean isDuplicate;
  private final List<Emoji> variants;

  public Emoji(int[] codePoints, boolean isDuplicate, Emoji... variants) {
    this.unicode = new String(codePoints, 0, codePoints.length);
    this.isDuplicate = isDuplicate;
    this.variants = Arrays.asList(variants);
  }

  @Override
  public String toString() {
    return unicode;
  }
}
