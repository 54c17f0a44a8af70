/*
 * Declares the callbacks the COM object makes on an event sink, one method per notification, each
 * taking that notification's objects and status values. AxSkype advises its multicaster against
 * this interface. _ISkypeEvents_Event restates the same methods as .NET events, in the same order
 * and with the same parameter lists.
 */
namespace SKYPE4COMLib {
    
    /// <summary>
    /// The outgoing event interface of the COM object. Its GUID is the one the event provider's
    /// Init asks the container for, so every lookup by this type finds the same connection point.
    /// </summary>
    [System.Runtime.InteropServices.Guid("F4F90CDD-C620-4118-945E-CAA1BBEBA435")]
    public interface _ISkypeEvents {
        
        /// <summary>
        /// With no InterfaceType attribute, interop treats the interface as dual, so methods take
        /// their slots in the order written. Inserting or moving one shifts every slot after it.
        /// </summary>
        void Command(Command pCommand);
        
        /// <summary>
        /// Same signature as Command; only the method name tells the two notifications apart.
        /// </summary>
        void Reply(Command pCommand);
        
        /// <summary>
        /// The only callback that pairs a Command with an error number and a description string.
        /// </summary>
        void Error(Command pCommand, int number, string description);
        
        void AttachmentStatus(TAttachmentStatus status);
        
        void ConnectionStatus(TConnectionStatus status);
        
        void UserStatus(TUserStatus status);
        
        void OnlineStatus(User pUser, TOnlineStatus status);
        
        void CallStatus(Call pCall, TCallStatus status);
        
        /// <summary>
        /// The only callback without parameters.
        /// </summary>
        void CallHistory();
        
        void Mute(bool mute);
        
        void MessageStatus(ChatMessage pMessage, TChatMessageStatus status);
        
        void MessageHistory(string username);
        
        void AutoAway(bool automatic);
        
        void CallDtmfReceived(Call pCall, string code);
        
        void VoicemailStatus(Voicemail pMail, TVoicemailStatus status);
        
        void ApplicationConnecting(Application pApp, UserCollection pUsers);
        
        void ApplicationStreams(Application pApp, ApplicationStreamCollection pStreams);
        
        void ApplicationDatagram(Application pApp, ApplicationStream pStream, string text);
        
        void ApplicationSending(Application pApp, ApplicationStreamCollection pStreams);
        
        void ApplicationReceiving(Application pApp, ApplicationStreamCollection pStreams);
        
        void ContactsFocused(string username);
        
        void GroupVisible(Group pGroup, bool visible);
        
        void GroupExpanded(Group pGroup, bool expanded);
        
        void GroupUsers(Group pGroup, UserCollection pUsers);
        
        void GroupDeleted(int groupId);
        
        void UserMood(User pUser, string moodText);
        
        void SmsMessageStatusChanged(SmsMessage pMessage, TSmsMessageStatus status);
        
        void SmsTargetStatusChanged(SmsTarget pTarget, TSmsTargetStatus status);
        
        void CallInputStatusChanged(Call pCall, bool status);
        
        /// <summary>
        /// cookie is an int passed with the search result; it is unrelated to the
        /// ConnectionPointCookie in AxSkype.
        /// </summary>
        void AsyncSearchUsersFinished(int cookie, UserCollection pUsers);
        
        void CallSeenStatusChanged(Call pCall, bool status);
        
        void PluginEventClicked(PluginEvent pEvent);
        
        void PluginMenuItemClicked(PluginMenuItem pMenuItem, UserCollection pUsers, TPluginContext pluginContext, string contextId);
        
        void WallpaperChanged(string path);
        
        void FileTransferStatusChanged(IFileTransfer pTransfer, TFileTransferStatus status);
        
        /// <summary>
        /// Reports a TCallStatus, the enum CallStatus also uses.
        /// </summary>
        void CallTransferStatusChanged(Call pCall, TCallStatus status);
        
        void ChatMembersChanged(Chat pChat, UserCollection pMembers);
        
        void ChatMemberRoleChanged(IChatMember pMember, TChatMemberRole role);
        
        void CallVideoStatusChanged(Call pCall, TCallVideoStatus status);
        
        void CallVideoSendStatusChanged(Call pCall, TCallVideoSendStatus status);
        
        void CallVideoReceiveStatusChanged(Call pCall, TCallVideoSendStatus status);
        
        void SilentModeStatusChanged(bool silent);
        
        void UILanguageChanged(string code);
        
        /// <summary>
        /// Last method; the event list in _ISkypeEvents_Event ends with the same name.
        /// </summary>
        void UserAuthorizationRequestReceived(User pUser);
    }
}
