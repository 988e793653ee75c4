// Stands in for the native plug-ins' notification data (plain stand-in for the device): the fields the game fills in.
using System;

namespace VoxelBusters.NativePlugins
{
    public enum eNotificationRepeatInterval
    {
        NONE
    }

    public class CrossPlatformNotification
    {
        public string AlertBody;
        public DateTime FireDate;
        public string SoundName;
        public eNotificationRepeatInterval RepeatInterval;
        public AndroidSpecificProperties AndroidProperties;

        public class AndroidSpecificProperties
        {
            public string ContentTitle;
            public int BadgeCount;
        }
    }
}
