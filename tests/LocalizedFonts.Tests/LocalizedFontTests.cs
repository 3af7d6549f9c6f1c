/*
 * Runs font.bmp from the test output folder through the content pipeline with the LocalizedFonts
 * importer and processor, then checks the built sprite font's character map and default character;
 * each test builds separately through the shared Build helper.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework.Content.Pipeline;
using Microsoft.Xna.Framework.Content.Pipeline.Graphics;
using MonoGame.Framework.Content.Pipeline.Builder;
using Xunit;

public class LocalizedFontTests
{
    static SpriteFontContent Build(OpaqueDataDictionary parameters)
    {
        string dir = AppContext.BaseDirectory;
        string output = Path.Combine(dir, "out");
        var manager = new PipelineManager(dir, output, output);
        // The importer and processor below are given only by name, so this loaded assembly must
        // supply them.
        manager.AddAssembly(Path.Combine(dir, "LocalizedFonts.dll"));
        return (SpriteFontContent)manager.ProcessContent(new PipelineBuildEvent
        {
            SourceFile = Path.Combine(dir, "font.bmp"),
            Importer = "LocalizedFontTextureImporter",
            Processor = "LocalizedFontTextureProcessor",
            Parameters = parameters,
        });
    }

    [Fact]
    public void MapsGlyphsToTheTxtCharactersInOrder()
    {
        SpriteFontContent font = Build(new OpaqueDataDictionary());

        Assert.Equal("ДЖλ", string.Concat(font.CharacterMap));
        // With an empty parameter dictionary, the default character comes out as '?'.
        Assert.Equal('?', font.DefaultCharacter);
    }

    [Fact]
    public void DefaultCharacterParameterSetsTheFontDefault()
    {
        SpriteFontContent font = Build(new OpaqueDataDictionary { { "DefaultCharacter", "Ж" } });

        Assert.Equal('Ж', font.DefaultCharacter);
    }
}
