// Stand-in for the console's Guide (Microsoft.Xna.Framework.GamerServices), which MonoGame lacks:
// its purchase check answers trial, always, and its storage device picker picks this machine's one
// device at once.
using System;
using System.Threading.Tasks;
using Microsoft.Xna.Framework.Storage;

namespace Microsoft.Xna.Framework.GamerServices
{
    public static class Guide
    {
        static bool isTrialMode = true;
        static readonly StorageDevice device = new StorageDevice();

        public static bool IsTrialMode
        {
            get { return isTrialMode; }
        }

        public static IAsyncResult BeginShowStorageDeviceSelector(PlayerIndex player, AsyncCallback callback, object state)
        {
            TaskCompletionSource<StorageDevice> picker = new TaskCompletionSource<StorageDevice>(state);
            picker.SetResult(device);
            if (callback != null)
                callback(picker.Task);
            return picker.Task;
        }

        public static StorageDevice EndShowStorageDeviceSelector(IAsyncResult result)
        {
            return ((Task<StorageDevice>)result).Result;
        }
    }
}
