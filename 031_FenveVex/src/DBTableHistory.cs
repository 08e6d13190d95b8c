/*
 * Declares shared data shapes with no behaviour: an enum of menu item states, two callback
 * delegate types, and a set of structs whose members are all public fields. Because these are
 * structs, assigning or passing one by value copies its fields, but any arrays, controls, icons or
 * exceptions held in those fields stay shared between the copies. A new or default instance has
 * zero numbers, false flags, null strings, arrays and references, null nullable dates, and
 * DateTime.MinValue for plain dates, so readers must handle those values.
 */
using Npgsql;

/// <summary>
/// Values start at 1 and count up in declaration order: Normal 1, Disabled 2, HiddenMenu 3, Hidden
/// 4, Unaccessible 5, Separator 6. The default value 0 matches no member, so an unassigned field of
/// this type falls outside the named states.
/// </summary>
public enum MenuItemState
{
    Normal = 1,
    Disabled,
    HiddenMenu,
    Hidden,
    Unaccessible,
    Separator,
}
/// <summary>
/// Handlers get a long index and three strings as separate arguments. Nothing in the delegate ties
/// the index to the names, so every invoker must pass them consistently.
/// </summary>
public delegate void StatusCallback(object sender, long nIndex, string sTableName, string sColumnName, string sNewValue);
public delegate void ActionCallback(object sender);

// info structures ==========
public struct TimedRecord
{
    public long Id;
    public string Name;

    public long Size;
    public System.DateTime Created;
    public System.DateTime Modified;
    /// <summary>
    /// Only Expires is nullable here, so a missing expiry is null, while an unset Created or
    /// Modified reads as DateTime.MinValue.
    /// </summary>
    public System.DateTime? Expires;
}
public struct VersionedRecord
{
    public long Id;
    public string Label;

    public System.DateTime Created;
    public System.DateTime Modified;
}
public struct ItemLink
{
    public long Id;

    public RecordKind2 Target;
    public long Order;
}
public struct ItemDetails
{
    public long Id;
    public long ParentId;

    public string Title;
    public string Description;
    public string Url;
    public string Category;
    public string Owner;
    public string Tag;

    public long Priority;
    public bool IsEnabled;
    public bool IsVisible;

    public string Notes;

    public bool IsDefault;
    public string Color;
}
public struct NamedReference
{
    public long Id;
    public string Name;
    public string Path;
}
public struct RangeLabel
{
    public long Start;
    public long End;

    public string Label;
    public string Unit;
}
public struct JobRecord
{
    public long Id;
    public long ParentId;
    public long Pages;
    public long Copies;
    public long Width;
    public long Height;
    public long Status;
    public long Priority;
    public string Owner;
    public bool IsArchived;

    public string Comment;

    public System.DateTime Created;
    public System.DateTime Updated;
}
public struct TableBinding
{
    public long Id;
    /// <summary>
    /// Copying a TableBinding copies only the control reference, so all copies point at the same
    /// table control.
    /// </summary>
    public ExtControls.TableControl Table;
}
public struct IdTriple
{
    public long First;
    public long Second;
    public long Third;
}
public struct ViewItem
{
    public string Title;
    public string Subtitle;
    public string Path;

    public bool IsSelected;
    public bool IsVisible;

    public StepState Style;
    /// <summary>
    /// Picture and Caption are control references, so copies of a ViewItem share the same controls
    /// rather than getting new ones.
    /// </summary>
    public System.Windows.Forms.PictureBox Picture;
    public System.Windows.Forms.Label Caption;
}
public struct OperationResult
{
    public int Code;
    /// <summary>
    /// Code and Failed are separate fields, so nothing here keeps them consistent with each
    /// other or with Error.
    /// </summary>
    public bool Failed;

    public string Message;
    public System.Exception Error;
}
public struct StatusReport
{
    public bool IsSuccess;
    public ConnectStatus Severity;
    public string Text;
}
public struct ServerConfig2
{
    public long Port;
    public long Timeout;
    public long Retries;
    public string Host;
    public string BasePath;
}
public struct PrinterSettings
{
    public long Id;
    public long GroupId;

    public string Name;
    public string Model;
    public string Driver;
    public string Port;
    public string Address;
    public string Location;

    public long Counter;
    public bool IsDuplex;

    public string Paper;
    public string Tray;

