/*
 * Exposes the Skype COM event interface as .NET events and undoes the COM subscriptions when the
 * provider is torn down. Each event's add and remove accessors hand the handler unchanged to the
 * provider's matching add_ or remove_ method, so the accessors hold no state of their own. That
 * state is two fields: a connection point and a list of sink helpers, each helper carrying the
 * cookie needed to unadvise it. Finalize walks that list under the instance lock, unadvises each
 * helper, releases the connection point and clears both fields.
 */
namespace SKYPE4COMLib {
    
    internal sealed partial class _ISkypeEvents_EventProvider {
        
        /// <summary>
        /// Implemented explicitly, so this event can be reached only through an _ISkypeEvents_Event
        /// reference and not through the provider's own type; every event below follows the same
        /// pattern.
        /// </summary>
        event _ISkypeEvents_CommandEventHandler _ISkypeEvents_Event.Command {
            add {
                // The accessor neither checks nor stores value; add_Command receives it exactly as
                // given, a null handler included.
                add_Command(value);
            }
            remove {
                // Neither accessor takes a lock itself, so any ordering against a concurrent
                // Finalize depends on what add_Command and remove_Command do.
                remove_Command(value);
            }
        }
        
        event _ISkypeEvents_ReplyEventHandler _ISkypeEvents_Event.Reply {
            add {
                add_Reply(value);
            }
            remove {
                remove_Reply(value);
            }
        }
        
        event _ISkypeEvents_ErrorEventHandler _ISkypeEvents_Event.Error {
            add {
                add_Error(value);
            }
            remove {
                remove_Error(value);
            }
        }
        
        event _ISkypeEvents_AttachmentStatusEventHandler _ISkypeEvents_Event.AttachmentStatus {
            add {
                add_AttachmentStatus(value);
            }
            remove {
                remove_AttachmentStatus(value);
            }
        }
        
        event _ISkypeEvents_ConnectionStatusEventHandler _ISkypeEvents_Event.ConnectionStatus {
            add {
                add_ConnectionStatus(value);
            }
            remove {
                remove_ConnectionStatus(value);
            }
        }
        
        event _ISkypeEvents_UserStatusEventHandler _ISkypeEvents_Event.UserStatus {
            add {
                add_UserStatus(value);
            }
            remove {
                remove_UserStatus(value);
            }
        }
        
        event _ISkypeEvents_OnlineStatusEventHandler _ISkypeEvents_Event.OnlineStatus {
            add {
                add_OnlineStatus(value);
            }
            remove {
                remove_OnlineStatus(value);
            }
        }
        
        event _ISkypeEvents_CallStatusEventHandler _ISkypeEvents_Event.CallStatus {
            add {
                add_CallStatus(value);
            }
            remove {
                remove_CallStatus(value);
            }
        }
        
        /// <summary>
        /// Only the handler type differs from event to event; the accessor bodies are the same for
        /// CallHistory's handler, which has no parameters, as for Error's, which has three.
        /// </summary>
        event _ISkypeEvents_CallHistoryEventHandler _ISkypeEvents_Event.CallHistory {
            add {
                add_CallHistory(value);
            }
            remove {
                remove_CallHistory(value);
            }
        }
        
        event _ISkypeEvents_MuteEventHandler _ISkypeEvents_Event.Mute {
            add {
                add_Mute(value);
            }
            remove {
                remove_Mute(value);
            }
        }
        
        event _ISkypeEvents_MessageStatusEventHandler _ISkypeEvents_Event.MessageStatus {
            add {
                add_MessageStatus(value);
            }
            remove {
                remove_MessageStatus(value);
            }
        }
        
        event _ISkypeEvents_MessageHistoryEventHandler _ISkypeEvents_Event.MessageHistory {
            add {
                add_MessageHistory(value);
            }
            remove {
                remove_MessageHistory(value);
            }
        }
        
        event _ISkypeEvents_AutoAwayEventHandler _ISkypeEvents_Event.AutoAway {
            add {
                add_AutoAway(value);
            }
            remove {
                remove_AutoAway(value);
            }
        }
        
        event _ISkypeEvents_CallDtmfReceivedEventHandler _ISkypeEvents_Event.CallDtmfReceived {
            add {
                add_CallDtmfReceived(value);
            }
            remove {
                remove_CallDtmfReceived(value);
            }
        }
        
        event _ISkypeEvents_VoicemailStatusEventHandler _ISkypeEvents_Event.VoicemailStatus {
            add {
                add_VoicemailStatus(value);
            }
            remove {
                remove_VoicemailStatus(value);
            }
        }
        
        event _ISkypeEvents_ApplicationConnectingEventHandler _ISkypeEvents_Event.ApplicationConnecting {
            add {
                add_ApplicationConnecting(value);
            }
            remove {
                remove_ApplicationConnecting(value);
            }
        }
        
