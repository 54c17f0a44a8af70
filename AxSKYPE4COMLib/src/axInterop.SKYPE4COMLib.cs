/*
 * Turns each callback arriving on the SKYPE4COMLib _ISkypeEvents COM interface into an event
 * raised on an AxSkype instance. For every callback, AxSkypeEventMulticaster packs the raw
 * arguments into a new instance of the matching _ISkypeEvents_*Event holder class, or a plain
 * System.EventArgs when there are none. It hands that object to the parent's RaiseOn method, with
 * the parent itself as sender. The holder classes only carry public fields filled by their
 * constructors, and the delegates near the end take the same (sender, holder) pair. The only
 * shared state is the parent reference fixed in the multicaster's constructor. Warning 1591, which
 * C# reports for public members without XML documentation comments, is switched off here and
 * switched back on by the closing restore directive.
 */
#pragma warning disable 1591

namespace AxSKYPE4COMLib
{


    // Handler for _ISkypeEvents_CommandEventEventHandler event
    public class _ISkypeEvents_CommandEvent
    {
        // Notification arguments
        public SKYPE4COMLib.Command pCommand;

        // Constructor with arguments
        public _ISkypeEvents_CommandEvent(SKYPE4COMLib.Command pCommand)
        {
            // Stores the reference the callback handed over, not a copy of the Command object, so
            // handlers and the COM side see one and the same object. A null argument is kept as
            // null because nothing here checks it.
            this.pCommand = pCommand;
        }
    }

    // Handler for _ISkypeEvents_ReplyEventEventHandler event
    public class _ISkypeEvents_ReplyEvent
    {
        // Notification arguments
        public SKYPE4COMLib.Command pCommand;

        // Constructor with arguments
        public _ISkypeEvents_ReplyEvent(SKYPE4COMLib.Command pCommand)
        {
            // Same layout as the Command holder but a distinct type, so Reply handlers get their
            // own delegate signature; the value is stored without validation.
            this.pCommand = pCommand;
        }
    }

    // Handler for _ISkypeEvents_ErrorEventEventHandler event
    public class _ISkypeEvents_ErrorEvent
    {
        // Notification arguments
        public SKYPE4COMLib.Command pCommand;
        /// <summary>
        /// Public and writable, like every field in these holders: a handler that reassigns it
        /// changes what any later reader of this same instance sees.
        /// </summary>
        public int number;
        /// <summary>
        /// May arrive null or empty; it is stored as given with no default substituted.
        /// </summary>
        public string description;

        // Constructor with arguments
        public _ISkypeEvents_ErrorEvent(SKYPE4COMLib.Command pCommand, int number, string description)
        {
            // Fields are filled in parameter order. Traced: Error(cmd, 7, "text") yields
            // e.pCommand == cmd, e.number == 7 and e.description == "text".
            this.pCommand = pCommand;
            // The int is copied unchanged with no range check, so zero and negative values reach
            // handlers exactly as passed.
            this.number = number;
            this.description = description;
        }
    }

    // Handler for _ISkypeEvents_AttachmentStatusEventEventHandler event
    public class _ISkypeEvents_AttachmentStatusEvent
    {
        // Notification arguments
        public SKYPE4COMLib.TAttachmentStatus status;

        // Constructor with arguments
        public _ISkypeEvents_AttachmentStatusEvent(SKYPE4COMLib.TAttachmentStatus status)
        {
            // The enum value is copied as passed. A number outside the declared TAttachmentStatus
            // members would still be stored, because C# enums do not restrict their underlying
            // integer.
            this.status = status;
        }
    }

    // Handler for _ISkypeEvents_ConnectionStatusEventEventHandler event
    public class _ISkypeEvents_ConnectionStatusEvent
    {
        // Notification arguments
        public SKYPE4COMLib.TConnectionStatus status;

        // Constructor with arguments
        public _ISkypeEvents_ConnectionStatusEvent(SKYPE4COMLib.TConnectionStatus status)
        {
            // An enum is a value type, so this field is a snapshot of the status at callback time
            // and later changes elsewhere cannot alter it.
            this.status = status;
        }
    }

    // Handler for _ISkypeEvents_UserStatusEventEventHandler event
    public class _ISkypeEvents_UserStatusEvent
    {
        // Notification arguments
        public SKYPE4COMLib.TUserStatus status;

        // Constructor with arguments
        public _ISkypeEvents_UserStatusEvent(SKYPE4COMLib.TUserStatus status)
        {
            // Only the new status is carried here; unlike the online-status holder, no User object
            // comes with it.
            this.status = status;
        }
    }

    // Handler for _ISkypeEvents_OnlineStatusEventEventHandler event
    public class _ISkypeEvents_OnlineStatusEvent
    {
        // Notification arguments
        public SKYPE4COMLib.User pUser;
        /// <summary>
        /// Filled together with pUser by the one constructor, so a status never arrives in this
        /// holder without the User it was passed with.
        /// </summary>
        public SKYPE4COMLib.TOnlineStatus status;

        // Constructor with arguments
        public _ISkypeEvents_OnlineStatusEvent(SKYPE4COMLib.User pUser, SKYPE4COMLib.TOnlineStatus status)
        {
            // Keeps the User reference as received; the underlying COM object is shared, not
            // cloned.
            this.pUser = pUser;
            this.status = status;
        }
    }

    // Handler for _ISkypeEvents_CallStatusEventEventHandler event
    public class _ISkypeEvents_CallStatusEvent
    {
        // Notification arguments
        public SKYPE4COMLib.Call pCall;
        /// <summary>
        /// Typed TCallStatus, the same enum used by the CallTransferStatusChanged holder, so code
        /// that interprets call status values works for both.
        /// </summary>
        public SKYPE4COMLib.TCallStatus status;

        // Constructor with arguments
        public _ISkypeEvents_CallStatusEvent(SKYPE4COMLib.Call pCall, SKYPE4COMLib.TCallStatus status)
        {
            // Call then status, in parameter order; a null pCall is stored as null and only fails
            // when a handler dereferences it.
            this.pCall = pCall;
            this.status = status;
        }
    }

    // Handler for _ISkypeEvents_MuteEventEventHandler event
    public class _ISkypeEvents_MuteEvent
    {
        // Notification arguments
        public bool mute;

        // Constructor with arguments
        public _ISkypeEvents_MuteEvent(bool mute)
        {
            // With only this constructor available, each instance starts with the flag from the
            // callback rather than the default false.
            this.mute = mute;
        }
    }

    // Handler for _ISkypeEvents_MessageStatusEventEventHandler event
    public class _ISkypeEvents_MessageStatusEvent
    {
        // Notification arguments
        public SKYPE4COMLib.ChatMessage pMessage;
        /// <summary>
        /// A value-type snapshot of the status passed in, whereas properties read through pMessage
        /// come from the COM object itself at the time they are read.
        /// </summary>
        public SKYPE4COMLib.TChatMessageStatus status;

