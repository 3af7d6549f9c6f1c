/*
 * Pairs an imported texture with its character list, so both reach the font processor as one
 * object.
 */
using Microsoft.Xna.Framework.Content.Pipeline.Graphics;
using System.Collections.Generic;

namespace Microsoft.Xna.Framework.Content.Pipeline.Processors
{
    public class LocalizedFontTextureContent : Graphics.Texture2DContent
    {
        public List<char> mChars;
        /// <summary>
        /// The imported image is kept here, not in this object's own texture data.
        /// </summary>
        public TextureContent mBaseContent;

        public LocalizedFontTextureContent(TextureContent baseContent, List<char> chars) : base()
        {
            mChars = chars;
            mBaseContent = baseContent;
        }
    }
}
