namespace DradeRa.Revit.Extentions.Licencing
{
    public static class LicencingManager
    {
        /// <summary>
        /// Whether the about box offers the licence button.
        /// </summary>
        public static bool ShowLicButton { get; set; } = true;
    }
}
