package com.solbetix.emoji.emoji;

public interface EmojiCategory {
  Emoji[] getEmojis();

  int getIcon();
}
