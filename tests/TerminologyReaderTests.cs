/*
 * Checks the glossary reader both through Program.Main's console output and through direct calls
 * on parser instances. The sample files are read from a data folder beside the test binaries.
 * Other glossaries are written to temporary files as minimal martif documents, each termEntry
 * holding a from and a to langSet with the terms "s-" and "t-" plus the id. Together the tests fix
 * the reader's rules: counts are zero when nothing is open, entries are walked in document order,
 * texts are empty after a failed move, and instances are registered by id.
 */
using System;
using System.IO;
using Xunit;

public class TerminologyReaderTests
{
    /// <summary>
    /// The expected output and the counts in these tests depend on these sample files holding three
    /// source entries and two target entries.
    /// </summary>
    private static readonly string SourceFile = Path.Combine(AppContext.BaseDirectory, "data", "source.xml");
    private static readonly string TargetFile = Path.Combine(AppContext.BaseDirectory, "data", "target.xml");
    /// <summary>
    /// This file is expected not to exist, so any Open that names it fails.
    /// </summary>
    private static readonly string MissingFile = Path.Combine(AppContext.BaseDirectory, "data", "missing.xml");

    /// <summary>
    /// Runs the start with the console redirected into the given writer.
    /// </summary>
    private static int RunMain(StringWriter output, params string[] args)
    {
        // The previous writer is restored in finally, so a Main that throws does not leave later
        // tests writing into this buffer.
        TextWriter console = Console.Out;
        Console.SetOut(output);
        try {
            return Program.Main(args);
        }
        finally {
            Console.SetOut(console);
        }
    }

    /// <summary>
    /// Writes a glossary with the given termEntry elements to a new temporary file.
    /// </summary>
    private static string WriteGlossary(string termEntries)
    {
        // GetTempFileName creates an empty file with a unique name, and the glossary text then
        // overwrites it.
        string file = Path.GetTempFileName();
        File.WriteAllText(file, "<martif><text><body>" + termEntries + "</body></text></martif>");
        return file;
    }

    private static string Entry(string id, string from, string to)
    {
        // The id is inserted unescaped, so a caller whose id holds double quotes must escape them
        // first. For id "a", from "en-US" and to "de-DE", the entry's terms are "s-a" and "t-a".
        return "<termEntry id=\"" + id + "\"><langSet xml:lang=\"" + from + "\"><term>s-" + id + "</term></langSet>"
            + "<langSet xml:lang=\"" + to + "\"><term>t-" + id + "</term></langSet></termEntry>";
    }

    private static CTerminologyParserInternal Create()
    {
        string id = CTerminologyParserInternal.CreateGuid();
        // InstanceCreate reports success as a bool, and this assert fails the test if the new id
        // is refused.
        Assert.True(CTerminologyParserInternal.InstanceCreate(id));
        return CTerminologyParserInternal.Instance(id);
    }

    private static CTerminologyParserInternal OpenSamples()
    {
        CTerminologyParserInternal parser = Create();
        Assert.True(parser.Open(SourceFile, TargetFile));
        return parser;
    }

    [Fact]
    public void MainPrintsBothGlossariesAndTheLookedUpEntry()
    {
        StringWriter output = new StringWriter();
        Assert.Equal(0, RunMain(output, SourceFile, TargetFile, "e2"));
        // Empty items are dropped so that the trailing newline does not add a blank line to the
        // comparison.
        string[] lines = output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal(new[] {
            "languages: from 1033, to 1031 in the source glossary, to 1036 in the target glossary",
            "source glossary: 3 entries",
            "  e1: house -> Haus",
            "  e2: tree -> Baum",
            "  e3: bank -> Bank, Ufer",
            "target glossary: 2 entries",
            "  e2: tree -> arbre",
            "  e4: car -> voiture",
            "entry e2 in the source glossary:",
            "  e2: tree -> Baum",
            "entry e2 in the target glossary:",
            "  e2: tree -> arbre",
        }, lines);
    }

