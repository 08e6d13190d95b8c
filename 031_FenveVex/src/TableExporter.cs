/*
 * Exports the contents of an Access database to a text file, optionally encrypting it. Export is
 * the only public entry, and its steps must run in order. create_out_file stores the output
 * settings and opens the database into out_connection. init_tables loads the table schema from
 * that connection. export_file then reads every table through the same connection and writes a
 * header, one line per row from do_inserts and get_table_data, and a footer. The instance fields
 * carry state between these steps, and output_ready gates the final step.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Collections.Generic;
using ExtControls;
using log4net;
using System.Data.Common;
using System.Data.OleDb;

public sealed class TableExporter {
    /// <summary>
    /// Set in create_out_file; decides whether export_file writes through a CryptoStream, which
    /// uses out_salt as the key and out_iv as the IV.
    /// </summary>
    private bool export_encrypted;
    private string database_path = "";
    private string out_path = "";
    private byte[] out_salt = null;
    private byte[] out_iv = null;
    /// <summary>
    /// Becomes true only after the database opens, and export_file refuses to run while it is
    /// false.
    /// </summary>
    private bool output_ready = false;
    private DbConnection out_connection = new OleDbConnection ();
    private List<PSDBTable> tables = new List<PSDBTable> ();

    public TableExporter () {
      return;
    }

    /// <summary>
    /// Replaces the table list with the schema read from the connection, and returns true once that
    /// call returns.
    /// </summary>
    private bool init_tables (OleDbConnection in_connection) {
      tables = DBIO.LoadTableSchema (in_connection);
      return true;
    }

    /// <summary>
    /// Advances the reader by one row. At the end of the data it returns an empty string with read
    /// set to false. Otherwise it formats each column by its declared type or runtime type and
    /// joins the name/value pairs into one string.
    /// </summary>
    private string get_table_data (DbDataReader reader, PropertyBag columns, out bool read) {
      if (!reader.Read ()) {
        read = false;
        return "";
      }
      string fields = "";
      // These are compared by exact runtime type, so only values that are exactly byte[], bool or
      // DateTime take those branches.
      Type bytes_type = new byte[0].GetType ();
      Type bool_type = true.GetType ();
      Type date_type = System.DateTime .Now .GetType ();
      for (int i = 0; i < reader.FieldCount; i++) {
        string value = "";
        string f_name = reader.GetName (i);
        // The declared column type is checked before the value's runtime type. A FLOAT, REAL or
        // INT column is therefore always written as a number, with 0 passed to the converter as
        // the fallback.
        if ((ColumnType) columns.Get (f_name) == ColumnType.FLOAT ||
          (ColumnType) columns.Get (f_name) == ColumnType.REAL) value = ValueConverter.ToDouble (reader[i], 0d).ToString ();
        else if ((ColumnType) columns.Get (f_name) == ColumnType.INT) value = ValueConverter.ToInt64 (reader[i], 0L).ToString ();
        else if (reader[i].GetType () == bytes_type) value = Convert.ToBase64String (
          (byte[]) reader[i]);
        else if (reader[i].GetType () == bool_type) value = ValueConverter.ToStringOrEmpty (reader[i])
          .Replace (StringTable.GetString (-1790426829), StringTable.GetString (-1790157127))
          .Replace (StringTable.GetString (-1790405022), StringTable.GetString (-1790157179));
        else if (reader[i].GetType () == date_type) {
          value = ValueConverter.ToStringOrEmpty (reader[i]);
          // For dates the value text is left as is, and a fixed suffix is appended to the column
          // name instead.
          f_name += StringTable.GetString (-1790050263);
        } else value = ValueConverter.ToStringOrEmpty (reader[i])
          .Replace (StringTable.GetString (-1790036621), StringTable.GetString (-1790050248))
          .Replace (StringTable.GetString (-1790256666), StringTable.GetString (-1790050300))
          .Replace (StringTable.GetString (-1790256658), StringTable.GetString (-1790050287))
          .Replace (StringTable.GetString (-1790366228), StringTable.GetString (-1790050278))
          .Replace (StringTable.GetString (-1790149704), StringTable.GetString (-1790050199))
          .Replace (StringTable.GetString (-1790398904), StringTable.GetString (-1790050187));
        fields = StringUtils.JoinWithSeparator (fields, f_name + StringTable.GetString (-1790050239) + value
          + StringTable.GetString (-1790366228), StringTable.GetString (-1790408778));
      }
      // A row with no fields returns an empty string with read still true; do_inserts skips it and
      // keeps reading.
      read = true;
      return fields;
    }

    /// <summary>
    /// Returns an empty string if the connection is closed or broken, or if the query fails after
    /// DBIO.HandleError reports it. Otherwise it returns one text entry per non-empty row, built
    /// from a fixed prefix, the table name, the row's fields and a fixed ending.
    /// </summary>
    private string do_inserts (string table_name, OleDbConnection connection,
        PropertyBag columns) {
      StringBuilder inserts_text = new StringBuilder ();
      if (connection .State == System.Data.ConnectionState.Broken
        || connection .State == System.Data.ConnectionState.Closed) return "";
      OleDbCommand command = new OleDbCommand (StringTable.GetString (-1790252701) + table_name
        + StringTable.GetString (-1790329728), connection);
      OleDbDataReader reader = null;
      try {
        reader = command .ExecuteReader ();
      } catch (Exception ex) {
        DBIO.HandleError (ex, true, StringTable.GetString (-1790050232));
        return "";
      }
      bool read = true;
      // The loop stops only when get_table_data reports that no row was read.
      while (read) {
        string fields = get_table_data (reader, columns, out read);
        if (fields != "") inserts_text .Append (StringTable.GetString (-1790256666)
         + table_name + StringTable.GetString (-1790408778) + fields
         + StringTable.GetString (-1790049385));
      }
      reader .Close ();
      return inserts_text .ToString ();
    }

    /// <summary>
    /// Copies salt and iv only when encryption is requested. A null salt or iv throws inside the
    /// try, so it is shown as an error and the method returns false before the database is opened.
    /// </summary>
    private bool create_out_file (string o_cnn_route, string o_path,
        bool encrypted, byte[] salt, byte[] iv) {
      export_encrypted = encrypted;
      if (export_encrypted) {
        try {
          out_salt = new byte[salt .Length];
          System.Array.Copy (salt, out_salt, salt .Length);
          out_iv = new byte[iv .Length];
          System.Array.Copy (iv, out_iv, iv .Length);
        } catch (Exception ex) {
          MessageService.ShowError (StringTable.GetString (-1790049311) + ex .Message);
          output_ready = false;
          return false;
        }
      }
      out_path = o_path;
      database_path = o_cnn_route;
      if (! DBIO.OpenDatabase (ref out_connection, database_path, DatabaseKind.Access,
        "", "", false, false, true)) {
        MessageService.ShowError (StringTable.GetString (-1790049328));
        output_ready = false;
        return false;
      }
      output_ready = true;
      return true;
    }

    private bool export_file (OleDbConnection in_connection) {
      if (! output_ready) return false;
      if (in_connection .State == System.Data.ConnectionState.Broken ||
        in_connection .State == System.Data.ConnectionState.Closed) return false;
      // CreateEncryptor requires out_salt to have a valid Rijndael key length (16, 24 or 32 bytes)
      // and out_iv to match the block size, otherwise it throws.
      Rijndael encryptor_aes = Rijndael .Create ();
      FileStream fs = null;
      try {
        // FileMode.Create overwrites any existing file at out_path.
        fs = System.IO .File .Open (out_path, System.IO .FileMode .Create);
      } 
      catch {
        MessageService.ShowError (StringTable.GetString (-1790049439) + database_path + StringTable.GetString (-1790406122));
        return false;
      }
      CryptoStream cs = null;
      if (export_encrypted) cs = new CryptoStream (fs, encryptor_aes
        .CreateEncryptor (out_salt, out_iv), CryptoStreamMode.Write);
      StreamWriter sw = null;
      if (export_encrypted) sw = new StreamWriter (cs, Encoding .UTF8, 512);
      else sw = new StreamWriter (fs, Encoding .UTF8, 512);
      bool success = true;
      try {
        sw .Write (StringTable.GetString (-1790049454));
      } 
      catch (Exception ex) {
        MessageService.ShowError (StringTable.GetString (-1790049746) + ex .Message);
        return false;
      }
      foreach (PSDBTable table in tables) {
        // Maps each column label to its Protocol value, which get_table_data casts to ColumnType.
        PropertyBag columns = new PropertyBag ();
        foreach (HostOptions column in table .lstColumns)
        columns .Set (column .Label, (object) column .Protocol);
        try {
          // A failed query writes nothing, because do_inserts returns an empty string; only an
          // exception from the write stops the loop.
          sw .Write (do_inserts (table .TableName, in_connection, columns));
        } 
        catch (Exception ex) {
          MessageService.ShowError (StringTable.GetString (-1790049667) + table .TableName
            + StringTable.GetString (-1790403494) + ex .Message);
          success = false;
          break;
        }
      }
      // The footer is written only if every table was written without an exception.
      if (success) {
        try {
          sw .Write (StringTable.GetString (-1790046842));
        } catch (Exception ex) {
          MessageService.ShowError (StringTable.GetString (-1790046823) + ex .Message);
          success = false;
        }
      }
      // Closing the writer first flushes its buffer into the crypto stream, whose Close writes the
      // final padded block before the file is closed.
      sw .Close ();
      if (export_encrypted) cs .Close ();
      fs .Close ();
      return success;
    }

    /// <summary>
    /// Returns false at the first failing step, after showing a message. On success it closes the
    /// connection, releases the Access pool and forces a garbage collection.
    /// </summary>
    public bool Export (
        string o_cnn_route, string o_path, bool encrypted,
        byte[] salt, byte[] iv) {
      if (! create_out_file (o_cnn_route, o_path,
        encrypted, salt, iv)) {
        return false;
      }
      // The cast is needed because the field is typed DbConnection, while the reading methods take
      // an OleDbConnection.
      if (! init_tables ((OleDbConnection) out_connection)) {
        MessageService.ShowError (StringTable.GetString (-1790046756));
        return false;
      }
      if (! export_file ((OleDbConnection) out_connection)) {
        MessageService.ShowError (StringTable.GetString (-1790046953));
        return false;
      }
      DBIO.CloseConnection (ref out_connection);
      DBIO.ReleasePool (DatabaseKind.Access);
      System.GC .Collect ();
      return true;
    }
}