        // Constructor with arguments
        public _ISkypeEvents_MessageStatusEvent(SKYPE4COMLib.ChatMessage pMessage, SKYPE4COMLib.TChatMessageStatus status)
        {
            this.pMessage = pMessage;
            this.status = status;
        }
    }

    // Handler for _ISkypeEvents_MessageHistoryEventEventHandler event
    public class _ISkypeEvents_MessageHistoryEvent
    {
        // Notification arguments
        public string username;

        // Constructor with arguments
        public _ISkypeEvents_MessageHistoryEvent(string username)
        {
            // Strings are immutable in .NET, so only reassigning this field can change the
            // username handlers see.
            this.username = username;
        }
    }

    // Handler for _ISkypeEvents_AutoAwayEventEventHandler event
    public class _ISkypeEvents_AutoAwayEvent
    {
        // Notification arguments
        public bool automatic;

        // Constructor with arguments
        public _ISkypeEvents_AutoAwayEvent(bool automatic)
        {
            // A bare flag; handlers receive no status or user along with it.
            this.automatic = automatic;
        }
    }

    // Handler for _ISkypeEvents_CallDtmfReceivedEventEventHandler event
    public class _ISkypeEvents_CallDtmfReceivedEvent
    {
        // Notification arguments
        public SKYPE4COMLib.Call pCall;
        /// <summary>
        /// Stored as a string, so multi-character and empty codes pass through unchecked.
        /// </summary>
        public string code;

        // Constructor with arguments
        public _ISkypeEvents_CallDtmfReceivedEvent(SKYPE4COMLib.Call pCall, string code)
        {
            // Traced: CallDtmfReceived(call, "5") produces e.pCall == call and e.code == "5".
            this.pCall = pCall;
            this.code = code;
        }
    }

    // Handler for _ISkypeEvents_VoicemailStatusEventEventHandler event
    public class _ISkypeEvents_VoicemailStatusEvent
    {
        // Notification arguments
        public SKYPE4COMLib.Voicemail pMail;
        /// <summary>
        /// Snapshot of the voicemail status value passed with pMail, kept apart from whatever the
        /// COM object reports later.
        /// </summary>
        public SKYPE4COMLib.TVoicemailStatus status;

        // Constructor with arguments
        public _ISkypeEvents_VoicemailStatusEvent(SKYPE4COMLib.Voicemail pMail, SKYPE4COMLib.TVoicemailStatus status)
        {
            this.pMail = pMail;
            this.status = status;
        }
    }

    // Handler for _ISkypeEvents_ApplicationConnectingEventEventHandler event
    public class _ISkypeEvents_ApplicationConnectingEvent
    {
        // Notification arguments
        public SKYPE4COMLib.Application pApp;
        /// <summary>
        /// Collection reference kept as is; an empty collection and a null both reach handlers
        /// untouched.
        /// </summary>
        public SKYPE4COMLib.UserCollection pUsers;

        // Constructor with arguments
        public _ISkypeEvents_ApplicationConnectingEvent(SKYPE4COMLib.Application pApp, SKYPE4COMLib.UserCollection pUsers)
        {
            // Application first, users second, matching the constructor's parameter order.
            this.pApp = pApp;
            this.pUsers = pUsers;
        }
    }

    // Handler for _ISkypeEvents_ApplicationStreamsEventEventHandler event
    public class _ISkypeEvents_ApplicationStreamsEvent
    {
        // Notification arguments
        public SKYPE4COMLib.Application pApp;
        /// <summary>
        /// The streams, sending and receiving holders each carry this same Application plus
        /// ApplicationStreamCollection pair, yet are separate classes so each event has its own
        /// handler type.
        /// </summary>
        public SKYPE4COMLib.ApplicationStreamCollection pStreams;

        // Constructor with arguments
        public _ISkypeEvents_ApplicationStreamsEvent(SKYPE4COMLib.Application pApp, SKYPE4COMLib.ApplicationStreamCollection pStreams)
        {
            this.pApp = pApp;
            this.pStreams = pStreams;
        }
    }

    // Handler for _ISkypeEvents_ApplicationDatagramEventEventHandler event
    public class _ISkypeEvents_ApplicationDatagramEvent
    {
        // Notification arguments
        public SKYPE4COMLib.Application pApp;
        /// <summary>
        /// A single ApplicationStream rather than a collection, unlike the other application
        /// holders here.
        /// </summary>
        public SKYPE4COMLib.ApplicationStream pStream;
        /// <summary>
        /// Datagram text kept as received, with no length or content processing.
        /// </summary>
        public string text;

        // Constructor with arguments
        public _ISkypeEvents_ApplicationDatagramEvent(SKYPE4COMLib.Application pApp, SKYPE4COMLib.ApplicationStream pStream, string text)
        {
            // Traced: ApplicationDatagram(app, s, "hi") fills pApp, pStream and text with app, s
            // and "hi" in that order.
            this.pApp = pApp;
            this.pStream = pStream;
            this.text = text;
        }
    }

    // Handler for _ISkypeEvents_ApplicationSendingEventEventHandler event
    public class _ISkypeEvents_ApplicationSendingEvent
    {
        // Notification arguments
        public SKYPE4COMLib.Application pApp;
        /// <summary>
        /// Identical field types to the streams holder; only the class identity tells handlers this
        /// came from a sending callback.
        /// </summary>
        public SKYPE4COMLib.ApplicationStreamCollection pStreams;

        // Constructor with arguments
        public _ISkypeEvents_ApplicationSendingEvent(SKYPE4COMLib.Application pApp, SKYPE4COMLib.ApplicationStreamCollection pStreams)
        {
            this.pApp = pApp;
            this.pStreams = pStreams;
        }
    }

    // Handler for _ISkypeEvents_ApplicationReceivingEventEventHandler event
    public class _ISkypeEvents_ApplicationReceivingEvent
    {
        // Notification arguments
        public SKYPE4COMLib.Application pApp;
        /// <summary>
        /// Same pair again, here for the receiving callback; if the fields of one of the three
        /// holders change, the multicaster forwarder for each must be adjusted to match.
        /// </summary>
        public SKYPE4COMLib.ApplicationStreamCollection pStreams;

        // Constructor with arguments
        public _ISkypeEvents_ApplicationReceivingEvent(SKYPE4COMLib.Application pApp, SKYPE4COMLib.ApplicationStreamCollection pStreams)
        {
            this.pApp = pApp;
            this.pStreams = pStreams;
        }
    }

    // Handler for _ISkypeEvents_ContactsFocusedEventEventHandler event
    public class _ISkypeEvents_ContactsFocusedEvent
    {
        // Notification arguments
        public string username;

