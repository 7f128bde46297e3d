/*
 * Builds parameter entries with fixed GUID strings as uids and translated captions, and recognizes
 * those entries again by uid through string extension methods. The constructors and the matching
 * Is checks read the same static fields, so a uid produced here always passes its own check.
 * Translation lookups run on each call, so captions follow the current language.
 */
using DradeRa.BimCore.Enums;
using DradeRa.BimCore.Models.Parameters;
using System.Runtime.CompilerServices;
using TranslationUtilities = DradeRa.Revit.Extentions.Utilities.TranslationUtilities;

namespace DradeRa.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    public static class AdditionalCalculatedParamInfoUtils
    {
        /// <summary>
        /// These three GUID strings identify the special entries; each is both stored as a
        /// ParamInfo uid and compared against in the checks below.
        /// </summary>
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

        public static ParamInfo ConstructByConfigurationParamInfo()
        {
            // The second GetText argument is the fallback caption text.
            return new ParamInfo(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
        }
        public static ParamInfo ConstructCreateSharedParamParamInfo()
        {
            return new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
        }
        /// <summary>
        /// Контрукция нового параметра SortMarkNumber
        /// </summary>
        /// <returns>Параметр</returns>
        public static ParamInfo ConstructSortMarkNumberParameterData()
        {
            // Unlike the two entries above, this one is set through an object initializer: an
            // integer shared parameter marked read-only.
            return new ParamInfo()
            {
                Uid = CalculatedSortMarkParamGuid,
                Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
                Source = ParameterSource.SharedParameters,
                ParamStorageType = Autodesk.Revit.DB.StorageType.Integer,
                IsReadOnly = true,
            };
        }
        /// <summary>
        /// Uses C# string equality, which is ordinal and case-sensitive, so a lowercase or braced
        /// form of the same GUID returns false, as does a null uid.
        /// </summary>
        public static bool IsByConfigParam(this string uid)
        {
            return uid == ByConfigParamGuid;
        }
        public static bool IsCreateSharedParamGuid(this string uid)
        {
            return uid == CreateSharedParamGuid;
        }
        public static bool IsCalculatedSortMarkParamGuid(this string uid)
        {
            return uid == CalculatedSortMarkParamGuid;
        }
    }
}
