// Stands in for the native plug-ins' entry point (plain stand-in for the device): notifications, sign-in, native dialogs and sharing.
using VoxelBusters.NativePlugins;

public static class NPBinding
{
    public static readonly NotificationService NotificationService = new NotificationService();
    public static readonly GameServices GameServices = new GameServices();
    public static readonly UI UI = new UI();
    public static readonly Sharing Sharing = new Sharing();
}
