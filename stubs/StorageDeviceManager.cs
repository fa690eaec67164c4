// Stand-in for the storage component from outside the game that WorldRules.deviceManager names;
// the game calls none of its members.
namespace BrainBox360Physics
{
    public class StorageDeviceManager
    {
    }
}
