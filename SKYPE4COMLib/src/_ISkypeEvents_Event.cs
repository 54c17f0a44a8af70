/*
 * Exposes the callbacks of _ISkypeEvents as .NET events on the COM object itself, independent of
 * the AxSkype control. Each delegate copies the parameter list of one callback, with no sender
 * argument. _ISkypeEvents_Event declares one event per callback, in the same order and under the
 * same name. When a handler is attached, the runtime uses the attribute on that interface to
 * create the event provider, which connects to the object's connection point. Handlers then get
 * the raw COM arguments.
 */
namespace SKYPE4COMLib {
    
    /// <summary>
    /// Parameter lists here match the _ISkypeEvents methods one for one, so a signature change on
    /// either side must be made on both. These SKYPE4COMLib delegates share names with
    /// AxSKYPE4COMLib delegates that take a sender and one argument object; the namespace decides
    /// which is meant.
    /// </summary>
    public delegate void _ISkypeEvents_CommandEventHandler(Command pCommand);
    
    public delegate void _ISkypeEvents_ReplyEventHandler(Command pCommand);
    
    /// <summary>
    /// Parameters keep the COM order: the command, then the int number, then the description
    /// string.
    /// </summary>
    public delegate void _ISkypeEvents_ErrorEventHandler(Command pCommand, int number, string description);
    
    public delegate void _ISkypeEvents_AttachmentStatusEventHandler(TAttachmentStatus status);
    
    public delegate void _ISkypeEvents_ConnectionStatusEventHandler(TConnectionStatus status);
    
    public delegate void _ISkypeEvents_UserStatusEventHandler(TUserStatus status);
    
    public delegate void _ISkypeEvents_OnlineStatusEventHandler(User pUser, TOnlineStatus status);
    
    public delegate void _ISkypeEvents_CallStatusEventHandler(Call pCall, TCallStatus status);
    
    /// <summary>
    /// Takes nothing, so a handler learns only that CallHistory fired; the AxSkype control exposes
    /// the same callback with System.EventHandler instead.
    /// </summary>
    public delegate void _ISkypeEvents_CallHistoryEventHandler();
    
    /// <summary>
    /// Receives the bare bool from _ISkypeEvents.Mute; the AxSkype side names its event MuteEvent.
    /// </summary>
    public delegate void _ISkypeEvents_MuteEventHandler(bool mute);
    
    public delegate void _ISkypeEvents_MessageStatusEventHandler(ChatMessage pMessage, TChatMessageStatus status);
    
    public delegate void _ISkypeEvents_MessageHistoryEventHandler(string username);
    
    public delegate void _ISkypeEvents_AutoAwayEventHandler(bool automatic);
    
    public delegate void _ISkypeEvents_CallDtmfReceivedEventHandler(Call pCall, string code);
    
    public delegate void _ISkypeEvents_VoicemailStatusEventHandler(Voicemail pMail, TVoicemailStatus status);
    
    public delegate void _ISkypeEvents_ApplicationConnectingEventHandler(Application pApp, UserCollection pUsers);
    
    public delegate void _ISkypeEvents_ApplicationStreamsEventHandler(Application pApp, ApplicationStreamCollection pStreams);
    
    public delegate void _ISkypeEvents_ApplicationDatagramEventHandler(Application pApp, ApplicationStream pStream, string text);
    
    public delegate void _ISkypeEvents_ApplicationSendingEventHandler(Application pApp, ApplicationStreamCollection pStreams);
    
    public delegate void _ISkypeEvents_ApplicationReceivingEventHandler(Application pApp, ApplicationStreamCollection pStreams);
    
    public delegate void _ISkypeEvents_ContactsFocusedEventHandler(string username);
    
    public delegate void _ISkypeEvents_GroupVisibleEventHandler(Group pGroup, bool visible);
    
    public delegate void _ISkypeEvents_GroupExpandedEventHandler(Group pGroup, bool expanded);
    
    public delegate void _ISkypeEvents_GroupUsersEventHandler(Group pGroup, UserCollection pUsers);
    
