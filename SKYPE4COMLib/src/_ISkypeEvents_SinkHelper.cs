/*
 * Receives Skype COM event notifications and passes each one on to a .NET delegate. The class
 * implements the _ISkypeEvents callback interface with one method per notification. Once the
 * helper is advised at a connection point, the COM source calls these methods; each method tests
 * its own delegate field and, if it is set, invokes it with the arguments unchanged. The delegates
 * and the cookie are plain public fields, and the provider's Finalize reads m_dwCookie to unadvise
 * the helper. ClassInterfaceType.None means COM reaches this object only through the interfaces it
 * implements.
 */
namespace SKYPE4COMLib {
    
    /// <summary>
    /// The sink the event provider advises, one per subscribed handler. Only the delegate of the
    /// event it was added for is set, so every other notification does nothing here.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    internal sealed class _ISkypeEvents_SinkHelper : _ISkypeEvents {
        
        /// <summary>
        /// Holds the value the provider's Finalize passes to Unadvise for this helper, which is the
        /// cookie from the Advise call that subscribed it. If it changed while the helper was
        /// advised, that Unadvise would not match this subscription.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// This is the first of 44 delegate fields, one per notification, in the same order as the
        /// provider's event accessors. Each field stays null unless a handler was assigned to it,
        /// and every method below tests its field for null before invoking it.
        /// </summary>
        public _ISkypeEvents_CommandEventHandler m_CommandDelegate;
        
        public _ISkypeEvents_ReplyEventHandler m_ReplyDelegate;
        
        public _ISkypeEvents_ErrorEventHandler m_ErrorDelegate;
        
        public _ISkypeEvents_AttachmentStatusEventHandler m_AttachmentStatusDelegate;
        
        public _ISkypeEvents_ConnectionStatusEventHandler m_ConnectionStatusDelegate;
        
        public _ISkypeEvents_UserStatusEventHandler m_UserStatusDelegate;
        
        public _ISkypeEvents_OnlineStatusEventHandler m_OnlineStatusDelegate;
        
        public _ISkypeEvents_CallStatusEventHandler m_CallStatusDelegate;
        
        public _ISkypeEvents_CallHistoryEventHandler m_CallHistoryDelegate;
        
        public _ISkypeEvents_MuteEventHandler m_MuteDelegate;
        
        public _ISkypeEvents_MessageStatusEventHandler m_MessageStatusDelegate;
        
        public _ISkypeEvents_MessageHistoryEventHandler m_MessageHistoryDelegate;
        
        public _ISkypeEvents_AutoAwayEventHandler m_AutoAwayDelegate;
        
        public _ISkypeEvents_CallDtmfReceivedEventHandler m_CallDtmfReceivedDelegate;
        
        public _ISkypeEvents_VoicemailStatusEventHandler m_VoicemailStatusDelegate;
        
        public _ISkypeEvents_ApplicationConnectingEventHandler m_ApplicationConnectingDelegate;
        
        public _ISkypeEvents_ApplicationStreamsEventHandler m_ApplicationStreamsDelegate;
        
        public _ISkypeEvents_ApplicationDatagramEventHandler m_ApplicationDatagramDelegate;
        
        public _ISkypeEvents_ApplicationSendingEventHandler m_ApplicationSendingDelegate;
        
        public _ISkypeEvents_ApplicationReceivingEventHandler m_ApplicationReceivingDelegate;
        
        public _ISkypeEvents_ContactsFocusedEventHandler m_ContactsFocusedDelegate;
        
        public _ISkypeEvents_GroupVisibleEventHandler m_GroupVisibleDelegate;
        
        public _ISkypeEvents_GroupExpandedEventHandler m_GroupExpandedDelegate;
        
        public _ISkypeEvents_GroupUsersEventHandler m_GroupUsersDelegate;
        
        public _ISkypeEvents_GroupDeletedEventHandler m_GroupDeletedDelegate;
        
        public _ISkypeEvents_UserMoodEventHandler m_UserMoodDelegate;
        
        public _ISkypeEvents_SmsMessageStatusChangedEventHandler m_SmsMessageStatusChangedDelegate;
        
        public _ISkypeEvents_SmsTargetStatusChangedEventHandler m_SmsTargetStatusChangedDelegate;
        
        public _ISkypeEvents_CallInputStatusChangedEventHandler m_CallInputStatusChangedDelegate;
        
        public _ISkypeEvents_AsyncSearchUsersFinishedEventHandler m_AsyncSearchUsersFinishedDelegate;
        
