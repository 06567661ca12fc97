/*
 * Holds a fixed catalog of radio model descriptors and the helpers that classify, look up and
 * persist model choices. Every descriptor is built with one shared USB device-info value and the
 * same 400–480 IntRange and lives in a static field; three static lists gather some of them, and
 * only ModelList feeds matching, display filtering and the default model. A model code, given as
 * text or as raw ASCII bytes, goes through FindModelOrDefault to FindMatchingModel, which picks an
 * entry by exact code or by code prefix and, for narrow entries, by comparing firmware with
 * FirmwareThreshold. The match is then copied and given a version byte from GetModelVersion and a
 * handler from HandlerRegistry. All fields are static, so every instance shares CurrentRadio,
 * LookupTable, the threshold and the cached data folder; the remaining methods are standalone
 * utilities for settings, folders, fixed-length encodings, hex, Unix time and radio IDs.
 */
using DP3800.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BFDX.PO.UIText;

/// <summary>
/// Has no instance fields: every instance method reads or writes static state, so creating a new
/// instance neither resets nor isolates the catalog, the current radio or the folder cache.
/// </summary>
public sealed class RadioModelCatalog
{
    /// <summary>
    /// Within this class it is assigned only by SetSelectedModel, which ignores null, and read by
    /// IsCurrentModel; it holds the passed descriptor reference itself, so later changes to that
    /// object show through here.
    /// </summary>
    public static DeviceDescriptor CurrentRadio;
    public static byte StatusCode;
    public static Version FirmwareThreshold = new Version(2, 2, 0);
    /// <summary>
    /// LookupString returns null while this is null or empty and otherwise indexes it directly.
    /// </summary>
    public static Dictionary<string, string> LookupTable = new Dictionary<string, string>();
    public static bool IsLoaded = false;

    /// <summary>
    /// Passed as the first argument to every descriptor, including the copies FindModelOrDefault
    /// builds, so all entries carry the same class GUIDs and device ID string.
    /// </summary>
    private static readonly BFDX.IO.USB.DeviceInfo DEVICEINFOSAMPLE = new BFDX.IO.USB.DeviceInfo
    {
        ClassGuid = new Guid("{88BAE032-5A81-49f0-BC3D-A4FF138216D6}"),
        InterfaceClassGuid = new Guid("{B8085869-FEB9-404B-8CB1-1E5C14FA8C54}"),
        DeviceID = "VID_4285&PID_5343"
    };

