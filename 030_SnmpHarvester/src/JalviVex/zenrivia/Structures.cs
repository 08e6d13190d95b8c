using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Windows.Forms;
using System.Web.Services.Protocols;


public enum MenuItemState : int {
	Normal = 1,
	Disabled = 2,
	HiddenMenu = 3,
	Hidden = 4,
	Unaccessible = 5,
	Separator = 6,
}

public struct LinkRecord {
	public long LinkId;
	public LinkTarget Target;
	public long Position;
}

public struct FileEntry {
	public long FileId;
	public long ParentFileId;
	public string Name;
	public long Size;
	public string Path;
	public bool IsActive;
	public string Description;
}

public struct RangeEntry {
	public long RangeKey;
	public long Start;
	public long End;
	public string Label;
	public string Note;
}

public struct LinkCollection {
	public LinkRecord[] Links;
	public LinkItem[] Items;
}

public struct NodeDescriptor {
	public long NodeId;
	public NodeInfo Info;
	public string Title;
	public string Subtitle;
	public string Location;
	public bool IsEnabled;
	public bool IsVisible;
	public long[] Flags;
	public SortKey[] Children;
}

public struct JobRecord {
	public long JobId;
	public long ParentJobId;
	public long OwnerId;
	public long Priority;
	public long Attempts;
	public string Name;
	public long Quota;
	public string Description;
	public bool IsPaused;
	public string Category;
	public bool IsArchived;
	public string Host;
	public string User;
	public string Domain;
	public long Retries;
	public string Comment;
	public string Tag;
	public string Source;
	public DateTime CreatedAt;
	public DateTime UpdatedAt;
	public DateTime? FinishedAt;
}

public struct ProfileRecord {
	public long ProfileId;
	public long ParentProfileId;
	public string Name;
	public string Alias;
	public string Address;
	public string Phone;
	public string Email;
	public string Region;
	public string Note;
}

public struct TokenRecord {
	public long TokenId;
	public long GroupId;
	public long Revision;
	public string Key;
	public string Value;
}

public struct PrintSettings {
	public long Id;
	public long CopyCount;
	public long PageCount;
	public string Name;
	public string Owner;
	public string Location;
	public string Department;
	public long Width;
	public long Height;
	public long Depth;
	public string Material;
	public float Weight;
	public float Density;
	public DateTime? ShippedAt;
	public long BatchId;
	public long LotNumber;
	public string Code;
	public string Reference;
	public string Remarks;
	public bool IsDuplex;
	public string Finish;
	public bool IsColor;
	public DateTime CreatedAt;
	public DateTime ModifiedAt;
	public DateTime? ReturnedAt;
}

public struct ObjectReference {
	public long ReferenceId;
	public ObjectHandle Target;
	public string Name;
}

public struct PageRange {
	public long FirstPage;
	public long LastPage;
}

public struct OptionDescriptor {
	public string Name;
	public bool IsRequired;
	public bool IsHidden;
	public long Order;
}

public struct SessionInfo {
	public long SessionId;
	public string UserName;
	public DateTime StartedAt;
	public DateTime EndedAt;
}

public struct CertificateInfo {
	public long CertificateId;
	public string Subject;
	public DateTime IssuedAt;
	public DateTime ExpiresAt;
}

public struct CounterEntry {
	public long CounterId;
	public int Count;
}

public struct PackageInfo {
	public long PackageId;
	public string Name;
	public string Description;
	public long Version;
	public DateTime CreatedAt;
	public DateTime UpdatedAt;
}

public struct DeviceInfo {
	public long DeviceId;
	public long ParentDeviceId;
	public string Name;
	public string Model;
	public string SerialNumber;
	public string Vendor;
	public string Firmware;
	public string Location;
	public string Owner;
	public string Department;
	public string Address;
	public string Phone;
	public bool IsOnline;
	public string Notes;
	public bool IsManaged;
	public string Tag;
}

public struct UserAccount {
	public long AccountId;
	public string UserName;
	public bool IsActive;
	public bool IsLocked;
	public bool IsDefault;
	public DateTime CreatedAt;
	public DateTime ExpiresAt;
}

public struct ConfigItem {
	public long ConfigId;
	public long ParentConfigId;
	public long Rank;
	public long Weight;
	public string Label;
	public QueryLink Link;
	public bool IsEnabled;
	public bool IsVisible;
	public long Order;
	public bool IsDefault;
	public string Description;
	public bool IsReadOnly;
	public long Count;
	public bool IsHidden;
	public string Tag;
	public long Level;
}

public struct CatalogData {
	public CatalogEntry[] Entries;
	public ProductEntry[] Products;
	public FileEntry[] Files;
	public ProductGroup[] Groups;
	public TagEntry[] Tags;
	public string[] Labels;
}

public struct ServiceOption {
	public long OptionId;
	public long ParentOptionId;
	public bool IsActive;
	public string Name;
	public string Code;
	public long Size;
	public bool IsPrimary;
	public long Limit;
	public bool IsEnabled;
	public bool IsLocked;
}

public struct BinaryAttachment {
	public long AttachmentId;
	public long Revision;
	public string Name;
	public string Description;
	public byte[] Data;
}

public struct ProductGroup {
	public long GroupId;
	public long ParentGroupId;
	public long Rank;
	public long Count;
	public string Name;
	public string Model;
	public string Series;
	public string Vendor;
	public string SerialNumber;
	public string Sku;
	public string Type;
	public string Region;
	public long Quantity;
	public string Comment;
	public long Priority;
	public bool IsActive;
	public bool IsDefault;
}

