/*
 * Bookmarks persisted to bookmark.xml beside the executable, loaded on first Instance use.
 */
namespace KiteDotNet.Storage
{
    /// <summary>
    /// ブックマーク
    /// </summary>
    public class BookmarkStorage : XmlFileStorage<BookmarkStorage>
    {
        private BookmarkStorage()
            : base("bookmark.xml")
        {

        }
    }
}
