// Replacement for the host program's Talvavan.PCATApp.DeviceConfig, which cannot be had here.
// Only the type that the dialogs use, written from its callers.
namespace Talvavan.PCATApp.DeviceConfig
{
    /// <summary>
    /// The storage configurations of the chipset
    /// </summary>
    public enum MBNType
    {
        eFTR_RFS,
        eManageRFS
    }
}
