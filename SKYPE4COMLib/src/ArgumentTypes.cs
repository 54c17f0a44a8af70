/*
 * Supplies the parameter types named by _ISkypeEvents and the SKYPE4COMLib delegates: interfaces
 * for the COM objects a callback hands over and enums for status values.
 */
namespace SKYPE4COMLib {
    
    // The objects the events pass. Nothing in the project calls a member of one.
    public interface Command {
    }
    
    public interface User {
    }
    
    public interface Call {
    }
    
    public interface ChatMessage {
    }
    
    public interface Voicemail {
    }
    
    public interface Application {
    }
    
    /// <summary>
    /// Passed by ApplicationConnecting, GroupUsers, AsyncSearchUsersFinished, PluginMenuItemClicked
    /// and ChatMembersChanged.
    /// </summary>
    public interface UserCollection {
    }
    
    public interface ApplicationStreamCollection {
    }
    
    public interface ApplicationStream {
    }
    
    public interface Group {
    }
    
    public interface SmsMessage {
    }
    
    public interface SmsTarget {
    }
    
    public interface PluginEvent {
    }
    
    public interface PluginMenuItem {
    }
    
    public interface Chat {
    }
    
    public interface IFileTransfer {
    }
    
    public interface IChatMember {
    }
    
    // The states the events pass. The project names no member of any.
    public enum TAttachmentStatus {
    }
    
    /// <summary>
    /// The enums declare no values, but as int-based enums they still hold any int a callback
    /// passes.
    /// </summary>
    public enum TConnectionStatus {
    }
    
    public enum TUserStatus {
    }
    
    public enum TOnlineStatus {
    }
    
    /// <summary>
    /// Shared by CallStatus and CallTransferStatusChanged.
    /// </summary>
    public enum TCallStatus {
    }
    
    public enum TChatMessageStatus {
    }
    
    public enum TVoicemailStatus {
    }
    
    public enum TSmsMessageStatus {
    }
    
    public enum TSmsTargetStatus {
    }
    
    public enum TPluginContext {
    }
    
    public enum TFileTransferStatus {
    }
    
    public enum TChatMemberRole {
    }
    
    public enum TCallVideoStatus {
    }
    
    /// <summary>
    /// Used by both CallVideoSendStatusChanged and CallVideoReceiveStatusChanged, so a change here
    /// reaches both events.
    /// </summary>
    public enum TCallVideoSendStatus {
    }
}
