// Stand-in for Windows Image Acquisition's scanner device (WIA.Device, a device this machine
// lacks): the type rw5's WIA interop types (rw5/src/WIA) name. No member is called on it.
namespace WIA
{
    public interface Device
    {
    }
}
