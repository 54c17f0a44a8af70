/*
 * Hosts the COM object as a Windows Forms ActiveX control and turns the callbacks of its
 * _ISkypeEvents interface into ordinary .NET events, each with a sender and one argument object.
 * CreateSink builds the multicaster, advises it on the object's connection point and keeps the
 * returned cookie. DetachSink later uses that cookie to break the link, so the two calls must come
 * in that order. While the link holds, the internal RaiseOn methods forward notifications. Each
 * one checks its own event for subscribers and, if there are any, invokes them synchronously with
 * the sender and argument object unchanged.
 */
namespace AxSKYPE4COMLib
{

    // ActiveX wrapper for the COM object that raises _ISkypeEvents: the multicaster calls the
    // RaiseOn methods, and each raises the control's event of that name.
    public class AxSkype : System.Windows.Forms.AxHost
    {

        // Event sink joined to the hosted object and its connection
        private AxSkypeEventMulticaster eventMulticaster;
        /// <summary>
        /// Set only by CreateSink, right after eventMulticaster, and read only by DetachSink. While
        /// connected, the hosted object holds a reference to the multicaster as its sink, so the
        /// multicaster stays reachable from the COM side until Disconnect runs.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        // Constructor with the CLSID of the COM class to host; the control's user supplies it
        public AxSkype(string clsid) : base(clsid)
        {
        }

        /// <summary>
        /// Each event here is field-like: its backing delegate is null until a handler is added,
        /// and += and -= combine and remove handlers. The method named RaiseOn plus the event name
        /// is the only code that invokes it. The delegate types are the AxSKYPE4COMLib ones,
        /// invoked with a sender and one argument object, not the same-named SKYPE4COMLib delegates
        /// that take the raw COM parameters.
        /// </summary>
        public event _ISkypeEvents_CommandEventHandler CommandEvent;

        public event _ISkypeEvents_ReplyEventHandler Reply;

        public event _ISkypeEvents_ErrorEventHandler Error;

        public event _ISkypeEvents_AttachmentStatusEventHandler AttachmentStatusEvent;

        public event _ISkypeEvents_ConnectionStatusEventHandler ConnectionStatusEvent;

        public event _ISkypeEvents_UserStatusEventHandler UserStatus;

        public event _ISkypeEvents_OnlineStatusEventHandler OnlineStatus;

        public event _ISkypeEvents_CallStatusEventHandler CallStatus;

        /// <summary>
        /// _ISkypeEvents.CallHistory has no parameters, and this is the one event typed with the
        /// stock System.EventHandler; RaiseOnCallHistory matches it by taking a System.EventArgs.
        /// </summary>
        public event System.EventHandler CallHistory;

        /// <summary>
        /// CommandEvent, AttachmentStatusEvent, ConnectionStatusEvent and MuteEvent carry an Event
        /// suffix that their _ISkypeEvents methods and _ISkypeEvents_Event counterparts lack, so
        /// their raise methods are named RaiseOnCommandEvent and so on. Code that matches events to
        /// callbacks by name must allow for these four.
        /// </summary>
        public event _ISkypeEvents_MuteEventHandler MuteEvent;

        public event _ISkypeEvents_MessageStatusEventHandler MessageStatus;

        public event _ISkypeEvents_MessageHistoryEventHandler MessageHistory;

        public event _ISkypeEvents_AutoAwayEventHandler AutoAway;

        public event _ISkypeEvents_CallDtmfReceivedEventHandler CallDtmfReceived;

        public event _ISkypeEvents_VoicemailStatusEventHandler VoicemailStatus;

        public event _ISkypeEvents_ApplicationConnectingEventHandler ApplicationConnecting;

        public event _ISkypeEvents_ApplicationStreamsEventHandler ApplicationStreams;

        public event _ISkypeEvents_ApplicationDatagramEventHandler ApplicationDatagram;

        public event _ISkypeEvents_ApplicationSendingEventHandler ApplicationSending;

        public event _ISkypeEvents_ApplicationReceivingEventHandler ApplicationReceiving;

