/// <summary>
/// How the paper count of a printer model is read (a model's Status column): Auto asks the
/// printer, the others pick one of PageFetcher's vendor-specific readings.
/// </summary>
public enum SnmpVersion { Auto, Resource_ytC0L80, Resource_10C0L80, Resource_0000 }