        // Constructor with arguments
        public _ISkypeEvents_ContactsFocusedEvent(string username)
        {
            // The username is the only payload; the string is neither trimmed nor checked.
            this.username = username;
        }
    }

    // Handler for _ISkypeEvents_GroupVisibleEventEventHandler event
    public class _ISkypeEvents_GroupVisibleEvent
    {
        // Notification arguments
        public SKYPE4COMLib.Group pGroup;
        /// <summary>
        /// True or false straight from the callback, paired with the group it concerns through the
        /// same constructor call.
        /// </summary>
        public bool visible;

        // Constructor with arguments
        public _ISkypeEvents_GroupVisibleEvent(SKYPE4COMLib.Group pGroup, bool visible)
        {
            this.pGroup = pGroup;
            this.visible = visible;
        }
    }

    // Handler for _ISkypeEvents_GroupExpandedEventEventHandler event
    public class _ISkypeEvents_GroupExpandedEvent
    {
        // Notification arguments
        public SKYPE4COMLib.Group pGroup;
        /// <summary>
        /// Mirrors the visibility holder's shape, with a flag for the expanded state instead.
        /// </summary>
        public bool expanded;

        // Constructor with arguments
        public _ISkypeEvents_GroupExpandedEvent(SKYPE4COMLib.Group pGroup, bool expanded)
        {
            this.pGroup = pGroup;
            this.expanded = expanded;
        }
    }

    // Handler for _ISkypeEvents_GroupUsersEventEventHandler event
    public class _ISkypeEvents_GroupUsersEvent
    {
        // Notification arguments
        public SKYPE4COMLib.Group pGroup;
        /// <summary>
        /// Group and its UserCollection are stored as two independent references; neither is
        /// copied.
        /// </summary>
        public SKYPE4COMLib.UserCollection pUsers;

        // Constructor with arguments
        public _ISkypeEvents_GroupUsersEvent(SKYPE4COMLib.Group pGroup, SKYPE4COMLib.UserCollection pUsers)
        {
            this.pGroup = pGroup;
            this.pUsers = pUsers;
        }
    }

    // Handler for _ISkypeEvents_GroupDeletedEventEventHandler event
    public class _ISkypeEvents_GroupDeletedEvent
    {
        // Notification arguments
        public int groupId;

        // Constructor with arguments
        public _ISkypeEvents_GroupDeletedEvent(int groupId)
        {
            // The group is identified only by an int, since no Group object is passed. Traced:
            // GroupDeleted(12) gives e.groupId == 12.
            this.groupId = groupId;
        }
    }

    // Handler for _ISkypeEvents_UserMoodEventEventHandler event
    public class _ISkypeEvents_UserMoodEvent
    {
        // Notification arguments
        public SKYPE4COMLib.User pUser;
        /// <summary>
        /// Mood text as received, possibly empty; paired with pUser in the constructor.
        /// </summary>
        public string moodText;

        // Constructor with arguments
        public _ISkypeEvents_UserMoodEvent(SKYPE4COMLib.User pUser, string moodText)
        {
            this.pUser = pUser;
            this.moodText = moodText;
        }
    }

    // Handler for _ISkypeEvents_SmsMessageStatusChangedEventEventHandler event
    public class _ISkypeEvents_SmsMessageStatusChangedEvent
    {
        // Notification arguments
        public SKYPE4COMLib.SmsMessage pMessage;
        /// <summary>
        /// Typed TSmsMessageStatus; the target holder below uses a separate TSmsTargetStatus enum.
        /// </summary>
        public SKYPE4COMLib.TSmsMessageStatus status;

        // Constructor with arguments
        public _ISkypeEvents_SmsMessageStatusChangedEvent(SKYPE4COMLib.SmsMessage pMessage, SKYPE4COMLib.TSmsMessageStatus status)
        {
            this.pMessage = pMessage;
            this.status = status;
        }
    }

    // Handler for _ISkypeEvents_SmsTargetStatusChangedEventEventHandler event
    public class _ISkypeEvents_SmsTargetStatusChangedEvent
    {
        // Notification arguments
        public SKYPE4COMLib.SmsTarget pTarget;
        /// <summary>
        /// A distinct enum from the message status, so values from the two SMS events cannot be
        /// compared without a cast.
        /// </summary>
        public SKYPE4COMLib.TSmsTargetStatus status;

        // Constructor with arguments
        public _ISkypeEvents_SmsTargetStatusChangedEvent(SKYPE4COMLib.SmsTarget pTarget, SKYPE4COMLib.TSmsTargetStatus status)
        {
            this.pTarget = pTarget;
            this.status = status;
        }
    }

    // Handler for _ISkypeEvents_CallInputStatusChangedEventEventHandler event
    public class _ISkypeEvents_CallInputStatusChangedEvent
    {
        // Notification arguments
        public SKYPE4COMLib.Call pCall;
        /// <summary>
        /// A bool rather than an enum, so handlers get only true or false for the call.
        /// </summary>
        public bool status;

        // Constructor with arguments
        public _ISkypeEvents_CallInputStatusChangedEvent(SKYPE4COMLib.Call pCall, bool status)
        {
            this.pCall = pCall;
            this.status = status;
        }
    }

    // Handler for _ISkypeEvents_AsyncSearchUsersFinishedEventEventHandler event
    public class _ISkypeEvents_AsyncSearchUsersFinishedEvent
    {
        // Notification arguments
        public int cookie;
        /// <summary>
        /// Collection delivered alongside the cookie; empty and null collections are stored
        /// unchanged.
        /// </summary>
        public SKYPE4COMLib.UserCollection pUsers;

        // Constructor with arguments
        public _ISkypeEvents_AsyncSearchUsersFinishedEvent(int cookie, SKYPE4COMLib.UserCollection pUsers)
        {
            // The cookie is copied unchanged. Traced: AsyncSearchUsersFinished(42, users) gives
            // e.cookie == 42 and e.pUsers == users.
            this.cookie = cookie;
            this.pUsers = pUsers;
        }
    }

    // Handler for _ISkypeEvents_CallSeenStatusChangedEventEventHandler event
    public class _ISkypeEvents_CallSeenStatusChangedEvent
    {
        // Notification arguments
        public SKYPE4COMLib.Call pCall;
        /// <summary>
        /// Also a bool status paired with a call, the same shape as the input-status holder but a
        /// separate type.
        /// </summary>
        public bool status;

        // Constructor with arguments
        public _ISkypeEvents_CallSeenStatusChangedEvent(SKYPE4COMLib.Call pCall, bool status)
        {
            this.pCall = pCall;
            this.status = status;
        }
    }

    // Handler for _ISkypeEvents_PluginEventClickedEventEventHandler event
    public class _ISkypeEvents_PluginEventClickedEvent
    {
        // Notification arguments
        public SKYPE4COMLib.PluginEvent pEvent;