        public event _ISkypeEvents_ContactsFocusedEventHandler ContactsFocused;

        public event _ISkypeEvents_GroupVisibleEventHandler GroupVisible;

        public event _ISkypeEvents_GroupExpandedEventHandler GroupExpanded;

        public event _ISkypeEvents_GroupUsersEventHandler GroupUsers;

        public event _ISkypeEvents_GroupDeletedEventHandler GroupDeleted;

        public event _ISkypeEvents_UserMoodEventHandler UserMood;

        public event _ISkypeEvents_SmsMessageStatusChangedEventHandler SmsMessageStatusChanged;

        public event _ISkypeEvents_SmsTargetStatusChangedEventHandler SmsTargetStatusChanged;

        public event _ISkypeEvents_CallInputStatusChangedEventHandler CallInputStatusChanged;

        public event _ISkypeEvents_AsyncSearchUsersFinishedEventHandler AsyncSearchUsersFinished;

        public event _ISkypeEvents_CallSeenStatusChangedEventHandler CallSeenStatusChanged;

        public event _ISkypeEvents_PluginEventClickedEventHandler PluginEventClicked;

        public event _ISkypeEvents_PluginMenuItemClickedEventHandler PluginMenuItemClicked;

        public event _ISkypeEvents_WallpaperChangedEventHandler WallpaperChanged;

        public event _ISkypeEvents_FileTransferStatusChangedEventHandler FileTransferStatusChanged;

        public event _ISkypeEvents_CallTransferStatusChangedEventHandler CallTransferStatusChanged;

        public event _ISkypeEvents_ChatMembersChangedEventHandler ChatMembersChanged;

        public event _ISkypeEvents_ChatMemberRoleChangedEventHandler ChatMemberRoleChanged;

        public event _ISkypeEvents_CallVideoStatusChangedEventHandler CallVideoStatusChanged;

        public event _ISkypeEvents_CallVideoSendStatusChangedEventHandler CallVideoSendStatusChanged;

        public event _ISkypeEvents_CallVideoReceiveStatusChangedEventHandler CallVideoReceiveStatusChanged;

        public event _ISkypeEvents_SilentModeStatusChangedEventHandler SilentModeStatusChanged;

        public event _ISkypeEvents_UILanguageChangedEventHandler UILanguageChanged;

        public event _ISkypeEvents_UserAuthorizationRequestReceivedEventHandler UserAuthorizationRequestReceived;

        // Joins the event sink to the hosted object
        protected override void CreateSink()
        {
            // Built before the cookie because ConnectionPointCookie needs the sink object to
            // advise. It is given this control so that it can reach the internal RaiseOn methods.
            this.eventMulticaster = new AxSkypeEventMulticaster(this);
            // GetOcx returns the hosted COM object; the cookie finds that object's connection
            // point for the GUID on SKYPE4COMLib._ISkypeEvents and advises eventMulticaster on it.
            // The name is written in full because unqualified names in this class resolve in
            // AxSKYPE4COMLib.
            this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(SKYPE4COMLib._ISkypeEvents));
        }

        // Disconnects the event sink from the hosted object
        protected override void DetachSink()
        {
            // Unadvises eventMulticaster from the connection point, after which no further
            // callbacks reach the RaiseOn methods through this link. cookie is assigned only in
            // CreateSink, so this relies on CreateSink having run. eventMulticaster and cookie
            // keep their references afterwards.
            this.cookie.Disconnect();
        }

        /// <summary>
        /// Every RaiseOn method has this shape: check its event for handlers, then invoke it with
        /// the sender and argument object exactly as received, returning nothing. Being internal,
        /// they can be called from code in this assembly but not from code that merely uses the
        /// control.
        /// </summary>
        internal void RaiseOnCommandEvent(object sender, _ISkypeEvents_CommandEvent e)
        {
            // An event with no handlers holds null, and invoking null throws
            // NullReferenceException. Without this check, an unsubscribed notification would fail
            // instead of doing nothing.
            if ((this.CommandEvent != null))
            {
                // Handlers run synchronously in the order they were added, on the thread that
                // called this method. If one throws, the later ones are skipped and the exception
                // goes back to the caller.
                this.CommandEvent(sender, e);
            }
        }

