/*
 * Lists how a shown user relates to the viewer, NoContact being -1.
 */
namespace Bellanex.Client.AndroidClient.Utils {
    public enum ContactOrigin {
        NoContact = -1,
        Friend = 0,
        GroupChat = 1,
        SchoolClass = 2,
        ContactCard = 3,
    }
}
