using System;
namespace ExtControls
{
	/// <summary>
	/// Summary description for RecordEventArgs2.
	/// </summary>
	public sealed class RecordEventArgs2 : EventArgs
	{
		/// <summary>
		/// Id of the record the event refers to.
		/// </summary>
		public long RecordId;
		public string RecordName;
	}
}
