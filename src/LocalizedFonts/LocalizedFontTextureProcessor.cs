using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Xna.Framework.Content.Pipeline.Graphics;
using Microsoft.Xna.Framework.Content.Pipeline;
using Microsoft.Xna.Framework.Graphics;
using System.Drawing.Imaging;
using System.Diagnostics;
using System.Drawing;
using TInput = Microsoft.Xna.Framework.Content.Pipeline.Graphics.Texture2DContent;
using TOutput = Microsoft.Xna.Framework.Content.Pipeline.Graphics.SpriteFontContent;
using System.ComponentModel.Design;

namespace Microsoft.Xna.Framework.Content.Pipeline.Processors
{
    [ContentProcessor(DisplayName = "Font Texture - Localized")]
    public class LocalizedFontTextureProcessor : FontTextureProcessor
    {
        #region Properties
        
            /// <summary>
            /// A character to substitute if the input string contains a
            /// character for which we do not have a glyph.
            /// </summary>
            [DefaultValue('?')]
            public virtual Char DefaultCharacter
            {
                get;
                set;
            }

		#endregion

        List<char> allCharacters;

        public LocalizedFontTextureProcessor()
        {
            // Matches the DefaultValue attribute, which only informs tools and never assigns the
            // property.
            this.DefaultCharacter = '?';
        }

		/// <summary>
		/// Used to re-map bitmap indices to allow for a rich character set.
		/// </summary>
		/// <param name="index">Index to remap.</param>
		protected override char GetCharacterForIndex (int index)
		{
			// Index order follows the .txt file; an index at or past the list's count throws
			// ArgumentOutOfRangeException.
			return allCharacters [index];
		}

		/// <summary>
		/// Builds the font into an xnb
		/// </summary>
		/// <param name="input">The font bitmap</param>
		/// <param name="context">The context to build with</param>
		public override SpriteFontContent Process(Texture2DContent input, ContentProcessorContext context)
		{	
			// Store the character array for later use.
            var localizedInput = input as LocalizedFontTextureContent;
            // Requires input built by LocalizedFontTextureImporter; any other input leaves
            // localizedInput null and throws here.
            var baseContent = localizedInput.mBaseContent as Texture2DContent;
			// Must be set before base.Process, since GetCharacterForIndex reads this field.
			allCharacters = localizedInput.mChars;

			// Build the content as normal, using the processor's already existing processing code.
			SpriteFontContent output = base.Process(baseContent, context);

			// Set the default character in the output to whatever the user has specified.
            output.DefaultCharacter = this.DefaultCharacter;
			
			// Return the modified output
			return output;
		}
    }

}
