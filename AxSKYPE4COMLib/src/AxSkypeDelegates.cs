namespace AxSKYPE4COMLib
{

    // Handler delegate for _ISkypeEvents_GroupExpandedEventEventHandler event
    public delegate void _ISkypeEvents_GroupExpandedEventHandler(object sender, _ISkypeEvents_GroupExpandedEvent e);

    // Handler delegate for _ISkypeEvents_GroupUsersEventEventHandler event
    public delegate void _ISkypeEvents_GroupUsersEventHandler(object sender, _ISkypeEvents_GroupUsersEvent e);

    // Handler delegate for _ISkypeEvents_GroupVisibleEventEventHandler event
    public delegate void _ISkypeEvents_GroupVisibleEventHandler(object sender, _ISkypeEvents_GroupVisibleEvent e);

    // Handler delegate for _ISkypeEvents_MessageHistoryEventEventHandler event
    public delegate void _ISkypeEvents_MessageHistoryEventHandler(object sender, _ISkypeEvents_MessageHistoryEvent e);

    // Handler delegate for _ISkypeEvents_MessageStatusEventEventHandler event
    public delegate void _ISkypeEvents_MessageStatusEventHandler(object sender, _ISkypeEvents_MessageStatusEvent e);

    // Handler delegate for _ISkypeEvents_MuteEventEventHandler event
    public delegate void _ISkypeEvents_MuteEventHandler(object sender, _ISkypeEvents_MuteEvent e);

    // Handler delegate for _ISkypeEvents_OnlineStatusEventEventHandler event
    public delegate void _ISkypeEvents_OnlineStatusEventHandler(object sender, _ISkypeEvents_OnlineStatusEvent e);

    // Handler delegate for _ISkypeEvents_PluginEventClickedEventEventHandler event
    public delegate void _ISkypeEvents_PluginEventClickedEventHandler(object sender, _ISkypeEvents_PluginEventClickedEvent e);

    // Handler delegate for _ISkypeEvents_PluginMenuItemClickedEventEventHandler event
    public delegate void _ISkypeEvents_PluginMenuItemClickedEventHandler(object sender, _ISkypeEvents_PluginMenuItemClickedEvent e);

    // Handler delegate for _ISkypeEvents_ReplyEventEventHandler event
    public delegate void _ISkypeEvents_ReplyEventHandler(object sender, _ISkypeEvents_ReplyEvent e);

    // Handler delegate for _ISkypeEvents_SilentModeStatusChangedEventEventHandler event
    public delegate void _ISkypeEvents_SilentModeStatusChangedEventHandler(object sender, _ISkypeEvents_SilentModeStatusChangedEvent e);

    // Handler delegate for _ISkypeEvents_SmsMessageStatusChangedEventEventHandler event
    public delegate void _ISkypeEvents_SmsMessageStatusChangedEventHandler(object sender, _ISkypeEvents_SmsMessageStatusChangedEvent e);

    // Handler delegate for _ISkypeEvents_SmsTargetStatusChangedEventEventHandler event
    public delegate void _ISkypeEvents_SmsTargetStatusChangedEventHandler(object sender, _ISkypeEvents_SmsTargetStatusChangedEvent e);

    // Handler delegate for _ISkypeEvents_UILanguageChangedEventEventHandler event
    public delegate void _ISkypeEvents_UILanguageChangedEventHandler(object sender, _ISkypeEvents_UILanguageChangedEvent e);

    // Handler delegate for _ISkypeEvents_UserAuthorizationRequestReceivedEventEventHandler event
    public delegate void _ISkypeEvents_UserAuthorizationRequestReceivedEventHandler(object sender, _ISkypeEvents_UserAuthorizationRequestReceivedEvent e);

    // Handler delegate for _ISkypeEvents_UserMoodEventEventHandler event
    public delegate void _ISkypeEvents_UserMoodEventHandler(object sender, _ISkypeEvents_UserMoodEvent e);

    // Handler delegate for _ISkypeEvents_UserStatusEventEventHandler event
    public delegate void _ISkypeEvents_UserStatusEventHandler(object sender, _ISkypeEvents_UserStatusEvent e);

    // Handler delegate for _ISkypeEvents_VoicemailStatusEventEventHandler event
    public delegate void _ISkypeEvents_VoicemailStatusEventHandler(object sender, _ISkypeEvents_VoicemailStatusEvent e);

    // Handler delegate for _ISkypeEvents_WallpaperChangedEventEventHandler event
    public delegate void _ISkypeEvents_WallpaperChangedEventHandler(object sender, _ISkypeEvents_WallpaperChangedEvent e);
}