        event _ISkypeEvents_ApplicationStreamsEventHandler _ISkypeEvents_Event.ApplicationStreams {
            add {
                add_ApplicationStreams(value);
            }
            remove {
                remove_ApplicationStreams(value);
            }
        }
        
        event _ISkypeEvents_ApplicationDatagramEventHandler _ISkypeEvents_Event.ApplicationDatagram {
            add {
                add_ApplicationDatagram(value);
            }
            remove {
                remove_ApplicationDatagram(value);
            }
        }
        
        event _ISkypeEvents_ApplicationSendingEventHandler _ISkypeEvents_Event.ApplicationSending {
            add {
                add_ApplicationSending(value);
            }
            remove {
                remove_ApplicationSending(value);
            }
        }
        
        event _ISkypeEvents_ApplicationReceivingEventHandler _ISkypeEvents_Event.ApplicationReceiving {
            add {
                add_ApplicationReceiving(value);
            }
            remove {
                remove_ApplicationReceiving(value);
            }
        }
        
        event _ISkypeEvents_ContactsFocusedEventHandler _ISkypeEvents_Event.ContactsFocused {
            add {
                add_ContactsFocused(value);
            }
            remove {
                remove_ContactsFocused(value);
            }
        }
        
        event _ISkypeEvents_GroupVisibleEventHandler _ISkypeEvents_Event.GroupVisible {
            add {
                add_GroupVisible(value);
            }
            remove {
                remove_GroupVisible(value);
            }
        }
        
        event _ISkypeEvents_GroupExpandedEventHandler _ISkypeEvents_Event.GroupExpanded {
            add {
                add_GroupExpanded(value);
            }
            remove {
                remove_GroupExpanded(value);
            }
        }
        
        event _ISkypeEvents_GroupUsersEventHandler _ISkypeEvents_Event.GroupUsers {
            add {
                add_GroupUsers(value);
            }
            remove {
                remove_GroupUsers(value);
            }
        }
        
        event _ISkypeEvents_GroupDeletedEventHandler _ISkypeEvents_Event.GroupDeleted {
            add {
                add_GroupDeleted(value);
            }
            remove {
                remove_GroupDeleted(value);
            }
        }
        
        event _ISkypeEvents_UserMoodEventHandler _ISkypeEvents_Event.UserMood {
            add {
                add_UserMood(value);
            }
            remove {
                remove_UserMood(value);
            }
        }
        
        event _ISkypeEvents_SmsMessageStatusChangedEventHandler _ISkypeEvents_Event.SmsMessageStatusChanged {
            add {
                add_SmsMessageStatusChanged(value);
            }
            remove {
                remove_SmsMessageStatusChanged(value);
            }
        }
        
        event _ISkypeEvents_SmsTargetStatusChangedEventHandler _ISkypeEvents_Event.SmsTargetStatusChanged {
            add {
                add_SmsTargetStatusChanged(value);
            }
            remove {
                remove_SmsTargetStatusChanged(value);
            }
        }
        
        event _ISkypeEvents_CallInputStatusChangedEventHandler _ISkypeEvents_Event.CallInputStatusChanged {
            add {
                add_CallInputStatusChanged(value);
            }
            remove {
                remove_CallInputStatusChanged(value);
            }
        }
        
        event _ISkypeEvents_AsyncSearchUsersFinishedEventHandler _ISkypeEvents_Event.AsyncSearchUsersFinished {
            add {
                add_AsyncSearchUsersFinished(value);
            }
            remove {
                remove_AsyncSearchUsersFinished(value);
            }
        }
        
        event _ISkypeEvents_CallSeenStatusChangedEventHandler _ISkypeEvents_Event.CallSeenStatusChanged {
            add {
                add_CallSeenStatusChanged(value);
            }
            remove {
                remove_CallSeenStatusChanged(value);
            }
        }
        
        event _ISkypeEvents_PluginEventClickedEventHandler _ISkypeEvents_Event.PluginEventClicked {
            add {
                add_PluginEventClicked(value);
            }
            remove {
                remove_PluginEventClicked(value);
            }
        }
        
        event _ISkypeEvents_PluginMenuItemClickedEventHandler _ISkypeEvents_Event.PluginMenuItemClicked {
            add {
                add_PluginMenuItemClicked(value);
            }
            remove {
                remove_PluginMenuItemClicked(value);
            }
        }
        
        event _ISkypeEvents_WallpaperChangedEventHandler _ISkypeEvents_Event.WallpaperChanged {
            add {
                add_WallpaperChanged(value);
            }
            remove {
                remove_WallpaperChanged(value);
            }
        }
        
        event _ISkypeEvents_FileTransferStatusChangedEventHandler _ISkypeEvents_Event.FileTransferStatusChanged {
            add {
                add_FileTransferStatusChanged(value);
            }
            remove {
                remove_FileTransferStatusChanged(value);
            }
        }
        
