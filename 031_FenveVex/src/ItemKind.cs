/// <summary>What an item price (ItemRecord) is for; stored as its type id (EquipmentAssignmentForm's switch takes them in this order).</summary>
public enum ItemKind { Cartrige, Equipment }
