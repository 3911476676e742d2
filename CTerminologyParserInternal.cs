/*
 * Reads a pair of XML terminology files rooted at martif (termEntry elements holding langSet and
 * term elements) and exposes each file row by row through its own cursor. Instances live in a
 * static dictionary keyed by a string id: InstanceCreate adds one, Instance looks it up, and
 * InstanceDestroy removes and disposes it. Open must succeed before anything else. After that,
 * CheckLanguages derives LCIDs from the first termEntry of each file, and the MoveTo methods fill
 * per-file current-row fields (first term, remaining terms, id) that the getters return. The
 * source and target files use two parallel sets of fields and methods that share only
 * fromLanguageLcid, and Close or Dispose drops the loaded documents.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Xml.XPath;

internal class CTerminologyParserInternal: IDisposable
{
    /// <summary>
    /// Returns a new random GUID in its default hyphenated 36-character form.
    /// </summary>
    public static string CreateGuid()
    {
        return Guid.NewGuid().ToString();
    }

    /// <summary>
    /// Returns the instance registered under id, or null when there is none. Any exception, such as
    /// the dictionary rejecting a null id, is swallowed and also yields null.
    /// </summary>
    public static CTerminologyParserInternal Instance(string id)
    {
        CTerminologyParserInternal instance = null;
        try {
            if (instances.ContainsKey(id) == true) {
                instance = instances[id];
            }
        }
        catch (Exception)  {
        }

        return instance;
    }

    /// <summary>
    /// Registering under an id that is already in use overwrites that entry. The new instance
    /// starts in the closed state, so Open is still required.
    /// </summary>
    public static bool InstanceCreate(string id)
    {
        try {
            CTerminologyParserInternal instance = new CTerminologyParserInternal();
            if (instance != null) {
                instances[id] = instance;
                return true;
            }
        }
        catch (Exception) {
        }

        return false;
    }

    /// <summary>
    /// The entry is removed before the instance is disposed, so later lookups of the id return
    /// null. An unknown or null id does nothing.
    /// </summary>
    public static void InstanceDestroy(string id)
    {
        CTerminologyParserInternal instance = null;
        try {
            if (instances.ContainsKey(id) == true) {
                instance = instances[id];
                instances.Remove(id);
                if (instance != null) {
                    instance.Dispose();
                }
            }
        }
        catch (Exception) {
        }
    }

    /// <summary>
    /// Sets the same state that Close leaves. It also creates the two term lists, which live as
    /// long as the instance and are only ever cleared, never replaced.
    /// </summary>
    private CTerminologyParserInternal()
    {
        sourceTerminologyFile = null;
        targetTerminologyFile = null;
        fromLanguageLcid = -1;
        toSourceLanguageLcid = -1;
        toTargetLanguageLcid = -1;
        sourceDocument = null;
        targetDocument = null;
        sourceNavigator = null;
        targetNavigator = null;

        targetTextInSource = new List<string>();
        targetTextInTarget = new List<string>();
    }

    private void ReleaseResources()
    {
        Close();
    }

    /// <summary>
    /// The counterpart of Close. Loads both files and takes a navigator on each. When a file can't
    /// be read or isn't well-formed XML, the instance is left as Close leaves it and false is
    /// returned.
    /// </summary>
    public bool Open(string sourceTerminologyFile, string targetTerminologyFile)
    {
        try {
            this.sourceTerminologyFile = sourceTerminologyFile;
            this.targetTerminologyFile = targetTerminologyFile;
            // The source file is loaded completely before the target is read. If the target load
            // fails, the Close call below also discards the source document and the file names
            // assigned above.
            sourceDocument = new XmlDocument();
            sourceDocument.Load(sourceTerminologyFile);
            sourceNavigator = sourceDocument.CreateNavigator();
            targetDocument = new XmlDocument();
            targetDocument.Load(targetTerminologyFile);
            targetNavigator = targetDocument.CreateNavigator();
            return true;
        }
        catch (Exception) {
        }

        Close();
        return false;
    }

    /// <summary>
    /// Resets the files, documents, navigators and LCIDs. The term-entry iterators and the
    /// current-row texts and ids are left as they were, so the row getters keep returning the last
    /// row until a MoveTo call clears them.
    /// </summary>
    public void Close()
    {
        sourceTerminologyFile = null;
        targetTerminologyFile = null;
        fromLanguageLcid = -1;
        toSourceLanguageLcid = -1;
        toTargetLanguageLcid = -1;
        sourceDocument = null;
        targetDocument = null;
        sourceNavigator = null;
        targetNavigator = null;
    }

    /// <summary>
    /// Only the first termEntry of each file is inspected. The first langSet with an xml:lang
    /// attribute sets fromLanguageLcid. Each later one overwrites the "to" value, so with three or
    /// more langSets the last one wins.
    /// </summary>
    public void CheckLanguages()
    {
        // The source is scanned before the target, so the target's first language replaces the
        // fromLanguageLcid set here. The fields are assigned but never reset, so a file with a
        // single langSet leaves its "to" value unchanged (-1 after construction or Close).
        // Example: source en-US, de-DE and target en-US, fr-FR give from 1033, toSource 1031 and
        // toTarget 1036.
        if (sourceNavigator != null) {
            XPathNavigator node = sourceNavigator.SelectSingleNode("/martif/text/body/termEntry");
            if (node != null) {
                bool isFirst = true;

                XPathNodeIterator langSetIterator = node.Select("langSet");
                if (langSetIterator.MoveNext() == true) {
                    do {
                        // The clone lets MoveToAttribute move a copy rather than the navigator the
                        // iterator hands out as Current.
                        XPathNavigator langSet = langSetIterator.Current.Clone();
                        if (langSet.HasAttributes == true) {
                            // The navigator moves to the xml:lang attribute, and its text is what
                            // gets mapped to an LCID. A langSet without one is skipped.
                            if (langSet.MoveToAttribute("lang", "http://www.w3.org/XML/1998/namespace") == true) {
                                string attributeValue = langSet.Value;

                                if (isFirst == true) {
                                    fromLanguageLcid = GetLanguageLcid(attributeValue);
                                } else {
                                    toSourceLanguageLcid = GetLanguageLcid(attributeValue);
                                }
                                isFirst = false;
                            }
                        }
                    } while (langSetIterator.MoveNext() == true);
                }
            }
        }

        // Same scan as above on the target file, writing toTargetLanguageLcid instead of
        // toSourceLanguageLcid.
        if (targetNavigator != null) {
            XPathNavigator node = targetNavigator.SelectSingleNode("/martif/text/body/termEntry");
            if (node != null) {
                bool isFirst = true;

                XPathNodeIterator langSetIterator = node.Select("langSet");
                if (langSetIterator.MoveNext() == true) {
                    do {
                        XPathNavigator langSet = langSetIterator.Current.Clone();
                        if (langSet.HasAttributes == true) {
                            if (langSet.MoveToAttribute("lang", "http://www.w3.org/XML/1998/namespace") == true) {
                                string attributeValue = langSet.Value;

                                if (isFirst == true) {
                                    fromLanguageLcid = GetLanguageLcid(attributeValue);
                                } else {
                                    toTargetLanguageLcid = GetLanguageLcid(attributeValue);
                                }
                                isFirst = false;
                            }
                        }
                    } while (langSetIterator.MoveNext() == true);
                }
            }
        }
    }

    /// <summary>
    /// Each LCID getter returns -1 when no matching langSet was seen or no culture name matched.
    /// </summary>
    public int GetFromLanguageLcid()
    {
        return fromLanguageLcid;
    }

    public int GetToSourceLanguageLcid()
    {
        return toSourceLanguageLcid;
    }

    public int GetToTargetLanguageLcid()
    {
        return toTargetLanguageLcid;
    }

    /// <summary>
    /// Returns 0 when no source file is open. Otherwise it counts every termEntry, whatever the
    /// cursor position.
    /// </summary>
    public int CountOfSourceRows()
    {
        if (sourceNavigator == null) {
            return 0;
        }
        return sourceNavigator.Select("/martif/text/body/termEntry").Count;
    }

    public int CountOfTargetRows()
    {
        if (targetNavigator == null) {
            return 0;
        }
        return targetNavigator.Select("/martif/text/body/termEntry").Count;
    }

    /// <summary>
    /// Requires a successful Open. It restarts the cursor at the first termEntry and loads that
    /// row, returning false for a file with no entries.
    /// </summary>
    public bool MoveToFirstInSource()
    {
        sourceTermEntryIterator = sourceNavigator.Select(XPathExpression.Compile("/martif/text/body/termEntry"));
        return MoveToNextInSource();
    }

    /// <summary>
    /// Requires MoveToFirstInSource to have created the iterator. The row fields are cleared first,
    /// so past the last row the texts are empty while actualIdInSource still holds the last row's
    /// id.
    /// </summary>
    public bool MoveToNextInSource()
    {
        sourceTextInSource = string.Empty;
        targetTextInSource.Clear();

        bool moveOk = sourceTermEntryIterator.MoveNext();
        if (moveOk == true) {
            // GetAttribute yields an empty string when the entry has no id attribute.
            string id = sourceTermEntryIterator.Current.GetAttribute("id", "");
            bool isFirst = true;

            // Matches term elements in no namespace at any depth below the entry, in document
            // order. Example: terms "cat", "Katze", "chat" give source text "cat" and targets
            // ["Katze", "chat"]. An entry without terms still returns true, with empty fields.
            XPathNodeIterator descendantNodes = sourceTermEntryIterator.Current.SelectDescendants("term", string.Empty, false);
            if (descendantNodes.MoveNext() == true) {
                do {
                    if (isFirst == true) {
                        sourceTextInSource = descendantNodes.Current.Value;
                    }
                    else {
                        targetTextInSource.Add(descendantNodes.Current.Value);
                    }
                    isFirst = false;
                }
                while (descendantNodes.MoveNext() == true);
            }
            actualIdInSource = id;
        }
        return moveOk;
    }

    /// <summary>
    /// Looks up an entry by its id attribute without moving the sequential cursor, so
    /// MoveToNextInSource continues from where it was. With duplicate ids, SelectSingleNode takes
    /// the first in document order.
    /// </summary>
    public bool MoveToIdInSource(string id)
    {
        sourceTextInSource = string.Empty;
        targetTextInSource.Clear();

        // XPathLiteral quotes the id so that ids containing quote characters still form a valid
        // expression.
        string termEntryPath = string.Format(@"/martif/text/body/termEntry[@id={0}]", XPathLiteral(id));
        XPathNavigator node = sourceNavigator.SelectSingleNode(XPathExpression.Compile(termEntryPath));
        if (node != null) {
            bool isFirst = true;

            XPathNodeIterator descendantNodes = node.SelectDescendants("term", string.Empty, false);
            if (descendantNodes.MoveNext() == true) {
                do {
                    if (isFirst == true) {
                        sourceTextInSource = descendantNodes.Current.Value;
                    } else {
                        targetTextInSource.Add(descendantNodes.Current.Value);
                    }
                    isFirst = false;
                } while (descendantNodes.MoveNext() == true);
            }

            actualIdInSource = id;

            return true;
        }

        // The requested id is recorded even when nothing matched, so ActualIdInSource reports it
        // while the texts stay empty.
        actualIdInSource = id;

        return false;
    }

    public string SourceTextInSource()
    {
        return sourceTextInSource;
    }

    public int TargetTextInSourceCount()
    {
        return targetTextInSource.Count;
    }

    /// <summary>
    /// Index 0 is the second term of the row. Indexes at or past the count return an empty string
    /// instead of throwing.
    /// </summary>
    public string TargetTextInSource(int index)
    {
        if (targetTextInSource.Count <= index) {
            return string.Empty;
        }
        return targetTextInSource[index];
    }

    public string ActualIdInSource()
    {
        return actualIdInSource;
    }

    /// <summary>
    /// Mirrors MoveToFirstInSource on the target file with its own iterator and row fields, so the
    /// two cursors move independently.
    /// </summary>
    public bool MoveToFirstInTarget()
    {
        targetTermEntryIterator = targetNavigator.Select(XPathExpression.Compile("/martif/text/body/termEntry"));
        return MoveToNextInTarget();
    }

    public bool MoveToNextInTarget()
    {
        sourceTextInTarget = string.Empty;
        targetTextInTarget.Clear();

        bool moveOk = targetTermEntryIterator.MoveNext();
        if (moveOk == true) {
            string id = targetTermEntryIterator.Current.GetAttribute("id", "");
            bool isFirst = true;

            XPathNodeIterator descendantNodes = targetTermEntryIterator.Current.SelectDescendants("term", string.Empty, false);
            if (descendantNodes.MoveNext() == true) {
                do {
                    if (isFirst == true) {
                        sourceTextInTarget = descendantNodes.Current.Value;
                    } else {
                        targetTextInTarget.Add(descendantNodes.Current.Value);
                    }
                    isFirst = false;
                }
                while (descendantNodes.MoveNext() == true);
            }

            actualIdInTarget = id;
        }

        return moveOk;
    }

    /// <summary>
    /// Same lookup as MoveToIdInSource, applied to the target document and the target-row fields.
    /// </summary>
    public bool MoveToIdInTarget(string id)
    {
        sourceTextInTarget = string.Empty;
        targetTextInTarget.Clear();

        string termEntryPath = string.Format(@"/martif/text/body/termEntry[@id={0}]", XPathLiteral(id));
        XPathNavigator node = targetNavigator.SelectSingleNode(XPathExpression.Compile(termEntryPath));
        if (node != null) {
            bool isFirst = true;

            XPathNodeIterator descendantNodes = node.SelectDescendants("term", string.Empty, false);
            if (descendantNodes.MoveNext() == true) {
                do {
                    if (isFirst == true) {
                        sourceTextInTarget = descendantNodes.Current.Value;
                    }
                    else {
                        targetTextInTarget.Add(descendantNodes.Current.Value);
                    }
                    isFirst = false;
                }
                while (descendantNodes.MoveNext() == true);
            }

            actualIdInTarget = id;

            return true;
        }

        actualIdInTarget = id;

        return false;
    }

    public string SourceTextInTarget()
    {
        return sourceTextInTarget;
    }
    public int TargetTextInTargetCount()
    {
        return targetTextInTarget.Count;
    }

    public string TargetTextInTarget(int index)
    {
        if (targetTextInTarget.Count <= index) {
            return string.Empty;
        }
        return targetTextInTarget[index];
    }

    public string ActualIdInTarget()
    {
        return actualIdInTarget;
    }

    /// <summary>
    /// XPath 1.0 literals have no escape sequence, so the quote character absent from the value is
    /// used as delimiter. Only when both kinds occur is concat used. Example: a'b"c becomes
    /// concat('a', "'", 'b"c'). A null value becomes the empty literal.
    /// </summary>
    private static string XPathLiteral(string value)
    {
        if (value == null) {
            return "''";
        }
        if (value.IndexOf('\'') < 0) {
            return "'" + value + "'";
        }
        if (value.IndexOf('"') < 0) {
            return "\"" + value + "\"";
        }
        return "concat('" + value.Replace("'", "', \"'\", '") + "')";
    }

    /// <summary>
    /// Compares the tag case-insensitively against the name of each culture known to .NET, so
    /// "en-us" matches "en-US" and returns 1033. An unknown tag gives -1, and the culture list is
    /// fetched again on each call.
    /// </summary>
    private int GetLanguageLcid(string languageName)
    {
        CultureInfo[] cultureInfos = CultureInfo.GetCultures(CultureTypes.AllCultures);
        for (int i = 0; i < cultureInfos.Length; i++) {
            CultureInfo cultureInfo = cultureInfos[i];
            if (cultureInfo.Name.ToUpperInvariant() == languageName.ToUpperInvariant()) {
                return cultureInfo.LCID;
            }
        }

        return -1;
    }

    /// <summary>
    /// Only the disposing path does work, and that work is Close, so a disposed instance can still
    /// be opened again.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (disposing == true) {
            ReleaseResources();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Process-wide registry shared by all the static Instance methods.
    /// </summary>
    private static readonly Dictionary<string, CTerminologyParserInternal> instances = new Dictionary<string, CTerminologyParserInternal>();
    private string sourceTerminologyFile;
    private string targetTerminologyFile;
    private int fromLanguageLcid;
    private int toSourceLanguageLcid;
    private int toTargetLanguageLcid;
    private XmlDocument sourceDocument;
    private XmlDocument targetDocument;
    private XPathNavigator sourceNavigator;
    private XPathNavigator targetNavigator;
    /// <summary>
    /// Created by MoveToFirstInSource and MoveToFirstInTarget and null until then. The matching
    /// MoveToNext methods advance them.
    /// </summary>
    private XPathNodeIterator sourceTermEntryIterator;
    private XPathNodeIterator targetTermEntryIterator;
    /// <summary>
    /// Current source-file row: the text of its first term, the texts of the remaining terms, and
    /// its id. Every source MoveTo call clears the texts first.
    /// </summary>
    private string sourceTextInSource;
    private List<string> targetTextInSource;
    private string actualIdInSource;
    /// <summary>
    /// Current target-file row, kept the same way as the source-file row but changed only by the
    /// target MoveTo methods.
    /// </summary>
    private string sourceTextInTarget;
    private List<string> targetTextInTarget;
    private string actualIdInTarget;
}