        event _ISkypeEvents_CallTransferStatusChangedEventHandler _ISkypeEvents_Event.CallTransferStatusChanged {
            add {
                add_CallTransferStatusChanged(value);
            }
            remove {
                remove_CallTransferStatusChanged(value);
            }
        }
        
        event _ISkypeEvents_ChatMembersChangedEventHandler _ISkypeEvents_Event.ChatMembersChanged {
            add {
                add_ChatMembersChanged(value);
            }
            remove {
                remove_ChatMembersChanged(value);
            }
        }
        
        event _ISkypeEvents_ChatMemberRoleChangedEventHandler _ISkypeEvents_Event.ChatMemberRoleChanged {
            add {
                add_ChatMemberRoleChanged(value);
            }
            remove {
                remove_ChatMemberRoleChanged(value);
            }
        }
        
        event _ISkypeEvents_CallVideoStatusChangedEventHandler _ISkypeEvents_Event.CallVideoStatusChanged {
            add {
                add_CallVideoStatusChanged(value);
            }
            remove {
                remove_CallVideoStatusChanged(value);
            }
        }
        
        event _ISkypeEvents_CallVideoSendStatusChangedEventHandler _ISkypeEvents_Event.CallVideoSendStatusChanged {
            add {
                add_CallVideoSendStatusChanged(value);
            }
            remove {
                remove_CallVideoSendStatusChanged(value);
            }
        }
        
        event _ISkypeEvents_CallVideoReceiveStatusChangedEventHandler _ISkypeEvents_Event.CallVideoReceiveStatusChanged {
            add {
                add_CallVideoReceiveStatusChanged(value);
            }
            remove {
                remove_CallVideoReceiveStatusChanged(value);
            }
        }
        
        event _ISkypeEvents_SilentModeStatusChangedEventHandler _ISkypeEvents_Event.SilentModeStatusChanged {
            add {
                add_SilentModeStatusChanged(value);
            }
            remove {
                remove_SilentModeStatusChanged(value);
            }
        }
        
        event _ISkypeEvents_UILanguageChangedEventHandler _ISkypeEvents_Event.UILanguageChanged {
            add {
                add_UILanguageChanged(value);
            }
            remove {
                remove_UILanguageChanged(value);
            }
        }
        
        /// <summary>
        /// This is the last of the 44 events. The sink helper holds one delegate field and one
        /// invoking method per event, in the same order, so a new event needs an accessor pair here
        /// and a field and method there.
        /// </summary>
        event _ISkypeEvents_UserAuthorizationRequestReceivedEventHandler _ISkypeEvents_Event.UserAuthorizationRequestReceived {
            add {
                add_UserAuthorizationRequestReceived(value);
            }
            remove {
                remove_UserAuthorizationRequestReceived(value);
            }
        }
        
        /// <summary>
        /// Called by Dispose: unadvises every listed helper and releases the connection point, under
        /// the instance lock, leaving the state from before any add. An ordinary method, since
        /// Dispose calls it by name.
        /// </summary>
        public void Finalize() {
            int count;
            int index;
            _ISkypeEvents_SinkHelper sinkHelper;
            // Monitor.Enter sets wasLocked to true only once the lock is actually held. If an
            // exception is thrown before the lock is acquired, wasLocked stays false and the
            // finally block skips Exit.
            bool wasLocked = false;
            try {
                // Locks the provider instance itself. A second Finalize running at the same time
                // waits here, then finds the connection point already null.
                System.Threading.Monitor.Enter(this, ref wasLocked);
                // The connection point is null before any subscription and after an earlier
                // teardown; in that case the method only takes and releases the lock. The loop
                // reads m_aEventSinkHelpers.Count without a null check, so it relies on the list
                // being non-null whenever the connection point is.
                if ((m_ConnectionPoint != null)) {
                    // Count is read once, and nothing in the loop changes the list. With three
                    // helpers, for example, index runs 0, 1, 2 and Unadvise is called three times.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        // The explicit cast throws InvalidCastException for any element that is
                        // not an _ISkypeEvents_SinkHelper.
                        sinkHelper = ((_ISkypeEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Each cookie ends one helper's subscription at the connection point. If
                        // Unadvise throws, the exception leaves the loop and the finally block
                        // still releases the lock. The connection point and the list then stay
                        // set, and the remaining helpers stay advised.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // This runs only after every helper has been unadvised, so no Unadvise call
                    // reaches a released object. ReleaseComObject lowers the runtime wrapper's
                    // reference count on the connection point.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    // As after the last remove: a second call finds nothing, and an add runs Init.
                    m_ConnectionPoint = null;
                    // Clearing the list along with the connection point keeps the two fields null
                    // together, which is the pairing the null check and the loop above rely on.
                    m_aEventSinkHelpers = null;
                }
            }
            finally {
                if (wasLocked) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    }
}
