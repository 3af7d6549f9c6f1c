/*
 * Imports a font bitmap through the standard texture importer and pairs it with the characters
 * listed in a same-named text file, sending both on to the localized font processor by default.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Content.Pipeline;
using Microsoft.Xna.Framework.Content.Pipeline.Graphics;
using TInput = Microsoft.Xna.Framework.Content.Pipeline.Graphics.TextureContent;
using System.IO;

namespace Microsoft.Xna.Framework.Content.Pipeline.Processors
{
    [ContentImporter(".bmp", DefaultProcessor = "LocalizedFontTextureProcessor",
        DisplayName = "Texture Importer - Localized Font")]
    class LocalizedFontTextureImporter : TextureImporter
    {
        public override TInput Import(string filename, ContentImporterContext context)
        {
            TInput baseContent = base.Import(filename, context);

            // For font.bmp this reads font.txt, and the read throws if that file is missing.
            string charString = File.ReadAllText(Path.ChangeExtension(filename, ".txt"));

            List<char> charArray = new List<char>();

            // Every character is kept in file order, including spaces and line breaks.
            foreach (char c in charString)
            {
                charArray.Add(c);
            }

            return new LocalizedFontTextureContent(baseContent, charArray);
        }
    }
}