        public _ISkypeEvents_CallSeenStatusChangedEventHandler m_CallSeenStatusChangedDelegate;
        
        public _ISkypeEvents_PluginEventClickedEventHandler m_PluginEventClickedDelegate;
        
        public _ISkypeEvents_PluginMenuItemClickedEventHandler m_PluginMenuItemClickedDelegate;
        
        public _ISkypeEvents_WallpaperChangedEventHandler m_WallpaperChangedDelegate;
        
        public _ISkypeEvents_FileTransferStatusChangedEventHandler m_FileTransferStatusChangedDelegate;
        
        public _ISkypeEvents_CallTransferStatusChangedEventHandler m_CallTransferStatusChangedDelegate;
        
        public _ISkypeEvents_ChatMembersChangedEventHandler m_ChatMembersChangedDelegate;
        
        public _ISkypeEvents_ChatMemberRoleChangedEventHandler m_ChatMemberRoleChangedDelegate;
        
        public _ISkypeEvents_CallVideoStatusChangedEventHandler m_CallVideoStatusChangedDelegate;
        
        public _ISkypeEvents_CallVideoSendStatusChangedEventHandler m_CallVideoSendStatusChangedDelegate;
        
        public _ISkypeEvents_CallVideoReceiveStatusChangedEventHandler m_CallVideoReceiveStatusChangedDelegate;
        
        public _ISkypeEvents_SilentModeStatusChangedEventHandler m_SilentModeStatusChangedDelegate;
        
        public _ISkypeEvents_UILanguageChangedEventHandler m_UILanguageChangedDelegate;
        
        public _ISkypeEvents_UserAuthorizationRequestReceivedEventHandler m_UserAuthorizationRequestReceivedDelegate;
        
        /// <summary>
        /// The COM source calls this through _ISkypeEvents when it fires the notification. The
        /// connection point delivers every notification to each advised helper, and the null test
        /// is what lets a helper with one assigned delegate ignore all the others.
        /// </summary>
        public void Command(Command pCommand) {
            if ((m_CommandDelegate != null)) {
                // The handler runs synchronously on the thread that delivered the COM call. An
                // exception thrown by the handler propagates out of this method to its caller.
                m_CommandDelegate(pCommand);
            }
        }
        
        public void Reply(Command pCommand) {
            if ((m_ReplyDelegate != null)) {
                m_ReplyDelegate(pCommand);
            }
        }
        
        /// <summary>
        /// The three arguments pass through in the interface's order: command, then number, then
        /// description.
        /// </summary>
        public void Error(Command pCommand, int number, string description) {
            if ((m_ErrorDelegate != null)) {
                m_ErrorDelegate(pCommand, number, description);
            }
        }
        
        public void AttachmentStatus(TAttachmentStatus status) {
            if ((m_AttachmentStatusDelegate != null)) {
                m_AttachmentStatusDelegate(status);
            }
        }
        
        public void ConnectionStatus(TConnectionStatus status) {
            if ((m_ConnectionStatusDelegate != null)) {
                m_ConnectionStatusDelegate(status);
            }
        }
        
        public void UserStatus(TUserStatus status) {
            if ((m_UserStatusDelegate != null)) {
                m_UserStatusDelegate(status);
            }
        }
        
        public void OnlineStatus(User pUser, TOnlineStatus status) {
            if ((m_OnlineStatusDelegate != null)) {
                m_OnlineStatusDelegate(pUser, status);
            }
        }
        
        public void CallStatus(Call pCall, TCallStatus status) {
            if ((m_CallStatusDelegate != null)) {
                m_CallStatusDelegate(pCall, status);
            }
        }
        
        /// <summary>
        /// The notification carries no arguments, so the handler learns only that it was fired.
        /// </summary>
        public void CallHistory() {
            if ((m_CallHistoryDelegate != null)) {
                m_CallHistoryDelegate();
            }
        }
        
        /// <summary>
        /// The bool is forwarded as received, so the handler must read its value rather than treat
        /// the call itself as meaning muted.
        /// </summary>
        public void Mute(bool mute) {
            if ((m_MuteDelegate != null)) {
                m_MuteDelegate(mute);
            }
        }
        
        public void MessageStatus(ChatMessage pMessage, TChatMessageStatus status) {
            if ((m_MessageStatusDelegate != null)) {
                m_MessageStatusDelegate(pMessage, status);
            }
        }
        
