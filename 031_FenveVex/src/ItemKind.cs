/// <summary>What an item price (ItemRecord) is for; stored as its type id.</summary>
public enum ItemKind { Equipment, Cartrige }
