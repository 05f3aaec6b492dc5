/*
 * Where Export wrote the spreadsheet: the full path and the bare file name.
 */
namespace SysaTro.Module.Wms.Application.Core
{
    public class ExportFileModel
    {
        public string Path { get; set; }
        public string FileName { get; set; }
    }
}
