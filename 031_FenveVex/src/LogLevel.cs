/// <summary>How much AppLog writes; read from the settings as a number.</summary>
public enum LogLevel { None, Basic, Full }
