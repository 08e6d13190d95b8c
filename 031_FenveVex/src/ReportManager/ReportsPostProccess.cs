/*
 * Stores one report's ID, SQL text and priority as XML attributes; the constructor and Fill both
 * reset through Clear, and Fill then copies the reader's next row in.
 */
using System;
using System.Xml.Serialization;
using System.Data.Common;

namespace ReportManager
{
	public class ReportsPostProccess
	{
		[XmlAttribute] public long ReportID;
		[XmlAttribute] public string SQLString;
		[XmlAttribute] public long Priority;

		public ReportsPostProccess()
		{
			Clear();
		}

		public ReportsPostProccess(ReportsPostProccess T)
		{
			ReportID = T.ReportID;
			SQLString = T.SQLString;
			Priority = T.Priority;
		}

		public void Clear()
		{
			ReportID = 0;
			SQLString = string.Empty;
			Priority = 0;
		}

		public bool Fill(DbDataReader reader)
		{
			Clear();
			// Returning false also closes the reader, which the caller must not use afterwards.
			if (!reader.Read())
			{
				reader.Close();
				return false;
			}

			ReportID = Convert.ToInt32(reader["ID_Report"]);
			Priority = Convert.ToInt32(reader["Priority"]);
			if (!(reader["SQLString"] is DBNull)) SQLString = reader["SQLString"].ToString();
			return true;
		}

	}
}