        /// <summary>
        /// The COM Reply callback takes a Command exactly as Command does; here they stay two
        /// separate events, Reply and CommandEvent, each with its own handlers.
        /// </summary>
        internal void RaiseOnReply(object sender, _ISkypeEvents_ReplyEvent e)
        {
            if ((this.Reply != null))
            {
                this.Reply(sender, e);
            }
        }

        /// <summary>
        /// _ISkypeEvents.Error carries a command, a number and a description; this method still
        /// takes only sender and e and forwards both untouched.
        /// </summary>
        internal void RaiseOnError(object sender, _ISkypeEvents_ErrorEvent e)
        {
            if ((this.Error != null))
            {
                this.Error(sender, e);
            }
        }

        internal void RaiseOnAttachmentStatusEvent(object sender, _ISkypeEvents_AttachmentStatusEvent e)
        {
            if ((this.AttachmentStatusEvent != null))
            {
                this.AttachmentStatusEvent(sender, e);
            }
        }

        internal void RaiseOnConnectionStatusEvent(object sender, _ISkypeEvents_ConnectionStatusEvent e)
        {
            if ((this.ConnectionStatusEvent != null))
            {
                this.ConnectionStatusEvent(sender, e);
            }
        }

        internal void RaiseOnUserStatus(object sender, _ISkypeEvents_UserStatusEvent e)
        {
            if ((this.UserStatus != null))
            {
                this.UserStatus(sender, e);
            }
        }

        internal void RaiseOnOnlineStatus(object sender, _ISkypeEvents_OnlineStatusEvent e)
        {
            if ((this.OnlineStatus != null))
            {
                this.OnlineStatus(sender, e);
            }
        }

        internal void RaiseOnCallStatus(object sender, _ISkypeEvents_CallStatusEvent e)
        {
            if ((this.CallStatus != null))
            {
                this.CallStatus(sender, e);
            }
        }

        /// <summary>
        /// Same check and call as the rest, but typed with System.EventArgs to fit the
        /// System.EventHandler of CallHistory.
        /// </summary>
        internal void RaiseOnCallHistory(object sender, System.EventArgs e)
        {
            if ((this.CallHistory != null))
            {
                this.CallHistory(sender, e);
            }
        }

        internal void RaiseOnMuteEvent(object sender, _ISkypeEvents_MuteEvent e)
        {
            if ((this.MuteEvent != null))
            {
                this.MuteEvent(sender, e);
            }
        }

        internal void RaiseOnMessageStatus(object sender, _ISkypeEvents_MessageStatusEvent e)
        {
            if ((this.MessageStatus != null))
            {
                this.MessageStatus(sender, e);
            }
        }

        internal void RaiseOnMessageHistory(object sender, _ISkypeEvents_MessageHistoryEvent e)
        {
            if ((this.MessageHistory != null))
            {
                this.MessageHistory(sender, e);
            }
        }

        internal void RaiseOnAutoAway(object sender, _ISkypeEvents_AutoAwayEvent e)
        {
            if ((this.AutoAway != null))
            {
                this.AutoAway(sender, e);
            }
        }

        internal void RaiseOnCallDtmfReceived(object sender, _ISkypeEvents_CallDtmfReceivedEvent e)
        {
            if ((this.CallDtmfReceived != null))
            {
                this.CallDtmfReceived(sender, e);
            }
        }

        internal void RaiseOnVoicemailStatus(object sender, _ISkypeEvents_VoicemailStatusEvent e)
        {
            if ((this.VoicemailStatus != null))
            {
                this.VoicemailStatus(sender, e);
            }
        }

        internal void RaiseOnApplicationConnecting(object sender, _ISkypeEvents_ApplicationConnectingEvent e)
        {
            if ((this.ApplicationConnecting != null))
            {
                this.ApplicationConnecting(sender, e);
            }
        }