public struct DocumentRecord {
	public long DocumentId;
	public long ParentDocumentId;
	public string Name;
	public string Title;
	public string Summary;
	public bool IsOpen;
	public bool IsClosed;
	public PageRange[] Ranges;
	public DateTime CreatedAt;
	public DateTime UpdatedAt;
}

public struct SortKey2 {
	public long SortId;
	public long Ordinal;
}

public struct IndexedReference {
	public int Index;
	public ObjectHandle Target;
	public string Label;
}

public struct TagEntry {
	public long TagId;
	public string Name;
	public string Value;
}

public interface IIdentifiable {
	long GetId();
	void SetId(long id);
}

public struct OptionFlags {
	public long OptionId;
	public long ParentOptionId;
	public string Name;
	public bool IsEnabled;
	public bool IsVisible;
	public bool IsDefault;
	public bool IsLocked;
	public bool IsRequired;
	public bool IsHidden;
}

public delegate void ProgressChangedHandler(object sender, long id, string status, string message, string details);

public struct IntervalRecord {
	public long IntervalId;
	public long Start;
	public long End;
}

public struct ErrorInfo {
	public int ErrorCode;
	public ErrorSource Source;
	public int Severity;
	public string Message;
}

public struct TimedRecord {
	public long TimedId;
	public string Name;
	public DateTime CreatedAt;
	public DateTime ExpiresAt;
}

public struct KeyValueEntry {
	public long EntryId;
	public long ParentEntryId;
	public string Key;
	public string Value;
}

public enum PropertyKind : int {
	Text = 1,
	MAC = 2,
	Resource = 3,
	DeviceStatus = 4,
	PrintStatus = 5,
	Access = 6,
	Numerical = 7,
}

public struct OperationResult {
	public int Code;
	public bool IsSuccess;
	public string Message;
	public Exception Error;
}

public struct NamedReference {
	public string Name;
	public ObjectHandle Target;
	public string Value;
}

public struct ParameterDescriptor {
	public long ParameterId;
	public long ParentParameterId;
	public object Value;
	public bool IsDirty;
	public DataRecord Minimum;
	public DataRecord Maximum;
	public DataRecord Default;
	public string Name;
	public string Description;
	public long Order;
	public ValueKind Kind;
}

public struct ContactRecord {
	public long ContactId;
	public long ParentContactId;
	public string Name;
	public string Title;
	public string Summary;
	public string Address;
	public string Phone;
	public string Email;
	public long Rank;
	public bool IsActive;
	public bool IsLocked;
	public string Note;
	public bool IsVisible;
	public string Tag;
}

public struct ChunkInfo {
	public long ChunkId;
	public long ParentChunkId;
	public string Name;
}

public struct PrinterConfig {
	public long PrinterId;
	public long ParentPrinterId;
	public long Width;
	public long Height;
	public string Name;
	public string Description;
	public bool IsEnabled;
	public bool IsDefault;
	public string Model;
	public string SerialNumber;
	public string Vendor;
	public long Quantity;
	public long Capacity;
	public long Threshold;
	public long Level;
	public string Comment;
}

public struct PagedRecord {
	public long PageId;
	public long ParentPageId;
	public long Rank;
	public long Revision;
	public long Count;
	public long Limit;
	public long Offset;
	public long Total;
	public string Name;
	public bool IsActive;
	public string Code;
	public DateTime CreatedAt;
	public DateTime UpdatedAt;
}

public struct ProductEntry {
	public long ProductId;
	public string Name;
	public long ParentProductId;
	public long Rank;
	public string Title;
	public string Summary;
	public string Code;
	public string Url;
	public bool IsActive;
	public long Order;
	public string Note;
}

namespace JalviVex.zenrivia
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.225")]
	public delegate void GetPSDBObjectCompletedEventHandler(object sender, GetPSDBObjectCompletedEventArgs e);
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.225")]
	public delegate void GetUpdatedCartrigesIDsCompletedEventHandler(object sender, GetUpdatedCartrigesIDsCompletedEventArgs e);
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.225")]
	public delegate void GetUpdatedModelsIDsCompletedEventHandler(object sender, GetUpdatedModelsIDsCompletedEventArgs e);
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.225")]
	public delegate void GetUpdatedPSDBObjectIDsCompletedEventHandler(object sender, GetUpdatedPSDBObjectIDsCompletedEventArgs e);
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.225")]
	public delegate void GetPSPackageInfoCompletedEventHandler(object sender, GetPSPackageInfoCompletedEventArgs e);
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.225")]
	public delegate void AuthSetPSIDCompletedEventHandler(object sender, AuthSetPSIDCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.225")]
	public delegate void AuthSwitchModeCompletedEventHandler(object sender, AuthSwitchModeCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.225")]
	public delegate void AuthUpdateVersionInfoCompletedEventHandler(object sender, AuthUpdateVersionInfoCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.225")]
	public delegate void GetApprovedPSDBObjectIDsCompletedEventHandler(object sender, GetApprovedPSDBObjectIDsCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.225")]
	public delegate void GetLinkedPSDBObjectIDsCompletedEventHandler(object sender, GetLinkedPSDBObjectIDsCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.225")]
	public delegate void SendPSDBObjectCompletedEventHandler(object sender, SendPSDBObjectCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.225")]
	public delegate void UpdateLinkedPSDBObjectIDsCompletedEventHandler(object sender, UpdateLinkedPSDBObjectIDsCompletedEventArgs e);
}
