// Stand-in for the objects the COM server passes with its events: users, calls, messages and the
// rest. One plain class with a name, so that callers can tell the objects apart.
namespace StandIn
{
    public class Item :
        SKYPE4COMLib.Command,
        SKYPE4COMLib.User,
        SKYPE4COMLib.Call,
        SKYPE4COMLib.ChatMessage,
        SKYPE4COMLib.Voicemail,
        SKYPE4COMLib.Application,
        SKYPE4COMLib.UserCollection,
        SKYPE4COMLib.ApplicationStreamCollection,
        SKYPE4COMLib.ApplicationStream,
        SKYPE4COMLib.Group,
        SKYPE4COMLib.SmsMessage,
        SKYPE4COMLib.SmsTarget,
        SKYPE4COMLib.PluginEvent,
        SKYPE4COMLib.PluginMenuItem,
        SKYPE4COMLib.Chat,
        SKYPE4COMLib.IFileTransfer,
        SKYPE4COMLib.IChatMember
    {
        public readonly string Name;

        public Item(string name)
        {
            Name = name;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
