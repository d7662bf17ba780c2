/*
 * Three message page modes: inbox, sent items, and deleted items.
 */
namespace ELLEDOR.Mobile.Objects {
    public enum MessagePageMode { Inbox, SentItems, DeletedItems }
}