        // Constructor with arguments
        public _ISkypeEvents_PluginEventClickedEvent(SKYPE4COMLib.PluginEvent pEvent)
        {
            // Holds just the PluginEvent reference; no context or users accompany it, unlike the
            // menu-item holder.
            this.pEvent = pEvent;
        }
    }

    // Handler for _ISkypeEvents_PluginMenuItemClickedEventEventHandler event
    public class _ISkypeEvents_PluginMenuItemClickedEvent
    {
        // Notification arguments
        public SKYPE4COMLib.PluginMenuItem pMenuItem;
        /// <summary>
        /// Users carried with the clicked menu item; may be empty or null as delivered.
        /// </summary>
        public SKYPE4COMLib.UserCollection pUsers;
        /// <summary>
        /// Enum snapshot of the context passed in; values outside TPluginContext's members are
        /// still stored.
        /// </summary>
        public SKYPE4COMLib.TPluginContext pluginContext;
        /// <summary>
        /// Context id string, kept as given; nothing ties it to pluginContext beyond arriving in
        /// the same call.
        /// </summary>
        public string contextId;

        // Constructor with arguments
        public _ISkypeEvents_PluginMenuItemClickedEvent(SKYPE4COMLib.PluginMenuItem pMenuItem, SKYPE4COMLib.UserCollection pUsers, SKYPE4COMLib.TPluginContext pluginContext, string contextId)
        {
            // Four fields set in parameter order. Traced: a call with (item, users, ctx, "id")
            // leaves e.pMenuItem == item, e.pUsers == users, e.pluginContext == ctx and
            // e.contextId == "id".
            this.pMenuItem = pMenuItem;
            this.pUsers = pUsers;
            this.pluginContext = pluginContext;
            this.contextId = contextId;
        }
    }

    // Handler for _ISkypeEvents_WallpaperChangedEventEventHandler event
    public class _ISkypeEvents_WallpaperChangedEvent
    {
        // Notification arguments
        public string path;

        // Constructor with arguments
        public _ISkypeEvents_WallpaperChangedEvent(string path)
        {
            // Path string stored verbatim; no file-system check is made, so it may be empty or
            // name a file that does not exist.
            this.path = path;
        }
    }

    // Handler for _ISkypeEvents_FileTransferStatusChangedEventEventHandler event
    public class _ISkypeEvents_FileTransferStatusChangedEvent
    {
        // Notification arguments
        public SKYPE4COMLib.IFileTransfer pTransfer;
        /// <summary>
        /// Typed by the IFileTransfer interface, so any object implementing it can be stored here.
        /// </summary>
        public SKYPE4COMLib.TFileTransferStatus status;

        // Constructor with arguments
        public _ISkypeEvents_FileTransferStatusChangedEvent(SKYPE4COMLib.IFileTransfer pTransfer, SKYPE4COMLib.TFileTransferStatus status)
        {
            this.pTransfer = pTransfer;
            this.status = status;
        }
    }

    // Handler for _ISkypeEvents_CallTransferStatusChangedEventEventHandler event
    public class _ISkypeEvents_CallTransferStatusChangedEvent
    {
        // Notification arguments
        public SKYPE4COMLib.Call pCall;
        /// <summary>
        /// Uses TCallStatus like the plain call-status holder, so the same set of values applies to
        /// both.
        /// </summary>
        public SKYPE4COMLib.TCallStatus status;

        // Constructor with arguments
        public _ISkypeEvents_CallTransferStatusChangedEvent(SKYPE4COMLib.Call pCall, SKYPE4COMLib.TCallStatus status)
        {
            this.pCall = pCall;
            this.status = status;
        }
    }

    // Handler for _ISkypeEvents_ChatMembersChangedEventEventHandler event
    public class _ISkypeEvents_ChatMembersChangedEvent
    {
        // Notification arguments
        public SKYPE4COMLib.Chat pChat;
        /// <summary>
        /// Members collection for pChat, kept by reference as received.
        /// </summary>
        public SKYPE4COMLib.UserCollection pMembers;

        // Constructor with arguments
        public _ISkypeEvents_ChatMembersChangedEvent(SKYPE4COMLib.Chat pChat, SKYPE4COMLib.UserCollection pMembers)
        {
            this.pChat = pChat;
            this.pMembers = pMembers;
        }
    }

    // Handler for _ISkypeEvents_ChatMemberRoleChangedEventEventHandler event
    public class _ISkypeEvents_ChatMemberRoleChangedEvent
    {
        // Notification arguments
        public SKYPE4COMLib.IChatMember pMember;
        /// <summary>
        /// Role enum copied as a value; pMember is an IChatMember interface reference.
        /// </summary>
        public SKYPE4COMLib.TChatMemberRole role;

        // Constructor with arguments
        public _ISkypeEvents_ChatMemberRoleChangedEvent(SKYPE4COMLib.IChatMember pMember, SKYPE4COMLib.TChatMemberRole role)
        {
            this.pMember = pMember;
            this.role = role;
        }
    }

    // Handler for _ISkypeEvents_CallVideoStatusChangedEventEventHandler event
    public class _ISkypeEvents_CallVideoStatusChangedEvent
    {
        // Notification arguments
        public SKYPE4COMLib.Call pCall;
        /// <summary>
        /// Typed TCallVideoStatus, separate from the TCallVideoSendStatus enum used by the two
        /// holders after this one.
        /// </summary>
        public SKYPE4COMLib.TCallVideoStatus status;

        // Constructor with arguments
        public _ISkypeEvents_CallVideoStatusChangedEvent(SKYPE4COMLib.Call pCall, SKYPE4COMLib.TCallVideoStatus status)
        {
            this.pCall = pCall;
            this.status = status;
        }
    }

    // Handler for _ISkypeEvents_CallVideoSendStatusChangedEventEventHandler event
    public class _ISkypeEvents_CallVideoSendStatusChangedEvent
    {
        // Notification arguments
        public SKYPE4COMLib.Call pCall;
        /// <summary>
        /// Send status snapshot for pCall, copied as a value.
        /// </summary>
        public SKYPE4COMLib.TCallVideoSendStatus status;

        // Constructor with arguments
        public _ISkypeEvents_CallVideoSendStatusChangedEvent(SKYPE4COMLib.Call pCall, SKYPE4COMLib.TCallVideoSendStatus status)
        {
            this.pCall = pCall;
            this.status = status;
        }
    }

    // Handler for _ISkypeEvents_CallVideoReceiveStatusChangedEventEventHandler event
    public class _ISkypeEvents_CallVideoReceiveStatusChangedEvent
    {
        // Notification arguments
        public SKYPE4COMLib.Call pCall;
        /// <summary>
        /// Declared with TCallVideoSendStatus, so handlers of this event interpret its values with
        /// that enum.
        /// </summary>
        public SKYPE4COMLib.TCallVideoSendStatus status;