        public void MessageHistory(string username) {
            if ((m_MessageHistoryDelegate != null)) {
                m_MessageHistoryDelegate(username);
            }
        }
        
        /// <summary>
        /// As with Mute, the flag's value is passed through unchanged for the handler to interpret.
        /// </summary>
        public void AutoAway(bool automatic) {
            if ((m_AutoAwayDelegate != null)) {
                m_AutoAwayDelegate(automatic);
            }
        }
        
        public void CallDtmfReceived(Call pCall, string code) {
            if ((m_CallDtmfReceivedDelegate != null)) {
                m_CallDtmfReceivedDelegate(pCall, code);
            }
        }
        
        public void VoicemailStatus(Voicemail pMail, TVoicemailStatus status) {
            if ((m_VoicemailStatusDelegate != null)) {
                m_VoicemailStatusDelegate(pMail, status);
            }
        }
        
        public void ApplicationConnecting(Application pApp, UserCollection pUsers) {
            if ((m_ApplicationConnectingDelegate != null)) {
                m_ApplicationConnectingDelegate(pApp, pUsers);
            }
        }
        
        public void ApplicationStreams(Application pApp, ApplicationStreamCollection pStreams) {
            if ((m_ApplicationStreamsDelegate != null)) {
                m_ApplicationStreamsDelegate(pApp, pStreams);
            }
        }
        
        /// <summary>
        /// This is one of only two notifications with three arguments: the application, the stream
        /// and the text, forwarded in that order.
        /// </summary>
        public void ApplicationDatagram(Application pApp, ApplicationStream pStream, string text) {
            if ((m_ApplicationDatagramDelegate != null)) {
                m_ApplicationDatagramDelegate(pApp, pStream, text);
            }
        }
        
        public void ApplicationSending(Application pApp, ApplicationStreamCollection pStreams) {
            if ((m_ApplicationSendingDelegate != null)) {
                m_ApplicationSendingDelegate(pApp, pStreams);
            }
        }
        
        public void ApplicationReceiving(Application pApp, ApplicationStreamCollection pStreams) {
            if ((m_ApplicationReceivingDelegate != null)) {
                m_ApplicationReceivingDelegate(pApp, pStreams);
            }
        }
        
        public void ContactsFocused(string username) {
            if ((m_ContactsFocusedDelegate != null)) {
                m_ContactsFocusedDelegate(username);
            }
        }
        
        public void GroupVisible(Group pGroup, bool visible) {
            if ((m_GroupVisibleDelegate != null)) {
                m_GroupVisibleDelegate(pGroup, visible);
            }
        }
        
        public void GroupExpanded(Group pGroup, bool expanded) {
            if ((m_GroupExpandedDelegate != null)) {
                m_GroupExpandedDelegate(pGroup, expanded);
            }
        }
        
        public void GroupUsers(Group pGroup, UserCollection pUsers) {
            if ((m_GroupUsersDelegate != null)) {
                m_GroupUsersDelegate(pGroup, pUsers);
            }
        }
        
        /// <summary>
        /// The deleted group arrives as an int id rather than a Group object and is passed through
        /// as that number.
        /// </summary>
        public void GroupDeleted(int groupId) {
            if ((m_GroupDeletedDelegate != null)) {
                m_GroupDeletedDelegate(groupId);
            }
        }
        
        public void UserMood(User pUser, string moodText) {
            if ((m_UserMoodDelegate != null)) {
                m_UserMoodDelegate(pUser, moodText);
            }
        }
        
        public void SmsMessageStatusChanged(SmsMessage pMessage, TSmsMessageStatus status) {
            if ((m_SmsMessageStatusChangedDelegate != null)) {
                m_SmsMessageStatusChangedDelegate(pMessage, status);
            }
        }
        
        public void SmsTargetStatusChanged(SmsTarget pTarget, TSmsTargetStatus status) {
            if ((m_SmsTargetStatusChangedDelegate != null)) {
                m_SmsTargetStatusChangedDelegate(pTarget, status);
            }
        }
        
        public void CallInputStatusChanged(Call pCall, bool status) {
            if ((m_CallInputStatusChangedDelegate != null)) {
                m_CallInputStatusChangedDelegate(pCall, status);
            }
        }
        
        /// <summary>
        /// The int cookie is forwarded untouched alongside the users, so any matching of results to
        /// a request is left to the handler.
        /// </summary>
        public void AsyncSearchUsersFinished(int cookie, UserCollection pUsers) {
            if ((m_AsyncSearchUsersFinishedDelegate != null)) {
                m_AsyncSearchUsersFinishedDelegate(cookie, pUsers);
            }
        }
        
