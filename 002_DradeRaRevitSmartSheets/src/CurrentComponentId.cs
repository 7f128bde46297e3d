/*
 * Holds the component identifier used in licence checks and load-failure messages.
 */
namespace DradeRa.Revit.SmartSheets
{
    internal class CurrentComponentId
    {
        public static string Id = "BF12582E-1B4A-43FC-BCB3-87FABD51386B";
    }
}
