package com.solbetix.emoji;

import com.solbetix.emoji.emoji.EmojiCategory;

public interface EmojiProvider {
  EmojiCategory[] getCategories();
}
