/// <summary>How MaintenanceDialog picks the records it compares.</summary>
public enum ComparisonMode { Sequential, Random, FromName }
