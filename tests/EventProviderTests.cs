/*
 * Exercises the event provider that the application's Events property builds. Handlers are added
 * and removed through that provider, and events are fired by calling every advised sink through
 * Raise. xUnit creates a new instance of this class for each test, so each test starts with a
 * fresh application and an empty call log. Each handler appends a line to the log, and the
 * assertions compare both the order and the text of those lines.
 */
using System;
using System.Collections.Generic;
using TW4Win;
using Xunit;

public class EventProviderTests
{
    private readonly WBApplication application = new WBApplication();
    private readonly List<string> calls = new List<string>();

    private void OnAfterExport(int a)
    {
        calls.Add("export " + a);
    }

    private void OnAfterImport(int a, int b, int c, int d)
    {
        calls.Add("import " + a + " " + b + " " + c + " " + d);
    }

    /// <summary>
    /// The ref flag is left untouched here, so the test can check that the value it raised with
    /// stays false after this handler has run.
    /// </summary>
    private void OnBatchError(string a, string b, int c, ref bool d)
    {
        calls.Add("batch " + a + " " + b + " " + c);
    }

    private void RaiseExportAndImport()
    {
        // Export is always raised before import, so every expected log lists the export lines
        // first.
        application.Raise(sink => sink.OnAfterExport(7));
        application.Raise(sink => sink.OnAfterImport(1, 2, 3, 4));
    }

    [Fact]
    public void HandlersGetTheirEventsArgumentsAndSetTheRefFlag()
    {
        string openedName = null;
        application.Events.OnBatchError += OnBatchError;
        // This handler writes true into the ref flag; the test then expects the raiser's own local
        // to read true, which shows the value travels back through the provider.
        application.Events.OnBeforeOpenTranslationMemory += (string name, ref bool cancel) => {
            openedName = name;
            cancel = true;
        };

        bool batchFlag = false;
        application.Raise(sink => sink.OnBatchError("job.txt", "no memory", 5, ref batchFlag));
        bool openFlag = false;
        application.Raise(sink => sink.OnBeforeOpenTranslationMemory("memory.tmw", ref openFlag));
        bool quitFlag = true;
        // No handler is added for this event, so the flag raised as true is expected to stay true.
        application.Raise(sink => sink.OnBeforeQuit(ref quitFlag));

        Assert.Equal(new[] { "batch job.txt no memory 5" }, calls);
        Assert.False(batchFlag);
        Assert.Equal("memory.tmw", openedName);
        Assert.True(openFlag);
        Assert.True(quitFlag);
    }

    [Fact]
    public void TheSameHandlerAddedTwiceIsCalledTwiceAndOneRemovalLeavesOne()
    {
        application.Events.OnAfterImport += OnAfterImport;
        application.Events.OnAfterExport += OnAfterExport;
        // The same delegate is added twice, so each raise logs it twice; removing it once later
        // leaves one call.
        application.Events.OnAfterExport += OnAfterExport;
        RaiseExportAndImport();
        Assert.Equal(new[] { "export 7", "export 7", "import 1 2 3 4" }, calls);

        calls.Clear();
        application.Events.OnAfterExport -= OnAfterExport;
        RaiseExportAndImport();
        Assert.Equal(new[] { "export 7", "import 1 2 3 4" }, calls);
    }

    [Fact]
    public void RemovingAHandlerOfOneEventLeavesTheOtherEventsConnected()
    {
        application.Events.OnAfterImport += OnAfterImport;
        application.Events.OnAfterExport += OnAfterExport;

        // A handler that was never added to this event, though it is added to another: nothing changes.
        application.Events.OnAfterCleanup -= OnAfterExport;
        RaiseExportAndImport();
        Assert.Equal(new[] { "export 7", "import 1 2 3 4" }, calls);

        calls.Clear();
        application.Events.OnAfterImport -= OnAfterImport;
        RaiseExportAndImport();
        Assert.Equal(new[] { "export 7" }, calls);
    }

    [Fact]
    public void DisposeDisconnectsEveryHandler()
    {
        application.Events.OnAfterExport += OnAfterExport;
        application.Events.OnAfterImport += OnAfterImport;

        ((IDisposable)application.Events).Dispose();
        // This raise happens after Dispose, so neither handler is expected to run and the log
        // stays empty.
        RaiseExportAndImport();

        Assert.Empty(calls);
    }
}