    /// <summary>
    /// Gets only the int groupId, not a Group object like the three Group delegates above.
    /// </summary>
    public delegate void _ISkypeEvents_GroupDeletedEventHandler(int groupId);
    
    public delegate void _ISkypeEvents_UserMoodEventHandler(User pUser, string moodText);
    
    public delegate void _ISkypeEvents_SmsMessageStatusChangedEventHandler(SmsMessage pMessage, TSmsMessageStatus status);
    
    public delegate void _ISkypeEvents_SmsTargetStatusChangedEventHandler(SmsTarget pTarget, TSmsTargetStatus status);
    
    public delegate void _ISkypeEvents_CallInputStatusChangedEventHandler(Call pCall, bool status);
    
    /// <summary>
    /// cookie is an int from the callback and is unrelated to the ConnectionPointCookie that
    /// AxSkype keeps for its connection.
    /// </summary>
    public delegate void _ISkypeEvents_AsyncSearchUsersFinishedEventHandler(int cookie, UserCollection pUsers);
    
    public delegate void _ISkypeEvents_CallSeenStatusChangedEventHandler(Call pCall, bool status);
    
    public delegate void _ISkypeEvents_PluginEventClickedEventHandler(PluginEvent pEvent);
    
    /// <summary>
    /// The longest list: the menu item, the users collection, a TPluginContext and a context id
    /// string, in COM order.
    /// </summary>
    public delegate void _ISkypeEvents_PluginMenuItemClickedEventHandler(PluginMenuItem pMenuItem, UserCollection pUsers, TPluginContext pluginContext, string contextId);
    
    public delegate void _ISkypeEvents_WallpaperChangedEventHandler(string path);
    
    public delegate void _ISkypeEvents_FileTransferStatusChangedEventHandler(IFileTransfer pTransfer, TFileTransferStatus status);
    
    /// <summary>
    /// Uses TCallStatus like _ISkypeEvents_CallStatusEventHandler, so both deliver values of one
    /// enum type.
    /// </summary>
    public delegate void _ISkypeEvents_CallTransferStatusChangedEventHandler(Call pCall, TCallStatus status);
    
    public delegate void _ISkypeEvents_ChatMembersChangedEventHandler(Chat pChat, UserCollection pMembers);
    
    public delegate void _ISkypeEvents_ChatMemberRoleChangedEventHandler(IChatMember pMember, TChatMemberRole role);
    
    public delegate void _ISkypeEvents_CallVideoStatusChangedEventHandler(Call pCall, TCallVideoStatus status);
    
    public delegate void _ISkypeEvents_CallVideoSendStatusChangedEventHandler(Call pCall, TCallVideoSendStatus status);
    
    public delegate void _ISkypeEvents_CallVideoReceiveStatusChangedEventHandler(Call pCall, TCallVideoSendStatus status);
    
    public delegate void _ISkypeEvents_SilentModeStatusChangedEventHandler(bool silent);
    
    public delegate void _ISkypeEvents_UILanguageChangedEventHandler(string code);
    
    /// <summary>
    /// Last delegate. It and the event list below both end with UserAuthorizationRequestReceived,
    /// keeping the two in step with _ISkypeEvents.
    /// </summary>
    public delegate void _ISkypeEvents_UserAuthorizationRequestReceivedEventHandler(User pUser);
    
    /// <summary>
    /// The events of _ISkypeEvents as .NET events. The attribute names the source interface and the
    /// provider that a runtime creates over the COM object to serve them.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_ISkypeEvents), typeof(_ISkypeEvents_EventProvider))]
    public interface _ISkypeEvents_Event {
        
        /// <summary>
        /// Event names equal the _ISkypeEvents method names: this is Command where AxSkype has
        /// CommandEvent, and AttachmentStatus, ConnectionStatus and Mute differ from AxSkype in the
        /// same way. Each event is typed with the delegate named after it in this namespace.
        /// </summary>
        event _ISkypeEvents_CommandEventHandler Command;
        
        event _ISkypeEvents_ReplyEventHandler Reply;
        
        /// <summary>
        /// Handlers of Error receive three arguments directly, with no sender to tell which COM
        /// object raised it.
        /// </summary>
        event _ISkypeEvents_ErrorEventHandler Error;
        
