/*
 * Declares managed COM interop bindings for a translation memory server: a memory object that is
 * opened, searched and run over job files, translation unit and term objects that report source
 * and target text and step with Next and Previous, and three settings objects that load from and
 * save to a file. Each ComImport interface that carries a CoClass attribute lets C# write new
 * TranslationMemory(), new Term() or new SettingsProject(); this creates the COM object whose
 * CLSID is the Guid on the matching *Class type and returns it as that interface. No member has a
 * managed body, because InternalCall and extern make the runtime forward each call to the COM
 * object. Strings cross as BSTR and object arguments as VARIANT. IWBTranslationUnit has no
 * CoClass, so an instance has to come from another call, not from new.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TW4Win {

    /// <summary>
    /// The Guid is the IID the runtime asks QueryInterface for. Declaration order here is the
    /// vtable order used by early-bound calls, so moving, inserting or deleting a member shifts
    /// every later slot and sends calls to the wrong native method. Late-bound callers go through
    /// the DispId values instead, so those must keep matching the server's numbering.
    /// </summary>
    [ComImport]
    [Guid("2E8F67D4-72EF-11D1-8F6F-00A0C9101CA1")]
    [TypeLibType(4160)]
    public interface IWBTranslationUnit {
        /// <summary>
        /// The marshaller copies the returned BSTR into a managed string and frees the native one,
        /// so the caller only ever holds the managed copy.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Source();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Target();

        /// <summary>
        /// The plain int result crosses unchanged, and no range is checked on the managed side.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Score();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreationUser();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ChangeUser();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        int TermCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ChangeDate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreationDate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string UsedDate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        int UsageCounter();

        /// <summary>
        /// The string is turned into a BSTR that lives only for the call. A null string goes across
        /// as a null BSTR, not as an empty one.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In][MarshalAs(UnmanagedType.BStr)] string TargetSegment);

        /// <summary>
        /// With no MarshalAs, a bool return on a COM interface crosses as VARIANT_BOOL and is
        /// converted to a managed bool. Previous at DispId 14 is marshalled the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        bool Next();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        bool Previous();

        /// <summary>
        /// Direction is a raw int with no enum behind it, so any value compiles and is passed
        /// through as it is.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Placeable([In] int Direction);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string RichTarget();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        bool MachineTranslation();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        bool ChangedTarget();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        int PlaceableCount();

        /// <summary>
        /// The field name is passed as a BSTR and the value comes back as a string. Nothing on the
        /// managed side checks that the name exists.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TextFieldValue([In][MarshalAs(UnmanagedType.BStr)] string Field);

        /// <summary>
        /// Works like TextFieldValue, one slot later, with an attribute name as the key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AttributeValue([In][MarshalAs(UnmanagedType.BStr)] string Attribute);

        /// <summary>
        /// CanAddAsNewTranslation at DispId 23 is a separate query. Nothing here calls it before
        /// this method, so any such check is left to the caller.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddAsNewTranslation([In][MarshalAs(UnmanagedType.BStr)] string TargetSegment);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        bool CanAddAsNewTranslation();

        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PlainTarget();

        /// <summary>
        /// FHidden marks the member as hidden in the type library. It stays callable but browsers
        /// and IntelliSense may not list it.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SourceWordCount();

        /// <summary>
        /// Marked hidden just like SourceWordCount above, and holds the next vtable slot after it.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        int SourceCharacterCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        int CurrentTerm();

        /// <summary>
        /// It comes last in the interface, so a member added to the interface only keeps the
        /// existing slots where they are if it goes after this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string RichSource();
    }

    /// <summary>
    /// A ComImport class standing for the coclass whose CLSID is this Guid. With
    /// ClassInterfaceType.None no class interface is generated, so its extern members are reached
    /// through IWBTMFilterSettings, and each must keep exactly the signature of the interface
    /// member it implements.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("10E8FDE4-A68F-11D3-9B36-009027A3DEAC")]
    public class SettingsFilterClass: IWBTMFilterSettings, SettingsFilter {
        /// <summary>
        /// FileName is handed over as a BSTR, and all file handling happens in the COM object.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    /// <summary>
    /// The same Guid appears on SettingsFilter below, so both names refer to one IID.
    /// </summary>
    [ComImport]
    [Guid("EAB0A9B0-A423-4B4F-A99B-AD25093BD708")]
    [TypeLibType(4160)]
    public interface IWBTMFilterSettings {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In][MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    /// <summary>
    /// It adds no members and exists for its CoClass attribute. new SettingsFilter() creates a
    /// SettingsFilterClass and returns it typed as this interface, so callers need never name the
    /// class.
    /// </summary>
    [ComImport]
    [Guid("EAB0A9B0-A423-4B4F-A99B-AD25093BD708")]
    [CoClass(typeof(SettingsFilterClass))]
    public interface SettingsFilter: IWBTMFilterSettings {
    }

    /// <summary>
    /// Built on the same pattern as SettingsFilterClass, with its own CLSID, and implements
    /// IWBTMNontranslatableParagraphStyles.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3CA6AAE1-0E5E-11D5-8158-00C04F30129B")]
    public class SettingsNontranslatableParagraphStylesClass: IWBTMNontranslatableParagraphStyles, SettingsNontranslatableParagraphStyles {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    /// <summary>
    /// Same two-slot layout as IWBTMFilterSettings, but under its own IID, so the two interfaces
    /// cannot be swapped by a cast.
    /// </summary>
    [ComImport]
    [Guid("33C90AFA-3ABE-4FA3-89B7-FCECE9F6FCB7")]
    [TypeLibType(4160)]
    public interface IWBTMNontranslatableParagraphStyles {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In][MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    /// <summary>
    /// The CoClass pairing lets new SettingsNontranslatableParagraphStyles() create
    /// SettingsNontranslatableParagraphStylesClass.
    /// </summary>
    [ComImport]
    [Guid("33C90AFA-3ABE-4FA3-89B7-FCECE9F6FCB7")]
    [CoClass(typeof(SettingsNontranslatableParagraphStylesClass))]
    public interface SettingsNontranslatableParagraphStyles: IWBTMNontranslatableParagraphStyles {
    }

    /// <summary>
    /// A third settings coclass following the same pattern. Load is slot 1 and Save slot 2, as in
    /// the other settings types.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("10E8FDE2-A68F-11D3-9B36-009027A3DEAC")]
    public class SettingsProjectClass: IWBTMProjectSettings, SettingsProject {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    /// <summary>
    /// Its IID is repeated on SettingsProject below.
    /// </summary>
    [ComImport]
    [Guid("71FE8E73-7BE8-4F20-BA2C-4718ED124101")]
    [TypeLibType(4160)]
    public interface IWBTMProjectSettings {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Save([In][MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    /// <summary>
    /// The CoClass pairing lets new SettingsProject() create SettingsProjectClass.
    /// </summary>
    [ComImport]
    [Guid("71FE8E73-7BE8-4F20-BA2C-4718ED124101")]
    [CoClass(typeof(SettingsProjectClass))]
    public interface SettingsProject: IWBTMProjectSettings {
    }

    /// <summary>
    /// The Guid names the enum in the type library and does not change the values, which cross as
    /// plain ints.
    /// </summary>
    [Guid("EDCE7C81-B66A-11D5-A5A0-00B0D0237803")]
    public enum TWBMeasurementSystem {
        /// <summary>
        /// 0 is also default(TWBMeasurementSystem), so a field that is never set reads as metric.
        /// </summary>
        twbMeasurementMetric = 0,
        twbMeasurementBIS = 1
    }

    /// <summary>
    /// Values run 1, 2 and then 4 to 10, with no name for 0 or 3. default(TWBMemoryFormat) is
    /// therefore an unnamed 0, and a cast such as (TWBMemoryFormat)3 compiles although
    /// Enum.IsDefined returns false for it.
    /// </summary>
    public enum TWBMemoryFormat {
        twbFormatLogos = 1,
        twbFormatSystran = 2,
        twbFormatTWB1x = 4,
        twbFormatTWB2x = 5,
        twbFormatTMX = 6,
        twbFormatWordRTF = 7,
        twbFormatTMX4 = 8,
        twbFormatTMX4b = 9,
        twbFormatTWB7x = 10,
        /// <summary>
        /// Shares the value 10 with twbFormatTWB7x, so the two compare equal and Enum.ToString on
        /// 10 may return either name.
        /// </summary>
        twbFormatTWBCurrent = 10
    }

    /// <summary>
    /// Codes run without a gap from 0 to 16. 0, the unchanged setting, is also the default value of
    /// an unset field.
    /// </summary>
    [Guid("EDCE7C80-B66A-11D5-A5A0-00B0D0237803")]
    public enum TWBTranslatedTextColour {
        twbTranslatedTextColourUnchanged = 0,
        twbTranslatedTextColourBlack = 1,
        twbTranslatedTextColourBlue = 2,
        twbTranslatedTextColourCyan = 3,
        twbTranslatedTextColourGreen = 4,
        twbTranslatedTextColourMagenta = 5,
        twbTranslatedTextColourRed = 6,
        twbTranslatedTextColourYellow = 7,
        twbTranslatedTextColourWhite = 8,
        twbTranslatedTextColourDarkBlue = 9,
        twbTranslatedTextColourDarkCyan = 10,
        twbTranslatedTextColourDarkGreen = 11,
        twbTranslatedTextColourDarkMagenta = 12,
        twbTranslatedTextColourDarkRed = 13,
        twbTranslatedTextColourDarkYellow = 14,
        twbTranslatedTextColourDarkGrey = 15,
        twbTranslatedTextColourLightGrey = 16
    }

    /// <summary>
    /// This is the type of Import's Mode parameter. 0, leave unchanged, is what
    /// default(TWBUpdateMode) gives.
    /// </summary>
    [Guid("BAE3A4C1-B669-11D5-A5A0-00B0D0237803")]
    public enum TWBUpdateMode {
        twbUpdateLeaveUnchanged = 0,
        twbUpdateMerge = 1,
        twbUpdateOverwrite = 2,
        twbUpdateKeepNewest = 3,
        twbUpdateKeepOldest = 4
    }

    /// <summary>
    /// A creatable term coclass that implements IWBTerm through matching extern members. Each
    /// member's DispId and signature must match the interface member of the same name.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2E8F67D7-72EF-11D1-8F6F-00A0C9101CA1")]
    public class TermClass: IWBTerm, Term {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Source();

        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Target();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Found();

        /// <summary>
        /// Unlike IWBTranslationUnit.Next and Previous, these return nothing, so the call itself
        /// gives no sign of whether the position changed.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Next();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void Previous();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int TargetCount();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CurrentTarget();
    }

    /// <summary>
    /// Seven members in vtable order with DispIds 1 to 7 and no gaps. Its IID is repeated on Term
    /// below.
    /// </summary>
    [ComImport]
    [Guid("3D0A3D31-153F-4FE0-9BB1-15552BFA60D1")]
    [TypeLibType(4160)]
    public interface IWBTerm {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Source();

        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string Target();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Found();

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Next();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Previous();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int TargetCount();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CurrentTarget();
    }

    /// <summary>
    /// The CoClass pairing lets new Term() create a TermClass.
    /// </summary>
    [ComImport]
    [Guid("3D0A3D31-153F-4FE0-9BB1-15552BFA60D1")]
    [CoClass(typeof(TermClass))]
    public interface Term: IWBTerm {
    }

    /// <summary>
    /// The main creatable coclass. Its extern members must keep the same DispIds and signatures as
    /// IWBTranslationMemory, because ClassInterfaceType.None exposes them only through that
    /// interface.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E1B55426-1C8D-4B13-B75C-A5409775EA70")]
    public class TranslationMemoryClass: IWBTranslationMemory, TranslationMemory {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int HitCount();

        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string FileName();

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SourceLanguage();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern int TargetLanguage();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void AnalyzeFiles([In][MarshalAs(UnmanagedType.BStr)] string JobFile);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void CleanupFiles([In][MarshalAs(UnmanagedType.BStr)] string JobFile);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void Close();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void Concordance([In][MarshalAs(UnmanagedType.BStr)] string Term);

        /// <summary>
        /// Password and Mode are optional objects marshalled as VARIANT, so callers can leave them
        /// out. FileName and UserID are required BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void Open(
            [In][MarshalAs(UnmanagedType.BStr)] string FileName,
            [In][MarshalAs(UnmanagedType.BStr)] string UserID,
            [In][MarshalAs(UnmanagedType.Struct)][Optional] object Password,
            [In][MarshalAs(UnmanagedType.Struct)][Optional] object Mode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void Search([In][MarshalAs(UnmanagedType.BStr)] string SourceSentence);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TranslateFiles([In][MarshalAs(UnmanagedType.BStr)] string JobFile);

        /// <summary>
        /// From and Into are passed by reference in both directions. The native call receives the
        /// values held in the caller's variables and may overwrite them, so initialise them before
        /// the call and read them afterwards, separately from the bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool FindSegment(
            [In][MarshalAs(UnmanagedType.BStr)] string SourceSegment,
            [In] int Current,
            [In][Out] ref int From,
            [In][Out] ref int Into);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SourceDefaultFont();

        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string TargetDefaultFont();

        /// <summary>
        /// The hidden flag applies here too. Current and Direction are plain integers with no
        /// range check on the managed side.
        /// </summary>
        [DispId(16)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ResizeSegment(
            [In][MarshalAs(UnmanagedType.BStr)] string SourceSegment,
            [In] int Current,
            [In] int Direction);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void Reorganise();

        /// <summary>
        /// Only FileName is required. Format and ExportConstraintFile are optional VARIANT
        /// arguments that can be left out independently.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Export(
            [In][MarshalAs(UnmanagedType.BStr)] string FileName,
            [In][MarshalAs(UnmanagedType.Struct)][Optional] object Format,
            [In][MarshalAs(UnmanagedType.Struct)][Optional] object ExportConstraintFile);

        /// <summary>
        /// FRestricted marks the member as restricted. Late-bound scripting clients may be unable
        /// to call it, although this early-bound declaration still can.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void TrademarkCheckFiles([In][MarshalAs(UnmanagedType.BStr)] string JobFile);

        /// <summary>
        /// Format has no Optional attribute, so unlike Export's Format it must always be passed.
        /// The three bools carry C# defaults of false that are filled in when left out.
        /// ComAliasName records that Mode is TWBUpdateMode in the type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void Import(
            [In][MarshalAs(UnmanagedType.BStr)] string FileName,
            [In][ComAliasName("TW4Win.TWBUpdateMode")] TWBUpdateMode Mode,
            [In][MarshalAs(UnmanagedType.Struct)] object Format,
            [In] bool Reorganise = false,
            [In] bool IgnoreNewFields = false,
            [In] bool CheckMatchingSublanguages = false);

        /// <summary>
        /// A separate member from AnalyzeFiles at DispId 6, with its own DispId and vtable slot.
        /// Choosing one or the other picks a different native entry point; on the managed side one
        /// is not an alias of the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern void AnalyseFiles([In][MarshalAs(UnmanagedType.BStr)] string JobFile);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SearchWithoutTermRecognition([In][MarshalAs(UnmanagedType.BStr)] string SourceSentence);

        [DispId(26)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SearchWithoutUI([In][MarshalAs(UnmanagedType.BStr)] string SourceSentence);

        /// <summary>
        /// The VARIANT result is unwrapped to whatever managed type it holds, for example a managed
        /// array for a SAFEARRAY, so check its runtime type before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object TargetLanguages();

        /// <summary>
        /// pVal is a raw int with no range check, passed straight through.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SwitchTargetLanguage([In] int pVal);

        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsOpen();
    }

    /// <summary>
    /// The vtable follows this declaration order, while DispIds 1, 21 to 23 and 29 are unused here.
    /// Renumbering to close those gaps would break late-bound calls, which rely on the server's
    /// ids.
    /// </summary>
    [ComImport]
    [Guid("1F9F6456-5770-471A-934B-AB1223EE82D3")]
    [TypeLibType(4160)]
    public interface IWBTranslationMemory {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        int HitCount();

        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string FileName();

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SourceLanguage();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        int TargetLanguage();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void AnalyzeFiles([In][MarshalAs(UnmanagedType.BStr)] string JobFile);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void CleanupFiles([In][MarshalAs(UnmanagedType.BStr)] string JobFile);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void Close();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void Concordance([In][MarshalAs(UnmanagedType.BStr)] string Term);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void Open(
            [In][MarshalAs(UnmanagedType.BStr)] string FileName,
            [In][MarshalAs(UnmanagedType.BStr)] string UserID,
            [In][MarshalAs(UnmanagedType.Struct)][Optional] object Password,
            [In][MarshalAs(UnmanagedType.Struct)][Optional] object Mode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void Search([In][MarshalAs(UnmanagedType.BStr)] string SourceSentence);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TranslateFiles([In][MarshalAs(UnmanagedType.BStr)] string JobFile);

        /// <summary>
        /// The ref parameters here must stay in step with the class member above. A mismatch in
        /// direction or type stops TranslationMemoryClass from implementing the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        bool FindSegment(
            [In][MarshalAs(UnmanagedType.BStr)] string SourceSegment,
            [In] int Current,
            [In][Out] ref int From,
            [In][Out] ref int Into);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SourceDefaultFont();

        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string TargetDefaultFont();

        [DispId(16)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ResizeSegment(
            [In][MarshalAs(UnmanagedType.BStr)] string SourceSegment,
            [In] int Current,
            [In] int Direction);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        void Reorganise();

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Export(
            [In][MarshalAs(UnmanagedType.BStr)] string FileName,
            [In][MarshalAs(UnmanagedType.Struct)][Optional] object Format,
            [In][MarshalAs(UnmanagedType.Struct)][Optional] object ExportConstraintFile);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void TrademarkCheckFiles([In][MarshalAs(UnmanagedType.BStr)] string JobFile);

        /// <summary>
        /// The C# default values declared on this interface member are the ones used when the call
        /// is made through an IWBTranslationMemory or TranslationMemory reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void Import(
            [In][MarshalAs(UnmanagedType.BStr)] string FileName,
            [In][ComAliasName("TW4Win.TWBUpdateMode")] TWBUpdateMode Mode,
            [In][MarshalAs(UnmanagedType.Struct)] object Format,
            [In] bool Reorganise = false,
            [In] bool IgnoreNewFields = false,
            [In] bool CheckMatchingSublanguages = false);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        void AnalyseFiles([In][MarshalAs(UnmanagedType.BStr)] string JobFile);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SearchWithoutTermRecognition([In][MarshalAs(UnmanagedType.BStr)] string SourceSentence);

        [DispId(26)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SearchWithoutUI([In][MarshalAs(UnmanagedType.BStr)] string SourceSentence);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object TargetLanguages();

        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchTargetLanguage([In] int pVal);

        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsOpen();
    }

    /// <summary>
    /// The CoClass pairing lets new TranslationMemory() create a TranslationMemoryClass. This is
    /// the usual type to hold, since it exposes every IWBTranslationMemory member.
    /// </summary>
    [ComImport]
    [Guid("1F9F6456-5770-471A-934B-AB1223EE82D3")]
    [CoClass(typeof(TranslationMemoryClass))]
    public interface TranslationMemory: IWBTranslationMemory {
    }
}