        // Constructor with arguments
        public _ISkypeEvents_CallVideoReceiveStatusChangedEvent(SKYPE4COMLib.Call pCall, SKYPE4COMLib.TCallVideoSendStatus status)
        {
            this.pCall = pCall;
            this.status = status;
        }
    }

    // Handler for _ISkypeEvents_SilentModeStatusChangedEventEventHandler event
    public class _ISkypeEvents_SilentModeStatusChangedEvent
    {
        // Notification arguments
        public bool silent;

        // Constructor with arguments
        public _ISkypeEvents_SilentModeStatusChangedEvent(bool silent)
        {
            // Bool flag only; every instance gets the value passed to its single constructor.
            this.silent = silent;
        }
    }

    // Handler for _ISkypeEvents_UILanguageChangedEventEventHandler event
    public class _ISkypeEvents_UILanguageChangedEvent
    {
        // Notification arguments
        public string code;

        // Constructor with arguments
        public _ISkypeEvents_UILanguageChangedEvent(string code)
        {
            // Code string stored without parsing or validation.
            this.code = code;
        }
    }

    // Handler for _ISkypeEvents_UserAuthorizationRequestReceivedEventEventHandler event
    public class _ISkypeEvents_UserAuthorizationRequestReceivedEvent
    {
        // Notification arguments
        public SKYPE4COMLib.User pUser;

        // Constructor with arguments
        public _ISkypeEvents_UserAuthorizationRequestReceivedEvent(SKYPE4COMLib.User pUser)
        {
            // Only the User reference is passed; handlers read anything else they need from that
            // object.
            this.pUser = pUser;
        }
    }

