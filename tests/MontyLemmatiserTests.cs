/*
 * Checks the lemmatiser in two ways: through the built program's console output, and by creating
 * an instance of the class that a fresh module dictionary defines and calling lemmatise_word with
 * each word and tag.
 */
using System.Diagnostics;
using montylingua;
using org.python.core;
using Xunit;

public class MontyLemmatiserTests
{
    static string Run(string args)
    {
        // Expects MontyLemmatiser.dll in the working directory; an empty argument string runs it
        // with no arguments.
        var process = Process.Start(new ProcessStartInfo("dotnet", "MontyLemmatiser.dll " + args) { RedirectStandardOutput = true });
        // Reading to the end before waiting avoids a deadlock when the output pipe fills.
        var output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return output;
    }

    [Fact]
    public void MainPrintsOneLemmaALineOrTheUsage()
    {
        Assert.Equal("dog\ngo\nrun\n", Run("dogs/NNS went/VBD running/VBG"));
        Assert.StartsWith("usage:", Run(""));
    }

    static dynamic Import()
    {
        var dict = new PyObject();
        MontyLemmatiser.moduleDictInit(dict);
        Assert.Equal("MontyLemmatiser", dict.__getitem__("__name__"));
        // The name check confirms initialisation ran; calling the stored class object returns a
        // new instance.
        return dict.__getitem__("MontyLemmatiser")();
    }

    [Fact]
    public void ModuleDictInitDefinesTheClass() => Assert.Equal("city", Import().lemmatise_word("cities", "NNS"));

    /// <summary>
    /// The last two cases show that a singular or empty tag only lowercases the word.
    /// </summary>
    [Theory]
    [InlineData("boxes", "NNS", "box")]
    [InlineData("wolves", "NNPS", "wolf")]
    [InlineData("dogs", "NNS", "dog")]
    [InlineData("carries", "VBZ", "carry")]
    [InlineData("solves", "VBZ", "solve")]
    [InlineData("stopped", "VBD", "stop")]
    [InlineData("hoped", "VBN", "hope")]
    [InlineData("walked", "VBD", "walk")]
    [InlineData("bigger", "JJR", "big")]
    [InlineData("happiest", "RBS", "happy")]
    [InlineData("mice", "NNS", "mouse")]
    [InlineData("was", "VBD", "be")]
    [InlineData("Dogs", "NN", "dogs")]
    [InlineData("went", "", "went")]
    public void LemmatiseWordFollowsTheRules(string word, string pos, string lemma) =>
        Assert.Equal(lemma, Import().lemmatise_word(word, pos));
}