    [Fact]
    public void MainFailsWithoutTwoReadableFiles()
    {
        Assert.Equal(1, RunMain(new StringWriter(), SourceFile, MissingFile));
        Assert.Equal(1, RunMain(new StringWriter(), SourceFile));
    }

    [Fact]
    public void CheckLanguagesReadsTheFirstEntryOfEachGlossary()
    {
        CTerminologyParserInternal parser = Create();
        // The source glossary has two entries in different languages; only the first entry, en-US
        // to de-DE, is expected to count.
        string source = WriteGlossary(Entry("a", "en-US", "de-DE") + Entry("b", "es-ES", "it-IT"));
        string target = WriteGlossary(Entry("c", "fr-FR", "xx-YY"));
        Assert.True(parser.Open(source, target));

        parser.CheckLanguages();

        // The target glossary's first language replaces the source glossary's "from".
        Assert.Equal(1036, parser.GetFromLanguageLcid());
        // 1031 is the LCID of de-DE, the to-language of the source glossary's first entry; the
        // second entry's it-IT plays no part.
        Assert.Equal(1031, parser.GetToSourceLanguageLcid());
        // The made-up tag xx-YY is expected to give -1 rather than an exception.
        Assert.Equal(-1, parser.GetToTargetLanguageLcid());
    }

    [Fact]
    public void CountsAreZeroBeforeOpenAndAfterClose()
    {
        CTerminologyParserInternal parser = Create();
        Assert.Equal(0, parser.CountOfSourceRows());
        Assert.Equal(0, parser.CountOfTargetRows());

        Assert.True(parser.Open(SourceFile, TargetFile));
        Assert.Equal(3, parser.CountOfSourceRows());
        Assert.Equal(2, parser.CountOfTargetRows());

        parser.Close();
        Assert.Equal(0, parser.CountOfSourceRows());
        Assert.Equal(0, parser.CountOfTargetRows());
    }

    [Fact]
    public void WalkVisitsEntriesInDocumentOrderAndStopsAtTheEnd()
    {
        CTerminologyParserInternal parser = OpenSamples();

        Assert.True(parser.MoveToFirstInSource());
        Assert.Equal("e1", parser.ActualIdInSource());
        Assert.True(parser.MoveToNextInSource());
        Assert.Equal("e2", parser.ActualIdInSource());
        Assert.True(parser.MoveToNextInSource());
        Assert.Equal("e3", parser.ActualIdInSource());
        Assert.Equal("bank", parser.SourceTextInSource());
        Assert.Equal(2, parser.TargetTextInSourceCount());
        Assert.Equal("Bank", parser.TargetTextInSource(0));
        Assert.Equal("Ufer", parser.TargetTextInSource(1));
        // An index past the last translation is expected to give an empty string, not an
        // exception.
        Assert.Equal(string.Empty, parser.TargetTextInSource(2));

        // After the walk runs off the end, the texts and the count are cleared, but the id of the
        // last entry stays.
        Assert.False(parser.MoveToNextInSource());
        Assert.Equal(string.Empty, parser.SourceTextInSource());
        Assert.Equal(0, parser.TargetTextInSourceCount());
        Assert.Equal("e3", parser.ActualIdInSource());

        Assert.True(parser.MoveToFirstInTarget());
        Assert.Equal("e2", parser.ActualIdInTarget());
        Assert.Equal("arbre", parser.TargetTextInTarget(0));
        Assert.Equal(string.Empty, parser.TargetTextInTarget(1));
        Assert.True(parser.MoveToNextInTarget());
        Assert.Equal("e4", parser.ActualIdInTarget());
        Assert.False(parser.MoveToNextInTarget());
        Assert.Equal(string.Empty, parser.SourceTextInTarget());
    }