    public string Quality;
    public string Resolution;
    public string Finish;

    public bool IsColor;
    public bool IsDefault;

    /// <summary>
    /// These four are int, while most other numbers in this file are long, so assigning a long
    /// value to them needs an explicit cast.
    /// </summary>
    public int Copies;
    public int MarginTop;
    public int MarginLeft;
    public int MarginRight;
}
public struct TextOptions
{
    public string Font;
    public string Color;
    public string Alignment;
    public string Prefix;
    public string Suffix;

    public bool IsBold;
}
public struct SessionInfo
{
    public long Id;

    public string UserName;

    public bool IsActive;
    public bool IsLocked;
    public bool IsExpired;
    public System.DateTime Started;
    public System.DateTime Ended;
}
public struct ChannelEntry
{
    public long Id;
    public long GroupId;

    public SettingKind Kind;
    public string Label;
}
public struct DeviceInfo
{
    public long Id;

    public string Name;
    public string Model;

    public long Flags;
    /// <summary>
    /// Codes and Ids are arrays held by reference, so copying the struct shares them. Both are null
    /// until assigned.
    /// </summary>
    public CodedEntry[] Codes;
    public long[] Ids;

    public long Capacity;
    public System.Drawing.Icon Icon;
    public string Location;
    public string Driver;

    public bool IsOnline;
    public bool IsDefault;
}
public struct CodedEntry
{
    public long Key;
    public long Value;

    public string Code;
    public string Label;
}
public struct ProductEntry
{
    public long Id;
    public long GroupId;

    public string Name;
    public string Model;
    public string Vendor;
    public string Version;
    public string Serial;
    public string Sku;
    public string Region;
    public string Category;
    public string Barcode;
    public string Location;

    public bool IsActive;
    public string Note;
    public bool IsTaxable;

    public string Unit;
}
public partial struct ParameterSet2
{
    public long Id;

    public string Name;

    public long Version;
    public bool IsEnabled;

    /// <summary>
    /// Values is null until assigned, and it is shared, not duplicated, when the struct is copied.
    /// </summary>
    public long[] Values;
}
public struct ExtendedRecord
{
    public long Id;
    public long ParentId;
    public long Count;

    public string Title;
    public string Subtitle;
    public string Summary;
    public string Body;

    public long Width;
    public long Height;
    public long Depth;
    public string Color;
    /// <summary>
    /// Scale and Opacity are floats that default to 0, so an uninitialised record has zero scale
    /// and zero opacity.
    /// </summary>
    public float Scale;
    public float Opacity;
    /// <summary>
    /// Deadline and Published are nullable and default to null, unlike Created and Modified, which
    /// default to DateTime.MinValue.
    /// </summary>
    public System.DateTime? Deadline;

    public long Rank;
    public long Score;

    public string Tags;
    public string Author;
    public string Source;
    public bool IsPublished;
    public string Link;
    public bool IsLocked;

    public System.DateTime Created;
    public System.DateTime Modified;
    public System.DateTime? Published;
}
public struct JobSettings
{
    public long Id;
    public long GroupId;
    public long Copies;
    public long Pages;

    public string Name;
    public string Title;
    public string Owner;
    public string Printer;
    public string Paper;
    public string Tray;

    public string Finish;
    public string Quality;

    public bool IsDuplex;
    public bool IsColor;

    public string Notes;
    public bool IsStapled;

    public bool IsHolePunched;
    public bool IsSorted;

    public string Orientation;
    public string Scaling;
    public string Margin;

    public bool IsCollated;
    public bool IsPriority;

    public string Comment;

    /// <summary>
    /// Items is a shared array reference that is null by default, so callers should check it before
    /// iterating.
    /// </summary>
    public RecordFile[] Items;
}
public struct RangePair
{
    public long Start;
    public long End;
}
public struct TableRow
{
    public long Id;
    public long ParentId;
    public long Column;
    public long Row;

    public string Name;
    public string Value;

    public bool IsVisible;
    public bool IsReadOnly;

    public string Format;
    public string Mask;
    public string Hint;

    /// <summary>
    /// No relation among Width, MinWidth and MaxWidth is enforced, so a row may hold a Width
    /// outside its own bounds.
    /// </summary>
    public long Width;
    public long Height;
    public long MinWidth;
    public long MaxWidth;

    public string Tooltip;
}
