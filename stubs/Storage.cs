// Stand-in for XNA's Microsoft.Xna.Framework.Storage, which MonoGame lacks: the two types the game
// names; it calls none of their members.
namespace Microsoft.Xna.Framework.Storage
{
    public class StorageDevice
    {
    }

    public class StorageContainer
    {
    }
}