        event _ISkypeEvents_AttachmentStatusEventHandler AttachmentStatus;
        
        event _ISkypeEvents_ConnectionStatusEventHandler ConnectionStatus;
        
        event _ISkypeEvents_UserStatusEventHandler UserStatus;
        
        event _ISkypeEvents_OnlineStatusEventHandler OnlineStatus;
        
        event _ISkypeEvents_CallStatusEventHandler CallStatus;
        
        event _ISkypeEvents_CallHistoryEventHandler CallHistory;
        
        event _ISkypeEvents_MuteEventHandler Mute;
        
        event _ISkypeEvents_MessageStatusEventHandler MessageStatus;
        
        event _ISkypeEvents_MessageHistoryEventHandler MessageHistory;
        
        event _ISkypeEvents_AutoAwayEventHandler AutoAway;
        
        event _ISkypeEvents_CallDtmfReceivedEventHandler CallDtmfReceived;
        
        event _ISkypeEvents_VoicemailStatusEventHandler VoicemailStatus;
        
        event _ISkypeEvents_ApplicationConnectingEventHandler ApplicationConnecting;
        
        event _ISkypeEvents_ApplicationStreamsEventHandler ApplicationStreams;
        
        event _ISkypeEvents_ApplicationDatagramEventHandler ApplicationDatagram;
        
        event _ISkypeEvents_ApplicationSendingEventHandler ApplicationSending;
        
        event _ISkypeEvents_ApplicationReceivingEventHandler ApplicationReceiving;
        
        event _ISkypeEvents_ContactsFocusedEventHandler ContactsFocused;
        
        event _ISkypeEvents_GroupVisibleEventHandler GroupVisible;
        
        event _ISkypeEvents_GroupExpandedEventHandler GroupExpanded;
        
        event _ISkypeEvents_GroupUsersEventHandler GroupUsers;
        
        event _ISkypeEvents_GroupDeletedEventHandler GroupDeleted;
        
        event _ISkypeEvents_UserMoodEventHandler UserMood;
        
        event _ISkypeEvents_SmsMessageStatusChangedEventHandler SmsMessageStatusChanged;
        
        event _ISkypeEvents_SmsTargetStatusChangedEventHandler SmsTargetStatusChanged;
        
        event _ISkypeEvents_CallInputStatusChangedEventHandler CallInputStatusChanged;
        
        event _ISkypeEvents_AsyncSearchUsersFinishedEventHandler AsyncSearchUsersFinished;
        
        event _ISkypeEvents_CallSeenStatusChangedEventHandler CallSeenStatusChanged;
        
        event _ISkypeEvents_PluginEventClickedEventHandler PluginEventClicked;
        
        event _ISkypeEvents_PluginMenuItemClickedEventHandler PluginMenuItemClicked;
        
        event _ISkypeEvents_WallpaperChangedEventHandler WallpaperChanged;
        
        event _ISkypeEvents_FileTransferStatusChangedEventHandler FileTransferStatusChanged;
        
        event _ISkypeEvents_CallTransferStatusChangedEventHandler CallTransferStatusChanged;
        
        event _ISkypeEvents_ChatMembersChangedEventHandler ChatMembersChanged;
        
        event _ISkypeEvents_ChatMemberRoleChangedEventHandler ChatMemberRoleChanged;
        
        event _ISkypeEvents_CallVideoStatusChangedEventHandler CallVideoStatusChanged;
        
        event _ISkypeEvents_CallVideoSendStatusChangedEventHandler CallVideoSendStatusChanged;
        
        event _ISkypeEvents_CallVideoReceiveStatusChangedEventHandler CallVideoReceiveStatusChanged;
        
        event _ISkypeEvents_SilentModeStatusChangedEventHandler SilentModeStatusChanged;
        
        event _ISkypeEvents_UILanguageChangedEventHandler UILanguageChanged;
        
        /// <summary>
        /// Last event. An interface event only declares its add and remove accessors; the
        /// implementing type supplies them.
        /// </summary>
        event _ISkypeEvents_UserAuthorizationRequestReceivedEventHandler UserAuthorizationRequestReceived;
    }
}
