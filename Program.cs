/*
 * Opens a source and a target glossary through one registered parser instance, prints the
 * languages it finds, lists each glossary's entries and, when a third argument is given, looks
 * that id up in both. Main generates an id, registers an instance under it and fetches it. It
 * destroys the instance before each return that follows creation. The print helpers read whichever
 * entry the parser currently stands on, so they are called only after a move has reported success.
 */
using System;

/// <summary>
/// Starts the terminology reader on a source and a target glossary, prints their languages and
/// entries, and looks up one entry id in both when it is given.
/// </summary>
internal static class Program
{
    public static int Main(string[] args)
    {
        // With fewer than two arguments, Main prints the usage and returns 1 before any instance
        // exists, so there is nothing to destroy.
        if (args.Length < 2) {
            Console.WriteLine("usage: BackEnd <source glossary> <target glossary> [entry id]");
            return 1;
        }

        // The instance is reached only through this generated id, so the same id must be passed to
        // InstanceDestroy on every later exit.
        string id = CTerminologyParserInternal.CreateGuid();
        CTerminologyParserInternal.InstanceCreate(id);
        CTerminologyParserInternal parser = CTerminologyParserInternal.Instance(id);
        // The destroy call below is needed on this path because the normal one at the end is
        // skipped; the tests expect exit code 1 here when a file is missing.
        if (parser.Open(args[0], args[1]) == false) {
            Console.WriteLine("could not read the glossaries {0} and {1}", args[0], args[1]);
            CTerminologyParserInternal.InstanceDestroy(id);
            return 1;
        }

        // CheckLanguages is called before the LCID getters are read; in the tests, it fills them
        // from the first entry of each glossary.
        parser.CheckLanguages();
        Console.WriteLine("languages: from {0}, to {1} in the source glossary, to {2} in the target glossary",
            parser.GetFromLanguageLcid(), parser.GetToSourceLanguageLcid(), parser.GetToTargetLanguageLcid());

        Console.WriteLine("source glossary: {0} entries", parser.CountOfSourceRows());
        // Each helper call follows a move that returned true; an empty glossary makes MoveToFirst
        // return false and prints no entries.
        for (bool moveOk = parser.MoveToFirstInSource(); moveOk == true; moveOk = parser.MoveToNextInSource()) {
            PrintSourceEntry(parser);
        }
        Console.WriteLine("target glossary: {0} entries", parser.CountOfTargetRows());
        for (bool moveOk = parser.MoveToFirstInTarget(); moveOk == true; moveOk = parser.MoveToNextInTarget()) {
            PrintTargetEntry(parser);
        }

        // The id is looked up in each glossary separately, so a miss in the source glossary does
        // not stop the lookup in the target glossary.
        if (args.Length > 2) {
            if (parser.MoveToIdInSource(args[2]) == true) {
                Console.WriteLine("entry {0} in the source glossary:", args[2]);
                PrintSourceEntry(parser);
            } else {
                Console.WriteLine("entry {0} not found in the source glossary", args[2]);
            }
            if (parser.MoveToIdInTarget(args[2]) == true) {
                Console.WriteLine("entry {0} in the target glossary:", args[2]);
                PrintTargetEntry(parser);
            } else {
                Console.WriteLine("entry {0} not found in the target glossary", args[2]);
            }
        }

        parser.Close();
        CTerminologyParserInternal.InstanceDestroy(id);
        return 0;
    }

    private static void PrintSourceEntry(CTerminologyParserInternal parser)
    {
        // The method group TargetTextInSource is passed so that PrintEntry can fetch each
        // translation of the current source entry by its index.
        PrintEntry(parser.ActualIdInSource(), parser.SourceTextInSource(), parser.TargetTextInSourceCount(), parser.TargetTextInSource);
    }

    private static void PrintTargetEntry(CTerminologyParserInternal parser)
    {
        PrintEntry(parser.ActualIdInTarget(), parser.SourceTextInTarget(), parser.TargetTextInTargetCount(), parser.TargetTextInTarget);
    }

    /// <summary>
    /// One line an entry: its id, its source text and its translations.
    /// </summary>
    private static void PrintEntry(string id, string sourceText, int count, Func<int, string> targetText)
    {
        // Translations are read for indexes 0 to count-1 and joined with ", ". For the sample
        // entry e3, count is 2, which gives "bank -> Bank, Ufer". A count of 0 leaves nothing
        // after the arrow.
        string[] translations = new string[count];
        for (int i = 0; i < count; i++) {
            translations[i] = targetText(i);
        }
        Console.WriteLine("  {0}: {1} -> {2}", id, sourceText, string.Join(", ", translations));
    }
}
