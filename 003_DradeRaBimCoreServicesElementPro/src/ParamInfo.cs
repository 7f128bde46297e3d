using Autodesk.Revit.DB;
using DradeRa.BimCore.Enums;

namespace DradeRa.BimCore.Models.Parameters
{
    /// <summary>
    /// Describes a parameter: its identifier, shown name, source and storage.
    /// </summary>
    public class ParamInfo
    {
        public ParamInfo()
        {
        }

        public ParamInfo( string uid, string name )
        {
            Uid = uid;
            Name = name;
        }

        public string Uid { get; set; }
        public string Name { get; set; }
        public ParameterSource Source { get; set; }
        public StorageType ParamStorageType { get; set; }
        public bool IsReadOnly { get; set; }
    }
}