    /// Eventsink to receive events raised by the AxSkype class.
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxSkypeEventMulticaster : SKYPE4COMLib._ISkypeEvents
    {

        // Parent class the event multicaster is attached to
        private AxSkype parent;

        // Constructor with parent class
        public AxSkypeEventMulticaster(AxSkype parent)
        {
            // This is the multicaster's only state and nothing else in the class assigns the
            // private field, so every callback goes to this one AxSkype. A null parent would make
            // each callback throw NullReferenceException on its RaiseOn call. ClassInterface(None)
            // stops COM from exposing a class interface, so the COM side reaches this object
            // through the interfaces it implements, here _ISkypeEvents.
            this.parent = parent;
        }

        /// Multi-cast the Command event.
        public virtual void Command(SKYPE4COMLib.Command pCommand)
        {
            // A fresh holder per callback, so no state carries over from one callback to the next.
            _ISkypeEvents_CommandEvent e = new _ISkypeEvents_CommandEvent(pCommand);
            // The parent is both the target and the sender, so handlers see the AxSkype control as
            // sender rather than this multicaster.
            parent.RaiseOnCommandEvent(parent, e);
        }

        /// Multi-cast the Reply event.
        public virtual void Reply(SKYPE4COMLib.Command pCommand)
        {
            // Methods are virtual, so a subclass can override one to inspect or drop a callback
            // before it is forwarded.
            _ISkypeEvents_ReplyEvent e = new _ISkypeEvents_ReplyEvent(pCommand);
            // If RaiseOnReply throws, the exception leaves this method toward the COM caller,
            // where interop reports it as a failure HRESULT.
            parent.RaiseOnReply(parent, e);
        }

        /// Multi-cast the Error event.
        public virtual void Error(SKYPE4COMLib.Command pCommand, int number, string description)
        {
            // The three callback arguments go into one holder so handlers receive them as a single
            // object.
            _ISkypeEvents_ErrorEvent e = new _ISkypeEvents_ErrorEvent(pCommand, number, description);
            // Exactly one raise per callback; nothing is buffered or deduplicated, so a repeated
            // COM callback yields a repeated event.
            parent.RaiseOnError(parent, e);
        }

        /// Multi-cast the AttachmentStatus event.
        public virtual void AttachmentStatus(SKYPE4COMLib.TAttachmentStatus status)
        {
            _ISkypeEvents_AttachmentStatusEvent e = new _ISkypeEvents_AttachmentStatusEvent(status);
            // Forwarded synchronously: this callback does not return until the parent's raise
            // method returns.
            parent.RaiseOnAttachmentStatusEvent(parent, e);
        }

        /// Multi-cast the ConnectionStatus event.
        public virtual void ConnectionStatus(SKYPE4COMLib.TConnectionStatus status)
        {
            _ISkypeEvents_ConnectionStatusEvent e = new _ISkypeEvents_ConnectionStatusEvent(status);
            // Calls follow the order COM delivers them; nothing here reorders or queues
            // connection-status changes.
            parent.RaiseOnConnectionStatusEvent(parent, e);
        }

        /// Multi-cast the UserStatus event.
        public virtual void UserStatus(SKYPE4COMLib.TUserStatus status)
        {
            _ISkypeEvents_UserStatusEvent e = new _ISkypeEvents_UserStatusEvent(status);
            parent.RaiseOnUserStatus(parent, e);
        }

        /// Multi-cast the OnlineStatus event.
        public virtual void OnlineStatus(SKYPE4COMLib.User pUser, SKYPE4COMLib.TOnlineStatus status)
        {
            // The User and its status travel in one holder, keeping them together for handlers.
            _ISkypeEvents_OnlineStatusEvent e = new _ISkypeEvents_OnlineStatusEvent(pUser, status);
            parent.RaiseOnOnlineStatus(parent, e);
        }

        /// Multi-cast the CallStatus event.
        public virtual void CallStatus(SKYPE4COMLib.Call pCall, SKYPE4COMLib.TCallStatus status)
        {
            // A handler that keeps e also keeps a live reference to the COM Call object.
            _ISkypeEvents_CallStatusEvent e = new _ISkypeEvents_CallStatusEvent(pCall, status);
            parent.RaiseOnCallStatus(parent, e);
        }

        /// Multi-cast the CallHistory event.
        public virtual void CallHistory()
        {
            // No arguments come with this callback, so a new plain System.EventArgs is sent
            // instead of a dedicated holder class.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnCallHistory(parent, e);
        }

        /// Multi-cast the Mute event.
        public virtual void Mute(bool mute)
        {
            // The bool is wrapped in a holder rather than passed directly, so the handler delegate
            // keeps the (sender, args) shape.
            _ISkypeEvents_MuteEvent e = new _ISkypeEvents_MuteEvent(mute);
            parent.RaiseOnMuteEvent(parent, e);
        }

        /// Multi-cast the MessageStatus event.
        public virtual void MessageStatus(SKYPE4COMLib.ChatMessage pMessage, SKYPE4COMLib.TChatMessageStatus status)
        {
            _ISkypeEvents_MessageStatusEvent e = new _ISkypeEvents_MessageStatusEvent(pMessage, status);
            parent.RaiseOnMessageStatus(parent, e);
        }

        /// Multi-cast the MessageHistory event.
        public virtual void MessageHistory(string username)
        {
            // A null username is wrapped and forwarded as null; no check happens before raising.
            _ISkypeEvents_MessageHistoryEvent e = new _ISkypeEvents_MessageHistoryEvent(username);
            parent.RaiseOnMessageHistory(parent, e);
        }

        /// Multi-cast the AutoAway event.
        public virtual void AutoAway(bool automatic)
        {
            _ISkypeEvents_AutoAwayEvent e = new _ISkypeEvents_AutoAwayEvent(automatic);
            parent.RaiseOnAutoAway(parent, e);
        }

        /// Multi-cast the CallDtmfReceived event.
        public virtual void CallDtmfReceived(SKYPE4COMLib.Call pCall, string code)
        {
            // Call and code wrapped in argument order, matching the holder's constructor.
            _ISkypeEvents_CallDtmfReceivedEvent e = new _ISkypeEvents_CallDtmfReceivedEvent(pCall, code);
            parent.RaiseOnCallDtmfReceived(parent, e);
        }

        /// Multi-cast the VoicemailStatus event.
        public virtual void VoicemailStatus(SKYPE4COMLib.Voicemail pMail, SKYPE4COMLib.TVoicemailStatus status)
        {
            _ISkypeEvents_VoicemailStatusEvent e = new _ISkypeEvents_VoicemailStatusEvent(pMail, status);
            parent.RaiseOnVoicemailStatus(parent, e);
        }

        /// Multi-cast the ApplicationConnecting event.
        public virtual void ApplicationConnecting(SKYPE4COMLib.Application pApp, SKYPE4COMLib.UserCollection pUsers)
        {
            // Application and UserCollection wrapped together for a single raise.
            _ISkypeEvents_ApplicationConnectingEvent e = new _ISkypeEvents_ApplicationConnectingEvent(pApp, pUsers);
            parent.RaiseOnApplicationConnecting(parent, e);
        }

        /// Multi-cast the ApplicationStreams event.
        public virtual void ApplicationStreams(SKYPE4COMLib.Application pApp, SKYPE4COMLib.ApplicationStreamCollection pStreams)
        {
            _ISkypeEvents_ApplicationStreamsEvent e = new _ISkypeEvents_ApplicationStreamsEvent(pApp, pStreams);
            parent.RaiseOnApplicationStreams(parent, e);
        }

        /// Multi-cast the ApplicationDatagram event.
        public virtual void ApplicationDatagram(SKYPE4COMLib.Application pApp, SKYPE4COMLib.ApplicationStream pStream, string text)
        {
            // All three datagram arguments travel in one holder.
            _ISkypeEvents_ApplicationDatagramEvent e = new _ISkypeEvents_ApplicationDatagramEvent(pApp, pStream, text);
            parent.RaiseOnApplicationDatagram(parent, e);
        }

        /// Multi-cast the ApplicationSending event.
        public virtual void ApplicationSending(SKYPE4COMLib.Application pApp, SKYPE4COMLib.ApplicationStreamCollection pStreams)
        {
            // Sending streams are forwarded as the collection reference received, with no copy
            // taken.
            _ISkypeEvents_ApplicationSendingEvent e = new _ISkypeEvents_ApplicationSendingEvent(pApp, pStreams);
            parent.RaiseOnApplicationSending(parent, e);
        }

        /// Multi-cast the ApplicationReceiving event.
        public virtual void ApplicationReceiving(SKYPE4COMLib.Application pApp, SKYPE4COMLib.ApplicationStreamCollection pStreams)
        {
            // Receiving streams take the same route, into their own holder type.
            _ISkypeEvents_ApplicationReceivingEvent e = new _ISkypeEvents_ApplicationReceivingEvent(pApp, pStreams);
            parent.RaiseOnApplicationReceiving(parent, e);
        }

        /// Multi-cast the ContactsFocused event.
        public virtual void ContactsFocused(string username)
        {
            _ISkypeEvents_ContactsFocusedEvent e = new _ISkypeEvents_ContactsFocusedEvent(username);
            parent.RaiseOnContactsFocused(parent, e);
        }

        /// Multi-cast the GroupVisible event.
        public virtual void GroupVisible(SKYPE4COMLib.Group pGroup, bool visible)
        {
            // Group and visibility flag wrapped together before forwarding.
            _ISkypeEvents_GroupVisibleEvent e = new _ISkypeEvents_GroupVisibleEvent(pGroup, visible);
            parent.RaiseOnGroupVisible(parent, e);
        }

        /// Multi-cast the GroupExpanded event.
        public virtual void GroupExpanded(SKYPE4COMLib.Group pGroup, bool expanded)
        {
            _ISkypeEvents_GroupExpandedEvent e = new _ISkypeEvents_GroupExpandedEvent(pGroup, expanded);
            parent.RaiseOnGroupExpanded(parent, e);
        }

        /// Multi-cast the GroupUsers event.
        public virtual void GroupUsers(SKYPE4COMLib.Group pGroup, SKYPE4COMLib.UserCollection pUsers)
        {
            _ISkypeEvents_GroupUsersEvent e = new _ISkypeEvents_GroupUsersEvent(pGroup, pUsers);
            parent.RaiseOnGroupUsers(parent, e);
        }

        /// Multi-cast the GroupDeleted event.
        public virtual void GroupDeleted(int groupId)
        {
            // The int id is forwarded as is; zero or negative ids are not filtered.
            _ISkypeEvents_GroupDeletedEvent e = new _ISkypeEvents_GroupDeletedEvent(groupId);
            parent.RaiseOnGroupDeleted(parent, e);
        }

        /// Multi-cast the UserMood event.
        public virtual void UserMood(SKYPE4COMLib.User pUser, string moodText)
        {
            // Mood text is forwarded even when empty.
            _ISkypeEvents_UserMoodEvent e = new _ISkypeEvents_UserMoodEvent(pUser, moodText);
            parent.RaiseOnUserMood(parent, e);
        }

        /// Multi-cast the SmsMessageStatusChanged event.
        public virtual void SmsMessageStatusChanged(SKYPE4COMLib.SmsMessage pMessage, SKYPE4COMLib.TSmsMessageStatus status)
        {
            _ISkypeEvents_SmsMessageStatusChangedEvent e = new _ISkypeEvents_SmsMessageStatusChangedEvent(pMessage, status);
            parent.RaiseOnSmsMessageStatusChanged(parent, e);
        }

        /// Multi-cast the SmsTargetStatusChanged event.
        public virtual void SmsTargetStatusChanged(SKYPE4COMLib.SmsTarget pTarget, SKYPE4COMLib.TSmsTargetStatus status)
        {
            // Target and status wrapped; this goes to a different raise method from the SMS
            // message forwarder above.
            _ISkypeEvents_SmsTargetStatusChangedEvent e = new _ISkypeEvents_SmsTargetStatusChangedEvent(pTarget, status);
            parent.RaiseOnSmsTargetStatusChanged(parent, e);
        }

        /// Multi-cast the CallInputStatusChanged event.
        public virtual void CallInputStatusChanged(SKYPE4COMLib.Call pCall, bool status)
        {
            _ISkypeEvents_CallInputStatusChangedEvent e = new _ISkypeEvents_CallInputStatusChangedEvent(pCall, status);
            parent.RaiseOnCallInputStatusChanged(parent, e);
        }

        /// Multi-cast the AsyncSearchUsersFinished event.
        public virtual void AsyncSearchUsersFinished(int cookie, SKYPE4COMLib.UserCollection pUsers)
        {
            // The cookie is forwarded unchanged, so whatever value the COM side reports is what
            // handlers receive in e.cookie.
            _ISkypeEvents_AsyncSearchUsersFinishedEvent e = new _ISkypeEvents_AsyncSearchUsersFinishedEvent(cookie, pUsers);
            parent.RaiseOnAsyncSearchUsersFinished(parent, e);
        }

        /// Multi-cast the CallSeenStatusChanged event.
        public virtual void CallSeenStatusChanged(SKYPE4COMLib.Call pCall, bool status)
        {
            // Seen status wrapped with its call, separately from the input-status forwarder.
            _ISkypeEvents_CallSeenStatusChangedEvent e = new _ISkypeEvents_CallSeenStatusChangedEvent(pCall, status);
            parent.RaiseOnCallSeenStatusChanged(parent, e);
        }

        /// Multi-cast the PluginEventClicked event.
        public virtual void PluginEventClicked(SKYPE4COMLib.PluginEvent pEvent)
        {
            _ISkypeEvents_PluginEventClickedEvent e = new _ISkypeEvents_PluginEventClickedEvent(pEvent);
            // The PluginEvent is forwarded alone, with no accompanying context.
            parent.RaiseOnPluginEventClicked(parent, e);
        }

        /// Multi-cast the PluginMenuItemClicked event.
        public virtual void PluginMenuItemClicked(SKYPE4COMLib.PluginMenuItem pMenuItem, SKYPE4COMLib.UserCollection pUsers, SKYPE4COMLib.TPluginContext pluginContext, string contextId)
        {
            // Four arguments passed positionally into the holder's constructor in the order
            // received.
            _ISkypeEvents_PluginMenuItemClickedEvent e = new _ISkypeEvents_PluginMenuItemClickedEvent(pMenuItem, pUsers, pluginContext, contextId);
            parent.RaiseOnPluginMenuItemClicked(parent, e);
        }

        /// Multi-cast the WallpaperChanged event.
        public virtual void WallpaperChanged(string path)
        {
            _ISkypeEvents_WallpaperChangedEvent e = new _ISkypeEvents_WallpaperChangedEvent(path);
            parent.RaiseOnWallpaperChanged(parent, e);
        }

        /// Multi-cast the FileTransferStatusChanged event.
        public virtual void FileTransferStatusChanged(SKYPE4COMLib.IFileTransfer pTransfer, SKYPE4COMLib.TFileTransferStatus status)
        {
            // The interface-typed transfer is passed through; the holder field shares that
            // IFileTransfer type.
            _ISkypeEvents_FileTransferStatusChangedEvent e = new _ISkypeEvents_FileTransferStatusChangedEvent(pTransfer, status);
            parent.RaiseOnFileTransferStatusChanged(parent, e);
        }

        /// Multi-cast the CallTransferStatusChanged event.
        public virtual void CallTransferStatusChanged(SKYPE4COMLib.Call pCall, SKYPE4COMLib.TCallStatus status)
        {
            // Transfer status uses TCallStatus, the same enum as the CallStatus forwarder.
            _ISkypeEvents_CallTransferStatusChangedEvent e = new _ISkypeEvents_CallTransferStatusChangedEvent(pCall, status);
            parent.RaiseOnCallTransferStatusChanged(parent, e);
        }

        /// Multi-cast the ChatMembersChanged event.
        public virtual void ChatMembersChanged(SKYPE4COMLib.Chat pChat, SKYPE4COMLib.UserCollection pMembers)
        {
            // Chat and members collection forwarded by reference.
            _ISkypeEvents_ChatMembersChangedEvent e = new _ISkypeEvents_ChatMembersChangedEvent(pChat, pMembers);
            parent.RaiseOnChatMembersChanged(parent, e);
        }

        /// Multi-cast the ChatMemberRoleChanged event.
        public virtual void ChatMemberRoleChanged(SKYPE4COMLib.IChatMember pMember, SKYPE4COMLib.TChatMemberRole role)
        {
            // Member and role wrapped in one holder.
            _ISkypeEvents_ChatMemberRoleChangedEvent e = new _ISkypeEvents_ChatMemberRoleChangedEvent(pMember, role);
            parent.RaiseOnChatMemberRoleChanged(parent, e);
        }

        /// Multi-cast the CallVideoStatusChanged event.
        public virtual void CallVideoStatusChanged(SKYPE4COMLib.Call pCall, SKYPE4COMLib.TCallVideoStatus status)
        {
            // Video status wrapped with its call.
            _ISkypeEvents_CallVideoStatusChangedEvent e = new _ISkypeEvents_CallVideoStatusChangedEvent(pCall, status);
            parent.RaiseOnCallVideoStatusChanged(parent, e);
        }

        /// Multi-cast the CallVideoSendStatusChanged event.
        public virtual void CallVideoSendStatusChanged(SKYPE4COMLib.Call pCall, SKYPE4COMLib.TCallVideoSendStatus status)
        {
            _ISkypeEvents_CallVideoSendStatusChangedEvent e = new _ISkypeEvents_CallVideoSendStatusChangedEvent(pCall, status);
            parent.RaiseOnCallVideoSendStatusChanged(parent, e);
        }

        /// Multi-cast the CallVideoReceiveStatusChanged event.
        public virtual void CallVideoReceiveStatusChanged(SKYPE4COMLib.Call pCall, SKYPE4COMLib.TCallVideoSendStatus status)
        {
            // Receives TCallVideoSendStatus and passes it into a holder declared with the same
            // enum, so no conversion happens.
            _ISkypeEvents_CallVideoReceiveStatusChangedEvent e = new _ISkypeEvents_CallVideoReceiveStatusChangedEvent(pCall, status);
            parent.RaiseOnCallVideoReceiveStatusChanged(parent, e);
        }

        /// Multi-cast the SilentModeStatusChanged event.
        public virtual void SilentModeStatusChanged(bool silent)
        {
            // Silent flag wrapped and forwarded.
            _ISkypeEvents_SilentModeStatusChangedEvent e = new _ISkypeEvents_SilentModeStatusChangedEvent(silent);
            parent.RaiseOnSilentModeStatusChanged(parent, e);
        }

        /// Multi-cast the UILanguageChanged event.
        public virtual void UILanguageChanged(string code)
        {
            // The language code string is forwarded unparsed.
            _ISkypeEvents_UILanguageChangedEvent e = new _ISkypeEvents_UILanguageChangedEvent(code);
            parent.RaiseOnUILanguageChanged(parent, e);
        }

        /// Multi-cast the UserAuthorizationRequestReceived event.
        public virtual void UserAuthorizationRequestReceived(SKYPE4COMLib.User pUser)
        {
            // Like the others, this builds a new holder and calls the parent's raise method with
            // the parent as sender.
            _ISkypeEvents_UserAuthorizationRequestReceivedEvent e = new _ISkypeEvents_UserAuthorizationRequestReceivedEvent(pUser);
            parent.RaiseOnUserAuthorizationRequestReceived(parent, e);
        }
    }

