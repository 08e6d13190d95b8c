/// <summary>Kind of a message ScrollContainer shows and keeps per tab.</summary>
public enum MessageKind { Error, Warning }
