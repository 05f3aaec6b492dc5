/*
 * Code and name input for creating a facility.
 */
namespace SysaTro.Module.Wms.Application.FacilityService.ViewModels
{
    public class FacilityAddModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