    // Handler delegate for _ISkypeEvents_ApplicationConnectingEventEventHandler event
    public delegate void _ISkypeEvents_ApplicationConnectingEventHandler(object sender, _ISkypeEvents_ApplicationConnectingEvent e);

    // Handler delegate for _ISkypeEvents_ApplicationDatagramEventEventHandler event
    public delegate void _ISkypeEvents_ApplicationDatagramEventHandler(object sender, _ISkypeEvents_ApplicationDatagramEvent e);

    // Handler delegate for _ISkypeEvents_ApplicationReceivingEventEventHandler event
    public delegate void _ISkypeEvents_ApplicationReceivingEventHandler(object sender, _ISkypeEvents_ApplicationReceivingEvent e);

    // Handler delegate for _ISkypeEvents_ApplicationSendingEventEventHandler event
    public delegate void _ISkypeEvents_ApplicationSendingEventHandler(object sender, _ISkypeEvents_ApplicationSendingEvent e);

    // Handler delegate for _ISkypeEvents_ApplicationStreamsEventEventHandler event
    public delegate void _ISkypeEvents_ApplicationStreamsEventHandler(object sender, _ISkypeEvents_ApplicationStreamsEvent e);

    // Handler delegate for _ISkypeEvents_AsyncSearchUsersFinishedEventEventHandler event
    public delegate void _ISkypeEvents_AsyncSearchUsersFinishedEventHandler(object sender, _ISkypeEvents_AsyncSearchUsersFinishedEvent e);

