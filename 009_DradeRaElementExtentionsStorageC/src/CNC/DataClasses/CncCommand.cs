namespace DradeRa.ElementExtentions.StorageClasses.CNC.DataClasses
{
    /// <summary>
    /// The kind of a CNC command.
    /// </summary>
    public enum CncCommand
    {
    }
}
