/*
 * Plain holder for one page record, with public fields and no behavior; both dates other than
 * Timestamp may be null.
 */
using System;

public sealed class PageInfo {
  public long Id;
  public long ParentId;
  public SettingKind Owner;
  public DateTime? CreatedAt;
  public DateTime? UpdatedAt;
  public DateTime Timestamp;
  public long Size;
  public string Title;
  public string Path;
  public string Author;
  public string Summary;
  public string Category;
  public SnmpVersion Status;
  public bool IsPublished;
  public string Notes;
  public bool IsDeleted;
  public string Tag;
}