    // Handler delegate for _ISkypeEvents_AttachmentStatusEventEventHandler event
    public delegate void _ISkypeEvents_AttachmentStatusEventHandler(object sender, _ISkypeEvents_AttachmentStatusEvent e);

    // Handler delegate for _ISkypeEvents_AutoAwayEventEventHandler event
    public delegate void _ISkypeEvents_AutoAwayEventHandler(object sender, _ISkypeEvents_AutoAwayEvent e);

    // Handler delegate for _ISkypeEvents_CallDtmfReceivedEventEventHandler event
    public delegate void _ISkypeEvents_CallDtmfReceivedEventHandler(object sender, _ISkypeEvents_CallDtmfReceivedEvent e);

    // Handler delegate for _ISkypeEvents_CallInputStatusChangedEventEventHandler event
    public delegate void _ISkypeEvents_CallInputStatusChangedEventHandler(object sender, _ISkypeEvents_CallInputStatusChangedEvent e);

    // Handler delegate for _ISkypeEvents_CallSeenStatusChangedEventEventHandler event
    public delegate void _ISkypeEvents_CallSeenStatusChangedEventHandler(object sender, _ISkypeEvents_CallSeenStatusChangedEvent e);

    // Handler delegate for _ISkypeEvents_CallStatusEventEventHandler event
    public delegate void _ISkypeEvents_CallStatusEventHandler(object sender, _ISkypeEvents_CallStatusEvent e);

    // Handler delegate for _ISkypeEvents_CallTransferStatusChangedEventEventHandler event
    public delegate void _ISkypeEvents_CallTransferStatusChangedEventHandler(object sender, _ISkypeEvents_CallTransferStatusChangedEvent e);

    // Handler delegate for _ISkypeEvents_CallVideoReceiveStatusChangedEventEventHandler event
    public delegate void _ISkypeEvents_CallVideoReceiveStatusChangedEventHandler(object sender, _ISkypeEvents_CallVideoReceiveStatusChangedEvent e);

    // Handler delegate for _ISkypeEvents_CallVideoSendStatusChangedEventEventHandler event
    public delegate void _ISkypeEvents_CallVideoSendStatusChangedEventHandler(object sender, _ISkypeEvents_CallVideoSendStatusChangedEvent e);

    // Handler delegate for _ISkypeEvents_CallVideoStatusChangedEventEventHandler event
    public delegate void _ISkypeEvents_CallVideoStatusChangedEventHandler(object sender, _ISkypeEvents_CallVideoStatusChangedEvent e);

    // Handler delegate for _ISkypeEvents_ChatMemberRoleChangedEventEventHandler event
    public delegate void _ISkypeEvents_ChatMemberRoleChangedEventHandler(object sender, _ISkypeEvents_ChatMemberRoleChangedEvent e);

    // Handler delegate for _ISkypeEvents_ChatMembersChangedEventEventHandler event
    public delegate void _ISkypeEvents_ChatMembersChangedEventHandler(object sender, _ISkypeEvents_ChatMembersChangedEvent e);

    // Handler delegate for _ISkypeEvents_CommandEventEventHandler event
    public delegate void _ISkypeEvents_CommandEventHandler(object sender, _ISkypeEvents_CommandEvent e);

    // Handler delegate for _ISkypeEvents_ConnectionStatusEventEventHandler event
    public delegate void _ISkypeEvents_ConnectionStatusEventHandler(object sender, _ISkypeEvents_ConnectionStatusEvent e);

    // Handler delegate for _ISkypeEvents_ContactsFocusedEventEventHandler event
    public delegate void _ISkypeEvents_ContactsFocusedEventHandler(object sender, _ISkypeEvents_ContactsFocusedEvent e);

    // Handler delegate for _ISkypeEvents_ErrorEventEventHandler event
    public delegate void _ISkypeEvents_ErrorEventHandler(object sender, _ISkypeEvents_ErrorEvent e);

    // Handler delegate for _ISkypeEvents_FileTransferStatusChangedEventEventHandler event
    public delegate void _ISkypeEvents_FileTransferStatusChangedEventHandler(object sender, _ISkypeEvents_FileTransferStatusChangedEvent e);

    // Handler delegate for _ISkypeEvents_GroupDeletedEventEventHandler event
    public delegate void _ISkypeEvents_GroupDeletedEventHandler(object sender, _ISkypeEvents_GroupDeletedEvent e);
}
#pragma warning restore
