/*
 * An abstract data source for items identified by long keys. Subclasses answer whether an item
 * exists and give its title and code. They also return items all at once, by group, or as a map
 * keyed by string. ItemInfo is the plain value record those lookups return.
 */
using System.Drawing;
using System.Collections.Generic;
using ExtControls;

public abstract class ItemCatalog: DataSource2 {
    public abstract bool HasItem (long idx);

    public abstract string GetItemTitle (long idx);

    public abstract string GetItemCode (long idx);

    public abstract ItemInfo [] GetAllItems ();

    public abstract ItemInfo [] GetItemsByGroup (long tmp_loc);

    public abstract Dictionary<string, ItemInfo> GetItemsByKeyMap (long uid);

    protected ItemCatalog () {
    }

    public struct ItemInfo {
        public long Id;
        public long ParentId;
        public long Position;
        public string Code;
        public string Title;
        public bool IsActive;
        public bool IsHidden;
        public long Weight;
        public string Description;
        public string Notes;
        public string Color;
        public long Rank;
        public string Alias;
        public string Category;
        public string Extra;
        public long Sequence;
    }
}