        public void CallSeenStatusChanged(Call pCall, bool status) {
            if ((m_CallSeenStatusChangedDelegate != null)) {
                m_CallSeenStatusChangedDelegate(pCall, status);
            }
        }
        
        public void PluginEventClicked(PluginEvent pEvent) {
            if ((m_PluginEventClickedDelegate != null)) {
                m_PluginEventClickedDelegate(pEvent);
            }
        }
        
        /// <summary>
        /// With four arguments (menu item, users, context enum and context id string), this is the
        /// widest signature among these methods.
        /// </summary>
        public void PluginMenuItemClicked(PluginMenuItem pMenuItem, UserCollection pUsers, TPluginContext pluginContext, string contextId) {
            if ((m_PluginMenuItemClickedDelegate != null)) {
                m_PluginMenuItemClickedDelegate(pMenuItem, pUsers, pluginContext, contextId);
            }
        }
        
        public void WallpaperChanged(string path) {
            if ((m_WallpaperChangedDelegate != null)) {
                m_WallpaperChangedDelegate(path);
            }
        }
        
        /// <summary>
        /// The transfer is typed as the IFileTransfer interface rather than a class and is
        /// forwarded as that interface reference.
        /// </summary>
        public void FileTransferStatusChanged(IFileTransfer pTransfer, TFileTransferStatus status) {
            if ((m_FileTransferStatusChangedDelegate != null)) {
                m_FileTransferStatusChangedDelegate(pTransfer, status);
            }
        }
        
        /// <summary>
        /// This takes the same TCallStatus enum as CallStatus but invokes its own delegate field,
        /// so a CallStatus handler is not called for it.
        /// </summary>
        public void CallTransferStatusChanged(Call pCall, TCallStatus status) {
            if ((m_CallTransferStatusChangedDelegate != null)) {
                m_CallTransferStatusChangedDelegate(pCall, status);
            }
        }
        
        public void ChatMembersChanged(Chat pChat, UserCollection pMembers) {
            if ((m_ChatMembersChangedDelegate != null)) {
                m_ChatMembersChangedDelegate(pChat, pMembers);
            }
        }
        
        /// <summary>
        /// The member is typed as the IChatMember interface, and the role arrives as a
        /// TChatMemberRole value.
        /// </summary>
        public void ChatMemberRoleChanged(IChatMember pMember, TChatMemberRole role) {
            if ((m_ChatMemberRoleChangedDelegate != null)) {
                m_ChatMemberRoleChangedDelegate(pMember, role);
            }
        }
        
        public void CallVideoStatusChanged(Call pCall, TCallVideoStatus status) {
            if ((m_CallVideoStatusChangedDelegate != null)) {
                m_CallVideoStatusChangedDelegate(pCall, status);
            }
        }
        
        public void CallVideoSendStatusChanged(Call pCall, TCallVideoSendStatus status) {
            if ((m_CallVideoSendStatusChangedDelegate != null)) {
                m_CallVideoSendStatusChangedDelegate(pCall, status);
            }
        }
        
        /// <summary>
        /// The status parameter here is typed TCallVideoSendStatus, the same enum type
        /// CallVideoSendStatusChanged uses, and the delegate receives it as that type.
        /// </summary>
        public void CallVideoReceiveStatusChanged(Call pCall, TCallVideoSendStatus status) {
            if ((m_CallVideoReceiveStatusChangedDelegate != null)) {
                m_CallVideoReceiveStatusChangedDelegate(pCall, status);
            }
        }
        
        public void SilentModeStatusChanged(bool silent) {
            if ((m_SilentModeStatusChangedDelegate != null)) {
                m_SilentModeStatusChangedDelegate(silent);
            }
        }
        
        /// <summary>
        /// The code string is handed over as received; this method does no parsing or validation.
        /// </summary>
        public void UILanguageChanged(string code) {
            if ((m_UILanguageChangedDelegate != null)) {
                m_UILanguageChangedDelegate(code);
            }
        }
        
        /// <summary>
        /// This is the last of the 44 methods, one for each delegate field. It forwards only the
        /// User and, like the others, does nothing when the field is null.
        /// </summary>
        public void UserAuthorizationRequestReceived(User pUser) {
            if ((m_UserAuthorizationRequestReceivedDelegate != null)) {
                m_UserAuthorizationRequestReceivedDelegate(pUser);
            }
        }
    }
}