    /// <summary>
    /// Descriptor arguments, in order: device info, product-name key, model-code key, product key,
    /// frequency IntRange, ten booleans, a display product name and a FeatureOptions. The booleans
    /// follow the order FindModelOrDefault copies them in: IsCompact, IsNarrow, IsFlagged, IsPDT,
    /// IsMPT, IsMobile, HasR7F, IsR7F, ContactAdv, Disp. Here only HasR7F is set, and the options
    /// hold just a SingleHeaderOption and a DozenBodyOptions. As ModelList[0] it is what
    /// FindModelOrDefault returns on a miss with useDefault true, and the model an aliased code is
    /// looked up as.
    /// </summary>
    public static DeviceDescriptor PrimaryModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686960974),
        StringResolver.GetString(1686960988),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        false, false, false, false, false, false, true, false, false, false,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(null, null, null, null, null, null,
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null, null, null, null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, true, true, false, false, false, false, false, false, false, true),
                null, null),
            null,
            false,
            false),
        null);

    /// <summary>
    /// Same name and product keys as PrimaryModel under another code key, with IsNarrow, HasR7F,
    /// IsR7F and ContactAdv set and IsFlagged clear; its options add Nona, Undeca and Pair headers
    /// and Quad, Decade and SingleBodyOption body groups. It shares its code key with
    /// StandardModel, and being narrow and unflagged it is the one FindMatchingModel returns at
    /// firmware 2.2.0 or later. GetModelVariant maps PrimaryModel's code here.
    /// </summary>
    public static DeviceDescriptor PrimaryAltModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686960974),
        StringResolver.GetString(1686960934),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        false, true, false, false, false, false, true, true, true, false,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, false, false, false, false, true),
                new FeatureOptions.HeaderOptions2.UndecaHeaderOptions(true, true, true, true, true, false, false, true, true, true, false),
                null, null, null,
                new FeatureOptions.HeaderOptions2.PairHeaderOptions(true, false),
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null,
                new FeatureOptions.BodyOptions2.QuadBodyOptions(true, true, false, true),
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(true, true, true, false, true, false, false, false, false, false),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, true, true, false, false, false, false, false, false, false, true),
                new FeatureOptions.BodyOptions2.SingleBodyOption(false),
                null),
            null,
            false,
            false),
        null);

    /// <summary>
    /// Differs from PrimaryAltModel only in having IsFlagged set and the third DozenBodyOptions
    /// value false. For their shared code key, FindMatchingModel skips PrimaryAltModel and returns
    /// this entry when firmware is below FirmwareThreshold, for example 2.1.9.
    /// </summary>
    public static DeviceDescriptor StandardModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686960974),
        StringResolver.GetString(1686960934),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        false, true, true, false, false, false, true, true, true, false,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, false, false, false, false, true),
                new FeatureOptions.HeaderOptions2.UndecaHeaderOptions(true, true, true, true, true, false, false, true, true, true, false),
                null, null, null,
                new FeatureOptions.HeaderOptions2.PairHeaderOptions(true, false),
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null,
                new FeatureOptions.BodyOptions2.QuadBodyOptions(true, true, false, true),
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(true, true, true, false, true, false, false, false, false, false),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, false, true, false, false, false, false, false, false, false, true),
                new FeatureOptions.BodyOptions2.SingleBodyOption(false),
                null),
            null,
            false,
            false),
        null);

    /// <summary>
    /// Sets IsPDT, HasR7F and Disp; its options hold only a SingleHeaderOption, with no body or
    /// receive group. It is outside ModelList, so FindMatchingModel never returns it, but
    /// GetModelVersion gives its exact code 1 and GetModelVariant maps its code to SecondaryModelB.
    /// </summary>
    public static DeviceDescriptor SecondaryModelA = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686960949),
        StringResolver.GetString(1686960899),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        false, false, false, true, false, false, true, false, false, true,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(null, null, null, null, null, null,
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            null,
            null,
            false,
            false),
        null);

    /// <summary>
    /// Shares SecondaryModelA's name key and reuses it as the display product name, with IsNarrow,
    /// IsPDT, HasR7F, IsR7F and ContactAdv set. Its Nona header has the sixth and seventh values
    /// set, its Dozen body the eleventh and twelfth, and SingleBodyOption is true.
    /// IsSecondaryModelCode and IsStandardModelCode both accept its code.
    /// </summary>
    public static DeviceDescriptor SecondaryModelB = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686960949),
        StringResolver.GetString(1686960914),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        false, true, false, true, false, false, true, true, true, false,
        StringResolver.GetString(1686960949),
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, false, true, true, false, false),
                null, null, null, null,
                new FeatureOptions.HeaderOptions2.PairHeaderOptions(true, false),
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null,
                new FeatureOptions.BodyOptions2.QuadBodyOptions(true, true, false, true),
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(true, true, true, false, true, false, false, false, false, false),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, true, true, false, false, false, false, false, false, true, true),
                new FeatureOptions.BodyOptions2.SingleBodyOption(true),
                null),
            null,
            false,
            false),
        null);

    /// <summary>
    /// Same three keys and display name as SecondaryModelB, but with IsFlagged also set, the sixth
    /// and seventh Nona values cleared, the third and eleventh Dozen values cleared and
    /// SingleBodyOption false, which makes it the flagged counterpart of that narrow entry.
    /// </summary>
    public static DeviceDescriptor TertiaryModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686960949),
        StringResolver.GetString(1686960914),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        false, true, true, true, false, false, true, true, true, false,
        StringResolver.GetString(1686960949),
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, false, false, false, false, false),
                null, null, null, null,
                new FeatureOptions.HeaderOptions2.PairHeaderOptions(true, false),
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null,
                new FeatureOptions.BodyOptions2.QuadBodyOptions(true, true, false, true),
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(true, true, true, false, true, false, false, false, false, false),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, false, true, false, false, false, false, false, false, false, true),
                new FeatureOptions.BodyOptions2.SingleBodyOption(false),
                null),
            null,
            false,
            false),
        null);

    /// <summary>
    /// Same flags and option values as PrimaryModel, differing only in its name and code keys. It
    /// sits in ModelList, IsSecondaryModelCode accepts it, and GetModelVersion treats its exact
    /// code like the primary codes, returning 1 only above firmware 1.0.49.
    /// </summary>
    public static DeviceDescriptor SecondaryModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961121),
        StringResolver.GetString(1686961137),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        false, false, false, false, false, false, true, false, false, false,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(null, null, null, null, null, null,
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null, null, null, null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, true, true, false, false, false, false, false, false, false, true),
                null, null),
            null,
            false,
            false),
        null);

    /// <summary>
    /// Copies PrimaryAltModel's flags and options under SecondaryModel's name key and its own code
    /// key. It shares that code key with ThirdModel, and FindMatchingModel chooses between the two
    /// by firmware exactly as for PrimaryAltModel and StandardModel; GetModelVariant maps
    /// SecondaryModel's code here.
    /// </summary>
    public static DeviceDescriptor SecondaryAltModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961121),
        StringResolver.GetString(1686961088),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        false, true, false, false, false, false, true, true, true, false,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, false, false, false, false, true),
                new FeatureOptions.HeaderOptions2.UndecaHeaderOptions(true, true, true, true, true, false, false, true, true, true, false),
                null, null, null,
                new FeatureOptions.HeaderOptions2.PairHeaderOptions(true, false),
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null,
                new FeatureOptions.BodyOptions2.QuadBodyOptions(true, true, false, true),
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(true, true, true, false, true, false, false, false, false, false),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, true, true, false, false, false, false, false, false, false, true),
                new FeatureOptions.BodyOptions2.SingleBodyOption(false),
                null),
            null,
            false,
            false),
        null);

    /// <summary>
    /// Matches StandardModel in flags and options, so it is the flagged entry returned for
    /// SecondaryAltModel's code key when firmware is below FirmwareThreshold; in ModelList it
    /// follows SecondaryAltModel, which the scan skips first in that case.
    /// </summary>
    public static DeviceDescriptor ThirdModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961121),
        StringResolver.GetString(1686961088),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        false, true, true, false, false, false, true, true, true, false,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, false, false, false, false, true),
                new FeatureOptions.HeaderOptions2.UndecaHeaderOptions(true, true, true, true, true, false, false, true, true, true, false),
                null, null, null,
                new FeatureOptions.HeaderOptions2.PairHeaderOptions(true, false),
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null,
                new FeatureOptions.BodyOptions2.QuadBodyOptions(true, true, false, true),
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(true, true, true, false, true, false, false, false, false, false),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, false, true, false, false, false, false, false, false, false, true),
                new FeatureOptions.BodyOptions2.SingleBodyOption(false),
                null),
            null,
            false,
            false),
        null);

    /// <summary>
    /// Sets HasR7F and Disp and carries only a NonaHeaderOptions group with its first five values
    /// set, with no body or receive options. IsSpecialModelCode accepts its code, and
    /// GetModelVariant maps it to MobileModelAVariant.
    /// </summary>
    public static DeviceDescriptor MobileModelA = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961111),
        StringResolver.GetString(1686961059),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        false, false, false, false, false, false, true, false, false, true,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, true, false, false, false, false),
                null, null, null, null, null, null),
            null,
            null,
            false,
            false),
        null);

    /// <summary>
    /// Shows MobileModelA's name key as its display product name and sets HasR7F and IsR7F but not
    /// Disp. It adds a SingleHeaderOption plus Quad, Decade and Dozen body groups; the Decade has
    /// its first five and seventh values set and the Dozen has its last value clear.
    /// </summary>
    public static DeviceDescriptor MobileModelAVariant = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961111),
        StringResolver.GetString(1686961074),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        false, false, false, false, false, false, true, true, false, false,
        StringResolver.GetString(1686961111),
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, true, false, false, false, false),
                null, null, null, null, null,
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null,
                new FeatureOptions.BodyOptions2.QuadBodyOptions(true, true, false, true),
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(true, true, true, true, true, false, true, false, false, false),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, false, true, false, false, false, false, false, false, false, false),
                null, null),
            null,
            false,
            false),
        null);

    /// <summary>
    /// Uses the second product key, which ten other entries also use. IsMPT, HasR7F and Disp are
    /// set; there is no header group, the body has SingleBodyFlag, Dozen and a false
    /// SingleBodyOption, and a receive group holds DecadeFlagOptions and SingleLedOptions. Its code
    /// is in ModelList and ExtendedModelList and is accepted by IsPortableModelCode.
    /// </summary>
    public static DeviceDescriptor DigitalModelA = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961025),
        StringResolver.GetString(1686961042),
        StringResolver.GetString(1686960737),
        new IntRange(400, 480),
        false, false, false, false, true, false, true, false, false, true,
        string.Empty,
        new FeatureOptions(
            null,
            new FeatureOptions.BodyOptions2(null, null, null, null,
                new FeatureOptions.BodyOptions2.SingleBodyFlag(true),
                null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, true, true, false, false, false, false, false, false, false, true),
                new FeatureOptions.BodyOptions2.SingleBodyOption(false),
                null),
            new FeatureOptions.ReceiveOptions2(null, null,
                new FeatureOptions.ReceiveOptions2.DecadeFlagOptions(true, true, true, false, true, false, true, false, true, false),
                null,
                new FeatureOptions.ReceiveOptions2.SingleLedOptions(true)),
            false,
            false),
        null);

    /// <summary>
    /// Sets IsPDT where DigitalModelA sets IsMPT; its body holds only SingleBodyFlag and a true
    /// SingleBodyOption, beside the same receive group as DigitalModelA. IsMobileModelCode accepts
    /// its code, and GetModelVariant maps it to DigitalModelD.
    /// </summary>
    public static DeviceDescriptor DigitalModelB = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686960756),
        StringResolver.GetString(1686960711),
        StringResolver.GetString(1686960737),
        new IntRange(400, 480),
        false, false, false, true, false, false, true, false, false, true,
        string.Empty,
        new FeatureOptions(
            null,
            new FeatureOptions.BodyOptions2(null, null, null, null,
                new FeatureOptions.BodyOptions2.SingleBodyFlag(true),
                null,
                null,
                new FeatureOptions.BodyOptions2.SingleBodyOption(true),
                null),
            new FeatureOptions.ReceiveOptions2(null, null,
                new FeatureOptions.ReceiveOptions2.DecadeFlagOptions(true, true, true, false, true, false, true, false, true, false),
                null,
                new FeatureOptions.ReceiveOptions2.SingleLedOptions(true)),
            false,
            false),
        null);

    /// <summary>
    /// Shares DigitalModelA's name key with its own code key, adds IsR7F and ContactAdv to
    /// DigitalModelA's flags while clearing Disp, and adds Nona and Undeca headers plus Quad and
    /// Decade bodies. It is in ModelList and SpecialModelList, IsPortableModelCode accepts it, and
    /// GetModelVariant returns it for DigitalModelA's code.
    /// </summary>
    public static DeviceDescriptor DigitalModelC = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961025),
        StringResolver.GetString(1686960726),
        StringResolver.GetString(1686960737),
        new IntRange(400, 480),
        false, false, false, false, true, false, true, true, true, false,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, false, false, false, true, true),
                new FeatureOptions.HeaderOptions2.UndecaHeaderOptions(true, true, true, true, true, false, false, true, true, true, false),
                null, null, null, null, null),
            new FeatureOptions.BodyOptions2(null, null,
                new FeatureOptions.BodyOptions2.QuadBodyOptions(true, true, false, true),
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(true, true, true, false, true, false, false, false, false, false),
                new FeatureOptions.BodyOptions2.SingleBodyFlag(true),
                null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, true, true, false, false, false, false, false, false, false, true),
                new FeatureOptions.BodyOptions2.SingleBodyOption(false),
                null),
            new FeatureOptions.ReceiveOptions2(null, null,
                new FeatureOptions.ReceiveOptions2.DecadeFlagOptions(true, true, true, false, true, false, true, false, true, false),
                null,
                new FeatureOptions.ReceiveOptions2.SingleLedOptions(true)),
            false,
            false),
        null);

    /// <summary>
    /// Sets IsPDT, HasR7F, IsR7F and ContactAdv and shows DigitalModelB's name key as its display
    /// product name. It has no header group; its body holds Quad, SingleBodyFlag and a true
    /// SingleBodyOption, with the receive group the other digital entries use. IsMobileModelCode
    /// accepts it.
    /// </summary>
    public static DeviceDescriptor DigitalModelD = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686960677),
        StringResolver.GetString(1686960691),
        StringResolver.GetString(1686960737),
        new IntRange(400, 480),
        false, false, false, true, false, false, true, true, true, false,
        StringResolver.GetString(1686960756),
        new FeatureOptions(
            null,
            new FeatureOptions.BodyOptions2(null, null,
                new FeatureOptions.BodyOptions2.QuadBodyOptions(true, true, false, true),
                null,
                new FeatureOptions.BodyOptions2.SingleBodyFlag(true),
                null,
                null,
                new FeatureOptions.BodyOptions2.SingleBodyOption(true),
                null),
            new FeatureOptions.ReceiveOptions2(null, null,
                new FeatureOptions.ReceiveOptions2.DecadeFlagOptions(true, true, true, false, true, false, true, false, true, false),
                null,
                new FeatureOptions.ReceiveOptions2.SingleLedOptions(true)),
            false,
            false),
        null);

    /// <summary>
    /// Its IsCompact flag is clear; IsPDT, HasR7F and Disp are set. Options are a
    /// SingleHeaderOption and a Dozen body with the third value clear. GetModelVersion gives its
    /// exact code 1, and IsPrimaryModelCode accepts it.
    /// </summary>
    public static DeviceDescriptor CompactModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686960642),
        StringResolver.GetString(1686960876),
        StringResolver.GetString(1686960737),
        new IntRange(400, 480),
        false, false, false, true, false, false, true, false, false, true,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(null, null, null, null, null, null,
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null, null, null, null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, false, true, false, false, false, false, false, false, false, true),
                null, null),
            null,
            false,
            false),
        null);

    /// <summary>
    /// What GetModelVariant returns for every code it does not map. IsNarrow, IsPDT, HasR7F, IsR7F
    /// and ContactAdv are set and the display name reuses its own name key. It shares its code key
    /// with MidModel, and IsPrimaryModelCode, IsStandardModelCode and GetModelVersion's first
    /// exact-code group all accept it.
    /// </summary>
    public static DeviceDescriptor CompactAltModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686960642),
        StringResolver.GetString(1686960867),
        StringResolver.GetString(1686960737),
        new IntRange(400, 480),
        false, true, false, true, false, false, true, true, true, false,
        StringResolver.GetString(1686960642),
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, false, true, true, false, false),
                null, null, null, null,
                new FeatureOptions.HeaderOptions2.PairHeaderOptions(true, false),
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null,
                new FeatureOptions.BodyOptions2.QuadBodyOptions(true, true, false, true),
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(true, true, true, false, true, false, true, false, false, false),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, true, true, false, false, false, false, false, false, false, true),
                new FeatureOptions.BodyOptions2.SingleBodyOption(true),
                null),
            null,
            false,
            false),
        null);

    /// <summary>
    /// Flagged counterpart of CompactAltModel under the same keys: IsFlagged is set, and the sixth
    /// and seventh Nona values, the third Dozen value and SingleBodyOption are cleared.
    /// </summary>
    public static DeviceDescriptor MidModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686960642),
        StringResolver.GetString(1686960867),
        StringResolver.GetString(1686960737),
        new IntRange(400, 480),
        false, true, true, true, false, false, true, true, true, false,
        StringResolver.GetString(1686960642),
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, false, false, false, false, false),
                null, null, null, null,
                new FeatureOptions.HeaderOptions2.PairHeaderOptions(true, false),
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null,
                new FeatureOptions.BodyOptions2.QuadBodyOptions(true, true, false, true),
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(true, true, true, false, true, false, true, false, false, false),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, false, true, false, false, false, false, false, false, false, true),
                new FeatureOptions.BodyOptions2.SingleBodyOption(false),
                null),
            null,
            false,
            false),
        null);

    /// <summary>
    /// Sets HasR7F and Disp; beside a Nona header it has PairBodyOptions, a Dozen body whose first
    /// value is set, and a SingleBodyToggle, a combination only MobileModelBVariant and
    /// ExtendedModelVariant share. IsMobileBModelCode accepts its code, and GetModelVariant maps it
    /// to MobileModelBVariant.
    /// </summary>
    public static DeviceDescriptor MobileModelB = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686960882),
        StringResolver.GetString(1686960862),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        false, false, false, false, false, false, true, false, false, true,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, true, false, false, false, false),
                null, null, null, null, null, null),
            new FeatureOptions.BodyOptions2(null, null, null, null, null,
                new FeatureOptions.BodyOptions2.PairBodyOptions(true, true),
                new FeatureOptions.BodyOptions2.DozenBodyOptions(true, false, false, true, false, false, true, true, true, false, false, true),
                null,
                new FeatureOptions.BodyOptions2.SingleBodyToggle(true)),
            null,
            false,
            false),
        null);

    /// <summary>
    /// Shows MobileModelB's name key as its display name and sets HasR7F and IsR7F instead of Disp;
    /// it adds a SingleHeaderOption and a QuadBodyOptions and clears the last Dozen value.
    /// </summary>
    public static DeviceDescriptor MobileModelBVariant = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686960813),
        StringResolver.GetString(1686960820),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        false, false, false, false, false, false, true, true, false, false,
        StringResolver.GetString(1686960882),
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, true, false, false, false, false),
                null, null, null, null, null,
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null,
                new FeatureOptions.BodyOptions2.QuadBodyOptions(true, true, false, true),
                null, null,
                new FeatureOptions.BodyOptions2.PairBodyOptions(true, true),
                new FeatureOptions.BodyOptions2.DozenBodyOptions(true, false, false, true, false, false, true, true, true, false, false, false),
                null,
                new FeatureOptions.BodyOptions2.SingleBodyToggle(true)),
            null,
            false,
            false),
        null);

    /// <summary>
    /// HasR7F is clear here while IsNarrow, IsR7F, ContactAdv and Disp are set; the header has a
    /// Pair group with both values set and no Nona group. IsPrimaryModelCode, IsPrimaryAltModelCode
    /// and IsProModelCode all accept its code.
    /// </summary>
    public static DeviceDescriptor PortableModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686960779),
        StringResolver.GetString(1686960795),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        false, true, false, false, false, false, false, true, true, true,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(null, null, null, null, null,
                new FeatureOptions.HeaderOptions2.PairHeaderOptions(true, true),
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null, null,
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(true, true, true, false, true, false, true, false, false, false),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, false, true, false, false, false, false, false, true, false, true),
                new FeatureOptions.BodyOptions2.SingleBodyOption(true),
                null),
            null,
            false,
            false),
        null);

    /// <summary>
    /// Same keys as PortableModel with IsFlagged set and Disp clear; the second Pair value, the
    /// tenth Dozen value and SingleBodyOption are cleared.
    /// </summary>
    public static DeviceDescriptor PortableModelBase = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686960779),
        StringResolver.GetString(1686960795),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        false, true, true, false, false, false, false, true, true, false,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(null, null, null, null, null,
                new FeatureOptions.HeaderOptions2.PairHeaderOptions(true, false),
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null, null,
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(true, true, true, false, true, false, true, false, false, false),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, false, true, false, false, false, false, false, false, false, true),
                new FeatureOptions.BodyOptions2.SingleBodyOption(false),
                null),
            null,
            false,
            false),
        null);

    /// <summary>
    /// Same flags as PortableModel under its own keys; it adds the eighth Decade value and the
    /// eleventh Dozen value to PortableModel's options. IsSecondaryModelCode, IsPrimaryAltModelCode
    /// and IsProModelCode accept its code.
    /// </summary>
    public static DeviceDescriptor PortableModelAlt = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961514),
        StringResolver.GetString(1686961520),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        false, true, false, false, false, false, false, true, true, true,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(null, null, null, null, null,
                new FeatureOptions.HeaderOptions2.PairHeaderOptions(true, true),
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null, null,
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(true, true, true, false, true, false, true, true, false, false),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, false, true, false, false, false, false, false, true, true, true),
                new FeatureOptions.BodyOptions2.SingleBodyOption(true),
                null),
            null,
            false,
            false),
        null);

    /// <summary>
    /// Flagged counterpart of PortableModelAlt under the same keys, with Disp clear: the second
    /// Pair value, the seventh and eighth Decade values and the tenth and eleventh Dozen values are
    /// cleared, while SingleBodyOption stays true.
    /// </summary>
    public static DeviceDescriptor PortableBaseModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961514),
        StringResolver.GetString(1686961520),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        false, true, true, false, false, false, false, true, true, false,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(null, null, null, null, null,
                new FeatureOptions.HeaderOptions2.PairHeaderOptions(true, false),
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null, null,
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(true, true, true, false, true, false, false, false, false, false),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, false, true, false, false, false, false, false, false, false, true),
                new FeatureOptions.BodyOptions2.SingleBodyOption(true),
                null),
            null,
            false,
            false),
        null);

    /// <summary>
    /// Sets only IsR7F and Disp; it has a Nona header with its first five values, a
    /// SingleHeaderOption and a Dozen body with the last value clear. IsSpecialModelCode and
    /// IsProModelCode accept its code.
    /// </summary>
    public static DeviceDescriptor ExtendedModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961479),
        StringResolver.GetString(1686961452),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        false, false, false, false, false, false, false, true, false, true,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, true, false, false, false, false),
                null, null, null, null, null,
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null, null, null, null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, false, true, false, false, false, false, false, false, false, false),
                null, null),
            null,
            false,
            false),
        null);

    /// <summary>
    /// Same flags as ExtendedModel; its body equals MobileModelBVariant's without the
    /// QuadBodyOptions. IsMobileBModelCode, and through it IsSpecialModelCode, and IsProModelCode
    /// accept its code.
    /// </summary>
    public static DeviceDescriptor ExtendedModelVariant = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961443),
        StringResolver.GetString(1686961416),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        false, false, false, false, false, false, false, true, false, true,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, true, false, false, false, false),
                null, null, null, null, null,
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null, null, null, null,
                new FeatureOptions.BodyOptions2.PairBodyOptions(true, true),
                new FeatureOptions.BodyOptions2.DozenBodyOptions(true, false, false, true, false, false, true, true, true, false, false, false),
                null,
                new FeatureOptions.BodyOptions2.SingleBodyToggle(true)),
            null,
            false,
            false),
        null);

    /// <summary>
    /// Uses the second product key with IsMPT, IsR7F, ContactAdv and Disp set; a Nona header with
    /// the eighth value set, Quad and Dozen bodies, a true SingleBodyOption and the digital receive
    /// group. IsPortableModelCode and IsProModelCode accept it.
    /// </summary>
    public static DeviceDescriptor ProModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961439),
        StringResolver.GetString(1686961643),
        StringResolver.GetString(1686960737),
        new IntRange(400, 480),
        false, false, false, false, true, false, false, true, true, true,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, false, false, false, true, false),
                null, null, null, null, null, null),
            new FeatureOptions.BodyOptions2(null, null,
                new FeatureOptions.BodyOptions2.QuadBodyOptions(true, true, false, true),
                null, null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, true, true, false, false, false, false, false, false, false, true),
                new FeatureOptions.BodyOptions2.SingleBodyOption(true),
                null),
            new FeatureOptions.ReceiveOptions2(null, null,
                new FeatureOptions.ReceiveOptions2.DecadeFlagOptions(true, true, true, false, true, false, true, false, true, false),
                null,
                new FeatureOptions.ReceiveOptions2.SingleLedOptions(true)),
            false,
            false),
        null);

    /// <summary>
    /// IsPDT replaces ProModel's IsMPT; there is no header group, and the body holds only a true
    /// SingleBodyOption beside the same receive group. IsMobileModelCode and IsProModelCode accept
    /// it.
    /// </summary>
    public static DeviceDescriptor ProModelVariant = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961658),
        StringResolver.GetString(1686961606),
        StringResolver.GetString(1686960737),
        new IntRange(400, 480),
        false, false, false, true, false, false, false, true, true, true,
        string.Empty,
        new FeatureOptions(
            null,
            new FeatureOptions.BodyOptions2(null, null, null, null, null, null, null,
                new FeatureOptions.BodyOptions2.SingleBodyOption(true),
                null),
            new FeatureOptions.ReceiveOptions2(null, null,
                new FeatureOptions.ReceiveOptions2.DecadeFlagOptions(true, true, true, false, true, false, true, false, true, false),
                null,
                new FeatureOptions.ReceiveOptions2.SingleLedOptions(true)),
            false,
            false),
        null);

    /// <summary>
    /// Second product key with IsNarrow, IsPDT, IsR7F, ContactAdv and Disp set; a Nona header with
    /// the sixth and seventh values set, a Pair group with both set, and Decade and Dozen bodies
    /// with a true SingleBodyOption. IsPrimaryModelCode, IsPrimaryAltModelCode and IsProModelCode
    /// accept its code.
    /// </summary>
    public static DeviceDescriptor ProAltModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961621),
        StringResolver.GetString(1686961568),
        StringResolver.GetString(1686960737),
        new IntRange(400, 480),
        false, true, false, true, false, false, false, true, true, true,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, false, true, true, false, false),
                null, null, null, null,
                new FeatureOptions.HeaderOptions2.PairHeaderOptions(true, true),
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null, null,
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(true, true, true, false, true, false, true, true, false, false),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, true, true, false, false, false, false, false, true, false, true),
                new FeatureOptions.BodyOptions2.SingleBodyOption(true),
                null),
            null,
            false,
            false),
        null);

    /// <summary>
    /// Keys and options identical to ProAltModel; the flags differ in IsFlagged being set and IsR7F
    /// and Disp being clear.
    /// </summary>
    public static DeviceDescriptor ProBaseModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961621),
        StringResolver.GetString(1686961568),
        StringResolver.GetString(1686960737),
        new IntRange(400, 480),
        false, true, true, true, false, false, false, false, true, false,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, false, true, true, false, false),
                null, null, null, null,
                new FeatureOptions.HeaderOptions2.PairHeaderOptions(true, true),
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null, null,
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(true, true, true, false, true, false, true, true, false, false),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, true, true, false, false, false, false, false, true, false, true),
                new FeatureOptions.BodyOptions2.SingleBodyOption(true),
                null),
            null,
            false,
            false),
        null);

    /// <summary>
    /// Back on the first product key, with IsNarrow, IsPDT, ContactAdv and Disp set and IsR7F
    /// clear. Options follow ProAltModel's plus a QuadBodyOptions and the eleventh Dozen value.
    /// IsSecondaryModelCode, IsPrimaryAltModelCode and IsProModelCode accept its code.
    /// </summary>
    public static DeviceDescriptor ProSecondaryModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961591),
        StringResolver.GetString(1686961566),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        false, true, false, true, false, false, false, false, true, true,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, false, true, true, false, false),
                null, null, null, null,
                new FeatureOptions.HeaderOptions2.PairHeaderOptions(true, true),
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null,
                new FeatureOptions.BodyOptions2.QuadBodyOptions(true, true, false, true),
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(true, true, true, false, true, false, true, true, false, false),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, true, true, false, false, false, false, false, true, true, true),
                new FeatureOptions.BodyOptions2.SingleBodyOption(true),
                null),
            null,
            false,
            false),
        null);

    /// <summary>
    /// Flagged counterpart under ProSecondaryModel's keys, with Disp clear: the sixth and seventh
    /// Nona values, the second Pair value, the eighth Decade value, the third, tenth and eleventh
    /// Dozen values and SingleBodyOption are all cleared.
    /// </summary>
    public static DeviceDescriptor ProTertiaryModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961591),
        StringResolver.GetString(1686961566),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        false, true, true, true, false, false, false, false, true, false,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, false, false, false, false, false),
                null, null, null, null,
                new FeatureOptions.HeaderOptions2.PairHeaderOptions(true, false),
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null,
                new FeatureOptions.BodyOptions2.QuadBodyOptions(true, true, false, true),
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(true, true, true, false, true, false, true, false, false, false),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, false, true, false, false, false, false, false, false, false, true),
                new FeatureOptions.BodyOptions2.SingleBodyOption(false),
                null),
            null,
            false,
            false),
        null);

    /// <summary>
    /// Sets IsCompact together with IsR7F, ContactAdv and Disp. Its options add a SingleHeaderFlag
    /// and a Decade body with its last three values set, and pass true for both trailing
    /// FeatureOptions arguments, as only the four advanced entries do. It is in ExtendedModelList
    /// and SpecialModelList, and IsAdvancedModelCode and IsPrimaryModelCode accept it.
    /// </summary>
    public static DeviceDescriptor ProAdvancedModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961261),
        StringResolver.GetString(1686961276),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        true, false, false, false, false, false, false, true, true, true,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, true, false, false, false, false),
                new FeatureOptions.HeaderOptions2.UndecaHeaderOptions(true, true, true, true, true, false, false, true, false, true, false),
                null, null,
                new FeatureOptions.HeaderOptions2.SingleHeaderFlag(true),
                new FeatureOptions.HeaderOptions2.PairHeaderOptions(true, true),
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null,
                new FeatureOptions.BodyOptions2.QuadBodyOptions(true, true, false, true),
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(true, true, true, false, true, false, false, true, true, true),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, true, true, false, false, false, false, false, true, false, true),
                new FeatureOptions.BodyOptions2.SingleBodyOption(true),
                null),
            null,
            true,
            true),
        null);

    /// <summary>
    /// Same flags and options as ProAdvancedModel except that the eleventh Dozen value is set;
    /// IsAdvancedModelCode and IsSecondaryModelCode accept it.
    /// </summary>
    public static DeviceDescriptor AdvancedModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961267),
        StringResolver.GetString(1686961240),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        true, false, false, false, false, false, false, true, true, true,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, true, false, false, false, false),
                new FeatureOptions.HeaderOptions2.UndecaHeaderOptions(true, true, true, true, true, false, false, true, false, true, false),
                null, null,
                new FeatureOptions.HeaderOptions2.SingleHeaderFlag(true),
                new FeatureOptions.HeaderOptions2.PairHeaderOptions(true, true),
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null,
                new FeatureOptions.BodyOptions2.QuadBodyOptions(true, true, false, true),
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(true, true, true, false, true, false, false, true, true, true),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, true, true, false, false, false, false, false, true, true, true),
                new FeatureOptions.BodyOptions2.SingleBodyOption(true),
                null),
            null,
            true,
            true),
        null);

    /// <summary>
    /// Adds IsPDT to ProAdvancedModel's flags and sets the sixth and seventh Nona values, with the
    /// other options unchanged; IsAdvancedModelCode and IsPrimaryModelCode accept it.
    /// </summary>
    public static DeviceDescriptor AdvancedAltModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961199),
        StringResolver.GetString(1686961209),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        true, false, false, true, false, false, false, true, true, true,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, true, true, true, false, false),
                new FeatureOptions.HeaderOptions2.UndecaHeaderOptions(true, true, true, true, true, false, false, true, false, true, false),
                null, null,
                new FeatureOptions.HeaderOptions2.SingleHeaderFlag(true),
                new FeatureOptions.HeaderOptions2.PairHeaderOptions(true, true),
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null,
                new FeatureOptions.BodyOptions2.QuadBodyOptions(true, true, false, true),
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(true, true, true, false, true, false, false, true, true, true),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, true, true, false, false, false, false, false, true, false, true),
                new FeatureOptions.BodyOptions2.SingleBodyOption(true),
                null),
            null,
            true,
            true),
        null);

    /// <summary>
    /// AdvancedAltModel with the eleventh Dozen value set; IsAdvancedModelCode and
    /// IsSecondaryModelCode accept it.
    /// </summary>
    public static DeviceDescriptor AdvancedPlusModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961160),
        StringResolver.GetString(1686961174),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        true, false, false, true, false, false, false, true, true, true,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, true, true, true, false, false),
                new FeatureOptions.HeaderOptions2.UndecaHeaderOptions(true, true, true, true, true, false, false, true, false, true, false),
                null, null,
                new FeatureOptions.HeaderOptions2.SingleHeaderFlag(true),
                new FeatureOptions.HeaderOptions2.PairHeaderOptions(true, true),
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null,
                new FeatureOptions.BodyOptions2.QuadBodyOptions(true, true, false, true),
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(true, true, true, false, true, false, false, true, true, true),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, true, true, false, false, false, false, false, true, true, true),
                new FeatureOptions.BodyOptions2.SingleBodyOption(true),
                null),
            null,
            true,
            true),
        null);

    /// <summary>
    /// Sets IsCompact, IsPDT, IsMobile and Disp with HasR7F clear. It fills nearly every option
    /// slot, including PairHeaderFlags, QuadBodyFlags and a receive group with QuadDisplayOptions,
    /// QuadFlagOptions and SingleFlagOptions; the Quad display and flag receive options appear only
    /// here, in LegacyAltModel and in SpecialModel. IsLegacyModelCode accepts it.
    /// </summary>
    public static DeviceDescriptor LegacyModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961381),
        StringResolver.GetString(1686961393),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        true, false, false, true, false, true, false, false, false, true,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(false, false, false, true, false, false, false, false, false),
                new FeatureOptions.HeaderOptions2.UndecaHeaderOptions(false, false, false, false, false, true, false, true, true, true, false),
                new FeatureOptions.HeaderOptions2.SingleHeaderSetting(false),
                new FeatureOptions.HeaderOptions2.SingleHeaderToggle(false),
                new FeatureOptions.HeaderOptions2.SingleHeaderFlag(true),
                new FeatureOptions.HeaderOptions2.PairHeaderOptions(false, false),
                null),
            new FeatureOptions.BodyOptions2(
                new FeatureOptions.BodyOptions2.PairHeaderFlags(false, false),
                new FeatureOptions.BodyOptions2.QuadBodyFlags(false, false, true, true),
                new FeatureOptions.BodyOptions2.QuadBodyOptions(false, false, true, false),
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(false, false, false, false, false, true, false, false, false, false),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, true, true, true, true, false, false, false, false, false, true),
                null, null),
            new FeatureOptions.ReceiveOptions2(
                new FeatureOptions.ReceiveOptions2.QuadDisplayOptions(false, false, true, false),
                new FeatureOptions.ReceiveOptions2.QuadFlagOptions(false, false, true, true),
                new FeatureOptions.ReceiveOptions2.DecadeFlagOptions(false, false, false, false, false, false, true, true, false, false),
                new FeatureOptions.ReceiveOptions2.SingleFlagOptions(true),
                null),
            false,
            false),
        null);

    /// <summary>
    /// IsMPT takes the place of LegacyModel's IsPDT, the eighth and ninth Undeca values are cleared
    /// and the receive group drops SingleFlagOptions; every other option matches LegacyModel.
    /// </summary>
    public static DeviceDescriptor LegacyAltModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961344),
        StringResolver.GetString(1686961324),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        true, false, false, false, true, true, false, false, false, true,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(false, false, false, true, false, false, false, false, false),
                new FeatureOptions.HeaderOptions2.UndecaHeaderOptions(false, false, false, false, false, true, false, false, false, true, false),
                new FeatureOptions.HeaderOptions2.SingleHeaderSetting(false),
                new FeatureOptions.HeaderOptions2.SingleHeaderToggle(false),
                new FeatureOptions.HeaderOptions2.SingleHeaderFlag(true),
                new FeatureOptions.HeaderOptions2.PairHeaderOptions(false, false),
                null),
            new FeatureOptions.BodyOptions2(
                new FeatureOptions.BodyOptions2.PairHeaderFlags(false, false),
                new FeatureOptions.BodyOptions2.QuadBodyFlags(false, false, true, true),
                new FeatureOptions.BodyOptions2.QuadBodyOptions(false, false, true, false),
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(false, false, false, false, false, true, false, false, false, false),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, true, true, true, true, false, false, false, false, false, true),
                null, null),
            new FeatureOptions.ReceiveOptions2(
                new FeatureOptions.ReceiveOptions2.QuadDisplayOptions(false, false, true, false),
                new FeatureOptions.ReceiveOptions2.QuadFlagOptions(false, false, true, true),
                new FeatureOptions.ReceiveOptions2.DecadeFlagOptions(false, false, false, false, false, false, true, true, false, false),
                null,
                null),
            false,
            false),
        null);

    /// <summary>
    /// Sets IsMPT, IsMobile, IsR7F, ContactAdv and Disp; its QuadBodyOptions are all false and its
    /// Decade body has only the first value set. IsSecondaryModelCode accepts it, and
    /// GetModelVersion has an exact-code branch giving it 1.
    /// </summary>
    public static DeviceDescriptor CoreModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961315),
        StringResolver.GetString(1686961289),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        false, false, false, false, true, true, false, true, true, true,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, false, false, false, false, false, false),
                new FeatureOptions.HeaderOptions2.UndecaHeaderOptions(true, true, true, false, false, true, false, true, false, true, false),
                new FeatureOptions.HeaderOptions2.SingleHeaderSetting(false),
                null, null, null, null),
            new FeatureOptions.BodyOptions2(null, null,
                new FeatureOptions.BodyOptions2.QuadBodyOptions(false, false, false, false),
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(true, false, false, false, false, false, false, false, false, false),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, false, true, false, true, false, false, false, false, false, true),
                null, null),
            null,
            false,
            false),
        null);

    /// <summary>
    /// Same flags as LegacyAltModel and built from the same option groups, with different values in
    /// the Nona, Undeca, QuadBodyFlags, Decade body and Decade receive groups. IsSpecialModelCode
    /// accepts its code.
    /// </summary>
    public static DeviceDescriptor SpecialModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961304),
        StringResolver.GetString(1686962021),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        true, false, false, false, true, true, false, false, false, true,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(false, false, false, false, true, false, false, false, false),
                new FeatureOptions.HeaderOptions2.UndecaHeaderOptions(false, false, false, false, false, true, false, true, true, true, false),
                new FeatureOptions.HeaderOptions2.SingleHeaderSetting(false),
                new FeatureOptions.HeaderOptions2.SingleHeaderToggle(false),
                new FeatureOptions.HeaderOptions2.SingleHeaderFlag(true),
                new FeatureOptions.HeaderOptions2.PairHeaderOptions(false, false),
                null),
            new FeatureOptions.BodyOptions2(
                new FeatureOptions.BodyOptions2.PairHeaderFlags(false, false),
                new FeatureOptions.BodyOptions2.QuadBodyFlags(false, false, true, false),
                new FeatureOptions.BodyOptions2.QuadBodyOptions(false, false, true, false),
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(false, false, false, false, false, true, true, false, false, false),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, true, true, true, true, false, false, false, false, false, true),
                null, null),
            new FeatureOptions.ReceiveOptions2(
                new FeatureOptions.ReceiveOptions2.QuadDisplayOptions(false, false, true, false),
                new FeatureOptions.ReceiveOptions2.QuadFlagOptions(false, false, true, true),
                new FeatureOptions.ReceiveOptions2.DecadeFlagOptions(false, false, false, false, false, false, true, true, true, false),
                null,
                null),
            false,
            false),
        null);

    /// <summary>
    /// Sets IsCompact, IsMPT, IsMobile and Disp and passes a FeatureOptions with every group null
    /// and both trailing values false.
    /// </summary>
    public static DeviceDescriptor SimpleModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686962036),
        StringResolver.GetString(1686961985),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        true, false, false, false, true, true, false, false, false, true,
        string.Empty,
        new FeatureOptions(null, null, null, false, false),
        null);

    /// <summary>
    /// Identical to SimpleModel apart from its name and code keys.
    /// </summary>
    public static DeviceDescriptor SimpleModelAlt = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686962000),
        StringResolver.GetString(1686961953),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        true, false, false, false, true, true, false, false, false, true,
        string.Empty,
        new FeatureOptions(null, null, null, false, false),
        null);

    /// <summary>
    /// Identical to SimpleModel apart from its name and code keys.
    /// </summary>
    public static DeviceDescriptor SimpleModelThird = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961968),
        StringResolver.GetString(1686961948),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        true, false, false, false, true, true, false, false, false, true,
        string.Empty,
        new FeatureOptions(null, null, null, false, false),
        null);

    /// <summary>
    /// Reuses PrimaryModel's name key with its own code key; IsR7F, ContactAdv and Disp are set,
    /// HasR7F and IsNarrow are clear, and its options equal PrimaryAltModel's. It is in ModelList,
    /// passes GetDisplayedModels' Disp filter, and IsLowEndModelCode and IsPrimaryModelCode accept
    /// it.
    /// </summary>
    public static DeviceDescriptor LowEndModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686960974),
        StringResolver.GetString(1686961939),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        false, false, false, false, false, false, false, true, true, true,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, false, false, false, false, true),
                new FeatureOptions.HeaderOptions2.UndecaHeaderOptions(true, true, true, true, true, false, false, true, true, true, false),
                null, null, null,
                new FeatureOptions.HeaderOptions2.PairHeaderOptions(true, false),
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null,
                new FeatureOptions.BodyOptions2.QuadBodyOptions(true, true, false, true),
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(true, true, true, false, true, false, false, false, false, false),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, true, true, false, false, false, false, false, false, false, true),
                new FeatureOptions.BodyOptions2.SingleBodyOption(false),
                null),
            null,
            false,
            false),
        null);

    /// <summary>
    /// LowEndModel's counterpart under SecondaryModel's name key, the only option difference being
    /// the eleventh Dozen value set. IsLowEndModelCode and IsSecondaryModelCode accept it.
    /// </summary>
    public static DeviceDescriptor LowEndAltModel = new DeviceDescriptor(
        DEVICEINFOSAMPLE,
        StringResolver.GetString(1686961121),
        StringResolver.GetString(1686962146),
        StringResolver.GetString(1686960979),
        new IntRange(400, 480),
        false, false, false, false, false, false, false, true, true, true,
        string.Empty,
        new FeatureOptions(
            new FeatureOptions.HeaderOptions2(
                new FeatureOptions.HeaderOptions2.NonaHeaderOptions(true, true, true, true, false, false, false, false, true),
                new FeatureOptions.HeaderOptions2.UndecaHeaderOptions(true, true, true, true, true, false, false, true, true, true, false),
                null, null, null,
                new FeatureOptions.HeaderOptions2.PairHeaderOptions(true, false),
                new FeatureOptions.HeaderOptions2.SingleHeaderOption(true)),
            new FeatureOptions.BodyOptions2(null, null,
                new FeatureOptions.BodyOptions2.QuadBodyOptions(true, true, false, true),
                new FeatureOptions.BodyOptions2.DecadeBodyOptions(true, true, true, false, true, false, false, false, false, false),
                null, null,
                new FeatureOptions.BodyOptions2.DozenBodyOptions(false, true, true, true, false, false, false, false, false, false, true, true),
                new FeatureOptions.BodyOptions2.SingleBodyOption(false),
                null),
            null,
            false,
            false),
        null);

    /// <summary>
    /// Static fields initialize in textual order, so these lists must stay below the descriptors
    /// they name; placed above them they would capture null entries. ModelList alone is read by
    /// FindMatchingModel, GetDisplayedModels and the useDefault path, and its first entry is the
    /// default. The first entry that passes the match wins; the narrow pairs sharing a code key are
    /// settled by the firmware check, not by order.
    /// </summary>
    private static readonly List<DeviceDescriptor> ModelList = new List<DeviceDescriptor>
    {
        PrimaryModel, PrimaryAltModel, StandardModel, SecondaryModel, LowEndModel, LowEndAltModel,
        SecondaryAltModel, ThirdModel, DigitalModelA, DigitalModelC
    };

    /// <summary>
    /// Eleven entries returned as-is by GetExtendedModels; no lookup here reads it, so adding a
    /// descriptor here does not make it matchable. All but ProAdvancedModel have IsR7F clear.
    /// </summary>
    private static readonly List<DeviceDescriptor> ExtendedModelList = new List<DeviceDescriptor>
    {
        PrimaryModel, SecondaryModel, MobileModelA, MobileModelB, DigitalModelA, DigitalModelB,
        CompactModel, ProAdvancedModel, LegacyModel, LegacyAltModel, SecondaryModelA
    };

    /// <summary>
    /// Eighteen entries returned as-is by GetSpecialModels and likewise outside FindMatchingModel;
    /// every one of them has IsR7F set.
    /// </summary>
    private static readonly List<DeviceDescriptor> SpecialModelList = new List<DeviceDescriptor>
    {
        DigitalModelC, DigitalModelD, PrimaryAltModel, SecondaryAltModel, CompactAltModel, MobileModelAVariant,
        MobileModelBVariant, PortableModel, PortableModelAlt, ExtendedModel, ExtendedModelVariant, ProModel,
        ProModelVariant, ProAltModel, ProAdvancedModel, AdvancedModel, AdvancedAltModel, AdvancedPlusModel
    };

    /// <summary>
    /// Data-folder path cached by GetDataDirectory after its first build; a null or whitespace
    /// value makes the next call rebuild it.
    /// </summary>
    private static string workDir;

    /// <summary>
    /// Reads a string from the shared LookupTable.
    /// </summary>
    public static string LookupString(string key)
    {
        // Once the table has entries, a missing key throws KeyNotFoundException and a null key
        // throws ArgumentNullException; only a null or empty table yields null.
        if (LookupTable != null && LookupTable.Count > 0)
            return LookupTable[key];

        return null;
    }

    /// <summary>
    /// Reads the persisted last-range setting.
    /// </summary>
    public string LoadLastRange()
    {
        // Null and empty stored values both come back as string.Empty, so callers never get null.
        if (!String.IsNullOrEmpty(DP3800.Properties.Settings.Default.LastRange))
        {
            return DP3800.Properties.Settings.Default.LastRange;
        }
        else
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Stores the value and saves the settings at once; a null or empty value later reads back as
    /// string.Empty through LoadLastRange.
    /// </summary>
    public void SaveLastRange(string configItem)
    {
        DP3800.Properties.Settings.Default.LastRange = configItem;
        DP3800.Properties.Settings.Default.Save();
    }

    /// <summary>
    /// Writes the static CurrentRadio from an instance method, so the choice is seen by every
    /// instance; a null argument leaves the previous selection in place.
    /// </summary>
    public void SetSelectedModel(DeviceDescriptor info)
    {
        if (info != null)
        {
            RadioModelCatalog.CurrentRadio = info;
        }
    }

    /// <summary>
    /// Like every Is...ModelCode check below, this compares with string ==, which is ordinal and
    /// case-sensitive, so a code with trailing padding or different letter case matches none of the
    /// listed codes.
    /// </summary>
    public static bool IsLegacyModelCode(string modelCode)
    {
        if (modelCode == LegacyModel.ModelCode)
            return true;
        return modelCode == LegacyAltModel.ModelCode;
    }

    /// <summary>
    /// Accepts the three codes whose entries use the second product key and have IsMPT set;
    /// SetRadioIdForModel sends them down the DeviceSettings path.
    /// </summary>
    public static bool IsPortableModelCode(string modelCode)
    {
        if ((modelCode == DigitalModelA.ModelCode) || (modelCode == DigitalModelC.ModelCode))
            return true;
        return modelCode == ProModel.ModelCode;
    }

    /// <summary>
    /// Accepts the three codes whose entries have IsPDT set and no header options; like the
    /// portable and legacy codes they take the DeviceSettings path in SetRadioIdForModel.
    /// </summary>
    public static bool IsMobileModelCode(string modelCode)
    {
        if ((modelCode == DigitalModelB.ModelCode) || (modelCode == DigitalModelD.ModelCode))
            return true;
        return modelCode == ProModelVariant.ModelCode;
    }

    /// <summary>
    /// Accepts seven codes, three of them through IsMobileBModelCode, so anything that predicate
    /// accepts is also special here; GetModelVersion returns 1 for codes that reach this check and
    /// pass it.
    /// </summary>
    public static bool IsSpecialModelCode(string modelCode)
    {
        if ((modelCode == MobileModelA.ModelCode) || (modelCode == MobileModelAVariant.ModelCode) || (modelCode == ExtendedModel.ModelCode) || IsMobileBModelCode(modelCode))
            return true;
        return modelCode == SpecialModel.ModelCode;
    }

    /// <summary>
    /// Accepts nine exact codes drawn from both product keys. SetRadioIdForModel uses it, with
    /// IsSecondaryModelCode, to pick the Codeplug path, and GetModelVersion uses it to apply the
    /// 1.0.49 firmware check.
    /// </summary>
    public static bool IsPrimaryModelCode(string modelCode)
    {
        if ((modelCode == PrimaryModel.ModelCode) || (modelCode == PrimaryAltModel.ModelCode) || (modelCode == CompactModel.ModelCode)
            || (modelCode == CompactAltModel.ModelCode) || (modelCode == PortableModel.ModelCode) || (modelCode == ProAltModel.ModelCode)
            || (modelCode == ProAdvancedModel.ModelCode) || (modelCode == AdvancedAltModel.ModelCode))
            return true;
        return modelCode == LowEndModel.ModelCode;
    }

    /// <summary>
    /// Accepts ten exact codes; together with IsPrimaryModelCode it decides when SetRadioIdForModel
    /// casts its object to Codeplug.
    /// </summary>
    public static bool IsSecondaryModelCode(string modelCode)
    {
        if ((modelCode == SecondaryModel.ModelCode) || (modelCode == SecondaryAltModel.ModelCode) || (modelCode == SecondaryModelA.ModelCode)
            || (modelCode == SecondaryModelB.ModelCode) || (modelCode == PortableModelAlt.ModelCode) || (modelCode == ProSecondaryModel.ModelCode)
            || (modelCode == AdvancedModel.ModelCode) || (modelCode == AdvancedPlusModel.ModelCode) || (modelCode == CoreModel.ModelCode))
            return true;
        return modelCode == LowEndAltModel.ModelCode;
    }

    /// <summary>
    /// Accepts the three codes whose entries carry PairBodyOptions and a SingleBodyToggle;
    /// IsSpecialModelCode calls it.
    /// </summary>
    public static bool IsMobileBModelCode(string modelCode)
    {
        if ((modelCode == MobileModelB.ModelCode) || (modelCode == MobileModelBVariant.ModelCode))
            return true;
        return modelCode == ExtendedModelVariant.ModelCode;
    }

    /// <summary>
    /// Accepts four codes, each belonging to an entry with IsNarrow set and IsFlagged clear.
    /// </summary>
    public static bool IsStandardModelCode(string modelCode)
    {
        if ((modelCode == PrimaryAltModel.ModelCode) || (modelCode == SecondaryAltModel.ModelCode) || (modelCode == CompactAltModel.ModelCode))
            return true;
        return modelCode == SecondaryModelB.ModelCode;
    }

    /// <summary>
    /// Accepts four codes, each belonging to an entry with IsNarrow set and HasR7F clear.
    /// </summary>
    public static bool IsPrimaryAltModelCode(string modelCode)
    {
        if ((modelCode == PortableModel.ModelCode) || (modelCode == PortableModelAlt.ModelCode) || (modelCode == ProAltModel.ModelCode))
            return true;
        return modelCode == ProSecondaryModel.ModelCode;
    }

    /// <summary>
    /// Accepts eight codes; GetModelVersion applies it to the rebuilt seven-character code and
    /// returns 1 on a match.
    /// </summary>
    public static bool IsProModelCode(string modelCode)
    {
        if ((modelCode == PortableModel.ModelCode) || (modelCode == ProModel.ModelCode) || (modelCode == PortableModelAlt.ModelCode)
            || (modelCode == ProAltModel.ModelCode) || (modelCode == ProSecondaryModel.ModelCode) || (modelCode == ProModelVariant.ModelCode)
            || (modelCode == ExtendedModel.ModelCode))
            return true;
        return modelCode == ExtendedModelVariant.ModelCode;
    }

    /// <summary>
    /// Accepts the four codes whose entries pass true for both trailing FeatureOptions values;
    /// GetModelVersion applies it to the rebuilt code.
    /// </summary>
    public static bool IsAdvancedModelCode(string modelCode)
    {
        if ((modelCode == ProAdvancedModel.ModelCode) || (modelCode == AdvancedModel.ModelCode) || (modelCode == AdvancedAltModel.ModelCode))
            return true;
        return modelCode == AdvancedPlusModel.ModelCode;
    }

    /// <summary>
    /// Accepts two codes; it is the first check GetModelVersion makes on the rebuilt code.
    /// </summary>
    public static bool IsLowEndModelCode(string modelCode)
    {
        if (modelCode == LowEndModel.ModelCode)
            return true;
        return modelCode == LowEndAltModel.ModelCode;
    }

    /// <summary>
    /// Returns the same shared ModelList for any range string; readonly fixes only the reference,
    /// so a caller's Add or Remove on the result changes matching and the default for everyone.
    /// </summary>
    public List<DeviceDescriptor> GetModels(string range)
    {
        return ModelList;
    }

    /// <summary>
    /// Hands out the same ModelList instance as GetModels.
    /// </summary>
    public List<DeviceDescriptor> GetModelList()
    {
        return ModelList;
    }

    /// <summary>
    /// Builds a new list on each call, keeping ModelList order and only entries whose Disp is true;
    /// with the constructor order above, LowEndModel, LowEndAltModel and DigitalModelA pass. The
    /// list is the caller's own, but the descriptors in it are the shared catalog objects.
    /// </summary>
    public List<DeviceDescriptor> GetDisplayedModels()
    {
        List<DeviceDescriptor> models = new List<DeviceDescriptor>();
        foreach (DeviceDescriptor model in ModelList)
        {
            if (!model.Disp)
                continue;
            models.Add(model);
        }
        return models;
    }

    /// <summary>
    /// Returns the shared ExtendedModelList itself, so changes to it are seen by every caller.
    /// </summary>
    public List<DeviceDescriptor> GetExtendedModels()
    {
        return ExtendedModelList;
    }

    /// <summary>
    /// Returns the shared SpecialModelList itself, so changes to it are seen by every caller.
    /// </summary>
    public List<DeviceDescriptor> GetSpecialModels()
    {
        return SpecialModelList;
    }

    /// <summary>
    /// Resolves a raw model-code buffer without a default, so an unknown code returns null and
    /// callers must check for it.
    /// </summary>
    public DeviceDescriptor FindModelFromBytes(byte[] data, Version version)
    {
        // Every byte is decoded with no trimming of NUL or space padding, and bytes above 0x7F
        // become '?'; the resulting text must equal a catalog code exactly, or up to its last
        // character for compact entries.
        string modelCode = Encoding.ASCII.GetString(data);
        DeviceDescriptor model = this.FindModelOrDefault(modelCode, version, false);
        if (model != null)
        {
            if (model.IsCompact())
            {
                // Replaces the primary handler set by FindModelOrDefault with one chosen by the
                // buffer's eighth byte, which is also part of the decoded code; a buffer shorter
                // than eight bytes throws IndexOutOfRangeException here.
                model.OptionalFunction = HandlerRegistry.FindHandler(data[7]);
            }
        }
        return model;
    }

    /// <summary>
    /// Returns a new descriptor copied from the matched entry with Version and OptionalFunction
    /// filled in, so callers can change it without touching the catalog; on a miss it returns
    /// PrimaryModel's shared entry when useDefault is true, otherwise null.
    /// </summary>
    public DeviceDescriptor FindModelOrDefault(string modelCode, Version version, bool useDefault)
    {
        string code = modelCode;
        // One resolver string is treated as an alias: matching uses PrimaryModel's code, while the
        // original string still goes to GetModelVersion and triggers the product-name override
        // below.
        if (modelCode == StringResolver.GetString(1686962161))
        {
            code = PrimaryModel.ModelCode;
        }
        // Any exception from FindMatchingModel, such as an empty code failing its Substring,
        // propagates from here.
        DeviceDescriptor found = this.FindMatchingModel(code, version);
        if (found != null)
        {
            // The copy takes its device info from DEVICEINFOSAMPLE and every other listed field
            // from the matched entry, with the final constructor argument null.
            DeviceDescriptor model = new DeviceDescriptor(DEVICEINFOSAMPLE, found.ProductName, found.ModelCode, found.ProductCode, found.Frequency,
                found.IsCompact(), found.IsNarrow(), found.IsFlagged(), found.IsPDT, found.IsMPT, found.IsMobile, found.HasR7F, found.IsR7F,
                found.ContactAdv, found.Disp, found.DispProductName, found.ModelFunction, null);
            if (found.ModelCode.Equals(CoreModel.ModelCode))
            {
                model.Version = 1;
            }
            else
            {
                // Passes the code as given, not the aliased one, so GetModelVersion sees the alias
                // string itself; any code passed here needs at least seven characters or Substring
                // throws there.
                model.Version = GetModelVersion(modelCode, version);
            }
            // Only the aliased input gets this replacement product name; the copy otherwise keeps
            // the matched entry's name.
            if (modelCode == StringResolver.GetString(1686962161))
            {
                model.ProductName = StringResolver.GetString(1686962112);
            }
            // Every copy gets the primary handler here; FindModelFromBytes replaces it for compact
            // matches.
            model.OptionalFunction = HandlerRegistry.PrimaryHandler;
            return model;
        }
        if (useDefault)
        {
            // This returns the ModelList[0] instance itself, with no Version or handler set by
            // this method, so writing to it changes PrimaryModel for every later caller.
            return ModelList[0];
        }
        return null;
    }

    /// <summary>
    /// Maps seven base codes to their paired descriptor and returns CompactAltModel for every other
    /// code, including unknown codes and codes that are already variants; the result is the shared
    /// catalog object, not a copy. A null code throws NullReferenceException at the first Equals.
    /// </summary>
    public DeviceDescriptor GetModelVariant(string modelCode)
    {
        if (modelCode.Equals(PrimaryModel.ModelCode))
            return PrimaryAltModel;
        if (modelCode.Equals(SecondaryModel.ModelCode))
            return SecondaryAltModel;
        if (modelCode.Equals(DigitalModelA.ModelCode))
            return DigitalModelC;
        if (modelCode.Equals(DigitalModelB.ModelCode))
            return DigitalModelD;
        if (modelCode.Equals(MobileModelB.ModelCode))
            return MobileModelBVariant;
        if (modelCode.Equals(MobileModelA.ModelCode))
            return MobileModelAVariant;
        if (modelCode.Equals(SecondaryModelA.ModelCode))
            return SecondaryModelB;
        return CompactAltModel;
    }

    /// <summary>
    /// Scans ModelList in order and returns the shared catalog entry itself, or null when nothing
    /// passes. Compact entries match on every character but the last, others need the exact code; a
    /// matching narrow entry is then accepted only if its IsFlagged state fits the firmware, while
    /// non-narrow matches return at once.
    /// </summary>
    public DeviceDescriptor FindMatchingModel(string modelCode, Version version)
    {
        // Computed before the loop for every call, so an empty code makes Substring(0, -1) throw
        // ArgumentOutOfRangeException and a null code throws NullReferenceException, even when no
        // compact entry is tested.
        string prefix = modelCode.Substring(0, modelCode.Length - 1);
        foreach (DeviceDescriptor model in ModelList)
        {
            // Compact entries ignore the final character, so two codes differing only there select
            // the same entry.
            if (model.IsCompact())
            {
                string modelPrefix = model.ModelCode.Substring(0, model.ModelCode.Length - 1);
                if (prefix != modelPrefix)
                    continue;
            }
            else if (model.ModelCode != modelCode)
            {
                continue;
            }

            // Worked case for the code key PrimaryAltModel and StandardModel share: at firmware
            // 2.3.0 PrimaryAltModel, narrow and unflagged, is returned; at 2.1.0 it is skipped as
            // unflagged and the scan returns StandardModel, which is flagged.
            if (model.IsNarrow())
            {
                // A null version compares below the threshold under Version's operators, so it
                // takes the flagged branch.
                if (version >= FirmwareThreshold)
                {
                    if (model.IsFlagged())
                        continue;
                    return model;
                }
                // Below the threshold an unflagged narrow entry is skipped rather than returned,
                // letting its flagged twin later in the list answer.
                if (!model.IsFlagged())
                    continue;
                return model;
            }
            return model;
        }
        return null;
    }

    /// <summary>
    /// Builds seven IntRange values on each call and returns their ToString text in this fixed
    /// order, with starts rising from 136 to 450; the 400–480 entry is the range every descriptor
    /// here is built with. The list is new each time, so callers may change it freely.
    /// </summary>
    public List<string> GetDisplaySizes()
    {
        List<string> sizes = new List<string>();
        sizes.Add(new IntRange(136, 174).ToString());
        sizes.Add(new IntRange(300, 350).ToString());
        sizes.Add(new IntRange(350, 390).ToString());
        sizes.Add(new IntRange(350, 400).ToString());
        sizes.Add(new IntRange(380, 480).ToString());
        sizes.Add(new IntRange(400, 480).ToString());
        sizes.Add(new IntRange(450, 520).ToString());
        return sizes;
    }

    /// <summary>
    /// Returns 1 or 0 from a chain of checks where the first match decides. The first three use a
    /// rebuilt code and the rest the code as given, and firmware matters only for primary codes and
    /// SecondaryModel's code.
    /// </summary>
    public byte GetModelVersion(string modelCode, Version version)
    {
        byte result = 0;
        // Keeps the first seven characters and appends one fixed resolver string, so every code
        // sharing those seven characters gets the same answer from the next three checks; a
        // shorter code makes Substring throw ArgumentOutOfRangeException.
        string code = modelCode.Substring(0, 7) + StringResolver.GetString(1686946642);
        if (IsLowEndModelCode(code))
            return 1;
        if (IsAdvancedModelCode(code))
            return 1;
        if (IsProModelCode(code))
            return 1;

        // Exact matches for CompactModel, CompactAltModel, SecondaryModelA, SecondaryAltModel and
        // SecondaryModelB give 1 whatever the firmware.
        if (modelCode == CompactModel.ModelCode || modelCode == CompactAltModel.ModelCode || modelCode == SecondaryModelA.ModelCode
            || modelCode == SecondaryAltModel.ModelCode || modelCode == SecondaryModelB.ModelCode)
        {
            result = 1;
        }
        else if (IsPrimaryModelCode(modelCode) || modelCode == SecondaryModel.ModelCode)
        {
            if (version > new Version(1, 0, 49))
                result = 1;
        }
        else if (modelCode == CoreModel.ModelCode)
        {
            result = 1;
        }
        else if (IsSpecialModelCode(modelCode))
        {
            result = 1;
        }
        // Stays 0 for any code no branch accepts, and for primary codes at firmware 1.0.49 or
        // lower.
        return result;
    }

    /// <summary>
    /// False when the code is null or empty or no radio has been selected; otherwise an ordinal,
    /// case-sensitive compare with CurrentRadio's code.
    /// </summary>
    public bool IsCurrentModel(string modelCode)
    {
        if (string.IsNullOrEmpty(modelCode) || CurrentRadio == null)
            return false;
        return CurrentRadio.ModelCode == modelCode;
    }

    /// <summary>
    /// Gives the same result as condition &amp;&amp; value: false whenever condition is false,
    /// otherwise value.
    /// </summary>
    public bool ConditionalAnd(bool condition, bool value)
    {
        bool result = false;
        if (condition)
            result = value;
        return result;
    }

    /// <summary>
    /// Body identical to ConditionalAnd, so it also gives condition &amp;&amp; value.
    /// </summary>
    public bool ConditionalAndAlt(bool condition, bool value)
    {
        bool result = false;
        if (condition)
            result = value;
        return result;
    }

    /// <summary>
    /// Returns the per-user data folder path ending in a backslash, built once from the Personal
    /// folder plus company and product names, each skipped when blank and followed by a backslash.
    /// </summary>
    public static string GetDataDirectory()
    {
        // Once cached, later changes to the company or product name are not picked up.
        if (string.IsNullOrWhiteSpace(workDir))
        {
            workDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\";
            if (!string.IsNullOrWhiteSpace(Application.CompanyName))
                workDir += Application.CompanyName + @"\";

            if (!string.IsNullOrWhiteSpace(Application.ProductName))
                workDir += Application.ProductName + @"\";
        }
        // Runs on every call, so deleting the folder makes the next call recreate and reseed it;
        // if the folder already exists nothing is copied, even when files are missing.
        if (!Directory.Exists(workDir))
        {
            Directory.CreateDirectory(workDir);
            // Only the top-level files of a fixed subfolder under the startup path are copied,
            // overwriting same-named files; subfolders are not copied, and a missing source folder
            // leaves the new folder empty.
            DirectoryInfo di = new DirectoryInfo(Application.StartupPath + @"\发布文件\");
            if (di.Exists)
                foreach (FileInfo fi in di.GetFiles())
                    fi.CopyTo(Path.Combine(workDir, fi.Name), true);
        }
        return workDir;
    }

    /// <summary>
    /// Joins the data folder's Cache subfolder and fileName by plain concatenation, creating Cache
    /// when missing; a fileName containing backslashes points into subfolders of Cache, which are
    /// not created here.
    /// </summary>
    public string GetFilePathInDataDirectory(string fileName)
    {
        string directoryPath = GetDataDirectory() + "Cache\\";
        if (!Directory.Exists(directoryPath))
        {
            Directory.CreateDirectory(directoryPath);
        }
        string path = string.Format(@"{0}{1}", directoryPath, fileName);
        return path;
    }

    /// <summary>
    /// Turns a fixed-length buffer into text ending at the first NUL. Example: bytes 41 42 00 43 00
    /// 00 trim to "AB\0C", the first NUL is at index 2, and the result is "AB"; bytes above 0x7F
    /// decode as '?'.
    /// </summary>
    public string DecodeAsciiString(byte[] srcArray)
    {
        string str2 = Encoding.ASCII.GetString(srcArray).TrimEnd(new char[] { '\0' });
        string str = str2;
        // Index 0 means the text starts with NUL and yields empty, -1 means no NUL remains after
        // the trim and the text is kept whole, and any larger index cuts there.
        int index = str.IndexOf('\0');
        if (index == 0)
        {
            str = string.Empty;
            return str;
        }
        if (index > 0)
        {
            str = str.Substring(0, index);
        }
        return str;
    }

    /// <summary>
    /// Produces exactly nLen bytes: the ASCII bytes of value, cut to nLen when longer, then zero
    /// padding. Example: "AB" with nLen 4 gives 41 42 00 00, and "ABCDE" with nLen 4 gives 41 42 43
    /// 44 with no zero at the end; characters outside ASCII become '?'.
    /// </summary>
    public byte[] EncodeAsciiPadded(string value, int nLen)
    {
        byte[] buffer = new byte[nLen];
        // An empty value returns only zero padding; null is not equal to string.Empty, so it
        // reaches GetBytes, which throws ArgumentNullException.
        if (value != string.Empty)
        {
            byte[] buffer2 = Encoding.ASCII.GetBytes(value);
            if (buffer2.Length < nLen)
            {
                Array.Copy(buffer2, 0, buffer, 0, buffer2.Length);
            }
            else
            {
                Array.Copy(buffer2, 0, buffer, 0, nLen);
            }
        }
        return buffer;
    }

    /// <summary>
    /// Same layout and empty or null handling as EncodeAsciiPadded but in UTF-8, so nLen counts
    /// bytes, not characters: a character that encodes to three bytes uses three of the nLen slots.
    /// </summary>
    public byte[] EncodeUtf8Padded(string value, int nLen)
    {
        byte[] buffer = new byte[nLen];
        if (value != string.Empty)
        {
            byte[] buffer2 = Encoding.UTF8.GetBytes(value);
            if (buffer2.Length < nLen)
            {
                Array.Copy(buffer2, 0, buffer, 0, buffer2.Length);
            }
            else
            {
                Array.Copy(buffer2, 0, buffer, 0, nLen);
            }
        }
        return buffer;
    }

    /// <summary>
    /// Writes the ID into whichever settings object the model family uses: o must be a Codeplug for
    /// primary and secondary codes and a DeviceSettings for portable, mobile and legacy codes, or
    /// the cast throws InvalidCastException. Codes in none of these families change nothing. In the
    /// default unchecked context the int-to-uint cast wraps, so -1 becomes 4294967295.
    /// </summary>
    public void SetRadioIdForModel(DeviceDescriptor cct, object o, int radoiID)
    {
        // Primary and secondary codes are tested first, so a code in one of those families takes
        // the Codeplug path even if a later predicate would also accept it.
        if (IsPrimaryModelCode(cct.ModelCode) || IsSecondaryModelCode(cct.ModelCode))
        {
            var df = ((Codeplug)o).DmrBasic();
            df.ulRadioId = (uint)radoiID;
            ((Codeplug)o).SetDmrBasic(df);
            return;
        }
        if (IsPortableModelCode(cct.ModelCode) || IsMobileModelCode(cct.ModelCode) || IsLegacyModelCode(cct.ModelCode))
        {
            DeviceSettings settings = (DeviceSettings)o;
            // Power-on mode 0 sends the ID to the DMR setting's radio ID; any other mode stores it
            // as the caller ID in the general settings, so each call changes only one of the two
            // fields.
            if (settings.PsGeneralSettings().ucPowerOnMode == 0)
            {
                settings.NsDmrSetting().ulRadioId = (uint)radoiID;
            }
            else
            {
                settings.CsGeneralSettings().ucCallerID = (uint)radoiID;
            }
        }
    }

    /// <summary>
    /// Two lowercase hex digits per byte in array order, e.g. {0x0A, 0xFF} gives "0aff".
    /// </summary>
    public string BytesToHexString(byte[] a)
    {
        if (a == null)
            return null;

        // Starting from null means an empty array also returns null, since the loop never runs.
        string s = null;
        for (int i = 0; i < a.Length; i++)
        {
            s += a[i].ToString("x2");
        }

        return s;
    }

    /// <summary>
    /// 时间转化
    /// </summary>
    /// <param name="a"></param>
    /// <returns></returns>
    public string FormatUnixTime(long a, bool isLine)
    {
        // The seconds are added in UTC and the sum is converted, so the offset used is the one in
        // force at the target time.
        DateTime time = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        // a counts seconds from the Unix epoch; AddSeconds throws ArgumentOutOfRangeException when
        // the sum falls outside DateTime's range.
        DateTime dt = time.AddSeconds(a).ToLocalTime();
        // isLine picks the dash-and-colon layout; otherwise each field is followed by a CJK unit
        // character. Both use 24-hour hours and the local time computed above.
        if (isLine)
            return dt.ToString("yyyy-MM-dd HH:mm:ss");
        else
            return dt.ToString("yyyy年MM月dd日 HH时mm分ss秒");

    }
}
