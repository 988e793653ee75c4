// Stands in for the device's game services sign-in (plain stand-in for sign-in): nobody is signed in.
namespace VoxelBusters.NativePlugins
{
    public class GameServices
    {
        public readonly LocalUser LocalUser = new LocalUser();
    }

    public class LocalUser
    {
        public bool IsAuthenticated
        {
            get { return false; }
        }
    }
}
