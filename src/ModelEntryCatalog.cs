/*
 * Builds the option lists a codeplug editor shows as key/label pairs: a contact picker, numbered
 * and preset SMS choices, system configuration entries for each radio model, and an action menu
 * for one contact. The system configuration path runs from GetItemsForKind through
 * GetExcludedSysCfg, which turns a target model kind into codes to hide, to the four-argument
 * GetSysCfgList. That method asks the three-argument GetSysCfgList for one of four static
 * ListEntry tables chosen by model code, trimmed of its variant-dependent entries, and then
 * filters out the hidden codes. The contact and SMS lists read the Codeplug passed in on each call
 * and keep nothing between calls. The only shared data are the read-only static tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Xml.XPath;
using TD930_Model;
using BFDX_Common;

/// <summary>
/// The four static tables are built once, when the class is first used. Each label is resolved
/// through StringResolver and CodeplugBuilder.ListItemNames at that moment and stored as a plain
/// string, so later changes to those name sources are not reflected in the tables. Every ListEntry
/// in the tables is built with empty exclusion strings. Codes rise in order within each table but
/// skip values, so an entry's array position is not its code.
/// </summary>
public sealed class ModelEntryCatalog
{
    #region 클래스 상수 선언
    #region 시스템의 표시 항목
    /// <summary>
    /// Table for primary model codes and the low-end model. Codes 10, 28–30, 46–47, 49, 59–60 and
    /// 62 are absent. Code 63 depends on the extended flag and code 64 on the BLE flag:
    /// GetSysCfgList removes each from a copy of this table when its flag is false.
    /// </summary>
    private static readonly ListEntry[] PrimaryModelEntries = new ListEntry[]{
        new ListEntry(0, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896667)], string.Empty, string.Empty), 
        new ListEntry(1, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896878)], string.Empty, string.Empty), 
        new ListEntry(2, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896865)], string.Empty, string.Empty), 
        new ListEntry(3, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896884)], string.Empty, string.Empty), 
        new ListEntry(4, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896847)], string.Empty, string.Empty), 
        new ListEntry(5, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896834)], string.Empty, string.Empty), 
        new ListEntry(6, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896853)], string.Empty, string.Empty), 
        new ListEntry(7, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896808)], string.Empty, string.Empty), 
        new ListEntry(8, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896803)], string.Empty, string.Empty), 
        new ListEntry(9, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896822)], string.Empty, string.Empty), 
        new ListEntry(11, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896777)], string.Empty, string.Empty), 
        new ListEntry(12, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896796)], string.Empty, string.Empty), 
        new ListEntry(13, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896791)], string.Empty, string.Empty), 
        new ListEntry(14, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897514)], string.Empty, string.Empty), 
        new ListEntry(15, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897533)], string.Empty, string.Empty), 
        new ListEntry(16, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897520)], string.Empty, string.Empty), 
        new ListEntry(17, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919340)], string.Empty, string.Empty), 
        new ListEntry(18, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897483)], string.Empty, string.Empty), 
        new ListEntry(19, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897502)], string.Empty, string.Empty), 
        new ListEntry(20, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897489)], string.Empty, string.Empty), 
        new ListEntry(21, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897444)], string.Empty, string.Empty), 
        new ListEntry(22, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897471)], string.Empty, string.Empty), 
        new ListEntry(23, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897458)], string.Empty, string.Empty), 
        new ListEntry(24, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897413)], string.Empty, string.Empty), 
        new ListEntry(25, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897432)], string.Empty, string.Empty), 
        new ListEntry(26, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897427)], string.Empty, string.Empty), 
        new ListEntry(27, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897638)], string.Empty, string.Empty), 
        new ListEntry(31, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897657)], string.Empty, string.Empty), 
        new ListEntry(32, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897612)], string.Empty, string.Empty), 
        new ListEntry(33, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897607)], string.Empty, string.Empty), 
        new ListEntry(34, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897626)], string.Empty, string.Empty), 
        new ListEntry(35, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897581)], string.Empty, string.Empty), 
        new ListEntry(36, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897568)], string.Empty, string.Empty), 
        new ListEntry(37, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897595)], string.Empty, string.Empty), 
        new ListEntry(38, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897550)], string.Empty, string.Empty), 
        new ListEntry(39, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897537)], string.Empty, string.Empty), 
        new ListEntry(40, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897556)], string.Empty, string.Empty), 
        new ListEntry(41, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897263)], string.Empty, string.Empty), 
        new ListEntry(42, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897250)], string.Empty, string.Empty), 
        new ListEntry(43, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897269)], string.Empty, string.Empty), 
        new ListEntry(44, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897224)], string.Empty, string.Empty), 
        new ListEntry(45, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897219)], string.Empty, string.Empty), 
        new ListEntry(48, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897238)], string.Empty, string.Empty), 
        new ListEntry(50, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897193)], string.Empty, string.Empty), 
        new ListEntry(51, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897212)], string.Empty, string.Empty), 
        new ListEntry(52, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897207)], string.Empty, string.Empty), 
        new ListEntry(53, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897162)], string.Empty, string.Empty), 
        new ListEntry(54, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897181)], string.Empty, string.Empty), 
        new ListEntry(55, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897168)], string.Empty, string.Empty), 
        new ListEntry(56, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897387)], string.Empty, string.Empty), 
        new ListEntry(57, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897406)], string.Empty, string.Empty), 
        new ListEntry(58, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897393)], string.Empty, string.Empty), 
        new ListEntry(61, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686940798)], string.Empty, string.Empty),  
        new ListEntry(63, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897348)], string.Empty, string.Empty), 
        new ListEntry(64, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914736)], string.Empty, string.Empty)};

    /// <summary>
    /// Table for secondary model codes and the alternate low-end model. It matches the primary
    /// table except that code 62, with its own label, stands where the primary table has 63. Only
    /// code 64 is variant-dependent here, removed when BLE is off. Code 62 stays whatever the
    /// extended flag says.
    /// </summary>
    private static readonly ListEntry[] SecondaryModelEntries = new ListEntry[]{
        new ListEntry(0, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896667)], string.Empty, string.Empty), 
        new ListEntry(1, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896878)], string.Empty, string.Empty), 
        new ListEntry(2, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896865)], string.Empty, string.Empty), 
        new ListEntry(3, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896884)], string.Empty, string.Empty), 
        new ListEntry(4, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896847)], string.Empty, string.Empty), 
        new ListEntry(5, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896834)], string.Empty, string.Empty), 
        new ListEntry(6, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896853)], string.Empty, string.Empty), 
        new ListEntry(7, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896808)], string.Empty, string.Empty), 
        new ListEntry(8, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896803)], string.Empty, string.Empty), 
        new ListEntry(9, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896822)], string.Empty, string.Empty), 
        new ListEntry(11, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896777)], string.Empty, string.Empty), 
        new ListEntry(12, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896796)], string.Empty, string.Empty), 
        new ListEntry(13, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896791)], string.Empty, string.Empty), 
        new ListEntry(14, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897514)], string.Empty, string.Empty), 
        new ListEntry(15, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897533)], string.Empty, string.Empty), 
        new ListEntry(16, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897520)], string.Empty, string.Empty), 
        new ListEntry(17, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919340)], string.Empty, string.Empty), 
        new ListEntry(18, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897483)], string.Empty, string.Empty), 
        new ListEntry(19, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897502)], string.Empty, string.Empty), 
        new ListEntry(20, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897489)], string.Empty, string.Empty), 
        new ListEntry(21, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897444)], string.Empty, string.Empty), 
        new ListEntry(22, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897471)], string.Empty, string.Empty), 
        new ListEntry(23, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897458)], string.Empty, string.Empty), 
        new ListEntry(24, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897413)], string.Empty, string.Empty), 
        new ListEntry(25, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897432)], string.Empty, string.Empty), 
        new ListEntry(26, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897427)], string.Empty, string.Empty), 
        new ListEntry(27, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897638)], string.Empty, string.Empty), 
        new ListEntry(31, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897657)], string.Empty, string.Empty), 
        new ListEntry(32, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897612)], string.Empty, string.Empty), 
        new ListEntry(33, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897607)], string.Empty, string.Empty), 
        new ListEntry(34, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897626)], string.Empty, string.Empty), 
        new ListEntry(35, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897581)], string.Empty, string.Empty), 
        new ListEntry(36, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897568)], string.Empty, string.Empty), 
        new ListEntry(37, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897595)], string.Empty, string.Empty), 
        new ListEntry(38, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897550)], string.Empty, string.Empty), 
        new ListEntry(39, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897537)], string.Empty, string.Empty), 
        new ListEntry(40, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897556)], string.Empty, string.Empty), 
        new ListEntry(41, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897263)], string.Empty, string.Empty), 
        new ListEntry(42, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897250)], string.Empty, string.Empty), 
        new ListEntry(43, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897269)], string.Empty, string.Empty), 
        new ListEntry(44, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897224)], string.Empty, string.Empty), 
        new ListEntry(45, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897219)], string.Empty, string.Empty), 
        new ListEntry(48, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897238)], string.Empty, string.Empty), 
        new ListEntry(50, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897193)], string.Empty, string.Empty), 
        new ListEntry(51, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897212)], string.Empty, string.Empty), 
        new ListEntry(52, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897207)], string.Empty, string.Empty), 
        new ListEntry(53, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897162)], string.Empty, string.Empty), 
        new ListEntry(54, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897181)], string.Empty, string.Empty), 
        new ListEntry(55, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897168)], string.Empty, string.Empty), 
        new ListEntry(56, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897387)], string.Empty, string.Empty), 
        new ListEntry(57, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897406)], string.Empty, string.Empty), 
        new ListEntry(58, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897393)], string.Empty, string.Empty), 
        new ListEntry(61, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686940798)], string.Empty, string.Empty),  
        new ListEntry(62, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686940785)], string.Empty, string.Empty), 
        new ListEntry(64, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914736)], string.Empty, string.Empty)};

    // ListEntry style: ID, Display_Title, Dependent_Model, Dependent_Variant
    private static readonly ListEntry[] CoreModelEntries = new ListEntry[]
    {
        new ListEntry(0, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896667)], string.Empty, string.Empty), 
        new ListEntry(1, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896878)], string.Empty, string.Empty), 
        new ListEntry(2, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896865)], string.Empty, string.Empty), 
        new ListEntry(3, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896884)], string.Empty, string.Empty), 
        new ListEntry(4, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896847)], string.Empty, string.Empty), 
        new ListEntry(5, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896834)], string.Empty, string.Empty), 
        new ListEntry(7, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896808)], string.Empty, string.Empty), 
        new ListEntry(8, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896803)], string.Empty, string.Empty), 
        new ListEntry(9, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896822)], string.Empty, string.Empty), 
        new ListEntry(11, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896777)], string.Empty, string.Empty), 
        new ListEntry(12, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896796)], string.Empty, string.Empty), 
        new ListEntry(13, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896791)], string.Empty, string.Empty), 
        new ListEntry(14, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897514)], string.Empty, string.Empty), 
        new ListEntry(15, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897533)], string.Empty, string.Empty), 
        new ListEntry(17, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919340)], string.Empty, string.Empty), 
        new ListEntry(18, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897483)], string.Empty, string.Empty), 
        new ListEntry(19, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897502)], string.Empty, string.Empty), 
        new ListEntry(20, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897489)], string.Empty, string.Empty), 
        new ListEntry(21, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897444)], string.Empty, string.Empty), 
        new ListEntry(22, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897471)], string.Empty, string.Empty), 
        new ListEntry(23, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897458)], string.Empty, string.Empty), 
        new ListEntry(24, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897413)], string.Empty, string.Empty), 
        new ListEntry(25, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897432)], string.Empty, string.Empty), 
        new ListEntry(26, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897427)], string.Empty, string.Empty), 
        new ListEntry(27, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897638)], string.Empty, string.Empty), 
        new ListEntry(31, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897657)], string.Empty, string.Empty), 
        new ListEntry(32, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897612)], string.Empty, string.Empty), 
        new ListEntry(33, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897607)], string.Empty, string.Empty), 
        new ListEntry(34, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897626)], string.Empty, string.Empty), 
        new ListEntry(35, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897581)], string.Empty, string.Empty), 
        new ListEntry(36, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897568)], string.Empty, string.Empty), 
        new ListEntry(37, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897595)], string.Empty, string.Empty), 
        new ListEntry(38, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897550)], string.Empty, string.Empty), 
        new ListEntry(39, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897537)], string.Empty, string.Empty), 
        new ListEntry(40, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897556)], string.Empty, string.Empty), 
        new ListEntry(41, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897263)], string.Empty, string.Empty), 
        new ListEntry(42, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897250)], string.Empty, string.Empty), 
        new ListEntry(43, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897269)], string.Empty, string.Empty), 
        new ListEntry(44, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897224)], string.Empty, string.Empty), 
        new ListEntry(45, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897219)], string.Empty, string.Empty), 
        new ListEntry(50, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897193)], string.Empty, string.Empty), 
        new ListEntry(51, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897212)], string.Empty, string.Empty), 
        new ListEntry(52, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897207)], string.Empty, string.Empty), 
        new ListEntry(53, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897162)], string.Empty, string.Empty), 
        new ListEntry(54, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897181)], string.Empty, string.Empty), 
        new ListEntry(55, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897168)], string.Empty, string.Empty), 
        new ListEntry(56, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897387)], string.Empty, string.Empty), 
        new ListEntry(57, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897406)], string.Empty, string.Empty), 
        new ListEntry(58, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897393)], string.Empty, string.Empty), 
        new ListEntry(61, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686940798)], string.Empty, string.Empty)  
    };

    // ListEntry style: ID, Display_Title, Dependent_Model, Dependent_Variant
    private static readonly ListEntry[] SpecialModelEntries = new ListEntry[]
    {
        new ListEntry(0, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896667)], string.Empty, string.Empty), 
        new ListEntry(1, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896878)], string.Empty, string.Empty), 
        new ListEntry(2, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896865)], string.Empty, string.Empty), 
        new ListEntry(3, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896884)], string.Empty, string.Empty), 
        new ListEntry(4, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896847)], string.Empty, string.Empty), 
        new ListEntry(5, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896834)], string.Empty, string.Empty), 
        new ListEntry(6, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896853)], string.Empty, string.Empty), 
        new ListEntry(7, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896808)], string.Empty, string.Empty), 
        new ListEntry(8, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896803)], string.Empty, string.Empty), 
        new ListEntry(9, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896822)], string.Empty, string.Empty), 
        new ListEntry(13, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686896791)], string.Empty, string.Empty), 
        new ListEntry(14, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897514)], string.Empty, string.Empty), 
        new ListEntry(15, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897533)], string.Empty, string.Empty), 
        new ListEntry(16, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897520)], string.Empty, string.Empty), 
        new ListEntry(17, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919340)], string.Empty, string.Empty), 
        new ListEntry(18, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897483)], string.Empty, string.Empty), 
        new ListEntry(19, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897502)], string.Empty, string.Empty), 
        new ListEntry(20, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897489)], string.Empty, string.Empty), 
        new ListEntry(21, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897444)], string.Empty, string.Empty), 
        new ListEntry(22, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897471)], string.Empty, string.Empty), 
        new ListEntry(23, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897458)], string.Empty, string.Empty), 
        new ListEntry(24, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897413)], string.Empty, string.Empty), 
        new ListEntry(25, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897432)], string.Empty, string.Empty), 
        new ListEntry(26, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897427)], string.Empty, string.Empty), 
        new ListEntry(27, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897638)], string.Empty, string.Empty), 
        new ListEntry(31, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897657)], string.Empty, string.Empty), 
        new ListEntry(32, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897612)], string.Empty, string.Empty), 
        new ListEntry(33, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897607)], string.Empty, string.Empty), 
        new ListEntry(34, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897626)], string.Empty, string.Empty), 
        new ListEntry(35, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897581)], string.Empty, string.Empty), 
        new ListEntry(36, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897568)], string.Empty, string.Empty), 
        new ListEntry(37, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897595)], string.Empty, string.Empty), 
        new ListEntry(38, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897550)], string.Empty, string.Empty), 
        new ListEntry(39, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897537)], string.Empty, string.Empty), 
        new ListEntry(40, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897556)], string.Empty, string.Empty), 
        new ListEntry(41, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897263)], string.Empty, string.Empty), 
        new ListEntry(42, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897250)], string.Empty, string.Empty), 
        new ListEntry(43, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897269)], string.Empty, string.Empty), 
        new ListEntry(44, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897224)], string.Empty, string.Empty), 
        new ListEntry(45, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897219)], string.Empty, string.Empty), 
        new ListEntry(48, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897238)], string.Empty, string.Empty), 
        new ListEntry(50, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897193)], string.Empty, string.Empty), 
        new ListEntry(51, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897212)], string.Empty, string.Empty), 
        new ListEntry(52, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897207)], string.Empty, string.Empty), 
        new ListEntry(53, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897162)], string.Empty, string.Empty), 
        new ListEntry(54, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897181)], string.Empty, string.Empty), 
        new ListEntry(55, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897168)], string.Empty, string.Empty), 
        new ListEntry(56, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897387)], string.Empty, string.Empty), 
        new ListEntry(57, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897406)], string.Empty, string.Empty), 
        new ListEntry(58, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897393)], string.Empty, string.Empty), 
        new ListEntry(59, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686919919)], string.Empty, string.Empty), 
        new ListEntry(60, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897375)], string.Empty, string.Empty),  
        new ListEntry(61, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897362)], string.Empty, string.Empty), 
        new ListEntry(62, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897317)], string.Empty, string.Empty), 
        new ListEntry(63, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897336)], string.Empty, string.Empty), 
        new ListEntry(64, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897331)], string.Empty, string.Empty), 
        new ListEntry(65, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897286)], string.Empty, string.Empty), 
        new ListEntry(66, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686920139)], string.Empty, string.Empty), 
        new ListEntry(67, CodeplugBuilder.ListItemNames[StringResolver.GetString(1686914736)], string.Empty, string.Empty)
    };
    #endregion
    #endregion

    #region 연락처 바로보내기
    /// <summary>
    /// Builds the contact picker. The first entry has key "65535" and stands for the empty choice.
    /// After it comes one entry per used digital contact, keyed by its contact ID as decimal text
    /// and labelled with strName, in the order DigitalContacts yields them. Contacts that decode to
    /// call mode 3 are left out. Example: a used contact with ID 12 that decodes to mode 1 becomes
    /// an item with key "12".
    /// </summary>
    public IList<ListItem> GetContactItems(Codeplug system)
    {
        #region 초기화
        IList<ListItem> retVal = new List<ListItem>();
        #endregion

        // [0] = empty
        retVal.Add(new ListItem("65535", CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933268)]));

        // One ContactManager instance serves every contact in the loop. Only its DecodeCallerId is
        // used here.
        ContactManager superfavoriteC = new ContactManager();
        // callMode and callType are declared once, outside the loop, and passed by ref on every
        // call. The value tested after each call is whatever DecodeCallerId left in callMode.
        // callType is never read afterwards.
        int callMode = 0;
        int callType = 0;

        foreach (DBT_DCONTACT contact in system.DigitalContacts())
        {
            // A contact ID of UInt16.MaxValue (65535) marks an unused slot, so the contact is
            // skipped before any decoding. The same number is the key of the empty entry added
            // first, so no real contact can share that key.
            if (contact.usContactId != UInt16.MaxValue)
            {
                // The two trailing arguments are read from the codeplug on each iteration: the
                // ContactAdv setting of ConnectionState, and whether DmrBasic's ucCallMode byte
                // equals 2.
                superfavoriteC.DecodeCallerId(contact.ulCallerId, ref callMode, ref callType, system.ConnectionState().ContactAdv, system.DmrBasic().ucCallMode == (byte)2);
                // Only call mode 3 is kept out of this picker. Every other mode is listed,
                // including modes 1 and 2, for which GetContactMenuItems builds action menus.
                if (callMode != 3)
                    retVal.Add(new ListItem(contact.usContactId.ToString(), contact.strName));
            }
        }

        // The list always holds at least the empty entry, even when the codeplug has no used
        // contacts.
        return retVal;
    }
    #endregion

    #region 간편문자
    /// <summary>
    /// Returns a fixed six-entry list that does not depend on any codeplug. Key "255" stands for
    /// the empty choice, followed by keys "0" to "4". Those five labels share one prefix with a
    /// one-based number appended.
    /// </summary>
    public IList<ListItem> GetNumberedItems()
    {
        #region 초기화
        IList<ListItem> retVal = new List<ListItem>();

        // [0] = empty
        retVal.Add(new ListItem("255", CodeplugBuilder.ListItemNames[StringResolver.GetString(1686933268)]));

        #endregion
        for (int i = 0; i < 5; ++i)
        {
            // Keys are zero-based while the visible numbers are one-based. For i = 0 the key is
            // "0" and the label is the prefix followed by "1". For i = 4 the key is "4" and the
            // label ends in "5".
            retVal.Add(new ListItem(i.ToString(), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686897305)] + (i + 1).ToString()));
        }
        return retVal;
    }
    /// <summary>
    /// Lists the preset SMS messages stored in the codeplug, keyed by SMS ID as decimal text and
    /// labelled with the decoded message text, in the order PresetSms yields them. Unlike the other
    /// pickers it adds no empty entry. So it returns an empty list when no preset slot is in use,
    /// which GetContactMenuItems relies on through Count.
    /// </summary>
    public IList<ListItem> GetPresetSmsItems(Codeplug system)
    {
        #region 초기화
        // A new StringFieldCodec is made per call. Its DecodeUnicodeString turns each stored
        // strContent into the text used as the item label.
        StringFieldCodec wrapperUtil = new StringFieldCodec();
        IList<ListItem> retVal = new List<ListItem>();
        #endregion
        foreach (DBT_PRESET_SMS pre in system.PresetSms())
        {
            // An ID of 255 marks an unused preset slot and is skipped. The same value is the key
            // of the empty entry in GetNumberedItems.
            if (pre.ucSmsId != 255)
                retVal.Add(new ListItem(pre.ucSmsId.ToString(), wrapperUtil.DecodeUnicodeString(pre.strContent)));
        }

        return retVal;
    }
    #endregion

    #region SysCfg 관련
    /// <summary>
    /// Chooses the base system configuration table for a model code and removes its
    /// variant-dependent entries according to the two flags. The model checks run in this order:
    /// primary or low-end, core, secondary or alternate low-end, special. A code accepted by an
    /// earlier check never reaches a later one. For a code no check accepts, retVal keeps its
    /// initial null, and each list-building overload passes that null on. Example: a primary code
    /// with both flags false yields the primary table without codes 63 and 64.
    /// </summary>
    private ListEntry[] GetSysCfgList(string modelCode, bool dependentExtendedVariant, bool dependentBLEVariant)
    {
        ListEntry[] retVal = null;

        if (RadioModelCatalog.IsPrimaryModelCode(modelCode) || modelCode.Equals(RadioModelCatalog.LowEndModel.ModelCode))
        {
            // ToList copies the static array. RemoveAt below then changes only this copy, and the
            // shared table stays whole for later calls.
            System.Collections.Generic.List<ListEntry> sysCfgList = PrimaryModelEntries.ToList();

            if (!dependentExtendedVariant)
            {
                // The primary table holds code 63 once, so the scan stops at the first match. If
                // the code were absent, nothing would be removed and the list would pass through
                // unchanged.
                for (int i = 0; i < sysCfgList.Count; i++)
                {
                    if (sysCfgList[i].Code == 63)
                    {
                        sysCfgList.RemoveAt(i);
                        break;
                    }
                }
            }

            // Same pattern for code 64, run on the list already shortened by the 63 removal. Each
            // scan reads indexes from the current list, so the two removals do not disturb each
            // other.
            if (!dependentBLEVariant)
            {
                for (int i = 0; i < sysCfgList.Count; i++)
                {
                    if (sysCfgList[i].Code == 64)
                    {
                        sysCfgList.RemoveAt(i);
                        break;
                    }
                }
            }

            // ToArray creates a new array, so the caller gets its own copy in this branch.
            retVal = sysCfgList.ToArray();
        }
        else if (modelCode == RadioModelCatalog.CoreModel.ModelCode)
        {
            // The core table is handed back as the shared static array itself, not a copy, and
            // neither flag is applied to it. It lacks codes 6, 16, 48, 63 and 64 and ends at 61.
            // Writing into the returned array would change the table for every later call.
            retVal = CoreModelEntries;
        }
        else if (RadioModelCatalog.IsSecondaryModelCode(modelCode) || modelCode.Equals(RadioModelCatalog.LowEndAltModel.ModelCode))
        {
            // Only the BLE flag is applied for secondary models. The extended flag has no effect
            // in this branch.
            System.Collections.Generic.List<ListEntry> sysCfgList = SecondaryModelEntries.ToList();
            if (!dependentBLEVariant)
            {
                for (int i = 0; i < sysCfgList.Count; i++)
                {
                    if (sysCfgList[i].Code == 64)
                    {
                        sysCfgList.RemoveAt(i);
                        break;
                    }
                }
            }

            retVal = sysCfgList.ToArray();
        }
        else if (RadioModelCatalog.IsSpecialModelCode(modelCode))
        {
            // The special table numbers its codes differently past 58. Codes 59 to 67 run without
            // gaps, and codes 61 to 64 carry labels that differ from the same codes in the other
            // tables, so a code's meaning depends on which table produced it. Its code 67 uses the
            // label that the primary and secondary tables give code 64, and 67 is the entry
            // removed here when BLE is off.
            System.Collections.Generic.List<ListEntry> sysCfgList = SpecialModelEntries.ToList<ListEntry>();
            // For mobile-B model codes, codes 61 and 66 are dropped as well, before the BLE check.
            if (RadioModelCatalog.IsMobileBModelCode(modelCode))
            {
                // The loop does not break, because two codes must be removed. After RemoveAt(i),
                // the next entry slides into index i and the increment passes over it unchecked.
                // This works only because 62 and 67, the entries that follow 61 and 66, are not
                // targets. A target placed directly after another target would be passed over.
                for (int i = 0; i < sysCfgList.Count; i++)
                {
                    if (sysCfgList[i].Code == 61 ||
                        sysCfgList[i].Code == 66)
                    {
                        sysCfgList.RemoveAt(i);
                    }
                }
            }
            // For the special table the BLE-dependent entry is code 67, not 64.
            if (!dependentBLEVariant)
            {
                for (int i = 0; i < sysCfgList.Count; i++)
                {
                    if (sysCfgList[i].Code == 67)
                    {
                        sysCfgList.RemoveAt(i);
                        break;
                    }
                }
            }

            // The trimmed copy becomes the result, so the special table itself is never modified.
            retVal = sysCfgList.ToArray();

        }

        // Null here means the model code matched none of the four branches.
        return retVal;
    }

    /// <summary>
    /// Maps the target model kind to system configuration codes to hide. DP_1300 yields 13, 1 and
    /// 2, in that order. Any other kind except DP_TERMINAL and None yields 1 and 2. DP_TERMINAL and
    /// None yield an empty list, so nothing is filtered for them. A new list is built on each call.
    /// </summary>
    private IList<byte> GetExcludedSysCfg(ProgrammingIds.ModelKind eTargetModel)
    {
        List<byte> excludedSysCfgList = new List<byte>();

        if (eTargetModel == ProgrammingIds.ModelKind.DP_1300)
        {
            excludedSysCfgList.Add(13);
        }

        // This check does not depend on the DP_1300 check above, so DP_1300 gets both. Codes 1 and
        // 2 stay visible only for DP_TERMINAL and None.
        if (eTargetModel != ProgrammingIds.ModelKind.DP_TERMINAL && eTargetModel != ProgrammingIds.ModelKind.None)
        {
            excludedSysCfgList.Add(1);
            excludedSysCfgList.Add(2);
        }

        return excludedSysCfgList;
    }

    /// <summary>
    /// Converts a model's table into ListItems, with the code as decimal text for the key and the
    /// stored label. Both flags are passed as false, so the variant-dependent entries are always
    /// removed: 63 and 64 from the primary table, 64 from the secondary table, 67 from the special
    /// table. Returns null when the model code matches no table.
    /// </summary>
    private IList<ListItem> GetSysCfgList(string modelCode)
    {
        ListEntry[] sysCfgList = GetSysCfgList(modelCode, false, false);

        if (sysCfgList == null)
        {
            return null;
        }

        List<ListItem> retVal = new List<ListItem>();
        foreach (ListEntry item in sysCfgList)
        {
            // Skips an entry whose ExcludedModel equals the model code. The comparison uses string
            // ==, which is ordinal and case-sensitive.
            if (modelCode == item.ExcludedModel)
            {
                continue;
            }
            else
            {
                retVal.Add(new ListItem(item.Code.ToString(), item.Label));
            }
        }
        return retVal;
    }

    /// <summary>
    /// Works like the single-argument overload, with a second filter on the variant byte. The model
    /// check runs first. An entry is then skipped when its ExcludedValue equals byteVariant written
    /// as decimal text. For byteVariant 3, an entry whose ExcludedValue is "3" is left out.
    /// </summary>
    private IList<ListItem> GetSysCfgList(string modelCode, byte byteVariant)
    {
        ListEntry[] sysCfgList = GetSysCfgList(modelCode, false, false);

        if (sysCfgList == null)
        {
            return null;
        }

        List<ListItem> retVal = new List<ListItem>();
        foreach (ListEntry item in sysCfgList)
        {
            if (modelCode == item.ExcludedModel)
            {
                continue;
            }
            else if (byteVariant.ToString() == item.ExcludedValue)
            {
                continue;
            }
            else
            {
                retVal.Add(new ListItem(item.Code.ToString(), item.Label));
            }
        }

        return retVal;
    }

    /// <summary>
    /// The worker behind GetItemsForKind. It fetches the trimmed table using the caller's flags,
    /// then keeps each entry whose ExcludedModel differs from the model code and whose code is not
    /// in excludedSysCfgList, in table order. Example: a primary model code with extended false,
    /// BLE true and exclusions {13, 1, 2} gives keys "0", "3", "4" and onward, with 13 and 63
    /// absent and 64 present.
    /// </summary>
    private IList<ListItem> GetSysCfgList(string modelCode, IList<byte> excludedSysCfgList, bool dependentExtendedVariant, bool dependentBLEVariant)
    {
        ListEntry[] sysCfgList = GetSysCfgList(modelCode, dependentExtendedVariant, dependentBLEVariant);

        if (sysCfgList == null)
        {
            return null;
        }

        List<ListItem> retVal = new List<ListItem>();
        foreach (ListEntry item in sysCfgList)
        {
            if (modelCode == item.ExcludedModel)
            {
                continue;
            }
            else
            {
                bool exist = false;
                // Linear search over the exclusion bytes, ending at the first hit, so duplicate
                // bytes in the list change nothing. Each byte is widened to int for the
                // comparison, so a code above 255 could never be hidden this way. Count() on an
                // IList reads its Count property.
                for (int i = 0; i < excludedSysCfgList.Count(); i++)
                {
                    if (excludedSysCfgList[i] == item.Code)
                    {
                        exist = true;
                        break;
                    }
                }
                // Entries survive only when no exclusion byte matched. A null excludedSysCfgList
                // would throw at Count().
                if (!exist)
                {
                    retVal.Add(new ListItem(item.Code.ToString(), item.Label));
                }
            }
        }

        return retVal;
    }

    /// <summary>
    /// Public entry point for the system configuration picker. targetModel decides which codes are
    /// hidden, modelCode picks the table, and the two flags keep or drop the variant-dependent
    /// entries. The result is null for an unknown model code. Otherwise it is a new list built on
    /// each call, which the caller may change freely.
    /// </summary>
    public IList<ListItem> GetItemsForKind(ProgrammingIds.ModelKind targetModel, string modelCode, bool dependentExtendedVariant, bool dependentBLEVariant)
    {
        IList<ListItem> retVal = null;
        IList<byte> excludedSysCfgList = GetExcludedSysCfg(targetModel);
        retVal = GetSysCfgList(modelCode, excludedSysCfgList, dependentExtendedVariant, dependentBLEVariant);
        return retVal;
    }

    /// <summary>
    /// Returns the index of the first item whose Key equals key, comparing ordinally, or 0 when
    /// nothing matches or the list is empty. A miss therefore cannot be told apart from a match at
    /// index 0. In the contact and numbered pickers index 0 is the empty entry, so an unknown key
    /// selects the empty choice. Example: key "3" in the GetNumberedItems list ("255", "0", "1",
    /// "2", "3", "4") gives index 4.
    /// </summary>
    public int FindItemIndex(List<ListItem> items, string key)
    {
        int retVal = 0;
        for (int i = 0; i < items.Count; i++)
        {
            if (items[i].Key == key)
            {
                retVal = i;
                break;
            }
        }
        return retVal;
    }
    #endregion

    #region 연락처 메뉴
    /// <summary>
    /// Builds the action menu for one contact and returns its decoded call mode to the caller
    /// through callMode. When no contact has this ID it returns null and leaves callMode as passed
    /// in. For any call mode other than 1 or 2 it returns an empty list. Menu keys and labels are
    /// resolved through StringResolver and ListItemNames.
    /// </summary>
    public IList<ListItem> GetContactMenuItems(ushort contactId, ref int callMode, Codeplug system)
    {
        ContactManager contactManager = new ContactManager();
        IList<ListItem> retVal = new List<ListItem>();
        DBT_DCONTACT contact = contactManager.FindContactById(contactId, system);
        if (contact == null)
        {
            return null;
        }

        // callType is local and discarded. Only callMode leaves the method.
        int callType = 0;
        // Decodes with the same two codeplug flags as GetContactItems, so both methods classify a
        // contact the same way for the same codeplug.
        contactManager.DecodeCallerId(contact.ulCallerId, ref callMode, ref callType, system.ConnectionState().ContactAdv, system.DmrBasic().ucCallMode == (byte)2);
        // Mode 1 offers one action. The preset SMS action is added after it when at least one
        // preset is in use.
        if (callMode == 1)
        {
            retVal.Add(new ListItem(StringResolver.GetString(1686946642), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686898028)]));
            // GetPresetSmsItems is called only for its count, and it still decodes every preset to
            // build that list. Because it adds no empty entry, Count > 0 means at least one used
            // preset slot exists.
            if (GetPresetSmsItems(system).Count > 0)
            {
                retVal.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686917042)]));
            }
        }
        else if (callMode == 2)
        {
            // Mode 2 starts with a different first action. It then takes the same optional preset
            // SMS action, with the same key as in mode 1, and always ends with a third action.
            retVal.Add(new ListItem(StringResolver.GetString(1686947238), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686898023)]));
            if (GetPresetSmsItems(system).Count > 0)
            {
                retVal.Add(new ListItem(StringResolver.GetString(1686954255), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686917042)]));
            }
            retVal.Add(new ListItem(StringResolver.GetString(1686954261), CodeplugBuilder.ListItemNames[StringResolver.GetString(1686898042)]));
        }

        // The list holds at most three entries, in the order added above.
        return retVal;
    }
    #endregion

    /// <summary>
    /// Value type holding one table row: Code becomes the ListItem key as decimal text, Label the
    /// shown text, ExcludedModel is compared with a model code and ExcludedValue with a variant
    /// byte's text. Because it is a struct, the lists made by ToList hold their own copies of each
    /// row, and removing a row from a copy leaves the static table untouched.
    /// </summary>
    private struct ListEntry
    {
        public int Code;
        public string Label;
        public string ExcludedModel;
        public string ExcludedValue;

        public ListEntry(int code, string label, string excludedModel, string excludedValue)
        {
            Code = code;
            Label = label;
            ExcludedModel = excludedModel;
            ExcludedValue = excludedValue;
        }
    }
}
