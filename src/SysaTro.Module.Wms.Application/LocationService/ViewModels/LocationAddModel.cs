/*
 * Location create input, identical to the base location fields.
 */
namespace SysaTro.Module.Wms.Application.LocationService.ViewModels
{
    public class LocationAddModel : LocationBaseModel
    {
    }
}