        internal void RaiseOnApplicationStreams(object sender, _ISkypeEvents_ApplicationStreamsEvent e)
        {
            if ((this.ApplicationStreams != null))
            {
                this.ApplicationStreams(sender, e);
            }
        }

        internal void RaiseOnApplicationDatagram(object sender, _ISkypeEvents_ApplicationDatagramEvent e)
        {
            if ((this.ApplicationDatagram != null))
            {
                this.ApplicationDatagram(sender, e);
            }
        }

        internal void RaiseOnApplicationSending(object sender, _ISkypeEvents_ApplicationSendingEvent e)
        {
            if ((this.ApplicationSending != null))
            {
                this.ApplicationSending(sender, e);
            }
        }

        internal void RaiseOnApplicationReceiving(object sender, _ISkypeEvents_ApplicationReceivingEvent e)
        {
            if ((this.ApplicationReceiving != null))
            {
                this.ApplicationReceiving(sender, e);
            }
        }

        internal void RaiseOnContactsFocused(object sender, _ISkypeEvents_ContactsFocusedEvent e)
        {
            if ((this.ContactsFocused != null))
            {
                this.ContactsFocused(sender, e);
            }
        }

        internal void RaiseOnGroupVisible(object sender, _ISkypeEvents_GroupVisibleEvent e)
        {
            if ((this.GroupVisible != null))
            {
                this.GroupVisible(sender, e);
            }
        }

        internal void RaiseOnGroupExpanded(object sender, _ISkypeEvents_GroupExpandedEvent e)
        {
            if ((this.GroupExpanded != null))
            {
                this.GroupExpanded(sender, e);
            }
        }

        internal void RaiseOnGroupUsers(object sender, _ISkypeEvents_GroupUsersEvent e)
        {
            if ((this.GroupUsers != null))
            {
                this.GroupUsers(sender, e);
            }
        }

        /// <summary>
        /// _ISkypeEvents.GroupDeleted hands over only an int groupId, whereas GroupVisible,
        /// GroupExpanded and GroupUsers hand over a Group object.
        /// </summary>
        internal void RaiseOnGroupDeleted(object sender, _ISkypeEvents_GroupDeletedEvent e)
        {
            if ((this.GroupDeleted != null))
            {
                this.GroupDeleted(sender, e);
            }
        }

        internal void RaiseOnUserMood(object sender, _ISkypeEvents_UserMoodEvent e)
        {
            if ((this.UserMood != null))
            {
                this.UserMood(sender, e);
            }
        }

        internal void RaiseOnSmsMessageStatusChanged(object sender, _ISkypeEvents_SmsMessageStatusChangedEvent e)
        {
            if ((this.SmsMessageStatusChanged != null))
            {
                this.SmsMessageStatusChanged(sender, e);
            }
        }

        internal void RaiseOnSmsTargetStatusChanged(object sender, _ISkypeEvents_SmsTargetStatusChangedEvent e)
        {
            if ((this.SmsTargetStatusChanged != null))
            {
                this.SmsTargetStatusChanged(sender, e);
            }
        }

        internal void RaiseOnCallInputStatusChanged(object sender, _ISkypeEvents_CallInputStatusChangedEvent e)
        {
            if ((this.CallInputStatusChanged != null))
            {
                this.CallInputStatusChanged(sender, e);
            }
        }

        /// <summary>
        /// The COM AsyncSearchUsersFinished callback has its own int cookie parameter. It has
        /// nothing to do with this class's cookie field, which holds the connection point link.
        /// </summary>
        internal void RaiseOnAsyncSearchUsersFinished(object sender, _ISkypeEvents_AsyncSearchUsersFinishedEvent e)
        {
            if ((this.AsyncSearchUsersFinished != null))
            {
                this.AsyncSearchUsersFinished(sender, e);
            }
        }

        internal void RaiseOnCallSeenStatusChanged(object sender, _ISkypeEvents_CallSeenStatusChangedEvent e)
        {
            if ((this.CallSeenStatusChanged != null))
            {
                this.CallSeenStatusChanged(sender, e);
            }
        }

