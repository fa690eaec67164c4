using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace BrainBox360Physics
{
    /// <summary>
    /// Draws the game's text, with the SpriteFont of a FontStyle or with the SpriteFont it is
    /// handed. Spacing is added between characters, shadows are drawn in black behind the text.
    /// </summary>
    public static class Font
    {
        static readonly Dictionary<FontStyle, SpriteFont> fonts = new Dictionary<FontStyle, SpriteFont>();
        static Texture2D blankTexture;

        /// <summary>
        /// Loads a SpriteFont for every FontStyle, and the blank texture that boxes and underlines
        /// are drawn with.
        /// </summary>
        public static void LoadContent(ContentManager content)
        {
            foreach (FontStyle style in Enum.GetValues(typeof(FontStyle)))
                fonts[style] = content.Load<SpriteFont>("Fonts/" + style);
            blankTexture = content.Load<Texture2D>("Textures/blank");
        }

        public static void Draw(SpriteBatch spriteBatch, FontStyle style, int x, int y, string text, Color color,
                                int spacing, int shadowOffset, int boxPadding, bool centre, bool boxed)
        {
            DrawScaled(spriteBatch, style, x, y, text, color, spacing, 1, shadowOffset, boxPadding, centre, boxed, 0);
        }

        /// <summary>
        /// Draws one line at the scale given. centre centres it on x; boxed draws a dark box
        /// behind it, boxPadding pixels larger on each side; a maxWidth above 0 shrinks a wider
        /// text to fit it.
        /// </summary>
        public static void DrawScaled(SpriteBatch spriteBatch, FontStyle style, int x, int y, string text, Color color,
                                      int spacing, float scale, int shadowOffset, int boxPadding, bool centre, bool boxed,
                                      int maxWidth)
        {
            SpriteFont font = fonts[style];
            float oldSpacing = font.Spacing;
            font.Spacing += spacing;

            Vector2 size = font.MeasureString(text);
            if (maxWidth > 0 && size.X * scale > maxWidth)
                scale = maxWidth / size.X;
            size *= scale;

            Vector2 position = new Vector2(centre ? x - size.X / 2 : x, y);
            if (boxed)
                spriteBatch.Draw(blankTexture, new Rectangle((int)position.X - boxPadding, y - boxPadding,
                                 (int)size.X + 2 * boxPadding, (int)size.Y + 2 * boxPadding), new Color(0, 0, 0, color.A / 2));
            DrawWithShadow(spriteBatch, font, text, position, color, new Vector2(scale), new Vector2(shadowOffset));

            font.Spacing = oldSpacing;
        }

        /// <summary>
        /// Wraps the text at the width, in screen pixels, and draws it at (x, y), scaled across by
        /// scaleX and down by scaleY. highlight underlines it.
        /// </summary>
        public static void DrawSFWrapped(SpriteBatch spriteBatch, SpriteFont font, int width, int x, int y, string text, Color color,
                                         int spacing, float scaleX = 1, float scaleY = 1, int shadowX = 0, int shadowY = 0,
                                         bool highlight = false)
        {
            float oldSpacing = font.Spacing;
            font.Spacing += spacing;

            Vector2 scale = new Vector2(scaleX, scaleY);
            string wrapped = "";
            string line = "";
            foreach (string word in text.Split(' '))
            {
                if (line.Length > 0 && font.MeasureString(line + word).X * scaleX > width)
                {
                    wrapped += line.TrimEnd() + "\n";
                    line = "";
                }
                line += word + " ";
            }
            wrapped += line.TrimEnd();

            Vector2 position = new Vector2(x, y);
            DrawWithShadow(spriteBatch, font, wrapped, position, color, scale, new Vector2(shadowX, shadowY));
            if (highlight)
            {
                Vector2 size = font.MeasureString(wrapped) * scale;
                spriteBatch.Draw(blankTexture, new Rectangle(x, y + (int)size.Y, (int)size.X, 3), color);
            }

            font.Spacing = oldSpacing;
        }

        static void DrawWithShadow(SpriteBatch spriteBatch, SpriteFont font, string text, Vector2 position, Color color,
                                   Vector2 scale, Vector2 shadow)
        {
            if (shadow != Vector2.Zero)
                spriteBatch.DrawString(font, text, position + shadow, new Color((byte)0, (byte)0, (byte)0, color.A), 0, Vector2.Zero, scale, SpriteEffects.None, 0);
            spriteBatch.DrawString(font, text, position, color, 0, Vector2.Zero, scale, SpriteEffects.None, 0);
        }
    }
}