    [Fact]
    public void MoveToIdClearsTheTextsButKeepsTheRequestedIdWhenNotFound()
    {
        CTerminologyParserInternal parser = OpenSamples();

        Assert.True(parser.MoveToIdInSource("e3"));
        Assert.Equal("bank", parser.SourceTextInSource());
        Assert.Equal(2, parser.TargetTextInSourceCount());
        // A lookup that fails clears the texts but reports the requested id rather than the last
        // one found.
        Assert.False(parser.MoveToIdInSource("e4"));
        Assert.Equal(string.Empty, parser.SourceTextInSource());
        Assert.Equal(0, parser.TargetTextInSourceCount());
        Assert.Equal("e4", parser.ActualIdInSource());

        Assert.True(parser.MoveToIdInTarget("e4"));
        Assert.Equal("car", parser.SourceTextInTarget());
        Assert.False(parser.MoveToIdInTarget("e1"));
        Assert.Equal(string.Empty, parser.SourceTextInTarget());
        Assert.Equal(0, parser.TargetTextInTargetCount());
        Assert.Equal("e1", parser.ActualIdInTarget());
    }

    [Theory]
    [InlineData("say \"hi\"")]
    [InlineData("o'clock")]
    [InlineData("a'b\"c")]
    public void MoveToIdFindsIdsWithQuotes(string id)
    {
        // Only double quotes need escaping inside the double-quoted attribute, while single quotes
        // pass through; the three ids cover one kind, the other kind and both.
        string escaped = id.Replace("\"", "&quot;");
        string file = WriteGlossary(Entry("other", "en-US", "de-DE") + Entry(escaped, "en-US", "de-DE"));
        CTerminologyParserInternal parser = Create();
        // One file serves as both glossaries, so each id is found in both, and the "s-" and "t-"
        // texts come from the same entry.
        Assert.True(parser.Open(file, file));

        // The lookup gets the raw id with its quotes, and it must pass the entry named "other" to
        // reach it.
        Assert.True(parser.MoveToIdInSource(id));
        Assert.Equal("s-" + id, parser.SourceTextInSource());
        Assert.True(parser.MoveToIdInTarget(id));
        Assert.Equal("t-" + id, parser.TargetTextInTarget(0));
    }

    [Fact]
    public void RegistryKeepsInstancesById()
    {
        string id = CTerminologyParserInternal.CreateGuid();
        // An id never passed to InstanceCreate and a null id both resolve to null, and creating an
        // instance with a null id is refused.
        Assert.Null(CTerminologyParserInternal.Instance(id));
        Assert.Null(CTerminologyParserInternal.Instance(null));
        Assert.False(CTerminologyParserInternal.InstanceCreate(null));

        Assert.True(CTerminologyParserInternal.InstanceCreate(id));
        CTerminologyParserInternal parser = CTerminologyParserInternal.Instance(id);
        Assert.NotNull(parser);
        Assert.True(parser.Open(SourceFile, TargetFile));

        // The local reference outlives the registry entry, so the test can still call the parser
        // and see that its counts have dropped back to zero.
        CTerminologyParserInternal.InstanceDestroy(id);
        Assert.Null(CTerminologyParserInternal.Instance(id));
        // Destroying releases what the instance held.
        Assert.Equal(0, parser.CountOfSourceRows());
    }

    [Fact]
    public void OpenFailsOnAMissingOrMalformedFileAndLeavesTheInstanceClosed()
    {
        CTerminologyParserInternal parser = Create();
        string malformed = Path.GetTempFileName();
        // The document is left unclosed, so Open fails while parsing rather than while reading the
        // file.
        File.WriteAllText(malformed, "<martif><text>");

        // The source file is readable here, yet the source count is expected to stay zero, so a
        // failed Open leaves neither glossary open.
        Assert.False(parser.Open(SourceFile, MissingFile));
        Assert.Equal(0, parser.CountOfSourceRows());
        Assert.False(parser.Open(malformed, TargetFile));
        Assert.Equal(0, parser.CountOfSourceRows());
        Assert.Equal(0, parser.CountOfTargetRows());
    }
}