        internal void RaiseOnPluginEventClicked(object sender, _ISkypeEvents_PluginEventClickedEvent e)
        {
            if ((this.PluginEventClicked != null))
            {
                this.PluginEventClicked(sender, e);
            }
        }

        internal void RaiseOnPluginMenuItemClicked(object sender, _ISkypeEvents_PluginMenuItemClickedEvent e)
        {
            if ((this.PluginMenuItemClicked != null))
            {
                this.PluginMenuItemClicked(sender, e);
            }
        }

        internal void RaiseOnWallpaperChanged(object sender, _ISkypeEvents_WallpaperChangedEvent e)
        {
            if ((this.WallpaperChanged != null))
            {
                this.WallpaperChanged(sender, e);
            }
        }

        internal void RaiseOnFileTransferStatusChanged(object sender, _ISkypeEvents_FileTransferStatusChangedEvent e)
        {
            if ((this.FileTransferStatusChanged != null))
            {
                this.FileTransferStatusChanged(sender, e);
            }
        }

        /// <summary>
        /// Its COM callback reports a TCallStatus, the same enum type CallStatus uses, so handlers
        /// of the two events receive values of one type.
        /// </summary>
        internal void RaiseOnCallTransferStatusChanged(object sender, _ISkypeEvents_CallTransferStatusChangedEvent e)
        {
            if ((this.CallTransferStatusChanged != null))
            {
                this.CallTransferStatusChanged(sender, e);
            }
        }

        internal void RaiseOnChatMembersChanged(object sender, _ISkypeEvents_ChatMembersChangedEvent e)
        {
            if ((this.ChatMembersChanged != null))
            {
                this.ChatMembersChanged(sender, e);
            }
        }

        internal void RaiseOnChatMemberRoleChanged(object sender, _ISkypeEvents_ChatMemberRoleChangedEvent e)
        {
            if ((this.ChatMemberRoleChanged != null))
            {
                this.ChatMemberRoleChanged(sender, e);
            }
        }

        internal void RaiseOnCallVideoStatusChanged(object sender, _ISkypeEvents_CallVideoStatusChangedEvent e)
        {
            if ((this.CallVideoStatusChanged != null))
            {
                this.CallVideoStatusChanged(sender, e);
            }
        }

        internal void RaiseOnCallVideoSendStatusChanged(object sender, _ISkypeEvents_CallVideoSendStatusChangedEvent e)
        {
            if ((this.CallVideoSendStatusChanged != null))
            {
                this.CallVideoSendStatusChanged(sender, e);
            }
        }

        internal void RaiseOnCallVideoReceiveStatusChanged(object sender, _ISkypeEvents_CallVideoReceiveStatusChangedEvent e)
        {
            if ((this.CallVideoReceiveStatusChanged != null))
            {
                this.CallVideoReceiveStatusChanged(sender, e);
            }
        }

        internal void RaiseOnSilentModeStatusChanged(object sender, _ISkypeEvents_SilentModeStatusChangedEvent e)
        {
            if ((this.SilentModeStatusChanged != null))
            {
                this.SilentModeStatusChanged(sender, e);
            }
        }

        internal void RaiseOnUILanguageChanged(object sender, _ISkypeEvents_UILanguageChangedEvent e)
        {
            if ((this.UILanguageChanged != null))
            {
                this.UILanguageChanged(sender, e);
            }
        }

        /// <summary>
        /// Last forwarding method. Adding an event follows the same two steps seen throughout: a
        /// field-like event above, and an internal RaiseOn method of this check-then-invoke form.
        /// </summary>
        internal void RaiseOnUserAuthorizationRequestReceived(object sender, _ISkypeEvents_UserAuthorizationRequestReceivedEvent e)
        {
            if ((this.UserAuthorizationRequestReceived != null))
            {
                this.UserAuthorizationRequestReceived(sender, e);
            }
        }
    }
}
