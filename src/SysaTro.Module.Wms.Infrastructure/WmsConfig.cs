/*
 * Module settings; ExportPath defaults to the system temp folder at construction.
 */
namespace SysaTro.Module.Wms.Infrastructure
{
    public class WmsConfig
    {
        public string ExportPath { get; set; } = Path.GetTempPath();
    }
}
